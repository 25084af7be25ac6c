/*
 * Holds one spreadsheet row of audio channel settings (channel, priority, rolloff, max distance
 * and mixer group name) and later resolves that group name against a mixer. LoadFromData has to
 * run before LoadGroup, because LoadGroup reads GroupName.
 */
using Shared;

using UnityEngine;

public class AudioChannel
	{
		public enum Channel
		{
			None = 0,
			Music,
			Player,
			Club,
			Ball,
			UI,
			Dialogue,
			Other,
			SoundFX,
			Ambience,
		}

		public Channel MyChannel { get; private set;}
		public int Priority { get; private set; }		
		public AudioRolloffMode Rolloff { get; private set; }		
		public int MaxDistance { get; private set; }

		#region Sound Groups
		public string GroupName { get; private set; }
		public UnityEngine.Audio.AudioMixerGroup Group { get; private set; }
		#endregion

		public void LoadFromData(SpreadsheetReader sr, int row)
		{
			MyChannel = sr.GetEnum("Channel Name", row, Channel.None);
			Priority = sr.GetInt("Priority", row, 0);
			Rolloff = sr.GetEnum("Rolloff", row, AudioRolloffMode.Logarithmic);
			MaxDistance = sr.GetInt("Max Distance", row, 0);
			GroupName = sr.GetString("Group", row, string.Empty);			
		}

		/// <summary>
		/// If GroupName is empty or the mixer is null, nothing happens and Group keeps its earlier
		/// value, which is null if it was never set. When FindMatchingGroups returns several
		/// groups, the first one is taken.
		/// </summary>
		public void LoadGroup(UnityEngine.Audio.AudioMixer mixer)
		{
			if(!string.IsNullOrEmpty(GroupName) && mixer != null)
			{
				UnityEngine.Audio.AudioMixerGroup[] groups = mixer.FindMatchingGroups(GroupName);
				if(groups.Length > 0)
				{
					Group = groups[0];
				}
				else
				{
					Debug.LogError("AudioChannel - could not load: " + GroupName);
				}
			}
		}
	}
