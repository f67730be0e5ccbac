/*
 * Plays sound effects and one looping music track through XNA sound instances, loaded from the
 * content manager by name. Each effect instance is kept in a list under its sound name, so later
 * volume changes can reach it and HowManyActive can count it. customUpdate and HowManyActive
 * dispose and drop instances that have stopped. The global pitch applies only to effects started
 * later. Changes to effect and music volume also reach sounds that are already playing.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;

namespace RenneVel
{
    public class MIRIZOAudioEngine
    {
        private static MIRIZOAudioEngine instance;

        /// <summary>
        /// Once a list is created it stays in the dictionary, even after it is emptied.
        /// </summary>
        private Dictionary<string, List<SoundEffectInstance>> activeSounds = new Dictionary<string, List<SoundEffectInstance>>();

        private SoundEffectInstance music;
        private string currentTrack;

        private float sfxVolume = 1.0f;
        private float musicVolume = 1.0f;
        /// <summary>
        /// XNA pitch runs from -1 to 1, and 0 leaves the sound unchanged.
        /// </summary>
        private float pitch = 0.0f;

        private MIRIZOAudioEngine()
        {
        }

        public static MIRIZOAudioEngine GetInstance()
        {
            if (instance == null)
            {
                instance = new MIRIZOAudioEngine();
            }
            return instance;
        }

        public bool PlaySound(string soundName)
        {
            return play(soundName, pitch);
        }

        public void PlaySoundWithoutEffects(string soundName)
        {
            play(soundName, 0.0f);
        }

        private bool play(string soundName, float soundPitch)
        {
            // With the effect volume at zero or below, nothing is loaded or played and the caller
            // gets false.
            if (sfxVolume <= 0)
                return false;

            SoundEffectInstance sound = Game1.GetInstance().Content.Load<SoundEffect>("Sounds/" + soundName).CreateInstance();
            sound.Volume = sfxVolume;
            sound.Pitch = soundPitch;
            sound.Play();

            if (!activeSounds.ContainsKey(soundName))
            {
                activeSounds.Add(soundName, new List<SoundEffectInstance>());
            }
            activeSounds[soundName].Add(sound);
            return true;
        }

        public int HowManyActive(string soundName)
        {
            if (!activeSounds.ContainsKey(soundName))
                return 0;

            removeStopped(activeSounds[soundName]);
            return activeSounds[soundName].Count;
        }

        public void PlayMusic(string trackName)
        {
            // Asking for the track that is already playing does nothing, so the music does not
            // restart from the beginning.
            if (trackName == currentTrack && music != null)
                return;

            if (music != null)
            {
                music.Stop();
                music.Dispose();
                music = null;
            }
            // Stored before the null check, so a null track stops the music and is remembered as
            // the current one.
            currentTrack = trackName;

            if (trackName == null)
                return;

            music = Game1.GetInstance().Content.Load<SoundEffect>("Music/" + trackName).CreateInstance();
            music.IsLooped = true;
            music.Volume = musicVolume;
            music.Play();
        }

        public void SetPitch(float pitch)
        {
            this.pitch = pitch;
        }

        public void SetSFXVolume(float volume)
        {
            sfxVolume = volume;
            // Also walks instances that have stopped but have not yet been pruned.
            foreach (List<SoundEffectInstance> sounds in activeSounds.Values)
            {
                foreach (SoundEffectInstance sound in sounds)
                {
                    sound.Volume = sfxVolume;
                }
            }
        }

        public void SetMusicVolume(float volume)
        {
            musicVolume = volume;
            if (music != null)
            {
                music.Volume = musicVolume;
            }
        }

        public void customUpdate(GameTime gameTime)
        {
            foreach (List<SoundEffectInstance> sounds in activeSounds.Values)
            {
                removeStopped(sounds);
            }
        }

        private void removeStopped(List<SoundEffectInstance> sounds)
        {
            // Walks backward so that RemoveAt cannot shift an unchecked item into an index the
            // loop has already passed.
            for (int i = sounds.Count - 1; i >= 0; i--)
            {
                if (sounds[i].State == SoundState.Stopped)
                {
                    sounds[i].Dispose();
                    sounds.RemoveAt(i);
                }
            }
        }
    }
}
