/*
 * Base class for tutorial steps. Subclasses load their settings from a spreadsheet row, start in
 * Execute, may poll in UpdateAction, and call ActionComplete, which sets Complete and fires the
 * trigger registered with SetCompleteTrigger.
 */
using System;
using UnityEngine;

public abstract class TutorialAction
{
    public TutorialAction()
    {
        m_complete = false;
    }

    public abstract void Execute();
    public abstract void UpdateAction();

    public bool Complete
    {
        get { return m_complete; }
    }

    public string ActionName
    {
        get { return m_actionName; }
    }

    public void Initialize()
    {
        m_complete = false;
    }

    public void ActionComplete()
    {
        // Repeat calls return here, so the trigger fires once until Initialize clears the flag.
        if(m_complete == true)
        {
            return;
        }

        m_complete = true; 

        if(m_completeTrigger != null)
        {
            m_completeTrigger();
        }
    }

    public virtual void Abort()
    {
    }

    public virtual bool CancelableAfterEffect
    {
        get { return false; }
    }

    public virtual void Preload()
    {
    }

    public abstract TutorialAction MakeCopy();

    public abstract void LoadFrom(Shared.SpreadsheetReader ss, int row);

    public void SetCompleteTrigger(Action completeTrigger)
    {
        // Replaces any earlier trigger; only one is held.
        m_completeTrigger = completeTrigger;
    }

    private bool m_complete; 
    protected string m_actionName; 

    Action m_completeTrigger; 
}
