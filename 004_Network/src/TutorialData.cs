/*
 * Runs a tutorial built from spreadsheets. Each row becomes a lesson, keyed by its trigger event
 * and linked by name to its own copy of a loaded action. Initialize must run first to create the
 * collections; StartManager then hooks MainUI screen and dialog events, loads lessons and actions,
 * and matches them. Once StartTutorial enables the manager, TriggerEvent starts lessons whose
 * trigger and condition match, and Update advances them. A finished action calls OnLessonComplete,
 * which records the lesson's tag and fires its CompleteEvent, chaining the next lessons.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Shared;
using Facebook.Unity;

/// <summary>
/// One tutorial step. It waits for its trigger, may be deferred by a frame countdown and by Delay
/// seconds, then runs its own action copy and reports completion to the manager.
/// </summary>
public class TutorialLesson
{
	public string ActionName
	{
		get ;
		private set;
	}

	/// <summary>
	/// 開始條件
	/// </summary>
	public string EventTrigger
	{
		get;
		private set;
	}
	
	/// <summary>
	/// 結束時trigger一下事件，接關係
	/// </summary>
	public string CompleteEvent
	{
		get;
		private set;
	}
	
	public string EventCondition
	{
		get;
		private set;
	}

	/// <summary>
	/// Seconds between Run and Action.Execute. UpdateLesson decrements it in place, so once it
	/// reaches 0 it stays 0.
	/// </summary>
	public float Delay
	{
		get;
		private set;
	}

	public TutorialAction Action
	{
		get;
		private set;
	}

	public string Tag
	{
		get;
		private set;
	}

	/// <summary>
	/// 讀檔
	/// </summary>
	public void LoadFrom(SpreadsheetReader ss, int row)
	{
		ActionName = ss.GetString("Action Name", row, string.Empty);
		EventTrigger = ss.GetString("Event Trigger", row, string.Empty);
		CompleteEvent = ss.GetString("Complete Event", row, string.Empty);
		EventCondition = ss.GetString("Event Condition", row, string.Empty);
		Delay = ss.GetFloat("Delay", row, 0f);
		Tag = ss.GetString("Tag", row, string.Empty);
	}

	/// <summary>
	/// 替換Action
	/// </summary>
	public void MatchActions(List<TutorialAction> actions)
	{
		if (Action != null)
			return;
		
		var isMatch = false;
		foreach (var action in actions)
		{
			if (action.ActionName == ActionName)
			{
				// A copy gives each lesson its own completion state, even when lessons share an
				// action name. The copy's completion callback goes back to the manager through
				// OnActionComplete.
				Action = action.MakeCopy();
				Action.SetCompleteTrigger(()=>{
					OnActionComplete();
				});
				isMatch = true;
				break;
			}
		}
		
		if (!isMatch)
		{
			// With no match, Action stays null, so IsComplete reports true and TriggerEvent never
			// starts this lesson.
			Debug.LogError("Tutorial - MatchActions could not find: " + ActionName);
		}
	}


	private void OnActionComplete()
	{
		GameEngine.TutorialMgr.OnLessonComplete(this);
	}

	public void UpdateLesson()
	{
		// Trace of the countdown set by Execute: 2 becomes 1 on this call. On the next call, at 1,
		// Execute sees a nonzero count and goes to Run, and the count then drops to 0. The lesson
		// therefore starts on the second update after its trigger.
		if (m_triggerCountDownFrame > 0)
		{
			if (m_triggerCountDownFrame == 1)
				Execute();

			m_triggerCountDownFrame--;
		}

		if (!m_running || IsComplete())
			return;
		
		// Example: Delay 0.04 at 60 fps (deltaTime ≈ 0.0167) goes 0.04 → 0.023 → 0.007, and the
		// action executes on the third update.
		if (Delay > 0)
		{
			if (Delay > Time.deltaTime)
			{
				Delay -= Time.deltaTime;
			}
			else
			{
				Delay = 0;
				Action.Execute();
			}
		}
		
		// UpdateAction is called on every update while running, including the frames that are
		// still waiting on Delay.
		Action.UpdateAction();
	}
	
	public bool IsComplete()
	{
		return Action == null || Action.Complete;
	}

	public void Execute()
	{
		if (EventTrigger.Contains("_Entry") && m_triggerCountDownFrame == 0)
		{
			m_triggerCountDownFrame = 2;
		}
		else
		{
			Run();
		}
	}

	private void Run()
	{
		m_running = true;

		if (Delay == 0)
			Action.Execute();
	}

	/// <summary>
	/// 執行延遲控制用
	/// </summary>
	private int m_triggerCountDownFrame = 0;
	private bool m_running = false;
	private float m_executeCountDown = 0;
}


public class TutorialMgr : IManager
{
	/// <summary>
	/// 教學項目
	/// </summary>
	Dictionary<UITutorialItemType , List<UITutorialItem>> m_tutorialItems;
	Dictionary<string , UITutorialItem> m_tutorialItemWithTag;

	/// <summary>
	/// 教學課程
	/// </summary>
	Dictionary<string , List<TutorialLesson>> m_lessonDict = null;
	List<TutorialLesson> m_lessonList = null;
	List<TutorialLesson> m_runningLesson = null;
	const string TUTORIAL_LESSION_FILE = "Tutorial";
	public const string TUTORIAL_COMPLETE_MARK = "TutorialComplete";
	// 教學進度狀態
	public const int TUTORIAL_MAX_PROGRESS = 1;

	List<string> m_completeTags;
	/// <summary>
	/// Names of open dialogs in the order they opened. The last entry is the topmost one for
	/// "In_Dialog_" conditions.
	/// </summary>
	List<string> m_dialogQueue;

	/// <summary>
	/// 教學行動
	/// </summary>
	List<TutorialAction> m_actions = null;
	List<TutorialAction > m_currentActions = null;
	List<TutorialAction > m_completeActions = null;
	

	/// <summary>
	/// 是否啟動教學
	/// </summary>
	bool m_tutorialEnabled = false;


	bool m_disableShotTimmer = false;
	/// <summary>
	/// This getter, and the two like it below, reads true only while the tutorial is enabled; the
	/// stored value survives disabling.
	/// </summary>
	public bool DisableShotTimmer
	{
		get 
		{ 
			return m_tutorialEnabled && m_disableShotTimmer; 
		}

		set
		{
			m_disableShotTimmer = value;
		}
	}

	bool m_enableHitTutorial = false;
	public bool HitTutorialActive
	{
		get 
		{ 
			return m_tutorialEnabled && m_enableHitTutorial; 
		}

		set
		{
			m_enableHitTutorial = value;
		}
	}

	public float hitMeterMin = 0.335f;
	public float hitMeterMax = 0.448f;
	public float targetHitMeter = 0.390f;

	bool m_forceSpin = false;
	public bool ForceSpin
	{
		get { return m_tutorialEnabled && m_forceSpin; }
		set { m_forceSpin = value; }
	}
	public float forceSpinMin = 0.47f;
	public float forceSpinMax = 0.527f;
	public float forceSpinTarget = 0.5f;
	public Action forceSpinComplete;
	
	public bool IsRuning
	{
		get { return m_tutorialEnabled;}
	}

	public void RegistItem(UITutorialItem item)
	{
		TutorialMgr.Log("Regist Item-"+item.name + "--"+item.itemType);
		List<UITutorialItem > items = null;
		// Items of one type keep their registration order, so GetTutorialItem returns the
		// earliest. A later item with the same tag replaces the earlier one in the tag map.
		if(m_tutorialItems.ContainsKey(item.itemType))
		{
			items = m_tutorialItems[item.itemType];
		}
		else
		{
			items = new List<UITutorialItem>();
			m_tutorialItems[item.itemType] = items;
		}
		items.Add(item);

		if (!string.IsNullOrEmpty(item.tag))
		{
			m_tutorialItemWithTag[item.tag] = item;
		}
	}

	/// <summary>
	/// 回傳最先以此類型regist的教學項目
	/// </summary>
	public UITutorialItem GetTutorialItem(UITutorialItemType type)
	{
		var items = GetTutorialItems(type);
		if(items != null && items.Count > 0)
		{
			return items[0];
		}
		return null;
	}

	public List<UITutorialItem> GetTutorialItems(UITutorialItemType type)
	{
		List<UITutorialItem> items = null;
		if(m_tutorialItems.TryGetValue(type,out items))
		{
			return items;
		}
		return null;
	}

	public UITutorialItem GetTutorialItemByTag(string tag)
	{
		UITutorialItem result = null;
		if (m_tutorialItemWithTag.TryGetValue(tag, out result))
		{
			return result;
		}
		return null;
	}

	/// <summary>
	/// 開始教學，執行起始課程
	/// </summary>
	public bool StartEvent()
	{
		if(m_tutorialEnabled)
		{
			TriggerEvent("GameStartup");
			return m_runningLesson.Count > 0;
		}
		else
		{
			return false;
		}
	}
	/// <summary>
	/// 事件被觸發
	/// </summary>
	public void TriggerEvent(string trigger)
	{
		Log("TutorialEventTrigged-"+trigger);
		if(!m_tutorialEnabled)
			return;
		if(string.IsNullOrEmpty(trigger))
			return;

		// The complete mark disables the tutorial, but the lookup below still runs, so lessons
		// keyed on it start in this same call.
		if (trigger == TUTORIAL_COMPLETE_MARK)
		{
			TutorialComplete();
		}

		if (m_lessonDict.ContainsKey(trigger))
		{
			var lessons = m_lessonDict[trigger];
			foreach(var lesson in lessons)
			{
				if(lesson.IsComplete() || m_runningLesson.Contains(lesson))
					continue;
				if (!IsMatchCondition(lesson.EventCondition))
					continue;

				lesson.Execute();
				m_runningLesson.Add(lesson);
				Log(lesson.ActionName + " start");
			}
		}
	}

	public bool IsMatchCondition(string condition)
	{

		if (string.IsNullOrEmpty(condition))
			return true;

		// Example: "Complete_Intro" matches once a lesson tagged "Intro" has finished. If the tag
		// is absent, the method ends up returning false.
		if(condition.StartsWith("Complete_") )
		{
			var tag = condition.Replace("Complete_","");
			foreach(var completeTag in m_completeTags)
			{
				if ( completeTag == tag)
				{
					return true;
				}

			}
		}

		if (condition.StartsWith("In_Screen_"))
		{
			var name = condition.Replace("In_Screen_", "");
			return name == MainUI.CurrentScreen;
		}

		if (condition.StartsWith("In_Dialog_"))
		{
			var name = condition.Replace("In_Dialog_", "");
			return m_dialogQueue.Count>0 && m_dialogQueue[m_dialogQueue.Count-1] == name;
		}
		
		return false;
	}

	public void OnLessonComplete(TutorialLesson lesson)
	{
		if (lesson == null)
			return;

		// save complete tags
		if (!string.IsNullOrEmpty(lesson.Tag))
		{
			if(!m_completeTags.Contains(lesson.Tag))
				m_completeTags.Add(lesson.Tag);
		}

		// trigger complete event
		if (!string.IsNullOrEmpty(lesson.CompleteEvent))
		{
			// This fires inside the finishing action's callback and starts the lessons chained
			// after this one.
			TriggerEvent(lesson.CompleteEvent);
		}	
	}

	void Update()
	{
		if (!m_tutorialEnabled)
			return;
		
		// Iterating backwards keeps RemoveAt from skipping the next lesson. Lessons appended
		// during this loop sit above i and wait for the next call.
		for (var i = m_runningLesson.Count - 1; i >= 0; --i)
		{
			var lesson = m_runningLesson[i];
			if (lesson.IsComplete())
			{
				m_runningLesson.RemoveAt(i);
			}
			else
			{
				lesson.UpdateLesson();
			}
		}
	}

	public UITutorialItem GetCurrentCharacterStage()
	{
		string screenName = MainUI.CurrentScreen + "CharacterStage";
		var typeEnum = ConvertTypeEnum(screenName);
		return GetTutorialItem(typeEnum);
	}

	private void TutorialComplete()
	{
		// Disabling stops TriggerEvent and Update. Setting progress to the maximum makes
		// StartTutorial skip the tutorial next time.
		m_tutorialEnabled = false;
		GameEngine.PlayerMgr.LocalPlayer.UpdateTutorialProgress( TUTORIAL_MAX_PROGRESS);
		OBi.TutorialComplete();
	}
	
	private void LoadLessons()
	{
		// read
		var data = Common.SpreadsheetLoader.LoadData(TUTORIAL_LESSION_FILE);
		SpreadsheetReader ss = new SpreadsheetReader(TUTORIAL_LESSION_FILE, data);
		
		// Every row of every sheet becomes a lesson. Rows with an empty Event Trigger go under the
		// "" key, which TriggerEvent never fires.
		foreach (var sheet in ss.Sheets)
		{
			ss.Sheet = sheet;
			for (var i = 0; i < ss.GetNumRows(sheet); ++i)
			{
				var lesson = new TutorialLesson();
				lesson.LoadFrom(ss, i);
				m_lessonList.Add(lesson);

				List<TutorialLesson> lessons = null;
				if (m_lessonDict.ContainsKey(lesson.EventTrigger))
				{
					lessons = m_lessonDict[lesson.EventTrigger];
				}
				else
				{
					lessons = new List<TutorialLesson>();
					m_lessonDict[lesson.EventTrigger] = lessons;
				}
				
				lessons.Add(lesson);
			}
		}
	}
	
	private void LoadActions()
	{
		LoadAction("TutorialActionSystem", new TActionSystem());
		LoadAction("TutorialActionTextBox", new TActionTextBox());
		LoadAction("TutorialActionCutScene", new TActionCutScene());
	}
	
	/// <summary>
	/// actionTemp serves as a prototype: each row gets a fresh MakeCopy, so one file yields actions
	/// of a single concrete type.
	/// </summary>
	private void LoadAction(string fileName, TutorialAction actionTemp)
	{
		var data = Common.SpreadsheetLoader.LoadData(fileName);
		var ss = new SpreadsheetReader(fileName, data);
		
		foreach(var sheet in ss.Sheets)
		{
			ss.Sheet = sheet;
			for(var i = 0; i < ss.GetNumRows(sheet); ++i)
			{
				var action = actionTemp.MakeCopy();
				action.LoadFrom(ss, i);
				m_actions.Add(action);
			}
		}
	}
	
	private void MatchLessons()
	{
		foreach(var lesson in m_lessonList)
		{
			lesson.MatchActions(m_actions);
		}
	}
	
	/// <summary>
	/// 由起始位置開始執行教學
	/// </summary>
	public void StartTutorial()
	{
		// Checks run in this order: config switch, then a saved complete mark (deleted and applied
		// to the player), then stored progress. Only when all pass is the tutorial enabled.
		if (GameConfigData.GetBool("DisableTutorial",false))
		{
			return;
		}

		
		if (PlayerPrefs.HasKey(TUTORIAL_COMPLETE_MARK))
		{
			PlayerPrefs.DeleteKey(TUTORIAL_COMPLETE_MARK);
			TutorialComplete();
			return;
		}

		if (GameEngine.PlayerMgr.LocalPlayer.TutorialProgress >= TUTORIAL_MAX_PROGRESS)
		{
			return;
		}
		
		m_tutorialEnabled = true;
		GameEngine.HasRunTutorial = true;
	}
	
	static bool s_tutorialDebug = false;

	/// <summary>
	/// RegistItem, StartManager and TriggerEvent all use these collections, so this must run first.
	/// </summary>
	public override void Initialize()
	{
		m_tutorialItems = new Dictionary<UITutorialItemType, List<UITutorialItem>>();
		m_tutorialItemWithTag = new Dictionary<string, UITutorialItem>();
		m_actions = new List<TutorialAction>();
		m_currentActions = new List<TutorialAction>();
		m_completeActions = new List<TutorialAction>();
		m_lessonList = new List<TutorialLesson>();
		m_lessonDict = new Dictionary<string, List<TutorialLesson>>();
		m_completeTags = new List<string>();
		m_dialogQueue = new List<string>();
		m_runningLesson = new List<TutorialLesson>();
	}

	public override void StartManager()
	{
		MainUI.OnScreenSwitchIn += OnScreenSwitch;
		MainUI.OnDialogOpened += OnDialogOpened;
		MainUI.OnDialogClosed += OnDialogClosed;
		MainUI.OnScreenSwitchOut += OnScreenSwitchOut;
		
		// 讀取教學檔
		LoadLessons();
		LoadActions();
		MatchLessons();		
	}
	
	public override void Shutdown()
	{
		MainUI.OnScreenSwitchIn -= OnScreenSwitch;
		MainUI.OnDialogOpened -= OnDialogOpened;
		MainUI.OnDialogClosed -= OnDialogClosed;
		MainUI.OnScreenSwitchOut -= OnScreenSwitchOut;
	}

	void OnScreenSwitchOut(string screen)
	{
		TriggerEvent(screen + "_Exit");
	}
	
	void OnScreenSwitch(string old, string newScreen)
	{
		TriggerEvent(newScreen + "_Entry");
	}

	void OnDialogClosed(string name, string context)
	{
		m_dialogQueue.Remove(name);
	}
	
	void OnDialogOpened(string name, string context)
	{
		// The dialog is pushed before its "_Entry" event fires, so conditions checked by that
		// event see it on top. Closing removes the first entry with that name and fires no event.
		m_dialogQueue.Add(name);
		TriggerEvent(name + "_Entry");
	}
	private void ToggleTutorialField(UITutorialItemType type , bool active)
	{
		if(m_tutorialItems.ContainsKey(type))
		{
			foreach(var obj in m_tutorialItems[type])
			{
				obj.gameObject.SetActive(active);
			}

		}
		else
		{
			Debug.LogWarning("[Tutorial]Can't find typeEnum in regist ui items "+type);
		}
	}

	public void ToggleTutorialField(string type,bool active)
	{
		var typeEnum = ConvertTypeEnum(type);
		
		ToggleTutorialField(typeEnum ,active);
	}

	public void ToggleBtnActive (string type , bool active)
	{
		var typeEnum = ConvertTypeEnum(type);
		if(m_tutorialItems.ContainsKey(typeEnum))
		{
			foreach(var obj in m_tutorialItems[typeEnum])
			{
				var btn = obj.transform.GetComponent<UnityEngine.UI.Button>();
				if(btn != null)
				{
					btn.enabled = active;
				}
			}
		}
		else
		{
			Debug.LogWarning("[Tutorial]Can't find typeEnum in regist ui items "+typeEnum);
		}
	}

	public UITutorialItemType ConvertTypeEnum(string type)
	{
		object typeEnum = null;
		try
		{
			// Enum.Parse is case-sensitive and throws on null, empty or unknown names. Such names
			// are logged and fall back to Unknow.
			typeEnum = Enum.Parse (typeof(UITutorialItemType), type);
		}
		catch (Exception e)
		{
			Debug.Log(e);
		}

		if (typeEnum == null)
		{
			return UITutorialItemType.Unknow;
		}

		return (UITutorialItemType)typeEnum;
	}

	public static void Log(string log)
	{
		if(!s_tutorialDebug)
			return;
		Debug.LogWarning(log);
	}
}
