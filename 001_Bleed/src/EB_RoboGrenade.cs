/*
 * Defines two enemy projectiles built on EnemyBullet. The grenade spins as it flies and cannot be
 * reflected. On death it plays an explosion sound, limited by distance and by how many copies are
 * already playing, and spawns an explosion entity at its center. The laser picks a random facing
 * and a difficulty-based damage on each Reset, and is killed once it leaves the camera view. It
 * ignores collision tiles whose ID is above 8 and sprays particles on death. Both hand their
 * per-frame work and their death back to the base class after their own steps.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class EB_RoboGrenade : EnemyBullet
    {

        public EB_RoboGrenade()
        {

            width = 48;
            height = 48;
            Weight = 3;
            DAMAGE = 12;

            reflectable = false;

        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {

            // Spins 0.05 radians per frame, scaled by the global time speed, so a slowed game
            // spins the grenade more slowly.
            rotation += 0.05f * Game1.TimeSpeed;

            base.customUpdate(elapsedTimeMilliseconds);

        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The 26x26 source cell is drawn at 3.5x around its center (13,13), about 91 pixels
            // across, which is larger than the 48-pixel hitbox.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center,
                             new Rectangle(336, 49, 26, 26), Color.White, this.rotation,
                             new Vector2(13, 13),
                             3.5f, SpriteEffects.None, 0f);

            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {

            // The explosion sound plays only when the grenade is within 15 tiles of the player and
            // no more than three copies are already active; the explosion entity is spawned either
            // way.
            if((Center - Game1.Player.Center).Length() <= Game1.TileSize * 15 &&
                MIRIZOAudioEngine.GetInstance().HowManyActive("sBotExplosion") <= 3)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("sBotExplosion");
            }
            

            EntityFactory.getInstance().makeEB_Explosion(this.Center);

            base.Die();

        }

    }

    public class EB_RoboLaser : EnemyBullet
    {

        public EB_RoboLaser()
        {

            width = 40;
            height = 40;
            Weight = 0;
            this.DAMAGE = 20;

        }


        public override void Reset()
        {
            // Picks a random facing of 0 to 359 whole degrees, since Random.Next excludes its
            // upper bound.
            rotation = MathHelper.ToRadians(Game1.RandomNumber.Next(0, 360));

            // Damage set here replaces the constructor's 20 on each Reset; Hard and VeryHard both
            // use 12.
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    this.DAMAGE = 8;
                    break;
                case DifficultyLevel.Normal:
                    this.DAMAGE = 10;
                    break;
                case DifficultyLevel.Hard:
                    this.DAMAGE = 12;
                    break;
                case DifficultyLevel.VeryHard:
                    this.DAMAGE = 12;
                    break;
            }
            base.Reset();
        }
        public override void customUpdate(int elapsedTimeMilliseconds)
        {

            base.customUpdate(elapsedTimeMilliseconds);

            base.customUpdate(elapsedTimeMilliseconds);

            // Kills the laser once its bounding box no longer overlaps the camera view; the
            // comparisons are strict, so a box that only touches a view edge counts as outside.
            if (!(MinX < Game1.Camera.ViewArea.Right &&
               MaxX > Game1.Camera.ViewArea.Left &&
               MinY < Game1.Camera.ViewArea.Bottom &&
               MaxY > Game1.Camera.ViewArea.Top))
            {
                Alive = false;
            }



        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center,
                 new Rectangle(397, 103, 14, 24), Color.White, this.rotation,
                 new Vector2(7, 12),
                 5, SpriteEffects.None, 0f);

            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {

            // A laser that is already dead, including one culled by the view check, gets no sound
            // or particles, and base.Die is not reached either.
            if (Alive == false)
            {
                return;
            }

            MIRIZOAudioEngine.GetInstance().PlaySound("generic_bulletHit4");

            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero,
                                                              game.CurrentLevel.EntityTexture,
                                                              new Rectangle(412, 100, 26, 26),
                                                              5, 1.015f, 255, 12, 0, 0, new Vector2(13, 13), 12, 1, true);

            Vector2 randVector;
            // Four sparks start 32 pixels out from the center in random directions and fly outward
            // at a whole-number speed from 7 to 14.
            for (int i = 0; i < 4; i++)
            {
                randVector = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(0, 360))));
                randVector.Normalize();

                ParticleFactory.getInstance().MakeGenericParticle(Center + randVector * 32, randVector * Game1.RandomNumber.Next(7, 10 + 5),
                                                                  game.CurrentLevel.EntityTexture,
                                                                  new Rectangle(464, 100, 10, 10), 4, 1f, 255,
                                                                  16, 0f, 0, new Vector2(5, 5), 1, 0, false, 1.5f);
            }

            base.Die();

        }

        protected override void onTileCollision_Ceiling(int currentJ)
        {
            // Collision tiles with an ID above 8 are passed through. For the others the base
            // response runs, and collidedWithTile gets a normal pointing away from the surface
            // hit, here downward off a ceiling.
            if(game.CurrentLevel.Grid_Collision[minI, currentJ] > 8)
            {
                return;
            }
            base.onTileCollision_Ceiling(currentJ);

            collidedWithTile(new Vector2(0, 1));

        }

        protected override void onTileCollision_Floor(int currentJ)
        {
            if (game.CurrentLevel.Grid_Collision[maxI, currentJ] > 8)
            {
                return;
            }
            base.onTileCollision_Floor(currentJ);

            collidedWithTile(new Vector2(0, -1));


        }

        protected override void onTileCollision_LeftSide(int currentI)
        {
            if (game.CurrentLevel.Grid_Collision[currentI, minJ] > 8)
            {
                return;
            }
            base.onTileCollision_LeftSide(currentI);

            collidedWithTile(new Vector2(1, 0));

        }

        protected override void onTileCollision_RightSide(int currentI)
        {
            if (game.CurrentLevel.Grid_Collision[currentI, maxJ] > 8)
            {
                return;
            }
            base.onTileCollision_RightSide(currentI);

            collidedWithTile(new Vector2(-1, 0));

        }


    }
}
