/*
 * Owns the ball shown for a golfer: a normal ball loaded by name and, while a boost with its own
 * prefab is set, an override ball that replaces it. Show, position, trail, spin and strike events
 * go to whichever ball is current and to an optional BallTracker. Boost sounds also play here:
 * install on SetBoost, flight from strike to collision, and impact once per boost. Position and
 * m_isShown are remembered, so a swapped-in ball appears at the same spot with the same
 * visibility. CreateNormalBall should run before SetBoost, since the override only becomes current
 * when a ball is already current.
 */
using UnityEngine;
using PigeonCoopToolkit.Effects.Trails;

public class GolfBallHelper
{
    private GolfBall m_normalBall;
    private GolfBall m_overrideBall;

    /// <summary>
    /// Boost whose sounds play on strike and impact; replaced or cleared through SetBoost.
    /// </summary>
    private Shared.Golf.BallBoost m_boost = null;
    /// <summary>
    /// Limits the impact sound to once per boost; cleared in ClearBoost.
    /// </summary>
    private bool m_boostSoundPlayed = false;

    public Vector3 Position { get; private set; }

    /// <summary>
    /// Points at m_normalBall, m_overrideBall or null; every forwarding method checks it for null.
    /// </summary>
    private GolfBall m_currentBall = null;
    private bool m_isShown = false;
    private BallTracker m_ballTracker = null;
    
    /// <summary>
    /// z used for every position; stays 0 until SetDepth is called.
    /// </summary>
    private float myDepth;
    
    public GolfBallHelper()
    {
    }

    public GameObject BallObj
    {
        get
        {
            if (m_currentBall != null)
            {
                return m_currentBall.gameObject;
            }

            return null;
        }
    }

    public void Show(bool inShow)
    {
        m_isShown = inShow;
     
        if (m_currentBall != null)
        {
            m_currentBall.Show(inShow);
        }
        
        if (m_ballTracker != null)
        {
            m_ballTracker.Show(inShow);
            // Showing marks the tracker as being with the golfer; BallStrike switches that off
            // when the ball leaves.
            if (inShow)
            {
                m_ballTracker.SetGolfer(true);
            }
        }
    }

    /// <summary>
    /// Example: depth 10 stores z 8.5, applied by every later MovePosition.
    /// </summary>
    public void SetDepth(float depth)
    {
        // position balls very slightly in front of HUD
        myDepth = depth - 1.5f;
    }

    public void MovePosition(Vector2 position)
    {
        // Position is stored even without a ball, so a ball swapped in later is placed here.
        Position = new Vector3(position.x, position.y, myDepth);

        if (m_currentBall != null)
        {
            m_currentBall.gameObject.transform.position = Position;
        }

        if (m_ballTracker != null)
        {
            m_ballTracker.SetPosition(Position);
        }
    }

    public void ResetPosition(Vector2 position)
    {
        MovePosition(position);
        // A reset also returns to the normal trail variant and resets the tracker.
        SetTrail(false);
        if (m_ballTracker != null)
        {
            m_ballTracker.Reset();
        }
    }


    public void SetTrail(bool powerShot)
    {
        if (m_currentBall != null)
        {
            m_currentBall.SetTrail(powerShot);
        }
    }

    public void EnableSpin(float amplitude)
    {
        if (m_currentBall != null)
        {
            m_currentBall.EnableSpin(amplitude);
        }
    }

    public void SpinRotation(float rotation)
    {
        if (m_currentBall != null)
        {
            m_currentBall.SpinRotation(rotation);
        }
    }

    public void BallStrike()
    {
        if (m_currentBall != null)
        {
            m_currentBall.BallStrike();
            m_currentBall.EnableBallTrailEmit(true);
        }

        // Flight sound plays on the ball object and is stopped in BallCollision.
        if (m_boost != null && !string.IsNullOrEmpty(m_boost.FlightSound))
        {
            GameEngine.SoundMgr.PlaySound(m_boost.FlightSound, AudioChannel.Channel.Ball, BallObj);
        }

        if (m_ballTracker != null)
        {
            m_ballTracker.SetGolfer(false);
        }
    }

    /// <summary>
    /// Returns true only when this call played the boost impact sound, which needs terrain contact
    /// and happens once per boost.
    /// </summary>
    public bool BallCollision(bool terrainContact)
    {
        if (m_currentBall != null)
        {
            if (terrainContact)
            {
                m_currentBall.PlayCollisionFx();
            }
            m_currentBall.DecaySpin();
        }

        // The flight sound stops on every collision, whether or not terrain was touched.
        if (m_boost != null && !string.IsNullOrEmpty(m_boost.FlightSound))
        {
            GameEngine.SoundMgr.StopSound(m_boost.FlightSound);
        }

        bool inPlaySoundPlayed = false;
        if (terrainContact)
        {
            inPlaySoundPlayed=PlayBoostImpactSound();
        }
        return inPlaySoundPlayed;
    }

