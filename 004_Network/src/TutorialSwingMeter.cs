/*
 * Runs a tutorial swing meter driven by one button. Each press moves the state from Meter to
 * RunMeter to Swing to Idle, playing a cutscene at each step, and during RunMeter the meter sweeps
 * back and forth between 0 and 1. A press during RunMeter counts only inside a target window: the
 * shot window first, then the putt window once a completed hit flips tutorialShotDone. The final
 * press deactivates the object, and OnEnable resets it. The angle buttons and the club or putter
 * icon follow the ISwingCtrl given to SetSwingCtrl.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutorialSwingMeter : MonoBehaviour
{
	public XButton m_cwAngleButton;
	public XButton m_ccwAngleButton;
	
	public UnityEngine.UI.Button m_swingButton;
	
	public Image m_meterFill;
	public GameObject m_meterBase;
	public GameObject m_meterPointer;
	public GameObject m_pulseObj;
	public Image m_pulseImage;
	public Color pulseLow;
	public Color pulseHigh;
	public GameObject hitButtonObj;
	public Image hitButtonImage;
	public Image clubImage;
	public Image puttImage;
	public GameObject meterObj;
	public UISpinCtrl spinCtrl;
	public Transform meterHint;
	[Header("Hit-normal")]
	public CinemaDirector.Cutscene cutSceneShotWhenSwing;
	public CinemaDirector.Cutscene cutSceneShotAfterSwing;
	public CinemaDirector.Cutscene cutSceneShotWhenHit;
	[Header("Hit-Putt")]
	public CinemaDirector.Cutscene cutScenePuttWhenSwing;
	public CinemaDirector.Cutscene cutScenePuttAfterSwing;
	public CinemaDirector.Cutscene cutScenePuttWhenHit;

	public float fillMeterMin = 0.19f;
	public float fillMeterMax = 0.54f;
	/// <summary>
	/// Target windows are in meter progress (0..1). Reset draws them on the fill scale, e.g. 0.19 +
	/// 0.73 × 0.35 = 0.4455 up to 0.19 + 0.87 × 0.35 = 0.4945.
	/// </summary>
	public float tutorialShotLimitMin =0.73f;
	public float tutorialShotLimitMax =0.87f;
	public float tutorialPuttLimitMin =0.73f;
	public float tutorialPuttLimitMax =0.87f;

	/// <summary>
	/// Minimum seconds between accepted presses; 0 accepts every press.
	/// </summary>
	public float clickCD = 0;
	float m_lastClickTime;
	
	readonly float k_angleInc = 60;
	/// <summary>
	/// Seconds for one sweep between 0 and 1.
	/// </summary>
	readonly float k_meterTime = 1.95f;
	/// <summary>
	/// Pointer z rotation in degrees at progress 0 and at progress 1; progress 0.5 gives 272.5.
	/// </summary>
	readonly float k_meterMin = 360;
	readonly float k_meterMax = 185;


	bool tutorialShotDone = false;
	/// <summary>
	/// True means the sweep is moving downward. Reset does not touch it, so a new run continues in
	/// the last direction.
	/// </summary>
	bool directionCC = true;
	bool isPutting;
	ISwingCtrl mySwingCtrl;
	SwingState m_swingState;
	float m_meterProgress;
	
	void Awake()
	{
		if (m_cwAngleButton != null)
		{
			m_cwAngleButton.OnPressedEvent = OnAngleCW;
		}
		if (m_ccwAngleButton != null)
		{
			m_ccwAngleButton.OnPressedEvent = OnAngleCCW;
		}
		
		// Registered for PointerDown, so each step happens on press, not on release.
		EventUtil.AddTrigger(m_swingButton.gameObject, UnityEngine.EventSystems.EventTriggerType.PointerDown, OnSwingButton);

		// Clicks on pixels of the hit button image with alpha below 0.5 are ignored.
		hitButtonImage.alphaHitTestMinimumThreshold = 0.5f;

		isPutting = false;
		clubImage.enabled = !isPutting;
		puttImage.enabled = isPutting;
	}
	
	public void SetSwingCtrl(ISwingCtrl inSwingCtrl) 
	{ 
		mySwingCtrl = inSwingCtrl;
		spinCtrl.SetSwingCtrl(inSwingCtrl);
	}

	public void OnAngleCW()
	{
		// The change per call is 60 × deltaTime, about 1 at 60 fps.
		var delta = -k_angleInc * Time.deltaTime;
		if (mySwingCtrl != null)
		{
			mySwingCtrl.ChangeLaunchAngle(delta);
		}
	}
	
	public void OnAngleCCW()
	{
		var delta = k_angleInc * Time.deltaTime;
		if (mySwingCtrl != null)
		{
			mySwingCtrl.ChangeLaunchAngle(delta);
		}
	}
	
	void OnSwingButton(UnityEngine.EventSystems.BaseEventData data)
	{
		// Presses outside the window return before the cooldown check, so they neither advance the
		// state nor restart the cooldown.
		if (m_swingState == SwingState.RunMeter)
		{
			if(!tutorialShotDone)
			{
				if(m_meterProgress >= tutorialShotLimitMin && m_meterProgress <= tutorialShotLimitMax)
				{
				}
				else
				{
					return;
				}
			}
			else //PUTT
			{
				if(m_meterProgress >= tutorialPuttLimitMin && m_meterProgress <= tutorialPuttLimitMax)
				{
				}
				else
				{
					return;
				}
			}
		}

		if (Time.time - m_lastClickTime < clickCD)
			return;
		m_lastClickTime = Time.time;
		
		switch (m_swingState)
		{
		case SwingState.Meter:
			m_swingState = SwingState.RunMeter;
			meterObj.SetActive(true);
			#region play cutscene
			if(!tutorialShotDone)
			{		
				if(cutSceneShotWhenSwing!=null)
				{
					cutSceneShotWhenSwing.Play();
				}
			}
			else
			{
				if(cutScenePuttWhenSwing!=null)
				{
					cutScenePuttWhenSwing.Play();
				}
			}
			Debug.Log("cutSceneWhenSwing");
			#endregion
			break;
		case SwingState.RunMeter:
			m_swingState = SwingState.Swing;
			m_pulseImage.color = Color.Lerp(pulseLow,pulseHigh, m_meterProgress);
			m_pulseObj.SetActive(true);
			#region play cutscene
			if(!tutorialShotDone)
			{		
				if(cutSceneShotAfterSwing!=null)
				{
					cutSceneShotAfterSwing.Play();	
				}
			}
			else
			{
				if(cutScenePuttAfterSwing!=null)
				{
					cutScenePuttAfterSwing.Play();	
				}
			}
			Debug.Log("cutSceneAfterSwing");
			#endregion
			break;
		case SwingState.Swing:
			m_swingState = SwingState.Idle;
			#region play cutscene
			if(!tutorialShotDone)
			{		
				if(cutSceneShotWhenHit!=null)
				{
					cutSceneShotWhenHit.Play();
				}
			}
			else
			{
				if(cutScenePuttWhenHit!=null)
				{
					cutScenePuttWhenHit.Play();
				}
			}
			#endregion
			// Flipping this makes the next round use the other window and cutscene set.
			tutorialShotDone = tutorialShotDone == true ? false : true;
			m_meterProgress = 0;
			meterObj.SetActive(false);
			m_pulseObj.SetActive(false);
			// Re-enabling the object calls Reset, which returns the state to Meter.
			gameObject.SetActive(false);
			Debug.Log("hitButtonObj is hidden");
			break;
		case SwingState.Spin:
			// current not use. Could use to locked
			break;
		case SwingState.Idle:
		default:
			m_swingState = SwingState.Meter;
			m_meterProgress = 0;
			break;
		}
	}
	
	void OnEnable()
	{
		Reset();
	}
	
	void Reset()
	{
		m_meterProgress = 0;
		m_swingState = SwingState.Meter;
		m_pulseObj.SetActive(false);
		meterObj.SetActive(false);
		hitButtonObj.SetActive(true);
		spinCtrl.Show(false);
		if (!tutorialShotDone)
		{
			Transform barFillAmountImageTmp = meterHint.GetChild(0);
			if(barFillAmountImageTmp != null)
			{
				Image barFillAmount = barFillAmountImageTmp.GetComponent<Image>();
				
				Image iconSpinArrow = meterHint.GetComponent<Image>();
				barFillAmount.fillAmount = fillMeterMin + tutorialShotLimitMin*(fillMeterMax-fillMeterMin);
				iconSpinArrow.fillAmount = fillMeterMin + tutorialShotLimitMax*(fillMeterMax-fillMeterMin);
			}
		}
		else
		{
			Transform barFillAmountImageTmp = meterHint.GetChild(0);
			if(barFillAmountImageTmp != null)
			{
				Image barFillAmount = barFillAmountImageTmp.GetComponent<Image>();
				
				Image iconSpinArrow = meterHint.GetComponent<Image>();
				barFillAmount.fillAmount = fillMeterMin + tutorialPuttLimitMin*(fillMeterMax-fillMeterMin);
				iconSpinArrow.fillAmount = fillMeterMin + tutorialPuttLimitMax*(fillMeterMax-fillMeterMin);
			}
		}
	}
	
	public void ShowMeter()
	{
		Reset();
		m_swingState = SwingState.Meter;
		hitButtonObj.SetActive(true);
	}
	
	public void HideMeter()
	{
		Reset();
		hitButtonObj.SetActive(false);
	}

	private void SetPutting(bool isPutt)
	{
		isPutting = isPutt;
		clubImage.enabled = !isPutt;
		puttImage.enabled = isPutt;
	}

	public void ShowSpin()
	{
		// Value 0 is Idle, so spin shows only in the Spin or Idle state.
		if(m_swingState == SwingState.Spin || (int) m_swingState == 0)
		{
			spinCtrl.Show(true);
		}
	}

	public void Update()
	{
		switch (m_swingState)
		{
		case SwingState.Meter:
			m_meterPointer.transform.rotation = Quaternion.Euler(0, 0, k_meterMin);
			m_meterFill.fillAmount = fillMeterMin;
			break;
		case SwingState.RunMeter:
			RunMeter();
			break;
		case SwingState.Idle:
		case SwingState.Swing:
		case SwingState.Spin:
		default:
			break;
		}
		
		if (mySwingCtrl != null && mySwingCtrl.IsPutting != isPutting)
		{
			// putter status changed
			SetPutting(mySwingCtrl.IsPutting);
		}
	}

	// move up; keep 0~1 rage,
	void RunMeter()
	{
		float dt = Time.deltaTime;
		float direction = directionCC ? -1 : 1;
		float delta = (1.0f / k_meterTime) * dt * direction;
		float tmpProgress = m_meterProgress + delta;
		
		// From 0 with directionCC true, the first step goes negative, clamps to 0 and flips
		// direction, so the sweep effectively starts upward. At 60 fps each step adds about 0.0085
		// (0.0167 / 1.95).
		if (tmpProgress <= 0)
		{
			m_meterProgress = 0;
			directionCC = !directionCC;
		}
		else if (tmpProgress >= 1)
		{
			m_meterProgress = 1;
			directionCC = !directionCC;
		}
		else
		{
			m_meterProgress = tmpProgress;
		}
		
		float arrowDegree = Mathf.Lerp(k_meterMin, k_meterMax, m_meterProgress);
		m_meterPointer.transform.rotation = Quaternion.Euler(0, 0, arrowDegree);
		// Maps progress onto the fill range 0.19..0.54, e.g. 0.8 gives 0.47.
		float fillMeterAmount = Mathf.Lerp(fillMeterMin, fillMeterMax, m_meterProgress);
		m_meterFill.fillAmount = fillMeterAmount;
	}
	
	private enum SwingState
	{
		Idle = 0,
		Meter,
		RunMeter,  // open and run the meter
		Swing,    // waiting for hit
		Spin, // set spin
	}
}
