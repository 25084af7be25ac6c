/*
 * Holds one spreadsheet row naming a club's swing, strike and putt sounds. Missing cells become
 * empty names. Each play method picks the power or normal variant and sends it to the sound
 * manager on the Club channel, with locObj as the sound's position object. The object must be
 * loaded with LoadFrom before any play call.
 */
using Shared;

using UnityEngine;

public class ClubSound
	{
		public string ClubName { get; private set; }
		public string SwingNormal { get; private set; }
		public string SwingPower { get; private set; }
		public string StrikeNormal { get; private set; }
		public string StrikePower { get; private set; }
		public string Putt { get; private set; }
		
		public void LoadFrom(SpreadsheetReader sr, int row)
		{
			ClubName = sr.GetString("Club Name", row, string.Empty);
			SwingNormal = sr.GetString("Swing Normal", row, string.Empty);
			SwingPower = sr.GetString("Swing Power", row, string.Empty);
			StrikeNormal = sr.GetString("Strike Normal", row, string.Empty);
			StrikePower = sr.GetString("Strike Power", row, string.Empty);
			Putt = sr.GetString("Putt", row, string.Empty);
		}

		public void PlaySwingSound(bool power, GameObject locObj)
		{
			if(power)
			{
				GameEngine.SoundMgr.PlaySound(SwingPower, AudioChannel.Channel.Club, locObj);
			}
			else
			{
				GameEngine.SoundMgr.PlaySound(SwingNormal, AudioChannel.Channel.Club, locObj);
			}
		}

		public void PlayerStrikeSound(bool power, GameObject locObj)
		{
			if(power)
			{
				GameEngine.SoundMgr.PlaySound(StrikePower, AudioChannel.Channel.Club, locObj);
			}
			else
			{
				GameEngine.SoundMgr.PlaySound(StrikeNormal, AudioChannel.Channel.Club, locObj);
			}		
		}

		public void PlayPuttSound(GameObject locObj)
		{			
			GameEngine.SoundMgr.PlaySound(Putt, AudioChannel.Channel.Club, locObj);
		}
	}
