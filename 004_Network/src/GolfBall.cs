/*
 * Unity component on a ball prefab with a normal variant and an optional power variant, each
 * having a sprite, an effect object and a trail. Awake adds a GolfBallSpinner and the spin calls
 * forward to it. Other methods show or hide the variants, pick which variant is active for a shot,
 * toggle trail emission while remembering the setting, and spawn effect prefabs at the ball's
 * position.
 */
using UnityEngine;
using PigeonCoopToolkit.Effects.Trails;

public class GolfBall : MonoBehaviour
{
    [Header("Link Child Objects")]
    public GameObject m_normalBall;
    public SpriteRenderer m_normalBallSprite;
    public GameObject m_normalBallFx;
    public Trail m_normalBallTrail;
       
    public GameObject m_powerBall;
    public SpriteRenderer m_powerBallSprite;
    public GameObject m_powerBallFx;
    public Trail m_powerBallTrail;

    public GameObject spinner;  //avoid moving the spinner; just show/hide to ensure proper orientation

    [Header("Link Prefabs")]
    public GameObject m_collisionFx;
    public GameObject m_installFx;

    private GolfBallSpinner m_golfBallSpinner;
    private bool m_isEnableBallTrailEmit = true;

    void Awake()
    {
        // The spinner component is added at runtime; SetSpinnerObj dereferences spinner, so that
        // field must be linked in the prefab.
        m_golfBallSpinner = gameObject.AddComponent<GolfBallSpinner>();
        m_golfBallSpinner.SetSpinnerObj(spinner);
    }

    void Update () 
    {
	
	}

    public Vector2 Position
    {
        get
        {
            return gameObject.transform.position;
        }
    }

    public void Show(bool inShow)
    {
        // The normal sprite is required, while the power sprite and both effect objects are
        // optional and null-checked.
        m_normalBallSprite.enabled = inShow;
        if (m_normalBallFx != null)
        {
            m_normalBallFx.SetActive(inShow);
        }
        
        if (m_powerBallSprite != null)
        {
            m_powerBallSprite.enabled = inShow;
        }
        if (m_powerBallFx != null)
        {
            m_powerBallFx.SetActive(inShow);
        }
    }

    public void SetTrail(bool powerShot)
    {
        // Without a power variant the normal ball stays active even for a power shot.
        if (m_powerBall != null)
        {
            m_normalBall.SetActive(!powerShot);
            m_powerBall.SetActive(powerShot);
        }
        else
        {
            m_normalBall.SetActive(true);
        }
    }


    public void EnableSpin(float amplitude)
    {
        m_golfBallSpinner.EnableSpin(amplitude);
    }

    public void DecaySpin()
    {
        m_golfBallSpinner.DecaySpin();
    }

    public void DisableSpin()
    {
        m_golfBallSpinner.Reset();
    }

    public void SpinRotation(float rotation)
    {
    }

    public void BallStrike()
    {
    }

    public void BallPutt()
    {
    }

    public void PlayCollisionFx()
    {
        PlayFx(m_collisionFx);
    }

    public void PlayInstallFx()
    {
        PlayFx(m_installFx);
    }

    private void PlayFx(GameObject fxTemplate)
    {
        if (fxTemplate != null)
        {
            // The spawned effect sits at the ball's x and y with z 0; it is not parented to the
            // ball or destroyed here.
            GameObject obj = (GameObject)Object.Instantiate(fxTemplate);
            if (obj != null)
            {
                obj.transform.position = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, 0.0f);
            }
        }
    }

    public void EnableBallTrailEmit(bool enable)
    {
        if (m_normalBallTrail != null)
        {
            m_normalBallTrail.Emit = enable;
        }
        if (m_powerBallTrail != null)
        {
            m_powerBallTrail.Emit = enable;
        }
        // The flag is kept even when neither trail exists, so GolfBallHelper can pass it on to a
        // replacement ball.
        m_isEnableBallTrailEmit = enable;
    }

    public bool IsEnableBallTrailEmit()
    {
        return m_isEnableBallTrailEmit;
    }

}   // class GolfBall 