    public void BallPutt()
    {
        if (m_currentBall != null)
        {
            m_currentBall.BallPutt();
            m_currentBall.EnableBallTrailEmit(true);
        }
    }

    public void BallStopped()
    {
        if (m_currentBall != null)
        {
            m_currentBall.DisableSpin();
            m_currentBall.EnableBallTrailEmit(false);
        }
    }

    public void CreateNormalBall(string ballName)
    {
        GameObject inObject = ResLoader.GetObject("BallLoader", ballName);
        if (inObject != null)
        {
            m_normalBall = inObject.GetComponent<GolfBall>();
        }

        if (m_normalBall != null)
        {
            // Starts hidden with the normal trail until Show is called.
            m_normalBall.Show(false);
            m_normalBall.SetTrail(false);
        }
        else
        {
            Debug.LogError("Could not create user ball: " + ballName);
        }

        // A failed load still runs this, leaving the current ball null.
        SetCurrentBall(m_normalBall);
    }

    public void CreateTracker(string ballTracker)
    {
        // Any previous tracker is destroyed before loading the new one.
        UnloadTracker();

        GameObject inObject = ResLoader.GetObject("BallLoader", ballTracker);
        if (inObject != null)
        {
            m_ballTracker = inObject.GetComponent<BallTracker>();
        }
    }

    private void UnloadTracker()
    {
        if (m_ballTracker != null)
        {
            Object.Destroy(m_ballTracker.gameObject);
            m_ballTracker = null;
        }
    }

    public void Unload()
    {
        UnloadTracker();

        if (m_normalBall != null)
        {
            Object.Destroy(m_normalBall.gameObject);
            m_normalBall = null;
        }

        if (m_overrideBall != null)
        {
            Object.Destroy(m_overrideBall.gameObject);
            m_overrideBall = null;
        }
    }


    public void SetBoost(Shared.Golf.BallBoost boost)
    {
        // Clearing first destroys an earlier override ball and re-arms the impact sound.
        ClearBoost();
        m_boost = boost;

        if (m_boost != null)
        {
            if (!string.IsNullOrEmpty(m_boost.InstallSound))
            {
               // Played on the ball current before any swap below.
               GameEngine.SoundMgr.PlaySound(boost.InstallSound, AudioChannel.Channel.Ball, BallObj);
            }

            if (!string.IsNullOrEmpty(boost.BallPrefab))
            {
                GameObject inObject = ResLoader.GetObject("BallLoader", boost.BallPrefab);
                if (inObject != null)
                {
                    m_overrideBall = inObject.GetComponent<GolfBall>();
                }

                if (m_overrideBall != null)
                {
                    // The normal ball is hidden and the override becomes current, taking over its
                    // trail emit setting in SetCurrentBall.
                    if (m_currentBall != null)
                    {
                        m_currentBall.Show(false);
                        SetCurrentBall(m_overrideBall);
                    }

                    // Moves the new current ball to the stored position, selects the normal trail
                    // and resets the tracker.
                    ResetPosition(Position);
                    // The override matches the helper's current visibility rather than always
                    // showing.
                    m_overrideBall.Show(m_isShown);
                    m_overrideBall.PlayInstallFx();
                }
            }
        }
    }

    public void ClearBoost()
    {
        // Only an override ball triggers the swap back; the normal ball becomes current again at
        // the stored position.
        if (m_overrideBall != null)
        {
            Object.Destroy(m_overrideBall.gameObject);
            m_overrideBall = null;
            SetCurrentBall(m_normalBall);

            //place ball at current ball if we are out in the world
            ResetPosition(Position);

            if (m_currentBall != null)
            {
                m_currentBall.Show(m_isShown);
            }
        }

        //reset our play sound once
        m_boostSoundPlayed = false;
    }

    private bool PlayBoostImpactSound()
    {
        // Needs a boost with an impact sound that has not played yet for this boost.
        if (m_boost != null && !string.IsNullOrEmpty(m_boost.ImpactSound) && !m_boostSoundPlayed)
        {
            GameEngine.SoundMgr.PlaySound(m_boost.ImpactSound, AudioChannel.Channel.Ball, BallObj);
            m_boostSoundPlayed = true;
            return true;//in game sound is played
        }
        return false;
       
    }

    /// <summary>
    /// A null ball simply clears the current ball without copying the emit setting.
    /// </summary>
    private void SetCurrentBall(GolfBall ball)
    {
        if (m_currentBall != null && ball != null)
        {
            //see if the code is enabling emitting for the previous ball.
            //we save and reapply it here so when the ball is hit it is correct
            bool emitEnabled = m_currentBall.IsEnableBallTrailEmit();
            ball.EnableBallTrailEmit(emitEnabled);
        }
       
         m_currentBall = ball;
    }
}
