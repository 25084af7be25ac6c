/*
 * Turns presses of one swing button into a shot through a state machine. Idle goes to Meter, the
 * next press starts the swinging RunMeter, the next freezes it in Swing, and the next launches the
 * ball through ISwingCtrl with the frozen progress and moves to Spin, where presses are ignored.
 * ShowMeter arms the meter at Meter, and Reset, also run on enable, returns to Idle with all parts
 * hidden. Update animates the meter and copies the controller's putting flag onto the club and
 * putt images.
 */
using UnityEngine;
using UnityEngine.UI;

public class SwingMeter : MonoBehaviour
{
    private enum SwingState
    {
        Idle = 0,
        Meter = 1,
        RunMeter = 2,
        Swing = 3,
        Spin = 4,
    }

    public XButton	m_cwAngleButton;
    public XButton	m_ccwAngleButton;
    public Button	m_swingButton;
    public Image	m_meterFill;
    public GameObject	m_meterBase;
    public GameObject	m_meterPointer;
    public GameObject	m_pulseObj;

    public Image	m_pulseImage;
    public Color	pulseLow;
    public Color	pulseHigh;

    public GameObject	hitButtonObj;
    public Image        hitButtonImage;
    public Image        clubImage;
    public Image        puttImage;

    public GameObject	meterObj;

    public UISpinCtrl	spinCtrl;

    private bool isPutting = false;
    private ISwingCtrl mySwingCtrl;

    private readonly float k_angleInc = 60.0f;

    /// <summary>
    /// Seconds for the meter to sweep from 0 to 1; k_meterMin and k_meterMax are the pointer's Z
    /// angles at those two ends.
    /// </summary>
    private readonly float k_meterTime = 1.95f;
    private readonly float k_meterMin = 360.0f;
    private readonly float k_meterMax = 185.0f;
    public float fillMeterMin = 0.19f;
    public float fillMeterMax = 0.54f;
    private SwingState m_swingState = SwingState.Idle;
    private float m_meterProgress = 0.0f;
    /// <summary>
    /// Sweep direction, where true means progress decreases; Reset leaves it alone, so a new run
    /// keeps the last direction.
    /// </summary>
    private bool directionCC = true;

    void Awake()
    {
        if(m_cwAngleButton != null)
        {
            m_cwAngleButton.OnPressedEvent = OnAngleCW;
        }

        if(m_ccwAngleButton != null)
        {
            m_ccwAngleButton.OnPressedEvent = OnAngleCCW;
        }

        EventUtil.AddTrigger(m_swingButton.gameObject,
                             UnityEngine.EventSystems.EventTriggerType.PointerDown,
                             OnSwingButton);

        // Only pixels of the hit button with alpha of at least 0.5 take pointer hits.
        hitButtonImage.alphaHitTestMinimumThreshold = 0.5f;

        // Force putt to off
        isPutting = false;
        clubImage.enabled = !isPutting;
        puttImage.enabled = isPutting;
    }

    public void SetSwingCtrl(ISwingCtrl inSwingCtrl)
    {
        mySwingCtrl = inSwingCtrl;
        // UI spin handles interfacing with the swingCtrl so it needs to be able to access the setting
        spinCtrl.SetSwingCtrl(inSwingCtrl);
    }

    public void OnAngleCW()
    {
        // The step is scaled by the frame delta; at 0.02 s it changes the angle by -1.2.
        float rotDelta = -k_angleInc * Time.deltaTime;
        if(mySwingCtrl != null)
        {
            mySwingCtrl.ChangeLaunchAngle(rotDelta);
        }
    }

    public void OnAngleCCW()
    {
        float rotDelta = k_angleInc * Time.deltaTime;
        if(mySwingCtrl != null)
        {
            mySwingCtrl.ChangeLaunchAngle(rotDelta);
        }
    }

