/*
 * Wraps a trail animation. On creation it mirrors its own X scale and finds an Animator on itself
 * or a child; PlayTrail fires the "Play" trigger only if an Animator was found.
 */
using UnityEngine;

public class ClubTrail : MonoBehaviour
{	const string k_trailBegin = "Play";

    Animator myAnimator;

    void Awake()
    {
        myAnimator = GetComponentInChildren<Animator>();
        
        Vector3 flipScale = gameObject.transform.localScale;
        flipScale.x *= -1f;
        gameObject.transform.localScale = flipScale;
    }

    public void PlayTrail(bool invertDir)
	{
        if (myAnimator != null)
            {
                myAnimator.SetTrigger(k_trailBegin);
            }
	}
}
