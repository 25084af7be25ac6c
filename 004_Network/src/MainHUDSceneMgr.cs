/*
 * Publishes a HUD camera and two backgrounds through statics when the component wakes, shows the
 * camera only on the game main and course select screens, and slides it sideways each late update
 * by the game main screen's view lerp value.
 */
using UnityEngine;

public class MainHUDSceneMgr : MonoBehaviour
{
    /// <summary>
    /// Horizontal range of the camera: a lerp value of 0 gives -42, 1 gives 42 and 0.5 gives 0;
    /// Mathf.Lerp clamps values outside 0 to 1.
    /// </summary>
    public float m_limitMinPosX = -42f;
    public float m_limitMaxPosX = 42f;
    public Camera m_camera;
    public GameObject m_liveBg;
    public GameObject m_notLiveBg;

    public static bool IsReady { get { return m_isReady; } }
    public static Camera HUDCamera { get; private set; }
    public static GameObject LiveBg { get; private set; }
    public static GameObject NotLiveBg { get; private set; }

    public static void SetVisible(bool visible)
    {
        if (HUDCamera != null)
        {
            HUDCamera.enabled = visible;
        }
    }

    /// <summary>
    /// When both backgrounds are set, exactly one of them is active.
    /// </summary>
    public static void SetLiveBg(bool isLive)
    {
        if (LiveBg != null)
        {
            LiveBg.SetActive(isLive);
        }

        if (NotLiveBg != null)
        {
            NotLiveBg.SetActive(!isLive);
        }
    }

    private void LateUpdate()
    {
        if (HUDCamera.enabled)
        {
            UpdateCameraPosLerp(MainUI.GameMain.ViewPosLerpValue);
        }
    }

    private void UpdateCameraPosLerp(float value)
    {
        if (HUDCamera != null)
        {
            var temp = HUDCamera.transform.localPosition;
            temp.x = Mathf.Lerp(m_limitMinPosX, m_limitMaxPosX, value);
            HUDCamera.transform.localPosition = temp;
        }
    }

    private void Awake()
    {
        // The statics point at this instance's fields; another instance waking later would replace
        // them.
        m_isReady = true;
        HUDCamera = m_camera;
        LiveBg = m_liveBg;
        NotLiveBg = m_notLiveBg;
        SetLiveBg(U2G.PlayOnLive);

        MainUI.OnScreenSwitchIn += OnScreenSwitchIn;
    }

    private void OnScreenSwitchIn(string from, string to)
    {
        // if switch to these screen, we want to enable hud camera to display hud objects
        var isActive = false;
        if (to == MainUI.GameMain.screenName || to == MainUI.CourseSelect.screenName)
        {
            isActive = true;
        }
        SetVisible(isActive);
    }
    //-----------------------------------------------------

    static bool m_isReady = false;

    public static void Reset()
    {
        // not in use
    }
}
