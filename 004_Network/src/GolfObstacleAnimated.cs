/*
 * Obstacle that fires the "TriggerCollision" trigger on every Animator on itself and its children
 * when a ball hits it; SetTrigger and SetBool send a parameter to all of those animators for
 * subclasses.
 */
using UnityEngine;

public class GolfObstacleAnimated : GolfObstacleBase
{
    private Animator[] m_animators;
    private readonly string k_trigger = "TriggerCollision";

    protected override void AwakeInit()
    {
        base.AwakeInit();
        // Collected once at wake-up using GetComponentsInChildren without inactive objects, so
        // animators added later are not included.
        m_animators = GetComponentsInChildren<Animator>();
    }

    public override void OnBallCollision(Vector2 ballPosition)
    {
        SetTrigger(k_trigger);
    }

    protected void SetTrigger(string name)
    {
        if (m_animators != null)
        {
            foreach (Animator anim in m_animators)
            {
                anim.SetTrigger(name);
            }
        }
    }

    protected void SetBool(string name, bool val)
    {
        if (m_animators != null)
        {
            foreach (Animator anim in m_animators)
            {
                anim.SetBool(name, val);
            }
        }
    }
}
