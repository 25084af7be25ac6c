// Stand-in for Unity's audio mixer (UnityEngine.Audio): holds one group object per name asked for; nothing is mixed or heard.
using System.Collections.Generic;

namespace UnityEngine.Audio
{
    public class AudioMixerGroup : Object
    {
    }

    public class AudioMixer : Object
    {
        readonly Dictionary<string, AudioMixerGroup> m_Groups = new Dictionary<string, AudioMixerGroup>();

        public AudioMixerGroup[] FindMatchingGroups(string subPath)
        {
            string key = subPath ?? string.Empty;
            AudioMixerGroup group;
            if (!m_Groups.TryGetValue(key, out group))
            {
                group = new AudioMixerGroup();
                group.name = key;
                m_Groups[key] = group;
            }
            return new[] { group };
        }
    }
}
