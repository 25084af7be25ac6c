/*
 * Runs one scripted tutorial command read from a spreadsheet row, with up to five string
 * parameters whose meaning depends on the command. Execute dispatches on the command and applies
 * it to the tutorial manager, the UI or the local golfer. It completes the action at the end
 * unless the branch waits for a button click, swing indicator, ball pause or forced spin, whose
 * callback then calls ActionComplete. Boolean parameters are compared after ToUpper against TRUE,
 * so any other text, including an empty cell, counts as false.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Globalization;


/// <Summary>
/// Tutorial Action System 
/// -- System actions that do not have an update
/// </Summary> 
public class TActionSystem : TutorialAction
{
    public enum Command
    { 
        None,
        ToggleTutorialField,
        HideTextBox,
        ToggleMainScreenSlide,
        ToggleBtnActive,
        SetArrow,
        HideArrow,
        LimitCourse,
        ToggleShotTimmer,
        SetLaunchAngle,
        ToggleBtnVisibleByTag,
        ToggleTutorialSwing,
        ToggleBtnActiveByTag,
        ToggleHitTutorial,
        ToggleBallPause, 
        ForceSpin,
        Fight,
    };

    Command		m_command;
    string		m_param1;
    string		m_param2;
    string		m_param3;
    string		m_param4;
    string		m_param5;

	public TActionSystem()
	{
	}

	public TActionSystem(string actionName, Command command, string param1, string param2, string param3, string param4, string param5)
	{
		m_actionName = actionName;
		m_command = command;

		m_param1 = param1;
		m_param2 = param2;
		m_param3 = param3;
		m_param4 = param4;
		m_param5 = param5;
	}
	
	public override void Execute()
	{
        // Branches that wait for a later event clear this, so that their callback completes the
        // action instead.
        bool complete = true; 

		switch(m_command)
		{
			case Command.HideTextBox:
				MainUI.TutorialPanel.EndTextBox();
				break;

			case Command.ToggleTutorialField:
                GameEngine.TutorialMgr.ToggleTutorialField(m_param1, m_param2.ToUpper() == "TRUE");
				break;

			case Command.ToggleBtnActive:
                GameEngine.TutorialMgr.ToggleBtnActive(m_param1, m_param2.ToUpper() == "TRUE");
				break;

			case Command.ToggleMainScreenSlide:
				MainUI.GameMain.SetMainViewDragable(m_param1.ToUpper() == "TRUE");
				break;

			case Command.HideArrow:
				MainUI.TutorialPanel.SetArrow(UITutorialPanel.ArrowType.None, Vector3.zero, 0);
				break;

			case Command.SetArrow:
			{
				// Param1 must spell an ArrowType member, since Enum.Parse throws otherwise; Param2
				// is the tag of the item to point at.
				UITutorialPanel.ArrowType arrowType = (UITutorialPanel.ArrowType)Enum.Parse(typeof(UITutorialPanel.ArrowType), m_param1);
				UITutorialItem item = GameEngine.TutorialMgr.GetTutorialItemByTag(m_param2);
				float angle = 0.0f; 
				// Param3 is the arrow angle read with invariant culture; any parse failure leaves
				// it at 0.
				try
				{
					angle = float.Parse(m_param3, CultureInfo.InvariantCulture);
				}
				catch (Exception)
				{
				}

				if(item != null)
				{
					MainUI.TutorialPanel.SetArrow(arrowType, item.transform.position, angle);
					
					//when the user clicks the item we want to go to the next action
					Button tutorialBtn = item.transform.GetComponent<Button>();
					if(tutorialBtn != null)
					{
                        // Declared before it is assigned so the lambda can remove itself: the
                        // first click completes the action and unhooks, leaving later clicks on
                        // the button unaffected.
                        UnityEngine.Events.UnityAction onClick = null;
                        onClick = () => { tutorialBtn.onClick.RemoveListener(onClick); ActionComplete(); };
                        tutorialBtn.onClick.AddListener(onClick);
					}
				}

                // Completion comes from the click handler above, not from the end of Execute.
                complete = false;
			}
			break;

            case Command.LimitCourse:
                MainUI.CourseSelect.limitCourseForTutorial = (m_param1.ToUpper() == "TRUE");
                break;

            case Command.ToggleShotTimmer:
                // The flag is inverted: a Param1 of TRUE turns the timer on by clearing
                // DisableShotTimmer, and anything else disables it.
                GameEngine.TutorialMgr.DisableShotTimmer = (m_param1.ToUpper() != "TRUE");
                break;

            case Command.SetLaunchAngle:
            {
                string playerId = GameEngine.PlayerMgr.LocalPlayer.UserId;
                Golfer golfer = GameEngine.GolferMgr.GetGolfer(playerId);
                if (golfer != null && golfer.SwingCtrl != null)
                {
                    // TRUE applies the Param2 angle (0 if unparsable), FALSE resets the swing
                    // control, and any other value changes nothing; all three complete
                    // immediately.
                    if (m_param1.ToUpper() == "TRUE")
                    {
                        float launchAngle = 0.0f;
                        float.TryParse(m_param2, NumberStyles.Float, CultureInfo.InvariantCulture, out launchAngle);
                        golfer.SwingCtrl.SetAngleForTutorial(launchAngle);
                    }
                    else if (m_param1.ToUpper() == "FALSE")
                    {
                        golfer.SwingCtrl.ResetCtrl();
                    }
                }
            }
            break;

            case Command.ToggleBtnVisibleByTag:
            {
                UITutorialItem item = GameEngine.TutorialMgr.GetTutorialItemByTag(m_param1);
                if(item != null)
                {
                    // Param3 is an integer for SetForceVisible, 0 when missing or unparsable;
                    // Param2 decides whether the object is active.
                    int forceVisible = 0;
                    int.TryParse(m_param3, out forceVisible);
                    item.SetForceVisible(forceVisible);
                    item.gameObject.SetActive(m_param2.ToUpper() == "TRUE");
                }
            }
            break;


            case Command.ToggleTutorialSwing:
            {
                string playerId = GameEngine.PlayerMgr.LocalPlayer.UserId;
                Golfer golfer = GameEngine.GolferMgr.GetGolfer(playerId);
                if (golfer != null && golfer.SwingCtrl != null)
                {
                    float swingDelay = 0.0f; 
                    float.TryParse(m_param2, NumberStyles.Float, CultureInfo.InvariantCulture, out swingDelay);
                    // Param1 turns the indicator on or off and Param2 is a delay; the action
                    // completes when the swing control invokes the callback, or at once if there
                    // is no golfer or swing control.
                    golfer.SwingCtrl.ToggleTutorialIndicator(m_param1.ToUpper() == "TRUE", swingDelay, () => { ActionComplete(); });
                    complete = false; 
                }
            }
            break;

			case Command.ToggleBtnActiveByTag:
			{
				UITutorialItem item = GameEngine.TutorialMgr.GetTutorialItemByTag(m_param1);
				if(item != null)
				{
					Button btn = item.transform.GetComponent<Button>();
					if(btn != null)
					{
						// Disabling only the Button component blocks clicks while the item stays
						// visible.
						btn.enabled = (m_param2.ToUpper() == "TRUE");
					}

					XButton xButton = item.transform.GetComponent<XButton>();
					if(xButton != null)
					{
						xButton.OnResetActive();
					}
				}
			}
			break;


			case Command.ToggleHitTutorial:
			{
				float hitMin = 0.0f;
				float hitMax = 0.0f;
				float hitTarget = 0.0f;

				// Param1 switches the hit tutorial; Param2 to Param4 are the meter minimum,
				// maximum and target, and all three must parse or the tutorial is switched back
				// off.
				GameEngine.TutorialMgr.HitTutorialActive = (m_param1.ToUpper() == "TRUE");
				if(float.TryParse(m_param2, NumberStyles.Float, CultureInfo.InvariantCulture, out hitMin) && 
					float.TryParse(m_param3, NumberStyles.Float, CultureInfo.InvariantCulture, out hitMax) && 
					float.TryParse(m_param4, NumberStyles.Float, CultureInfo.InvariantCulture, out hitTarget))
				{
					GameEngine.TutorialMgr.hitMeterMin = hitMin;
					GameEngine.TutorialMgr.hitMeterMax = hitMax;
					GameEngine.TutorialMgr.targetHitMeter = hitTarget;

					UITutorialItem item = GameEngine.TutorialMgr.GetTutorialItemByTag(m_param5);
					if(item != null)
					{
						// The item's first child shows the minimum marker, and the item's own
						// image shows the maximum.
						Transform indicator = item.transform.GetChild(0);
						if(indicator != null)
						{
							Image indicatorImage = indicator.GetComponent<Image>();
							Image itemImage = item.GetComponent<Image>();

							//The Constant for Power & Accuracy bar
							float powerBar = 0.19f;
							float accBar = 0.54f;

							// The live swing meter's fill range overrides the fallback constants
							// when the HUD has one.
							if (MainUI.HUD != null && MainUI.HUD.swingMeter != null)
							{
								powerBar = MainUI.HUD.swingMeter.fillMeterMin;
								accBar = MainUI.HUD.swingMeter.fillMeterMax;
							}

							// Maps a 0..1 meter value into the bar's fill range: with the fallback
							// range 0.19 to 0.54, a hitMin of 0.5 gives 0.19 + 0.5 * 0.35 = 0.365.
							indicatorImage.fillAmount = powerBar + hitMin * (accBar - powerBar);
							itemImage.fillAmount = powerBar + hitMax * (accBar - powerBar);
						}
					}
				}
				else
				{
					GameEngine.TutorialMgr.HitTutorialActive = false;
				}
			}
			break;

            case Command.ToggleBallPause:
            {
                string playerId = GameEngine.PlayerMgr.LocalPlayer.UserId;
                Golfer golfer = GameEngine.GolferMgr.GetGolfer(playerId);
                if (golfer != null && golfer.GolfSim != null)
                {
                    if (m_param1.ToUpper() == "TRUE")
                    {
                        float pauseTime = 0.0f;
                        if (float.TryParse(m_param2, NumberStyles.Float, CultureInfo.InvariantCulture, out pauseTime))
                        {
                            // The pause callback completes the action; if Param2 does not parse,
                            // nothing is paused and the action completes immediately.
                            golfer.PauseBallFlight(pauseTime, ActionComplete);
                           
                            complete = false;
                        }
                    }
                    else
                    {
                        // Any Param1 other than TRUE resumes the flight and completes at once.
                        golfer.ResumeBallFlight();
                    }
                }
            }
            break;

            case Command.ForceSpin:
            {
                float min = 0.0f;
                float max = 0.0f;
                float target = 0.0f;
                // Param1 to Param3 are the spin minimum, maximum and target; if any of them fails
                // to parse, nothing is set and the action completes immediately.
                if (float.TryParse(m_param1, NumberStyles.Float, CultureInfo.InvariantCulture, out min) && float.TryParse(m_param2, NumberStyles.Float, CultureInfo.InvariantCulture, out max) && float.TryParse(m_param3, NumberStyles.Float, CultureInfo.InvariantCulture, out target))
                {
                    GameEngine.TutorialMgr.ForceSpin = true;
                    GameEngine.TutorialMgr.forceSpinMin = min;
                    GameEngine.TutorialMgr.forceSpinMax = max;
                    GameEngine.TutorialMgr.forceSpinTarget = target;
                    // Completion is left to the tutorial manager through this callback.
                    GameEngine.TutorialMgr.forceSpinComplete = () => { ActionComplete(); };

                    UITutorialItem item = GameEngine.TutorialMgr.GetTutorialItemByTag(m_param4);
                    if (item != null)
                    {
                        Transform indicator = item.transform.GetChild(0);
                        if (indicator != null)
                        {
                            Image itemImage = item.GetComponent<Image>();
                            Image indicatorImage = indicator.GetComponent<Image>();
                            if (itemImage != null && indicatorImage != null)
                            {
                                // Maps spin values from -1..1 to a 0..1 fill: a max of 0.5 gives
                                // (0.5 + 1) / 2 = 0.75.
                                itemImage.fillAmount = (max + 1.0f) / 2.0f;
                                indicatorImage.fillAmount = (min + 1.0f) / 2.0f;
                            }
                        }
                    }
                    complete = false;
                }
            }
            break;

            case Command.Fight:
                // Returns to the main scene before selecting course Param1, with Param2 passed as
                // the flag.
                GameEngine.Instance.RestoreMainScene();
                U2G.SelectCourse(m_param1, m_param2.ToUpper() == "TRUE");
                AudioEventSoundPlayer.PlayEventSound("AnimSeqMenu3");
                break;

            default:
                break;
		}

        if(complete)
        {
            ActionComplete(); 
        }
	}

	public override void UpdateAction()
	{
	}

	public override void LoadFrom(Shared.SpreadsheetReader ss, int row)
	{
		m_actionName = ss.GetString("Name", row, string.Empty);
		// Missing cells default to empty strings and a missing Command to None, which falls to the
		// default branch and completes immediately.
		m_command = ss.GetEnum<Command>("Command", row, Command.None);

		m_param1 = ss.GetString("Param1", row, string.Empty);
		m_param2 = ss.GetString("Param2", row, string.Empty);
		m_param3 = ss.GetString("Param3", row, string.Empty);
		m_param4 = ss.GetString("Param4", row, string.Empty);
		m_param5 = ss.GetString("Param5", row, string.Empty);
	}

	public override TutorialAction MakeCopy()
	{
		// The copy is a fresh action with the same settings; its completion flag starts false and
		// it has no complete trigger until one is set.
		TutorialAction result = new TActionSystem(m_actionName, m_command, m_param1, m_param2, m_param3, m_param4, m_param5);
		return result;
	}
}
