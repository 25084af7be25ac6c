/*
 * Pulses a UI Image's color between colorIn and colorOut, one full sweep per half of cycleTime,
 * and restarts the sweep whenever the component is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

//
//	Chinese name: 调色板
//	Class name: ColorPulse
//

public class ColorPulse : MonoBehaviour
{
	public Image myImage;
	public float cycleTime = 3.0f;
	public Color colorIn;
	public Color colorOut;
	
	bool dirIn = false;
	float halfCycle;
	float cycleTimer;
	
	// Use this for initialization
	void Awake ()
	{
		if(myImage==null)
		{
			myImage = GetComponent<Image>();
		}
		
		// Computed only here, so later cycleTime changes are ignored; 3 seconds gives a 1.5-second
		// sweep.
		halfCycle = cycleTime / 2.0f;
		Reset();
	}
	
	void OnEnable()
	{
		Reset();
	}
	
	void Reset()
	{
		if(myImage!=null)
		{
			myImage.color = colorIn;
			dirIn = false;
			cycleTimer = halfCycle;
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(myImage==null||halfCycle<Mathf.Epsilon)
		{
			return;
		}
		
		cycleTimer -= Time.deltaTime;
		
		// A full timer gives amount 1 and the lerp's second color, and the sweep reaches the first
		// color as the timer hits zero.
		float amount = Mathf.Clamp01(cycleTimer / halfCycle);
		
		Color newCol;
		if(dirIn)
		{
		 	newCol= Color.Lerp(colorOut,colorIn,amount);
		}
		else
		{
			newCol = Color.Lerp(colorIn,colorOut,amount);	
		}
		
		myImage.color = newCol;
		
		if(cycleTimer<=0)
		{
			dirIn = !dirIn;	
			// Adding keeps the overshoot, so -0.02 becomes 1.48 rather than a fresh 1.5.
			cycleTimer+=halfCycle;
		}
	}
}