    private void OnSwingButton(UnityEngine.EventSystems.BaseEventData data)
    {
        if(!m_swingButton.IsInteractable())
        {
            return;
        }
        // During the hit tutorial, the press that would stop the meter is ignored unless progress
        // lies between the tutorial's hitMeterMin and hitMeterMax.
        if(GameEngine.TutorialMgr.HitTutorialActive &&
           m_swingState == SwingState.RunMeter &&
           (m_meterProgress < GameEngine.TutorialMgr.hitMeterMin || m_meterProgress > GameEngine.TutorialMgr.hitMeterMax))
        {
            return;
        }

        switch(m_swingState)
        {
        case SwingState.Meter:
            m_swingState = SwingState.RunMeter;
            meterObj.SetActive(true);
            break;

        case SwingState.RunMeter:
            m_swingState = SwingState.Swing;
            // The pulse colour shows where the meter stopped, from pulseLow at 0 to pulseHigh at
            // 1.
            m_pulseImage.color = Color.Lerp(pulseLow, pulseHigh, m_meterProgress);
            m_pulseObj.SetActive(true);
            break;

        case SwingState.Swing:
            m_swingState = SwingState.Spin;
            if(mySwingCtrl != null)
            {
                // In the tutorial the launch uses the tutorial's targetHitMeter instead of the
                // player's progress.
                mySwingCtrl.LaunchBall(GameEngine.TutorialMgr.HitTutorialActive ? GameEngine.TutorialMgr.targetHitMeter : m_meterProgress);
            }

            m_meterProgress = 0.0f;
            meterObj.SetActive(false);
            m_pulseObj.SetActive(false);
            hitButtonObj.SetActive(false);
            Debug.Log("hitButtonObj is hidden");

            break;

        case SwingState.Spin:
            break;

        // Idle, and any unknown value, arms the meter so the next press starts it running.
        case SwingState.Idle:
        default:
            m_swingState = SwingState.Meter;
            m_meterProgress = 0.0f;
            break;
        }
    }

    void OnEnable()
    {
        Reset();
    }

    private void Reset()
    {
        m_meterProgress = 0.0f;
        m_swingState = SwingState.Idle;
        m_pulseObj.SetActive(false);
        meterObj.SetActive(false);
        hitButtonObj.SetActive(false);

        spinCtrl.Show(false);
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
        // The spin control opens only before a swing or after the launch, not while the meter is
        // in use.
        if(m_swingState == SwingState.Spin || m_swingState == SwingState.Idle)
        {
            spinCtrl.Show(true);
        }
    }

    public void Update()
    {
        switch(m_swingState)
        {
        // While the meter is armed, the pointer and fill are held at their start values every
        // frame.
        case SwingState.Meter:
            m_meterPointer.transform.rotation = Quaternion.Euler(0.0f, 0.0f, k_meterMin);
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

        if(mySwingCtrl != null)
        {
            if(mySwingCtrl.IsPutting != isPutting)
            {
                SetPutting(mySwingCtrl.IsPutting);
            }
        }
    }

    private void RunMeter()
    {
        float _dT = Time.deltaTime;
        // inc is this frame's share of a full sweep: with 0.03 s frames each step is about 0.0154,
        // so going from 0 to 1 takes 1.95 s.
        float inc = 1.0f / k_meterTime * _dT;

        float dir = directionCC ? -1.0f : 1.0f;
        float newProgress = m_meterProgress + (inc * dir);

        // Past either end, progress is clamped and the direction flips; since directionCC starts
        // true, the first step from 0 clamps at 0 and turns the meter upward.
        if(newProgress <= 0.0f)
        {
            m_meterProgress = 0.0f;
            directionCC = !directionCC;
        }

        else if(newProgress >= 1.0f)
        {
            m_meterProgress = 1.0f;
            directionCC = !directionCC;
        }

        else
        {
            m_meterProgress = newProgress;
        }

        // Pointer angle and fill follow progress linearly; at 0.5 the angle is 272.5 and the fill
        // is 0.365.
        float angle = Mathf.Lerp(k_meterMin, k_meterMax, m_meterProgress);
        m_meterPointer.transform.rotation = Quaternion.Euler(0.0f, 0.0f, angle);

        float fillAmount = Mathf.Lerp(fillMeterMin, fillMeterMax, m_meterProgress);
        m_meterFill.fillAmount = fillAmount;
    }

    public void ResetXButtonStats()
    {
        if(m_cwAngleButton != null)
        {
            m_cwAngleButton.OnResetActive();
        }
        if(m_ccwAngleButton != null)
        {
            m_ccwAngleButton.OnResetActive();
        }
    }
}
//
// Class SwingMeter
////////////////////////////////////////////////////
