/*
 * Shows a golfer model in a RawImage by borrowing a render stage from GolferModelViewer while the
 * object is active. SetModel sets up at once if the object is active, or defers through
 * m_showStage until OnEnable. OnDisable returns the stage to the pool and marks it for setup again
 * on the next enable.
 */
using UnityEngine;
using UnityEngine.UI;
using Shared.Golf;

public class UIGolferModelIcon : MonoBehaviour {
	public RawImage iconModel;

	protected GolferSingleModelStage m_stage;
	protected bool m_showStage = false;
	protected float m_progressRate = 1f;

	SpriteRenderer spriteRenderer;

	private string m_modelStr;
    private string m_clubStr;
	private static float s_pixelSizeMultiplier = 0;

	void Start () {
		if (iconModel != null) {
		}
	}

	public void SetModel(string model) {
		m_modelStr = model;
		if (gameObject.activeInHierarchy) {
			SetupStage ();
		} else {
			m_showStage = true;
		}
	}

    public void SetClub(string club)
    {
        m_clubStr = club;
        if(m_stage != null && !string.IsNullOrEmpty(m_clubStr))
        {
            m_stage.SetClub(m_clubStr);
        }
        
    }

	void OnEnable () {
		if (m_showStage) {
			SetupStage ();
		}
	}

	private static float PixelSizeMultiplier {
		get {
			if (s_pixelSizeMultiplier == 0) {
				s_pixelSizeMultiplier = 1.5f;
			}
			return s_pixelSizeMultiplier;
		}
	}

	protected virtual void SetupStage() {
		m_showStage = false;
		if (m_stage == null) {
			// The GameObject's name is passed as the affinity key, and the pool matches it against
			// the model string a freed stage last showed.
			m_stage = GolferModelViewer.Instance.OccupyStage (gameObject.name);
		}

		if (m_stage != null) {
			bool alreadyLoaded = false;
			m_stage.SetGolferModel (m_modelStr, out alreadyLoaded);
			m_stage.Visible = true;
            if (!string.IsNullOrEmpty(m_clubStr))
            {
                m_stage.SetClub(m_clubStr);
            }
            if (iconModel != null) {
                iconModel.texture = m_stage.texture;
                iconModel.gameObject.SetActive(true);
            }
		}
	}

	protected virtual void ReleaseStage() {
		if (iconModel != null) {
			iconModel.texture = null;
		}
		if (m_stage != null) {
			GolferModelViewer.Instance.FreeStage (m_stage);
			m_stage = null;
		}
	}

	void OnDisable() {
		if (m_stage != null) {
			// This is set before ReleaseStage clears m_stage, so only an icon that held a stage
			// sets itself up again when re-enabled.
			m_showStage = true;
		}
		ReleaseStage ();
	}

	protected virtual void HandleOnStageLoaded() {
	}
}
