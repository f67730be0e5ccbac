using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using RenneVel;
using Xunit;
namespace Bleed.Tests
{
    public class DebugStates
    {
        [Fact]
        public void Dbg()
        {
            Game1.CurrentData = new SaveGameData();
            for (int i = 0; i < Game1.CurrentData.WeaponsOwned.Length; i++)
                Game1.CurrentData.WeaponsOwned[i] = i == (int)WeaponType.Pistols || i == (int)WeaponType.Shotgun || i == (int)WeaponType.Katana;
            Game1.CurrentData.Weapon1 = WeaponType.Pistols;
            Game1.CurrentData.Weapon2 = WeaponType.Shotgun;
            string r = GameHost.Invoke(g =>
            {
                var sel = MiniGameState_WeaponSelect.GetInstance();
                GameState_Playing.GetInstance().SetMiniState(null);
                GameState_Playing.GetInstance().SetMiniState(sel);
                Game1.kbs = new KeyboardState(Keys.Right);
                Game1.pkbs = new KeyboardState();
                string s = Game1.kbs.IsKeyDown(Keys.Right) + " " + Game1.pkbs.IsKeyUp(Keys.Right) + " " + Game1.CurrentData.Weapon1 + " " + Game1.CurrentData.WeaponsOwned.Length + " " + string.Join(",", Game1.CurrentData.WeaponsOwned);
                sel.customUpdate(new GameTime());
                return s + " -> " + Game1.CurrentData.Weapon1 + " " + GameState_Playing.GetInstance().CurrentMiniState;
            });
            Assert.True(false, r);
        }
    }
}
