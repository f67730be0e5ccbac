/*
 * Checks the game's content against a list of every asset its source names. Each asset must load
 * through the running game's ContentManager, the fade texture must be pure white, and each font
 * must cover printable ASCII. Loading runs on the game thread through GameHost.Invoke, because the
 * content manager belongs to the started game.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace Bleed.Tests
{
    public class ContentTests
    {
        // kind<TAB>name of every asset the game's source names, written by tools/content/make_content.py
        private static string[][] assets()
        {
            // The list is read from the content root beside the test binaries, so it has to be
            // deployed along with the built content.
            string list = Path.Combine(AppContext.BaseDirectory, GameHost.Game.Content.RootDirectory, "assets.txt");
            return File.ReadAllLines(list).Select(l => l.Split('\t')).ToArray();
        }

        [Fact]
        public void EveryAssetTheCodeNamesLoadsThroughTheGamesContentManager()
        {
            string[][] all = assets();
            // These checks guard against an empty or malformed list, which would otherwise let the
            // loop below pass without loading anything.
            Assert.Contains(all, a => a[0] == "Texture2D" && a[1] == "Common/fade");
            Assert.Contains(all, a => a[0] == "Music");
            GameHost.Invoke(g =>
            {
                foreach (string[] a in all)
                {
                    object loaded;
                    // The kind picks both the type and the folder: Music and every other kind load
                    // as SoundEffect, from Music/ and Sounds/ respectively, while texture and font
                    // names are already full paths.
                    if (a[0] == "Texture2D")
                        loaded = g.Content.Load<Texture2D>(a[1]);
                    else if (a[0] == "SpriteFont")
                        loaded = g.Content.Load<SpriteFont>(a[1]);
                    else if (a[0] == "Music")
                        loaded = g.Content.Load<SoundEffect>("Music/" + a[1]);
                    else
                        loaded = g.Content.Load<SoundEffect>("Sounds/" + a[1]);
                    Assert.NotNull(loaded);
                }
            });
        }

        [Fact]
        public void FadeIsWhiteSoTintsShowTheirOwnColour()
        {
            Color[] pixels = GameHost.Invoke(g =>
            {
                Texture2D fade = g.Content.Load<Texture2D>("Common/fade");
                Color[] data = new Color[fade.Width * fade.Height];
                fade.GetData(data);
                return data;
            });
            // White is required because drawing multiplies the tint by the texture colour, so any
            // other pixel would shift the tint.
            Assert.All(pixels, p => Assert.Equal(Color.White, p));
        }

        [Fact]
        public void FontsDrawEveryPrintableAsciiCharacter()
        {
            // Range(32, 95) yields the character codes 32 through 126, from space to tilde.
            string printable = new string(Enumerable.Range(32, 95).Select(c => (char)c).ToArray());
            foreach (string[] a in assets().Where(a => a[0] == "SpriteFont"))
            {
                SpriteFont font = GameHost.Invoke(g => g.Content.Load<SpriteFont>(a[1]));
                Assert.All(printable, c => Assert.Contains(c, font.Characters));
                // A positive width shows that the font actually measures glyphs rather than only
                // listing them.
                Assert.True(font.MeasureString("Menu").X > 0);
            }
        }
    }
}
