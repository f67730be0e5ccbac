/*
 * Keeps one shared object that reads and writes the player's save data as XML in a single file
 * under the roaming application-data folder. Load fills Game1.CurrentData from that file and falls
 * back to a fresh SaveGameData on any error, then passes the stored volumes to the audio engine.
 * Save writes Game1.CurrentData back, creating the folder first if needed.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace RenneVel
{
    public class MIRIZOSaveGameEngine
    {
        private static MIRIZOSaveGameEngine instance;

        private const string SAVE_FILE_NAME = "savegame.sav";

        public static string SaveFolder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create),
            "Bleed",
            "AllPlayers"
        );

        /// <summary>
        /// One serializer for SaveGameData, built with the object and reused by both Load and Save.
        /// </summary>
        private XmlSerializer serializer = new XmlSerializer(typeof(SaveGameData));

        private MIRIZOSaveGameEngine()
        {
        }

        public static MIRIZOSaveGameEngine GetInstance()
        {
            if (instance == null)
            {
                instance = new MIRIZOSaveGameEngine();
            }
            return instance;
        }

        public void Load()
        {
            try
            {
                using (FileStream stream = File.OpenRead(Path.Combine(SaveFolder, SAVE_FILE_NAME)))
                {
                    Game1.CurrentData = (SaveGameData)serializer.Deserialize(stream);
                }
            }
            catch (Exception)
            {
                // Any exception, such as a missing file or unreadable XML, ends here, so loading
                // never stops the game.
                Game1.CurrentData = new SaveGameData();
            }

            // Stored volumes are divided by ten before use, so a stored 7 reaches the audio engine
            // as 0.7.
            MIRIZOAudioEngine.GetInstance().SetSFXVolume(Game1.CurrentData.SFXVolume / 10f);
            MIRIZOAudioEngine.GetInstance().SetMusicVolume(Game1.CurrentData.MusicVolume / 10f);
        }

        public void Save()
        {
            Directory.CreateDirectory(SaveFolder);
            using (FileStream stream = File.Create(Path.Combine(SaveFolder, SAVE_FILE_NAME)))
            {
                serializer.Serialize(stream, Game1.CurrentData);
            }
        }
    }
}
