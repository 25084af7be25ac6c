/*
 * Fades an Image's alpha back and forth between alphaIn and alphaOut, taking half of cycleTime for
 * each direction. Reset (run from Awake and OnEnable) snaps alpha to alphaIn and starts the first
 * fade toward alphaOut. Update lerps along a countdown timer and flips direction each time the
 * timer runs out.
 */
using UnityEngine;
using UnityEngine.UI;

public class AlphaPulse : MonoBehaviour { 
    public Image myImage;
    public float alphaIn;
    public float alphaOut;
    public float cycleTime = 3.0f;
    
    private bool dirIn;
    private float halfCycle;
    private float cycleTimer;

    // Use this for initialization
    void Awake() {
      if (myImage == null) {
        myImage = GetComponent<Image>();
      }
      // Computed only here, so changing cycleTime after Awake has no effect.
      halfCycle = cycleTime / 2.0f;
      Reset();
    }

    void OnEnable() {
      Reset();
    }

    void Reset() {
      if (myImage != null) {
        Color c = myImage.color;
        c.a = alphaIn;
        myImage.color = c;
        dirIn = false;
        cycleTimer = halfCycle;
      } 
    }
	
	// Update is called once per frame
	void Update () {
      if (myImage == null ||  halfCycle < Mathf.Epsilon) {
        return;
      }
      cycleTimer -= Time.deltaTime;
      float percent = Mathf.Clamp01(1.0f - cycleTimer / halfCycle);
      Color c = myImage.color;
      if (dirIn) {
        c.a = Mathf.Lerp(alphaOut, alphaIn, percent);
      } else {
        c.a = Mathf.Lerp(alphaIn, alphaOut, percent);
      }
      myImage.color = c;
      if (cycleTimer <= 0) {
        dirIn = !dirIn;
        // Adding instead of assigning carries any overshoot into the next half, so the period does
        // not drift.
        cycleTimer += halfCycle;
      }
	}
}
