/*
 * Runs the loadout screen, where the player picks which owned weapon goes in each of the two slots
 * before play. Reset records the current pair so that cancel can put it back. Up and down, or a
 * mouse click, choose a slot, and left and right cycle that slot through owned weapons. The
 * cycling skips the weapon held by the other slot, so both slots never hold the same weapon.
 * Changes are written straight into Game1.CurrentData, and OK or Start simply closes the screen,
 * keeping them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class MiniGameState_WeaponSelect : MiniGameState
    {
        private static MiniGameState_WeaponSelect instance;

        private SpriteFont littleFont;
        private SpriteFont bigFont;

        private int slotSelected = 0;

        /// <summary>
        /// Loadout as it was when the screen opened, kept so pressCancel can undo every change made
        /// here.
        /// </summary>
        private WeaponType startWeapon1;
        private WeaponType startWeapon2;

        private int bgAlpha = 0;

        private const int FIRST_SLOT_Y = 320;
        private const int SLOT_HEIGHT = 80;

        private MiniGameState_WeaponSelect(Game1 game) : base(game)
        {
        }

        public static MiniGameState_WeaponSelect GetInstance()
        {
            if (instance == null)
                instance = new MiniGameState_WeaponSelect(Game1.GetInstance());
            return instance;
        }

        public override void customLoadContent()
        {
            littleFont = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");
            bigFont = game.Content.Load<SpriteFont>("Sprites/HUD/bossFont");

            base.customLoadContent();
        }

        public override void Reset(GameState parent)
        {
            slotSelected = 0;
            bgAlpha = 0;
            startWeapon1 = Game1.CurrentData.Weapon1;
            startWeapon2 = Game1.CurrentData.Weapon2;
            base.Reset(parent);
        }

        /// <summary>
        /// Slot 0 reads Weapon1; any other value reads Weapon2.
        /// </summary>
        private WeaponType weaponInSlot(int slot)
        {
            return (slot == 0) ? Game1.CurrentData.Weapon1 : Game1.CurrentData.Weapon2;
        }

        // Steps the selected slot to the next owned weapon that the other slot doesn't hold
        private void cycleWeapon(int direction)
        {
            // Assumes each WeaponType value is an index into WeaponsOwned.
            int count = Game1.CurrentData.WeaponsOwned.Length;
            int next = (int)weaponInSlot(slotSelected);
            WeaponType other = weaponInSlot(1 - slotSelected);

            // Tries at most count − 1 other weapons, so the search ends without coming back to the
            // current weapon.
            for (int i = 1; i < count; i++)
            {
                // Adding count keeps the index non-negative when moving left. With 5 weapons,
                // stepping left from 0 gives (0 − 1 + 5) % 5 = 4, and stepping right from 4 gives
                // 0.
                next = (next + direction + count) % count;
                if (Game1.CurrentData.WeaponsOwned[next] && (WeaponType)next != other)
                {
                    if (slotSelected == 0)
                        Game1.CurrentData.Weapon1 = (WeaponType)next;
                    else
                        Game1.CurrentData.Weapon2 = (WeaponType)next;
                    MIRIZOAudioEngine.GetInstance().PlaySound("changeWeap");
                    return;
                }
            }
            // Reached when no other owned weapon is free; the slot stays as it was and only the
            // refusal sound plays.
            MIRIZOAudioEngine.GetInstance().PlaySound("menuNO");
        }

        public override void updateBackground(GameTime gameTime)
        {
            // The backdrop fades in 12 alpha per update and stops at 192, which takes 16 updates.
            if (bgAlpha < 192)
            {
                bgAlpha += 12;
                if (bgAlpha >= 192)
                    bgAlpha = 192;
            }

            base.updateBackground(gameTime);
        }

        protected override void moveUp()
        {
            if (slotSelected != 0)
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove");
            slotSelected = 0;

            base.moveUp();
        }

        protected override void moveDown()
        {
            if (slotSelected != 1)
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove");
            slotSelected = 1;

            base.moveDown();
        }

        protected override void moveLeft()
        {
            cycleWeapon(-1);

            base.moveLeft();
        }

        protected override void moveRight()
        {
            cycleWeapon(1);

            base.moveRight();
        }

        protected override void mouseClicked()
        {
            // The slot rows start half a row above FIRST_SLOT_Y, at Y 280. Y = 350 gives 70 / 80 =
            // 0 and Y = 430 gives 150 / 80 = 1.
            int slot = (int)(Game1.CursorPosition_ScreenSpace.Y - (FIRST_SLOT_Y - SLOT_HEIGHT / 2)) / SLOT_HEIGHT;
            // A click on a slot row selects it and cycles that slot forward. A click above 280 or
            // below 440 confirms the loadout instead.
            if (Game1.CursorPosition_ScreenSpace.Y > FIRST_SLOT_Y - SLOT_HEIGHT / 2 && slot <= 1)
            {
                slotSelected = slot;
                cycleWeapon(1);
            }
            else
                pressOK();

            base.mouseClicked();
        }

        protected override void pressCancel()
        {
            // Cancel restores both slots from the values recorded in Reset before closing.
            Game1.CurrentData.Weapon1 = startWeapon1;
            Game1.CurrentData.Weapon2 = startWeapon2;
            MIRIZOAudioEngine.GetInstance().PlaySound("menuNO");
            closeMiniGameSate();

            base.pressCancel();
        }

        protected override void pressOK()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("menuOK");
            closeMiniGameSate();

            base.pressOK();
        }

        protected override void pressStart()
        {
            pressOK();

            base.pressStart();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, 1280, 720), new Color(0, 0, 0, bgAlpha));

            game.DrawStringCentered(bigFont, "LOADOUT", new Vector2(640, 200), Color.White);

            for (int i = 0; i <= 1; i++)
            {
                Color slotColour = (i == slotSelected) ? new Color(239, 24, 222) : new Color(180, 180, 180);
                // The name shown for a weapon comes from the player object and is upper-cased for
                // display.
                string weaponName = Game1.Player.GetWeaponName(weaponInSlot(i)).ToUpper();
                game.DrawStringCentered(littleFont, "WEAPON " + (i + 1) + ":   < " + weaponName + " >", new Vector2(640, FIRST_SLOT_Y + i * SLOT_HEIGHT), slotColour);
            }

            // Hint text drawn at partial alpha.
            game.DrawStringCentered(littleFont, "PRESS START TO BEGIN", new Vector2(640, 560), new Color(255, 255, 255, 160));

            base.customDraw(spriteBatch);
        }
    }
}
