/*
 * Unity component holding the local golfer's aim: a normalized launch angle, a putting mode, the
 * swing indicator and an optional tutorial indicator. Each aim change goes through LaunchAngle's
 * normalization, then updates the indicator's rotation and the golfer model's facing. LaunchBall
 * turns the angle into a unit direction and passes it to the player's StrikeBall. SetPlayer and
 * SetGolfer must be called before aiming, since most methods use m_player and m_golfer directly.
 */
using System;
using Shared;
using UnityEngine;

public class SwingCtrl : MonoBehaviour, ISwingCtrl {
    /// <summary>
    /// The left angle mirrors the right angle about the vertical: 45 and 135.
    /// </summary>
    readonly float k_launchAngleRight = 45;
    readonly float k_launchAngleLeft = 135;
    /// <summary>
    /// Putting angles lie flat along the ground: 0 aims right and 180 aims left.
    /// </summary>
    float k_puttingRight = 0;
    float k_puttingLeft = 180;

    SwingIndicator m_swingIndicator = null;
    GolferModel m_golfer;
    Golfer m_player;

    // angle management \o/
    class LaunchAngle {
        private float m_launchAngle = 0;
        private int k_MaxAngle = 360;

        public float Angle {
            get {
                return m_launchAngle;
            }
            set {
                m_launchAngle = value;
                // Keeps the angle in the range 0 to 360: -30 becomes 330 and 370 becomes 10.
                while (m_launchAngle<0) {
                    m_launchAngle += k_MaxAngle;
                }
                m_launchAngle = m_launchAngle % k_MaxAngle;
            }
        }

        public bool IsRight {
            get {
                // The right half of the circle, including the vertical angles 90 and 270.
                return m_launchAngle <= 90 || m_launchAngle >= 270;
            }
        }
    }
    /// <summary>
    /// Private holder of the aim; every write goes through its normalizing setter.
    /// </summary>
    LaunchAngle m_launchAngle = new LaunchAngle();

    // Used for tutorial for when swing magicman
    SwingIndicator m_tutorialSwingIndicator = null;
    float m_tutorialTargetAngle = 0;
    Action m_tutorialCompleteAction = null;

    #region MonoBehaviour
    public void Awake() {
        ResetCtrl();
        CreateIndicator();
    }

    /// <summary>
    /// Runs after movement each frame, so the visible indicator follows the golfer model.
    /// </summary>
    public void LateUpdate() {
        if (m_golfer != null && m_swingIndicator != null && m_swingIndicator.IsShown) {
            m_swingIndicator.SetPosition(m_golfer.transform.position);
        }
    }

    private void OnDestroy() {
        if (m_swingIndicator != null) {
            Destroy(m_swingIndicator.gameObject);
            m_swingIndicator = null;
        }
    }
    #endregion MonoBehaviour

    #region ISwingCtrl
    public bool IsPutting {
        get;
        private set;
    }

    public void ChangeLaunchAngle(float deltaAngle) {
        // Aim input is ignored unless the golf sim reports the user is ready.
        if (m_player.GolfSim.IsUserReady == false) {
            return;
        }

        if (IsPutting) {
            // While putting, the sign of the input snaps the aim: zero or positive goes to 180
            // (left), negative goes to 0 (right).
            if (deltaAngle >= 0) {
                m_launchAngle.Angle = k_puttingLeft;
            } else {
                m_launchAngle.Angle = k_puttingRight;
            }
        } else {
            m_launchAngle.Angle = m_launchAngle.Angle + deltaAngle;
        }

        // Part of the angle change was for the Tutorial guide:
        if (m_tutorialSwingIndicator != null) {
            // detect for the next step (notify they rotated it past this angle)
            if (m_launchAngle.Angle >= m_tutorialTargetAngle) {
                // The angle is capped at the tutorial target, the completion callback runs, and
                // the tutorial indicator is destroyed, so this fires once per
                // ToggleTutorialIndicator call.
                m_launchAngle.Angle = m_tutorialTargetAngle;
                if (m_tutorialCompleteAction != null) {
                    m_tutorialCompleteAction();
                }

                Destroy(m_tutorialSwingIndicator.gameObject);
                m_tutorialSwingIndicator = null;
            }
        }

        if (m_swingIndicator != null) {
            m_swingIndicator.SetAngle(m_launchAngle.Angle);
        }

        // The golfer model's facing always follows which half of the circle the angle is in.
        m_golfer.SwingDirection(m_launchAngle.IsRight);
    }

