/*
 * Sets "Right" and "Left" animator bools from the obstacle's horizontal motion. A state machine
 * has Idle, Right and Left states whose enter handlers set the bools. Each frame, UpdateDirection
 * compares the current x with the previous frame's x and picks the state.
 */
using Shared;
using UnityEngine;

public class GolfObstacleAnimatedMoving : GolfObstacleAnimated
{
    private StateMachine m_sm;
    private Vector2 m_previousLocation;

    private readonly string k_right = "Right";
    private readonly string k_left = "Left";

    private readonly string k_stateIdle = "Idle";
    private readonly string k_stateRight = "Right";
    private readonly string k_stateLeft = "Left";

    protected override void AwakeInit()
    {
        base.AwakeInit();
        InitSM();
        // Seeding the previous position makes the first frame's motion zero, which keeps the
        // obstacle Idle.
        m_previousLocation = gameObject.transform.position;
    }

    void Update()
    {
        float dt = Time.deltaTime;
        m_sm.Update(dt);
        UpdateDirection(dt);
    }

    private void InitSM()
    {
        m_sm = new StateMachine("GolfObstacleMovingAnimated", StateMachine.SM_Mode.NORMAL_TU);
        m_sm.AddState(new StateMachine.SMState(k_stateIdle, this.OnEnterIdle, null, null));
        m_sm.AddState(new StateMachine.SMState(k_stateRight, this.OnEnterRight, null, null));
        m_sm.AddState(new StateMachine.SMState(k_stateLeft, this.OnEnterLeft, null, null));
        m_sm.Transition(k_stateIdle);
    }

    private void OnEnterIdle(string previousState)
    {
        SetBool(k_right, false);
        SetBool(k_left, false);
    }

    private void OnEnterRight(string previousState)
    {
        SetBool(k_right, true);
        SetBool(k_left, false);
    }

    private void OnEnterLeft(string previousState)
    {
        SetBool(k_left, true);
        SetBool(k_right, false);
    }

    private void UpdateDirection(float inDeltaTime)
    {
        Vector2 currentLocation = gameObject.transform.position;
        // Previous minus current, so a negative x means movement to the right: previous x 2,
        // current x 3 gives -1, which selects Right.
        Vector2 direction = m_previousLocation - currentLocation;

        // Movement smaller than float epsilon in either direction counts as standing still.
        if (direction.x < -Mathf.Epsilon)
        {
            m_sm.TransitionIfNot(k_stateRight);
        }
        else if (direction.x > Mathf.Epsilon)
        {
            m_sm.TransitionIfNot(k_stateLeft);
        }
        else
        {
            m_sm.TransitionIfNot(k_stateIdle);
        }
        // Stored after each update so the next frame compares against this one.
        m_previousLocation = currentLocation;
    }
}
