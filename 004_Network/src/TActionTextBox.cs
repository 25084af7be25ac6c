/*
 * Tutorial step that shows a message in the tutorial panel in a chosen style, with an optional
 * portrait and club. When Wait Tap is set, completion waits for the panel to call back once the
 * player taps. Otherwise the box is shown and the action completes at once, without waiting for
 * input.
 */
using UnityEngine;

public class TActionTextBox : TutorialAction
{
	string					m_message;
	string					m_portrait;
	string					m_club;
	bool					m_tapToContinue;
	public bool				m_attachToStage;
	UITutorialPanel.Style	m_textStyle; 

	public TActionTextBox()
	{
	}

	public TActionTextBox(string actionName, string msg, string portrait, string club, bool tapToContinue, bool attachToStage, UITutorialPanel.Style style)
	{
		m_actionName		= actionName;
		m_message			= msg;
		m_portrait 			= portrait;
		m_club 				= club;
		m_tapToContinue		= tapToContinue;
		m_attachToStage		= attachToStage;
		m_textStyle 		= style;
	}

	public void CloseText()
	{
	}

	public override void LoadFrom(Shared.SpreadsheetReader ss, int row)
	{
		m_actionName = ss.GetString("Name", row, string.Empty);
		m_message = ss.GetString("LocTagText", row, string.Empty);
		m_portrait = ss.GetString("Text Portrait", row, string.Empty);
		m_club = ss.GetString("Portrait Club", row, string.Empty);
		m_tapToContinue = ss.GetBool("Wait Tap", row, false);
		m_attachToStage = ss.GetBool("Attach To Stage", row, false);
		// A missing Style cell falls back to Text_left, and missing booleans are false.
		m_textStyle = ss.GetEnum<UITutorialPanel.Style>("Style", row, UITutorialPanel.Style.Text_left);
	}

	public override void Execute()
	{
		if (m_tapToContinue)
		{
            MainUI.TutorialPanel.TextBox(m_message, m_textStyle, m_attachToStage, m_portrait, m_club, delegate () { ActionComplete(); });
		}
		else
		{
            MainUI.TutorialPanel.TextBox(m_message, m_textStyle, m_attachToStage, m_portrait, m_club);
            ActionComplete();
		}
	}

	/// <summary>
	/// Completion is driven by the panel callback, so nothing is polled here.
	/// </summary>
	public override void UpdateAction()
	{
		if(m_tapToContinue)
		{
		}
	}

	public override TutorialAction MakeCopy()
	{
		// The copy carries the settings only; its completion state starts fresh.
		TutorialAction result = new TActionTextBox(m_actionName, m_message, m_portrait, m_club, m_tapToContinue, m_attachToStage, m_textStyle);
		return result;
	}
}
