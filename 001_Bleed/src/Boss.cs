/*
 * Base class for boss enemies. It sets the inherited alwaysUpdate flag and gives bosses a
 * half-transparent orange debug color.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace RenneVel
{
	public class Boss : Enemy
	{
        protected const int POINT_WORTH_BOSS = 125;

        public Boss()
            : base()
        {
            alwaysUpdate = true;
            debugColor = new Color(255, 165, 0, 128);
        }
	}
}
