/*
 * Swings the object's z rotation back and forth over a total arc of `degrees`, centred on its
 * starting angle. SmoothDampAngle eases the motion each frame. Start computes the two limits, a
 * randomised smoothing time and a random first direction. Update turns around whenever the angle
 * comes within 2 degrees of its current target.
 */
using UnityEngine;

public class DecorOscillate : MonoBehaviour 
{
	private float m_smoothTime;
	private float m_targetAngle;
	private float m_rotationMin;
	private float m_rotationMax;

	private float m_velocity;

	public float degrees = 45f;
	public float interval = 2.0f;

	bool m_directionMax = true;


	void Start () 
	{
		float z = gameObject.transform.eulerAngles.z;
		
		m_rotationMin = z - degrees / 2.0f;
		m_rotationMax = z + degrees / 2.0f;

		// Wraps each limit into 0..360 so it can be compared with eulerAngles. For example, z=10
		// and degrees=45 give min -12.5, which becomes 347.5, and max 32.5.
		while (m_rotationMin < 0.0f || m_rotationMin > 360.0f) 
		{
			m_rotationMin = (360.0f + m_rotationMin) % 360.0f;
		}

		while (m_rotationMax < 0 || m_rotationMax > 360.0f)
		{
			m_rotationMax = (360.0f + m_rotationMax) % 360.0f;
		}

		// The smoothing time is spread by ±0.5 seconds, and the first direction is picked at
		// random, so several decorations don't move in step.
		m_smoothTime = Random.Range(interval - 0.5f, interval + 0.5f);

		int randomPos = Random.Range(0, 100);

		if (randomPos >= 50) 
		{
			m_directionMax = true;
			m_targetAngle = m_rotationMax;

		} else 
		{
			m_directionMax = false;
			m_targetAngle = m_rotationMin;
		}
	}
	

	void Update () 
	{
		Vector3 angleV = gameObject.transform.eulerAngles;

		angleV.z = Mathf.SmoothDampAngle (angleV.z, m_targetAngle, ref m_velocity, m_smoothTime);

		gameObject.transform.eulerAngles = angleV;

		float curAngle = angleV.z % 360.0f;

		if (Mathf.Abs(curAngle - m_targetAngle) <= 2.0f)
		{
			if (m_directionMax) 
			{
				m_directionMax = false;
				m_targetAngle = m_rotationMin;
				// Velocity is reset so the reverse swing starts from rest rather than carrying
				// momentum past the new target.
				m_velocity = 0f;
			} else 
			{
				m_directionMax = true;
				m_targetAngle = m_rotationMax;
				m_velocity = 0f;
			}
		}
	}
}
