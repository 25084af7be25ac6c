/*
 * One entry of a data-driven debug menu, read from a ResMap row whose "tag" selects its kind. A
 * "layer" lists child ids split on '/', a "button" holds a GM command run through DebugConsoleMgr,
 * and a "callback" names a message sent to the menu. Progress performs the entry's action on the
 * GameDebugMenu. An unknown tag sets no action, and Progress then does nothing.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

public class GameUserDefineDebugElement
{
	private string m_id;
	private string m_tag;
	public IList<string> m_members;
	private string m_excute;
    private bool m_quitGame = false;
    private bool m_reqPdata = true;

	public GameUserDefineDebugElement(ResMap map)
	{
		this.m_id = map.GetStr("id");
		this.m_tag = map.GetStr("tag");
		switch(m_tag)
		{
			case "layer":
			{
				m_members = map.GetStr("member").Split('/');			
			}
			break;				
			case "button":
			{
				m_excute = map.GetStr("gm");
                string qg = map.GetStr("quitGame");
                // Any "y" in the field enables quitting. A missing "y" leaves it off.
                m_quitGame = qg.Contains("y");
                string reqPData = map.GetStr("reqPlayerData");
                // Player data is requested by default and turned off only when the field contains
                // "n".
                m_reqPdata = !reqPData.Contains("n");
			}
			break;
			case "callback":
			{
				m_excute = map.GetStr("callback");
			}
			break;
		}
	}

	public string Id
	{
		get
		{
			return m_id;
		}
	}
	
	public bool IsLayer
	{
		get
		{
			return m_tag == "layer";
		}
	}

    public void Progress(GameDebugMenu mgr)
    {
        switch (m_tag)
        {
            case "button":
                {
                    DebugConsoleMgr console = DebugConsoleMgr.Instance;
                    if(console == null)
                    {
                        Debug.LogError("Console not exist.");
                        return;
                    }
                    string gmCmd = null;
                    string gmParam = null;
                    if(console.ParseGMCommand(m_excute, ref gmCmd, ref gmParam))
                    {
                        if (gmParam == null)
                        {
                            // A command without a parameter gets an empty string, so the
                            // placeholder replacement has a string to work on.
                            gmParam = string.Empty;
                        }
                        if (GameEngine.PlayerMgr.LocalPlayer != null)
                        {
                            string userId = GameEngine.PlayerMgr.LocalPlayer.UserId;
                            // Replaces "{playerid}" case-insensitively with the local user id. For
                            // example, "gold {PlayerId} 10" becomes "gold 42 10" for user 42. The
                            // text stays unchanged when there is no local player.
                            gmParam = Regex.Replace(gmParam, "\\{playerid\\}", m => userId, RegexOptions.IgnoreCase);
                        }
                        console.ExecuteGMCommand(gmCmd, gmParam, m_reqPdata);
                    }
                    else
                    {
                        Debug.LogError("Console could not accept user gm.");
                        return;
                    }
                    if (m_quitGame)
                    {
                        // The quit request comes right after ExecuteGMCommand returns.
                        mgr.QuitGame();
                    }
                }
			    break;
			case "layer":
			{
				if(m_members != null)
                {
					// Layers are entered by their own id, and only when the member list was parsed
					// from the "layer" tag.
					mgr.EnterLayer(m_id);
				}				
			}
			break;
			case "callback":
			{
				// Calls the named method on the menu's GameObject. DontRequireReceiver means a
				// missing method produces no error.
				mgr.SendMessage(m_excute, SendMessageOptions.DontRequireReceiver);				
			}
			break;
		}
	}
}
