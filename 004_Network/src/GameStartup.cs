/*
 * Starts the engine in normal mode. On the first frame MainUI is ready, it fades tempImage out
 * over half a second and destroys tempObject when the fade ends.
 */
using UnityEngine;
using Shared;
using UnityEngine.UI;

using DG.Tweening;

public class GameStartup : MonoBehaviour
{
	void Start()
	{
		GameEngine.Instance.StartUp(false);
	}

        public GameObject tempObject;
        public Image tempImage;
	/// <summary>
	/// Guards LateUpdate so the fade starts only once.
	/// </summary>
	bool m_init = false;

	void LateUpdate()
	{
		if (!m_init && MainUI.IsReady)
		{
			m_init = true;

            if (tempImage != null)
            {
                var t = tempImage.DOFade(0, 0.5f);
                t.onComplete = OnFadeOutComplete;
            }

		}
	}

    void OnFadeOutComplete()
    {
        if (tempObject != null)
        {
            Destroy(tempObject);

            tempObject = null;
            tempImage = null;
        }
    }
}
