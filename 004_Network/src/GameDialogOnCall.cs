/*
 * Shows a scrollable waiting list and keeps asking the server for it. Update sends a list request
 * on a real-time interval, and UpdateWaitingList redraws the scroll view with whatever count
 * arrives, once the dialog base reports that it has initialised.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameDialogOnCall : GameDialogBase {

    public UIScrollViewContent scrollViewContent;
    public Button btnClose;

    /// <summary>
    /// Starts at zero, so the first Update sends a request at once. realtimeSinceStartup ignores
    /// Time.timeScale, so pausing the game does not stop the polling.
    /// </summary>
    private float m_nextCheckTime = 0f;
    public float checkInterval = 5f;

    protected override void InitWhenAwake() {
        base.InitWhenAwake();
        if (btnClose != null) btnClose.onClick.AddListener(OnBtnClose);
        InitCustomScrollView();
    }

    public override void SetContent(System.Object passby) {
        base.SetContent(passby);
    }

    public void UpdateWaitingList(int count) {
        if (!bInitSuccessed) return;
        scrollViewContent.RefreshAll(count);
    }

    private void InitCustomScrollView() {
        scrollViewContent.Init(0);
    }

    private void OnBtnClose() {
        CloseDialog();
    }

    private void UpdateWaitingList() {
    }

    void Update() {
        float realtime = Time.realtimeSinceStartup;
        if (m_nextCheckTime < realtime) {
            m_nextCheckTime = realtime + checkInterval;
            GameEngine.OnCallMgr.SendOnCallListWaitingReq(5);
        }
    }
}
