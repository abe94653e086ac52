// Stand-in for Unity's AudioMixer (UnityEngine.Audio). Unity is not here: the mixer keeps each value under its
// parameter's name and writes one line where Unity would change the sound.
using System.Collections.Generic;

namespace UnityEngine.Audio
{
    public class AudioMixer
    {
        private readonly Dictionary<string, float> values = new Dictionary<string, float>();

        /// <summary>
        /// Any name returns true here; Unity returns false for a parameter the mixer does not
        /// expose.
        /// </summary>
        public bool SetFloat(string name, float value)
        {
            values[name] = value;
            Debug.Log("Audio mixer " + name + " set to " + value);
            return true;
        }

        public bool GetFloat(string name, out float value)
        {
            return values.TryGetValue(name, out value);
        }
    }
}