    public void LaunchBall(float power) {
        // Rotates the +x unit vector about z by the angle: 45 gives about (0.707, 0.707) and 135
        // gives about (-0.707, 0.707).
        Vector2 direction = Quaternion.AngleAxis(m_launchAngle.Angle, Vector3.forward) * Vector3.right;

        if (m_swingIndicator != null) {
            m_swingIndicator.Show(false);
        }
        m_player.StrikeBall(direction, power, IsPutting, m_launchAngle.IsRight);
        MainUI.HUD.ShowBoostButton(false);
    }

    public void SetSpin(float val) {
        // Spin is passed to the player with its sign flipped.
        m_player.SpinBall(-val);
    }

    public void SetPlayer(Golfer player) {
        m_player = player;
    }

    public void SetGolfer(GolferModel golfer) {
        m_golfer = golfer;
    }

    /// <summary>
    /// Leaving putting resets the aim to 45 degrees. Entering putting keeps the current angle until
    /// SetPuttingAngle or ChangeLaunchAngle snaps it.
    /// </summary>
    public void SetPutting(bool inPutting) {
        if (inPutting != IsPutting) {
            IsPutting = inPutting;

            if (!IsPutting) {
                m_launchAngle.Angle = k_launchAngleRight;

                if (m_swingIndicator != null) {
                    m_swingIndicator.SetAngle(m_launchAngle.Angle);
                }
                m_golfer.SwingDirection(m_launchAngle.IsRight);
            }

        }
    }

    /// <summary>
    /// Does nothing outside putting mode.
    /// </summary>
    public void SetPuttingAngle(bool right) {
        if (IsPutting) {
            if (right) {
                m_launchAngle.Angle = k_puttingRight;
            } else {
                m_launchAngle.Angle = k_puttingLeft;
            }
            if (m_swingIndicator != null) {
                m_swingIndicator.SetAngle(m_launchAngle.Angle);
            }
            m_golfer.SwingDirection(right);
        }
    }

    public void SetSwingDirection(bool right) {
        if (right) {
            m_launchAngle.Angle = k_launchAngleRight;
        } else {
            m_launchAngle.Angle = k_launchAngleLeft;
        }
        if (m_swingIndicator != null) {
            m_swingIndicator.SetAngle(m_launchAngle.Angle);
        }
        m_golfer.SwingDirection(m_launchAngle.IsRight);
    }

    /// <summary>
    /// Resets only the stored state; the indicator and golfer facing are not updated here.
    /// </summary>
    public void ResetCtrl() {
        m_launchAngle.Angle = k_launchAngleRight;
        IsPutting = false;
    }

    /// <summary>
    /// Skips the user-ready and putting checks and leaves the golfer's facing unchanged.
    /// </summary>
    public void SetAngleForTutorial(float angle) {
        m_launchAngle.Angle = angle;
        if (m_swingIndicator != null) {
            m_swingIndicator.SetAngle(m_launchAngle.Angle);
        }
    }

    #endregion ISwingCtrl

    #region Swing Indicator
    public void Show(bool show) {
        if (m_swingIndicator != null)
            m_swingIndicator.Show(show);

        // The HUD meter and boost button are toggled even when no indicator was loaded.
        MainUI.HUD.ShowMeter(show);
        MainUI.HUD.ShowBoostButton(show);
    }

    public void ShowSpin() {
        MainUI.HUD.ShowSpinMeter();
    }

    /// <summary>
    /// Any existing indicator is destroyed first, so only one main indicator exists.
    /// </summary>
    private void CreateIndicator() {
        if (m_swingIndicator != null) {
            Destroy(m_swingIndicator.gameObject);
            m_swingIndicator = null;
        }
        m_swingIndicator = SwingIndicator.CreateIndicator();

        if (m_swingIndicator != null)
            m_swingIndicator.SetAngle(k_launchAngleRight);
    }

    public void ToggleTutorialIndicator(bool val, float angle, Action completeAction) {
        if (m_tutorialSwingIndicator == null) {
            // Created on first use and reused until ChangeLaunchAngle reaches the target and
            // destroys it.
            m_tutorialSwingIndicator = SwingIndicator.CreateTutorialIndicator();
        }
        m_tutorialSwingIndicator.SetAngle(angle);
        m_tutorialSwingIndicator.Show(val);
        m_tutorialSwingIndicator.SetPosition(m_golfer.transform.position);
        m_tutorialCompleteAction = completeAction;
        // Reaching this angle in ChangeLaunchAngle completes the tutorial step; m_golfer must
        // already be set.
        m_tutorialTargetAngle = angle;
    }

    #endregion Swing Indicator

}
