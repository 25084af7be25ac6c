/*
 * Makes an Image's alpha bounce between alphaStart and alphaEnd at speed units per second, and
 * restarts from alphaStart each time the component is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIAlphaAnim : MonoBehaviour
{
	public float alphaStart;
	public float alphaEnd;
	public float speed;
	
	Image m_image;
	float m_currentSpeed;
	
	void OnEnable ()
	{
		m_image = GetComponent<Image>();
		ModifyAlpha(alphaStart);
		m_currentSpeed = speed;
	}
	
	void Update ()
	{
		if (null == m_image)
			return;
		
		float delta = m_currentSpeed * Time.deltaTime;
		float a = m_image.color.a + delta;

		// On crossing a bound, alpha is clamped to it and the direction flips; e.g. start 0.2, end
		// 1, speed 2 and 0.1 s frames step by 0.2, reach 1 after four frames, then head down.
		if (m_currentSpeed > 0 && a >= alphaEnd)
		{
			m_currentSpeed = -m_currentSpeed;
			ModifyAlpha(alphaEnd);
		}
		else if (m_currentSpeed < 0 && a <= alphaStart)
		{
			m_currentSpeed = -m_currentSpeed;
			ModifyAlpha(alphaStart);
		}
		else
		{
			ModifyAlpha(a);		
		}
	}
	
	void ModifyAlpha (float a)
	{
		m_image.color = new Color(m_image.color.r, m_image.color.g, m_image.color.b, a);
	}
}
