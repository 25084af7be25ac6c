/*
 * Shows one golfer model directly under root. SetModel destroys any earlier model and loads the
 * new one through U2G, hidden, parented under root and on this object's layer. It then shows the
 * model. SetClub equips it, and PlayAnimation toggles its animator.
 */
using UnityEngine;
using System;
using Shared;

public class UIGolferModelStage : UI3DObjStageBase 
{
    public GolferModel m_model = null;
    private string m_modelStr;
    public System.Action onLoaded;
    protected Quaternion m_originalRotation;
    protected bool m_playAnimation = true;

    public string CurrentGolfer {
        get {
            return m_modelStr;
        }
    }

    public bool PlayAnimation {
        get {
            return m_playAnimation;
        }

        set {
            if (m_playAnimation == value)
                return;

            // A change reaches the animator only if a model is loaded at that moment.
            m_playAnimation = value;
            UpdateAnimator();
        }
    }

    protected void UpdateAnimator() {
        if (m_model == null)
            return;

        m_model.SetAnimatorEnable(m_playAnimation);
    }

	public void ResetRotation() {
		if (root != null) {
			root.localRotation = m_originalRotation;
		}
	}

    public void SetModel(string model)
    {
        if (m_model != null)
            UnityEngine.Object.Destroy(m_model.gameObject);
        m_modelStr = model;

        LoadModel(model);
        if (m_model != null)
        {
            m_model.Show(true);
        }
    }

	public void LoadModel(string model) {
		m_model = U2G.GetGolferModel (model);
		if (m_model != null) {
			m_model.Show (false);
			// SetParent with false keeps the model's local transform, and SetLocalPosition then
			// puts it at root's origin.
			m_model.transform.SetParent (root, false);
			UIUtility.SetLayer (m_model.gameObject, gameObject.layer);
			m_model.SetLocalPosition (Vector3.zero);
		}
	}

    public void SetClub(string clubId)
    {
        if(m_model != null)
        {
            Shared.Golf.GolfClub club = GameEngine.ClubMgr.CreateClub(clubId);
            m_model.SetClub(club);
        }
    }
}
