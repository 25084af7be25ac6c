/*
 * Tracks whether the game is idle, in the main menu or in the golf-course state; every handler is
 * empty, so the current state name is the only effect. It starts in Idle and moves only through
 * EnterMain, EnterGolfCourse and ExitGolfCourse, and Update must be called for it to tick.
 */
using UnityEngine;
using Shared;

public class GameMgrStateMachine
{
    private readonly string k_idle = "Idle";
    private readonly string k_mainMenu = "MainMenu";
    /// <summary>
    /// The golf-course state is registered under the name PvpLobby.
    /// </summary>
    private readonly string k_golfCourse = "PvpLobby";

    private StateMachine m_sm;

    public GameMgrStateMachine(GameMgr ge)
    {
        m_sm = new StateMachine("GameMgrStateMachine", StateMachine.SM_Mode.DefaultToSame);

        m_sm.AddState(new StateMachine.SMState(k_idle));

		m_sm.AddState(new StateMachine.SMState(k_mainMenu,
                                                new System.Action<string>(OnEntryMainMenu),
                                                new System.Action(OnUpdateMainMenu),
                                                new System.Action<string>(OnExitMainMenu)));

		m_sm.AddState(new StateMachine.SMState(k_golfCourse,
                                                new System.Action<string>(OnEntryGolfCourse),
                                                new System.Action(OnUpdateGolfCourse),
                                                new System.Action<string>(OnExitGolfCourse)));

		m_sm.Transition(k_idle);
    }

    public void Update()
    {
        m_sm.Update(Time.deltaTime);
    }
    
    public void EnterGolfCourse()
    {
        m_sm.Transition(k_golfCourse);
    }

    public void ExitGolfCourse()
	{
		m_sm.Transition(k_mainMenu);
	}

	public void EnterMain()
	{
		// Does nothing if MainMenu is already the current state, so its entry handler is not
		// rerun.
		m_sm.TransitionIfNot(k_mainMenu);
	}
    private void OnEntryMainMenu(string previousState)
    {
    }
    private void OnUpdateMainMenu()
    {
    }
    private void OnExitMainMenu(string nextState) 
    {
       
    }
    private void OnEntryGolfCourse(string previousState)
    {
    }
    private void OnUpdateGolfCourse()
    {
    }
    private void OnExitGolfCourse(string nextState)
    {

    }
}
