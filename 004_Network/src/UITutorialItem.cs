/*
 * Registers itself with the tutorial manager when Init runs. SetForceVisible can pin it shown (1),
 * which re-activates it on disable, or hidden (-1), which deactivates it on enable; 0 cancels
 * either.
 */
using UnityEngine;

public class UITutorialItem : MonoBehaviour {

	public UITutorialItemType itemType;
	public string tag;
	private int m_forceVisible;

	const int FORCE_VISIBLE = 1;
	const int FORCE_INVISIBLE = -1;
	const int FORCE_CANCEL = 0;

	public void Init()
	{
		if (GameEngine.TutorialMgr != null)
			GameEngine.TutorialMgr.RegistItem(this);
	}

	void OnEnable()
	{
		if (m_forceVisible == FORCE_INVISIBLE)
		{
			gameObject.SetActive(false);
		}
	}
	void OnDisable()
	{
		if (m_forceVisible == FORCE_VISIBLE)
		{
			gameObject.SetActive(true);
		}
	}

	public void SetForceVisible(int val = FORCE_CANCEL)
	{
		m_forceVisible = val;
	}

}
