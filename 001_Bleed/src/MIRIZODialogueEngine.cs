/*
 * Runs a single shared dialogue box that types queued lines of text out one character at a time,
 * each next to a portrait picked from a sprite sheet, and removes each line after a fixed hold.
 * AddLine queues lines and wakes the box, customUpdate advances the typing on a millisecond timer,
 * CompleteLine lets the player finish or dismiss the current line early, and customDraw renders
 * the portrait, frame and text revealed so far. The SelectMessage methods decide what to say:
 * death messages fill a bank from game mode, difficulty, death count, level and challenge bosses
 * and play one at random, while post-level and boss-beaten methods queue fixed lines. All of these
 * share the front of the line queue and one countdown timer, so the engine must be ticked by
 * customUpdate every frame for anything queued to appear or leave.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenneVel
{
    /// <summary>
    /// Singleton engine; one dialogueTimer drives every state, and a value of zero or less means
    /// the box is hidden and idle.
    /// </summary>
    public class MIRIZODialogueEngine {
        /// <summary>
        /// Created lazily by GetInstance.
        /// </summary>
        private static MIRIZODialogueEngine instance;

        /// <summary>
        /// Portrait column in the sprite sheet, derived as FaceNum % 6 of the line being shown.
        /// </summary>
        private int currentFaceX = 0;

        /// <summary>
        /// Portrait row in the sprite sheet, derived as FaceNum / 6, so FaceNum 14 gives column 2,
        /// row 2.
        /// </summary>
        private int currentFaceY = 0;

        private SpriteFont dialogueFont;

        private Texture2D dialogueTexture;

        /// <summary>
        /// Milliseconds left until the next event: the next character appears, or a finished line
        /// is removed.
        /// </summary>
        private int dialogueTimer = 0;

        /// <summary>
        /// Queue of pending lines; index 0 is the line on screen, and its DialogueString is
        /// consumed from the front as characters move into currentLine.
        /// </summary>
        private List<DialogueLine> lines = new List<DialogueLine>();

        /// <summary>
        /// Text already revealed for the line at the front of the queue; this is what customDraw
        /// prints.
        /// </summary>
        private string currentLine = "";

        /// <summary>
        /// Delay in milliseconds between revealed characters, also used as the short wait before
        /// the next line starts.
        /// </summary>
        private const int MESSAGE_SCROLL_SPEED = 32;

        /// <summary>
        /// Milliseconds a fully typed line stays on screen before customUpdate removes it.
        /// </summary>
        private const int MESSAGE_DONE_WAIT = 1750;

        /// <summary>
        /// Candidate death messages; SelectMessage_Death rebuilds it and displayRandomMessage plays
        /// one entry.
        /// </summary>
        private List<DialogueLine> dialogueBank = new List<DialogueLine>();

        /// <summary>
        /// Loads the font and texture at construction, so the first GetInstance call must come once
        /// Game1's content manager can load assets.
        /// </summary>
        private MIRIZODialogueEngine() {
            customLoadContent();
        }

        /// <summary>
        /// Returns the one shared engine, creating it on first call.
        /// </summary>
        public static MIRIZODialogueEngine GetInstance() {
            if (instance == null) {
                instance = new MIRIZODialogueEngine();
            }
            return instance;
        }

        /// <summary>
        /// Top-left corner of the dialogue box: x is fixed at 128 and y rises 16 pixels per
        /// HUDOffset step, so HUDOffset 2 gives y = 540 - 32 = 508. Recomputed on every read.
        /// </summary>
        private Vector2 Position {
            get {
                return new Vector2(128f, (float)(540 - Game1.CurrentData.HUDOffset * 16));
            }
        }

        /// <summary>
        /// True while the timer is still counting down, which covers both typing and the hold after
        /// a line is complete.
        /// </summary>
        public bool IsActive {
            get {
                if (dialogueTimer <= 0) {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// True once every character of the front line has moved into currentLine, leaving its
        /// DialogueString empty; false whenever the box is idle.
        /// </summary>
        public bool IsCurrentLineFinished {
            get {
                if (IsActive == false) {
                    return false;
                }
                if (lines[0].DialogueString == null || lines[0].DialogueString == "") {
                    return true;
                }
                return false;
            }
        }

        private void customLoadContent() {
            dialogueFont = Game1.GetInstance().Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");
            // Fixed spacing used for the "\n" breaks embedded in the message strings.
            dialogueFont.LineSpacing = 34;
            dialogueTexture = Game1.GetInstance().Content.Load<Texture2D>("Sprites/HUD/dialogueTexture_win");
        }

        /// <summary>
        /// Clears the queue, the text and the portrait and stops the timer, hiding the box at once.
        /// </summary>
        public void Reset() {
            lines.Clear();
            currentLine = "";
            currentFaceX = 0;
            currentFaceY = 0;
            dialogueTimer = 0;
        }

        /// <summary>
        /// Queues a line and, if the box was idle, starts it so the first character shows after
        /// MESSAGE_SCROLL_SPEED milliseconds.
        /// </summary>
        public void AddLine(DialogueLine dialogueLine) {
            // Lines with a null string or a negative face number are not queued.
            if (dialogueLine.DialogueString != null && dialogueLine.FaceNum >= 0) {
                lines.Add(dialogueLine);
            }

            // Activate if not active
            if (dialogueTimer <= 0) {
                // Only an idle box is woken; when a line is already playing the new one simply
                // waits in the queue, and its portrait is set when it reaches the front.
                dialogueTimer = MESSAGE_SCROLL_SPEED;
                // The portrait comes from the line passed in here, so the face appears together
                // with the empty box before the first character is typed.
                currentFaceX = (dialogueLine.FaceNum % 6);
                currentFaceY = (dialogueLine.FaceNum / 6);
            }
        }

        /// <summary>
        /// Player skip: the first call on a line still typing reveals all of its remaining text at
        /// once, and a call on a finished line shortens its hold so it is removed almost
        /// immediately.
        /// </summary>
        public void CompleteLine() {
            if (IsActive == false) {
                return;
            }

            // Check if line is already complete
            if (IsCurrentLineFinished) {
                // Prevent skipping the message too quickly
                if (dialogueTimer < 200) {
                    // With less than 200 ms of the hold left, the line is about to leave on its
                    // own, so the timer is left alone.
                    return;
                }
                // Move on to the next line or deactivate
                if (lines.Count() <= 0) {
                    dialogueTimer = 0;
                }
                else {
                    // Setting the timer to 32 ms makes customUpdate's next expiry remove the
                    // finished line and move on to the next one.
                    dialogueTimer = MESSAGE_SCROLL_SPEED;
                }
                return;
            }

            // Set sprite face if a new line is being displayed
            currentFaceX = (lines[0].FaceNum % 6);
            currentFaceY = (lines[0].FaceNum / 6);
            // Moves the remaining characters one by one into currentLine; after the last one the
            // line gets the full MESSAGE_DONE_WAIT hold, as if it had been typed normally.
            while (IsCurrentLineFinished == false) {
                currentLine += lines[0].DialogueString[0];
                lines[0].DialogueString = lines[0].DialogueString.Remove(0, 1);
                if (IsCurrentLineFinished == true) {
                    dialogueTimer = MESSAGE_DONE_WAIT;
                }
            }
        }
        
        /// <summary>
        /// Advances the dialogue by one step each time the timer expires, so it must be called
        /// every frame to move the box forward.
        /// </summary>
        public void customUpdate(GameTime gameTime) {
            if (dialogueTimer <= 0) {
                return;
            }
            // Subtracts the frame's elapsed milliseconds; at about 16 ms per frame a 32 ms step
            // expires every second frame, and only one character is added per expiry.
            dialogueTimer -= gameTime.ElapsedGameTime.Milliseconds;
            if (dialogueTimer <= 0) {
                // Remove line, activate next one or deactivate (empty messages are not displayed)
                if (lines[0].DialogueString == null || lines[0].DialogueString == "") {
                    // A line whose text is used up is dropped together with its revealed text; a
                    // line queued with an empty string is removed this way without ever showing
                    // text.
                    currentLine = "";
                    // Example: "Hi" reveals H after 32 ms, then i after another 32 ms, holds for
                    // 1750 ms, and is removed here.
                    lines.RemoveAt(0);
                    if (lines.Count() <= 0) {
                        dialogueTimer = 0;
                    }
                    else {
                        dialogueTimer = MESSAGE_SCROLL_SPEED;
                    }
                }
                else {
                    // Set sprite face if a new line is being displayed
                    currentFaceX = (lines[0].FaceNum % 6);
                    currentFaceY = (lines[0].FaceNum / 6);
                    // Handle the letter-by-letter text rolling-in
                    currentLine += lines[0].DialogueString[0];
                    lines[0].DialogueString = lines[0].DialogueString.Remove(0, 1);
                    // After the last character the hold starts; otherwise the next character is
                    // due after another scroll step.
                    if (lines[0].DialogueString == null || lines[0].DialogueString == "") {
                        dialogueTimer = MESSAGE_DONE_WAIT;
                    }
                    else {
                        dialogueTimer = MESSAGE_SCROLL_SPEED;
                    }
                }
            }
        }

        /// <summary>
        /// Draws nothing while idle. The portrait is cut as a 40x40 cell from a grid with a
        /// 42-pixel pitch starting at (1, 46), so face 14 comes from (85, 130), and is scaled four
        /// times to 160x160. The frame scales the 256x45 region at the sheet's origin four times to
        /// 1024x180, both with alpha 192, and the text is drawn in black 252 pixels right and 56
        /// down from Position.
        /// </summary>
        public void customDraw(SpriteBatch spriteBatch) {
            if (dialogueTimer <= 0) {
                return;
            }

            // dialog face
            spriteBatch.Draw(dialogueTexture, new Rectangle((int)Position.X + 16, (int)Position.Y, 160, 160), new Rectangle(1 + (currentFaceX * 42), 46 + (currentFaceY * 42), 40, 40), new Color(255, 255, 255, 192));
            // dialog box wrapper
            spriteBatch.Draw(dialogueTexture, new Rectangle((int)Position.X, (int)Position.Y, 1024, 180), new Rectangle(0, 0, 256, 45), new Color(255, 255, 255, 192));
            // position of the dialog text within the box
            spriteBatch.DrawString(dialogueFont, currentLine, Position + new Vector2(252, 56), Color.Black);
        }

        /// <summary>
        /// Queues one bank entry chosen at random; each entry has the same chance, so a line added
        /// several times is more likely to be picked.
        /// </summary>
        private void displayRandomMessage() {
            if (dialogueBank == null || dialogueBank.Count <= 0) {
                return;
            }
            // Next(0, Count) draws an index from zero up to but not including the bank size.
            AddLine(dialogueBank[Game1.RandomNumber.Next(0, dialogueBank.Count())]);
        }

        /// <summary>
        /// Switches the speaker to "we" once story mode is cleared and to "I" before that; messages
        /// that splice it in are written so both forms read correctly.
        /// </summary>
        private string dialoguePronoun {
            get {
                if (Game1.GetInstance().StoryModeClear) {
                    return "we";
                }
                return "I";
            }
        }

        //////////////////////////////////////////////////////////////////////

        public void SelectMessage_Death() {
            // Rebuilds the death bank from scratch on each call, so messages from an earlier death
            // never carry over.
            dialogueBank.Clear();

            // These three characters get only their own lines, with no difficulty, mode or level
            // messages mixed in.
            if (Game1.Player is Player_Rival || Game1.Player is Player_White || Game1.Player is Player_RoboWryn) {
                addDeathMessage_CharacterSpecific();
            }
            else {
                // Difficulty lines are added for every mode; on Normal this adds nothing.
                addDeathMessage_Difficulty();
                // Story mode draws from the widest pool: generic, story, death-count and level
                // lines.
                if (Game1.GameType == GameType.Story) {
                    addDeathMessage_Generic();
                    addDeathMessage_Story();
                    addDeathMessage_Deaths();
                    addDeathMessage_Level();
                }
                else if (Game1.GameType == GameType.Arcade) {
                    addDeathMessage_Arcade();
                    addDeathMessage_Level();
                }
                else {
                    addDeathMessage_Generic();
                    addDeathMessage_Challenge();
                    addDeathMessage_Deaths();
                }
            }

            displayRandomMessage();
        }

        /// <summary>
        /// Adds five lines in the character's own voice, each with a face number belonging to that
        /// character.
        /// </summary>
        private void addDeathMessage_CharacterSpecific() {
            if (Game1.Player is Player_Rival) {
                dialogueBank.Add(new DialogueLine("Feh! If only I could \npilot my cores!!", 12));
                dialogueBank.Add(new DialogueLine("That girl did this already! \nSurely I can as well!", 12));
                dialogueBank.Add(new DialogueLine("Ingrates!! That victory \nwill be your last!", 13));
                dialogueBank.Add(new DialogueLine("Weaklings! How dare \nyou challenge me!", 13));
                dialogueBank.Add(new DialogueLine("This cannot be happening! \nI am superior!", 13));
            }
            else if (Game1.Player is Player_White) {
                dialogueBank.Add(new DialogueLine("...error... \n...error...", 14));
                dialogueBank.Add(new DialogueLine("...Primary buffer \npanel disengaged... \n...critical system failure...", 14));
                dialogueBank.Add(new DialogueLine("...bzzzzzzzzt... \n...fzzzzzzzzt", 14));
                dialogueBank.Add(new DialogueLine("...operator error... \n...physical systems malfunction...", 14));
                dialogueBank.Add(new DialogueLine("...emergency shutdown \ninitiated...", 14));
            }
            else if (Game1.Player is Player_RoboWryn) {
                dialogueBank.Add(new DialogueLine("You-cannot-defeat-the- \nultimate-hero-beep-boop!", 15));      
                dialogueBank.Add(new DialogueLine("Must-exterminate-all-non- \nheroic-life-forms-boop-boop!", 15));
                dialogueBank.Add(new DialogueLine("Error-error-I-need- \nscissors-sixty-one!", 15));
                dialogueBank.Add(new DialogueLine("Invalid-input-sequence- \nprovided-victory-not- \nachieved-boop-beep!", 15));
                dialogueBank.Add(new DialogueLine("Defeat-not-mathematically- \npossible-error-error-error!", 15));
            }
        }

        /// <summary>
        /// Adds a single story-only line to the pool.
        /// </summary>
        private void addDeathMessage_Story() {
            dialogueBank.Add(new DialogueLine("Maybe I can't be the best \nhero of all time...", 7));
        }

        /// <summary>
        /// Adds two arcade-only lines, each with its own face.
        /// </summary>
        private void addDeathMessage_Arcade() {
            dialogueBank.Add(new DialogueLine("Don't worry, it's just a game! \nWe'll be back in a sec! \n...right? ...right???", 11));
            dialogueBank.Add(new DialogueLine("Good effort!! We'll meet \nagain someday soon!", 1));
        }

        /// <summary>
        /// Adds a general challenge line and, when the current level is a challenge level, lines
        /// chosen from its three boss numbers.
        /// </summary>
        private void addDeathMessage_Challenge() {
            dialogueBank.Add(new DialogueLine(dialoguePronoun + " beat 'em once, and " + dialoguePronoun + "'ll \ndo it again! Let's keep at it!", 1));
            // Handle boss-specific dialog
            if (Game1.GetInstance().CurrentLevel is Level_Challenge) {
                // The level is cast once for each boss field read.
                int boss1 = (Game1.GetInstance().CurrentLevel as Level_Challenge).Boss1;
                int boss2 = (Game1.GetInstance().CurrentLevel as Level_Challenge).Boss2;
                int boss3 = (Game1.GetInstance().CurrentLevel as Level_Challenge).Boss3;
                // All three boss fields above zero adds four extra lines about facing many bosses.
                if (boss1 > 0 && boss2 > 0 && boss3 > 0) {
                    dialogueBank.Add(new DialogueLine("Don't give up -- the more \nthere are, the harder they \nfall! Something like that!!", 0));
                    dialogueBank.Add(new DialogueLine("How did " + dialoguePronoun + " ever end up \nin this nightmare??", 8));
                    dialogueBank.Add(new DialogueLine("This is madness!     \n...I love it!!", 3));
                    dialogueBank.Add(new DialogueLine("So... many... bosses... \n     \nNeed... more... ammo...!", 11));
                }
                // All three bosses equal adds the three-at-once line on top of any others.
                if (boss1 == boss2 && boss1 == boss3) {
                    dialogueBank.Add(new DialogueLine("I can't believe we're \nactually fighting three of \nthese at once!", 11));
                }
                // Is any of the bosses repeated in this challenge level?
                int repeatedBoss = 0;
                // Finds a boss number that occurs at least twice; the boss2 == boss3 check runs
                // second and overrides, so bosses (1, 1, 3) give 1 and (2, 3, 3) give 3.
                if (boss1 > 0 && (boss1 == boss2 || boss1 == boss3)) {
                    repeatedBoss = boss1;
                }
                if (boss2 > 0 && boss2 == boss3) {
                    repeatedBoss = boss2;
                }
                // Only repeated bosses 1, 2, 3, 6, 7 and 9 have their own line; any other repeated
                // number adds nothing here.
                if (repeatedBoss > 0) {
                    if (repeatedBoss == 1) {
                        dialogueBank.Add(new DialogueLine("The whirring of all those \nrotors is slowly driving \nme insane...!", 11));
                    }
                    if (repeatedBoss == 2) {
                        dialogueBank.Add(new DialogueLine("And I thought one guppy \nsmelled bad!", 11));
                    }
                    if (repeatedBoss == 3) {
                        dialogueBank.Add(new DialogueLine("So many worms! How can " + dialoguePronoun + "\nsquish them all at once??!", 4));
                    }
                    if (repeatedBoss == 6) {
                        dialogueBank.Add(new DialogueLine("I don't think these were \ndesigned to be fought \nmore than one at a time...", 4));
                    }
                    if (repeatedBoss == 7) {
                        dialogueBank.Add(new DialogueLine("What a cavalcade of colour! \nWhat a hypnotic hell of hues!", 9));
                    }
                    if (repeatedBoss == 9) {
                        dialogueBank.Add(new DialogueLine("Grrr, I hate this guy!! Having \nmultiples of him is almost \nmore than I can stand!", 10));
                    }
                }
            }
        }

        /// <summary>
        /// Six general lines, several of which splice in the current pronoun.
        /// </summary>
        private void addDeathMessage_Generic() {
            dialogueBank.Add(new DialogueLine("Ouch!! I think " + dialoguePronoun + " zigged \nwhen " + dialoguePronoun + " should've zagged!", 11));
            dialogueBank.Add(new DialogueLine("YOU PUSHED THE \nWRONG BUTTOOOOONN!!", 6));
            dialogueBank.Add(new DialogueLine("Just one more shot! \nI know " + dialoguePronoun + " can do it!!", 0));
            dialogueBank.Add(new DialogueLine("Bah!! Even a broken clock is \nright twice a day!      \n" + dialoguePronoun + "'ll get them this time!", 10));
            dialogueBank.Add(new DialogueLine("Hey! That one wasn't your \nfault, they just got lucky!", 0));
            dialogueBank.Add(new DialogueLine("Wait! It's not supposed \nto happen like that!", 6));
        }

        /// <summary>
        /// Adds at most one line for the chosen difficulty.
        /// </summary>
        private void addDeathMessage_Difficulty() {
            switch (Game1.DifficultyLevel) {
                case DifficultyLevel.Easy:
                    dialogueBank.Add(new DialogueLine("Hey, what gives? I thought this \nwas supposed to be easy mode!", 9));
                    break;
                // Normal difficulty adds no line.
                case DifficultyLevel.Normal:
                    break;
                case DifficultyLevel.Hard:
                    dialogueBank.Add(new DialogueLine("Feh! I guess that's why they \ncall it hard mode!", 4));
                    break;
                case DifficultyLevel.VeryHard:
                    dialogueBank.Add(new DialogueLine("Bah! Can't " + dialoguePronoun + " just play on \neasy mode for a while??", 11));
                    break;
            }
        }
        
        /// <summary>
        /// Picks lines by how many times the player has died on this level; higher bands are more
        /// exasperated.
        /// </summary>
        private void addDeathMessage_Deaths() {
            // Deaths 0 to 2 get two encouraging lines.
            if (Game1.Player.DeathsThisLevel <= 2) {
                dialogueBank.Add(new DialogueLine("No big deal, shake it off! \n" + dialoguePronoun + "'ve got this!", 0));
                dialogueBank.Add(new DialogueLine("Don't worry, it's just a game! \n" + dialoguePronoun + "'ll be back in a sec!", 1));
            }
            else if (Game1.Player.DeathsThisLevel <= 4) {
                // Deaths 3 to 4.
                dialogueBank.Add(new DialogueLine("Feh! Lemme try that again!", 11));
                dialogueBank.Add(new DialogueLine("Okay, " + dialoguePronoun + " can do this! \nThis time, for sure!!", 4));
            }
            else if (Game1.Player.DeathsThisLevel <= 6) {
                // Deaths 5 to 6.
                dialogueBank.Add(new DialogueLine("Maybe there's a strategy guide \nwe can look at or something...?", 7));
                dialogueBank.Add(new DialogueLine("Do you have an older brother \nwho could try this part, maybe?", 11));
                dialogueBank.Add(new DialogueLine("I'm looking through the source \ncode for cheats... there have \nto be some somewhere!", 10));
            }
            else {
                // Seven or more deaths repeat the previous band's three lines and add three more,
                // so six lines compete.
                dialogueBank.Add(new DialogueLine("Maybe there's a strategy guide \nwe can look at or something...?", 7));
                dialogueBank.Add(new DialogueLine("Do you have an older brother \nwho could try this part, maybe?", 11));
                dialogueBank.Add(new DialogueLine("I'm looking through the source \ncode for cheats... there have \nto be some somewhere!", 10));
                dialogueBank.Add(new DialogueLine("N O O O O O O O O O O!!", 6));
                dialogueBank.Add(new DialogueLine("Hey!! This is really starting \nto sting!", 6));
                dialogueBank.Add(new DialogueLine("No more! No more!!", 8));
            }
        }

        /// <summary>
        /// Adds lines for the current level; identifiers 0 to 6 stand for levels 1 to 7, and any
        /// other identifier adds nothing.
        /// </summary>
        private void addDeathMessage_Level() {
            int lvl = Game1.GetInstance().CurrentLevel.LevelIdentifier;
            // Returns early for identifiers outside 0 to 6.
            if (lvl < 0 || lvl > 6) {
                return;
            }
            // Within each level, arcade mode adds one line four times, while other modes add
            // general lines, some repeated to weigh them up, plus extra lines for particular stage
            // classes.
            switch (lvl) {
                case 0: // Level 1
                    // Arcade gets four copies of one line, which outweighs the other arcade
                    // entries in the random draw.
                    if (Game1.GameType == GameType.Arcade) {
                        dialogueBank.Add(new DialogueLine("Come on, we're just \ngetting started!", 4));
                        dialogueBank.Add(new DialogueLine("Come on, we're just \ngetting started!", 4));
                        dialogueBank.Add(new DialogueLine("Come on, we're just \ngetting started!", 4));
                        dialogueBank.Add(new DialogueLine("Come on, we're just \ngetting started!", 4));
                    }
                    else {
                        dialogueBank.Add(new DialogueLine("No fair! The first \nlevel's supposed to \nbe easy!!", 11));
                        dialogueBank.Add(new DialogueLine("No fair! The first \nlevel's supposed to \nbe easy!!", 11));
                        // Stage-specific lines are added only when the current level is that exact
                        // stage class.
                        if (Game1.GetInstance().CurrentLevel is Level_1_house_1) {
                            dialogueBank.Add(new DialogueLine("How did you possibly die here!?", 6));
                        }
                        if (Game1.GetInstance().CurrentLevel is Level_1_house_5) {
                            dialogueBank.Add(new DialogueLine("Grr!! Who brought a \nhelicopter to my gun fight??", 10));
                        }
                        if (Game1.GetInstance().CurrentLevel is Level_1_house_6) {
                            dialogueBank.Add(new DialogueLine("No way!! " + dialoguePronoun + " can't lose to this \ngross purple thing!", 7));
                        }
                    }
                    break;
                case 1: // Level 2
                    if (Game1.GameType == GameType.Arcade) {
                        dialogueBank.Add(new DialogueLine("You need some practice...", 7));
                        dialogueBank.Add(new DialogueLine("You need some practice...", 7));
                        dialogueBank.Add(new DialogueLine("You need some practice...", 7));
                        dialogueBank.Add(new DialogueLine("You need some practice...", 7));
                    }
                    else {
                        dialogueBank.Add(new DialogueLine("Jeez, it's hot in here! On \nthe up-side, I'm probably \nburning tons of calories!", 0));
                        dialogueBank.Add(new DialogueLine("Jeez, it's hot in here! On \nthe up-side, I'm probably \nburning tons of calories!", 0));
                        dialogueBank.Add(new DialogueLine("Hoo, boy... that \nescalated quickly!", 11));
                        if (Game1.GetInstance().CurrentLevel is Level_2_lava_1) {
                            dialogueBank.Add(new DialogueLine("Darn shoddy equipment!", 10));
                        }
                        if (Game1.GetInstance().CurrentLevel is Level_2_lava_4) {
                            dialogueBank.Add(new DialogueLine("Worms! Why did it have \nto be worms?", 11));
                        }
                    }
                    break;
                case 2: // Level 3
                    if (Game1.GameType == GameType.Arcade) {
                        dialogueBank.Add(new DialogueLine("We did pretty good this time! \nI think we're getting it!", 0));
                        dialogueBank.Add(new DialogueLine("We did pretty good this time! \nI think we're getting it!", 0));
                        dialogueBank.Add(new DialogueLine("We did pretty good this time! \nI think we're getting it!", 0));
                        dialogueBank.Add(new DialogueLine("We did pretty good this time! \nI think we're getting it!", 0));
                    }
                    else {
                        if (Game1.GetInstance().CurrentLevel is Level_3_security_1) {
                            dialogueBank.Add(new DialogueLine("Hey, watch those lasers! \nYou could blind a gal!", 6));
                        }
                        if (Game1.GetInstance().CurrentLevel is Level_3_security_3) {
                            dialogueBank.Add(new DialogueLine("Aw, this part isn't so bad! \nthere's so many baddies \nto shoot!", 1));
                        }
                        if (Game1.GetInstance().CurrentLevel is Level_3_security_4) {
                            dialogueBank.Add(new DialogueLine("Stop hiding behind that \nshield and fight me like \na robot!", 10));
                            dialogueBank.Add(new DialogueLine("Hey, at least we're not \nfighting bugs and slugs \nany more!", 0));
                        }
                    }
                    break;
                case 3: // Level 4
                    if (Game1.GameType == GameType.Arcade) {
                        dialogueBank.Add(new DialogueLine("We did pretty good this time! \nI think we're getting it!", 0));
                        dialogueBank.Add(new DialogueLine("We did pretty good this time! \nI think we're getting it!", 0));
                        dialogueBank.Add(new DialogueLine("We did pretty good this time! \nI think we're getting it!", 0));
                        dialogueBank.Add(new DialogueLine("We did pretty good this time! \nI think we're getting it!", 0));
                    }
                    else {
                        dialogueBank.Add(new DialogueLine("I can't believe " + dialoguePronoun + " lost... \nmaybe " + dialoguePronoun + " need to train!     \nGet it? Hah!!", 1));
                        dialogueBank.Add(new DialogueLine("I can't believe " + dialoguePronoun + " lost... \nmaybe " + dialoguePronoun + " need to train!     \nGet it? Hah!!", 1));
                        dialogueBank.Add(new DialogueLine("Can " + dialoguePronoun + " try again? I love \nthis crazy wind in my hair!", 1));
                        if (Game1.GetInstance().CurrentLevel is Level_4_train_2) {
                            dialogueBank.Add(new DialogueLine("Where do these keep \ncoming from!?", 11));
                        }
                        if (Game1.GetInstance().CurrentLevel is Level_4_train_3) {
                            dialogueBank.Add(new DialogueLine("How can something so \ncute be so deadly??", 7));
                        }
                        if (Game1.GetInstance().CurrentLevel is Level_4_train_4) {
                            dialogueBank.Add(new DialogueLine("Jeez, she sure is fast...", 9));
                        }
                    }
                    break;
                case 4: // Level 5
                    if (Game1.GameType == GameType.Arcade) {
                        dialogueBank.Add(new DialogueLine("Bah!! We got so far that time!", 10));
                        dialogueBank.Add(new DialogueLine("Bah!! We got so far that time!", 10));
                        dialogueBank.Add(new DialogueLine("Bah!! We got so far that time!", 10));
                        dialogueBank.Add(new DialogueLine("Bah!! We got so far that time!", 10));
                    }
                    else {
                        dialogueBank.Add(new DialogueLine("Bah! My frothing demand \nfor victory increases!", 10));
                        dialogueBank.Add(new DialogueLine("Bah! My frothing demand \nfor victory increases!", 10));
                        if (Game1.GetInstance().CurrentLevel is Level_5_lab_1) {
                            dialogueBank.Add(new DialogueLine("Grr! Open faster!!", 6));
                        }
                        if (Game1.GetInstance().CurrentLevel is Level_5_lab_3) {
                            dialogueBank.Add(new DialogueLine("I think I know what to do \nthis time! " + dialoguePronoun + " have to dodge \nthe lasers!", 0));
                        }
                        if (Game1.GetInstance().CurrentLevel is Level_5_lab_4) {
                            dialogueBank.Add(new DialogueLine("We have to destroy \nthe core!!", 0));
                        }
                        if (Game1.GetInstance().CurrentLevel is Level_5_lab_5) {
                            dialogueBank.Add(new DialogueLine("Those little goo-balls \nare going down!", 10));
                        }
                    }
                    break;
                case 5: // Level 6
                    if (Game1.GameType == GameType.Arcade) {
                        dialogueBank.Add(new DialogueLine("Bah!! We got so far that time!", 10));
                        dialogueBank.Add(new DialogueLine("Bah!! We got so far that time!", 10));
                        dialogueBank.Add(new DialogueLine("Bah!! We got so far that time!", 10));
                        dialogueBank.Add(new DialogueLine("Bah!! We got so far that time!", 10));
                    }
                    else {
                        dialogueBank.Add(new DialogueLine("I wonder if this is what \nI look like on the inside...", 9));
                        dialogueBank.Add(new DialogueLine("I wonder if this is what \nI look like on the inside...", 9));
                        dialogueBank.Add(new DialogueLine("Just being inside this thing \nmakes my stomach turn!", 11));
                        if (Game1.GetInstance().CurrentLevel is Level_6_organic_1) {
                            dialogueBank.Add(new DialogueLine("This would be a lot more \nbearable if he ate giant \nice cream sundaes...", 11));
                        }
                        if (Game1.GetInstance().CurrentLevel is Level_6_organic_4) {
                            dialogueBank.Add(new DialogueLine("That dragon must be \nreally angry!", 11));
                        }
                        if (Game1.GetInstance().CurrentLevel is Level_6_organic_5) {
                            dialogueBank.Add(new DialogueLine("Come on! " + dialoguePronoun + " can beat it! \n     \n...get it? Beat?", 1));
                        }
                    }
                    break;
                case 6: // Level 7
                    if (Game1.GameType == GameType.Arcade) {
                        dialogueBank.Add(new DialogueLine("N O O O O O O O O O O!! \nWe were so close!!", 8));
                        dialogueBank.Add(new DialogueLine("N O O O O O O O O O O!! \nWe were so close!!", 8));
                        dialogueBank.Add(new DialogueLine("N O O O O O O O O O O!! \nWe were so close!!", 8));
                        dialogueBank.Add(new DialogueLine("N O O O O O O O O O O!! \nWe were so close!!", 8));
                    }
                    else {
                        if (Game1.GetInstance().CurrentLevel is Level_7_final_2) {
                            // Chooses by where the player died: left of 32 tiles across, three
                            // copies of the disappointed line; otherwise the single line about the
                            // cheap shot.
                            if (Game1.Player.Center.X < 32 * Game1.TileSize) {
                                dialogueBank.Add(new DialogueLine("Well... that certainly \nwasn't how I was hoping \nthis would end...", 11));
                                dialogueBank.Add(new DialogueLine("Well... that certainly \nwasn't how I was hoping \nthis would end...", 11));
                                dialogueBank.Add(new DialogueLine("Well... that certainly \nwasn't how I was hoping \nthis would end...", 11));
                            }
                            else {
                                dialogueBank.Add(new DialogueLine("That was so cheap!! \nI hate that guy!!", 10));
                            }
                        }
                        else if (Game1.GetInstance().CurrentLevel is Level_7_final_8) {
                            // The final stage's two lines both concern the last fight.
                            dialogueBank.Add(new DialogueLine("Lemme at him! Just one \nmore go, " + dialoguePronoun + "'ll tear him apart!", 10));
                            dialogueBank.Add(new DialogueLine("We can't give up now! This \nis the final battle!!", 10));
                        }
                        else {
                            dialogueBank.Add(new DialogueLine("Pah! These cheap imitations \ncan't hold us back for long!", 10));
                            dialogueBank.Add(new DialogueLine(dialoguePronoun + "'ve taken out the real \nthing! These knock-offs \nshould be no problem!", 0));
                        }
                    }
                    break;
            }
        }

        //////////////////////////////////////////////////////////////////////

        public void SelectMessage_BeatHelicopter() {
            // No reaction in challenge mode or for the three special characters.
            if (Game1.GameType == GameType.Challenge || Game1.Player is Player_Rival || Game1.Player is Player_White || Game1.Player is Player_RoboWryn) {
                return;
            }
            // Both values are cast to float so the ratio is fractional; an integer division would
            // give 0 for any health below the maximum.
            float playerHealthPercent = (float)Game1.Player.Health / (float)Game1.Player.MaxHealth;
            // Health at or above 90 percent of the maximum, for example 90 out of 100, queues the
            // two boastful lines back to back.
            if (playerHealthPercent >= 0.9f) {
                AddLine(new DialogueLine("And that takes care of \nthe cremation!!", 10));
                AddLine(new DialogueLine("Hee hee! I feel like \nsuch a badass!!", 2));
            }
        }

        /// <summary>
        /// Queues two lines unconditionally; the first wakes the box if idle and the second waits
        /// behind it.
        /// </summary>
        public void SelectMessage_GuppyPostLevel() {
            AddLine(new DialogueLine("Yuckers! Guppy really \nlet himself go!", 11));
            AddLine(new DialogueLine("Doesn't he realize that \nnobody loves disgusting \nheroes??", 0));
        }

        /// <summary>
        /// Queues two lines with no conditions checked.
        /// </summary>
        public void SelectMessage_WormsPostLevel() {
            AddLine(new DialogueLine("It must have been nice for \nthem to share the \n5th-place title together...", 9));
            AddLine(new DialogueLine("Once I'm the greatest hero, \nmaybe I can find someone \nto share my title with too!", 1));
        }
        
        public void SelectMessage_BeatSpider() {
            // Same guard as the other boss reactions: no reaction in challenge mode or for the
            // three special characters.
            if (Game1.GameType == GameType.Challenge || Game1.Player is Player_Rival || Game1.Player is Player_White || Game1.Player is Player_RoboWryn) {
                return;
            }
            float playerHealthPercent = (float)Game1.Player.Health / (float)Game1.Player.MaxHealth;
            if (playerHealthPercent >= 0.9f) {
            }
        }

        /// <summary>
        /// Queues three lines in order; they play one after another as each hold runs out.
        /// </summary>
        public void SelectMessage_WhitePostLevel() {
            AddLine(new DialogueLine("Who's idea was it to make a \nrobot into a hero, anyways??", 0));
            AddLine(new DialogueLine("I-am-a-hero-love-me- \nlove-me-beep-boop!!", 11));
            AddLine(new DialogueLine("What a silly idea!", 2));
        }

        public void SelectMessage_BeatMantis() {
            // No reaction in challenge mode or for the three special characters.
            if (Game1.GameType == GameType.Challenge || Game1.Player is Player_Rival || Game1.Player is Player_White || Game1.Player is Player_RoboWryn) {
                return;
            }
            float playerHealthPercent = (float)Game1.Player.Health / (float)Game1.Player.MaxHealth;
            if (playerHealthPercent >= 0.9f) {
            }
        }

        /// <summary>
        /// Queues two lines with no conditions checked.
        /// </summary>
        public void SelectMessage_BunnyPostLevel() {
            AddLine(new DialogueLine("Hurray!! I beat Bunny!!", 2));
            AddLine(new DialogueLine("I hope people like me, even \nif I'm not as cute as her... \n...you think I'm cute, right??", 9));
        }

        public void SelectMessage_BeatLasers() {
            // No reaction in challenge mode or for the three special characters.
            if (Game1.GameType == GameType.Challenge || Game1.Player is Player_Rival || Game1.Player is Player_White || Game1.Player is Player_RoboWryn) {
                return;
            }
            float playerHealthPercent = (float)Game1.Player.Health / (float)Game1.Player.MaxHealth;
            if (playerHealthPercent >= 0.9f) {
            }
        }

        public void SelectMessage_BeatMirror() {
            // No reaction in challenge mode or for the three special characters.
            if (Game1.GameType == GameType.Challenge || Game1.Player is Player_Rival || Game1.Player is Player_White || Game1.Player is Player_RoboWryn) {
                return;
            }
            float playerHealthPercent = (float)Game1.Player.Health / (float)Game1.Player.MaxHealth;
            if (playerHealthPercent >= 0.9f) {
            }
        }

        /// <summary>
        /// Queues two lines unconditionally, played in the order added.
        /// </summary>
        public void SelectMessage_BattalionPostLevel() {
            AddLine(new DialogueLine("Alright!! Only one more hero \nbetween me and my title!", 3));
            AddLine(new DialogueLine("I can almost feel it \nalready! Soon everyone \nwill love me!", 2));
        }

        public void SelectMessage_BeatBubble() {
            // No reaction in challenge mode or for the three special characters.
            if (Game1.GameType == GameType.Challenge || Game1.Player is Player_Rival || Game1.Player is Player_White || Game1.Player is Player_RoboWryn) {
                return;
            }
            float playerHealthPercent = (float)Game1.Player.Health / (float)Game1.Player.MaxHealth;
            if (playerHealthPercent >= 0.9f) {
            }
        }

        public void SelectMessage_HeartPostLevel() {
            
        }
    }
}
