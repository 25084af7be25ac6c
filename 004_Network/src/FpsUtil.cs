/*
 * Smooths the frame rate by averaging the per-frame rate timeScale / deltaTime over windows of at
 * least 0.1 s. For example, timeScale 1 and deltaTime 0.02 give 50.
 */
using UnityEngine;

public class FpsUtil
{
    private float m_fpsAvgTime;
    private float m_fpsTimer;
    private float m_fpsTotalTime;
    private int m_fpsNumFrames;

    public float FPS { get; private set; }

    public FpsUtil(float averageTime)
    {
        m_fpsAvgTime = Mathf.Max(averageTime, 0.1f);
        FPS = 0;
    }

    public void Update(float deltaTime, float timeScale)
    {
        m_fpsTotalTime += (timeScale / deltaTime); // unscaledDeltaTime
        m_fpsNumFrames++;

        m_fpsTimer -= deltaTime; // deltaTime
        if (m_fpsTimer <= 0)
        {
            // Each time the countdown expires, FPS takes the mean of the collected rates and the
            // window restarts. The first Update publishes at once because the timer starts at
            // zero.
            m_fpsTimer = m_fpsAvgTime;
            FPS = m_fpsTotalTime / m_fpsNumFrames;
            m_fpsNumFrames = 0;
            m_fpsTotalTime = 0;
        }
    }
}
