/*
 * Drives one golfer's visible figure. SetModel parents a rig under this object, finds its
 * Animator, hooks the rig's animation events and records the base scales that SwingDirection uses.
 * BeginSwing or BeginPutt fires the animator trigger and sets the putt flag. The animation then
 * calls OnDownSwing and OnSwingContact, which use that flag, the power flag and the facing to pick
 * club sounds, trails and hit effects. Both callbacks prefer the boost effect pack over the
 * club's. SetClub and SetBoost load those packs under the golfer, and Update keeps the figure on a
 * followed moving obstacle while one is set.
 */
using UnityEngine;
using Shared.Golf;

public class GolferModel : MonoBehaviour
{
    private readonly string k_headName = "Head";
    private readonly string k_swingTrigger = "Swing";
    private readonly string k_puttTrigger = "Putt";
    private readonly string k_resetTrigger = "Reset";

    /// <summary>
    /// Facing set by SwingDirection. Effects receive its inverse, which is true when the golfer
    /// faces left.
    /// </summary>
    private bool m_swingRight = true;
    private readonly string k_clubBone = "Bn_Club";

    private GameObject myRigObj;
    private Animator myAnimator;
    private GameObject m_headObj;
    private Vector3 m_headScale;
    /// <summary>
    /// Base scales captured in SetModel. SwingDirection multiplies these, not the current scale, so
    /// repeated flips never compound.
    /// </summary>
    private Vector3 m_golferScale;
    private ClubFxPak m_clubFxPak;
    private ClubFxPak m_boostClubFxPak;
    private GameObject m_clubObj;
    private bool m_putting;
    /// <summary>
    /// Z coordinate kept across SetPosition, which only supplies x and y.
    /// </summary>
    private float m_depth;
    private ClubSound m_clubSound;
    private System.Action onContactPoint;
    private bool m_powerShot;

    /// <summary>
    /// While set, Update moves the figure to this obstacle's visual position every frame.
    /// </summary>
    private DynamicObstacleFollowInfo m_followDynamicObstacle;

    public string GolferName { get; set; }

    public void SetModel(GameObject rig)
    {
        myRigObj = rig;
        myRigObj.transform.parent = gameObject.transform;
        // Searches this object and its children, so the rig must be parented first. Until SetModel
        // runs, myAnimator is null and the animation methods throw.
        myAnimator = GetComponentInChildren<Animator>();

        GolferEvents animEvents = GetComponentInChildren<GolferEvents>();
        if (animEvents != null)
        {
            animEvents.SetCallback(OnDownSwing, OnSwingContact);
        }

        // Captured after reparenting. Calling SwingDirection before SetModel would scale by a zero
        // vector and collapse the figure.
        m_golferScale = gameObject.transform.localScale;
        m_headObj = GameObjUtil.FindObjectOfName(gameObject, k_headName);
        if (m_headObj != null)
        {
            m_headScale = m_headObj.transform.localScale;
        }
    }

    void Start()
    {

    }

    void Update()
    {
        if (m_followDynamicObstacle != null)
        {
            // Physics positions use the XNA vector type, so DataConverter turns this into a Unity
            // vector. SetPosition then adds m_depth as z.
            Microsoft.Xna.Framework.Vector2 position = GameEngine.DynamicObstacleMgr.GetVisualPosition(m_followDynamicObstacle);

            SetPosition(DataConverter.Convert(position));
        }
    }

    public void Show(bool inShow)
    {
        gameObject.SetActive(inShow);
    }

    public void SetLocalPosition(Vector3 position)
    {
        gameObject.transform.localPosition = position;
    }

    public void SetPosition(Vector2 position)
    {
        var pos = (Vector3)position;
        pos.z = m_depth;
        gameObject.transform.position = pos;
    }

    public void SetDepth(float depth)
    {
        // Stored so later SetPosition calls keep this depth; only z changes now.
        m_depth = depth;
        var pos = gameObject.transform.position;
        gameObject.transform.position = new Vector3(pos.x, pos.y, depth);
    }

    public void SetClub(GolfClub club)
    {
        // Cleared first, so a null club leaves no club sound. That also stops OnDownSwing from
        // playing any trail.
        m_clubSound = null;
        if (m_clubFxPak != null)
        {
            m_clubFxPak.UnloadClubTrails();
            GameObject.Destroy(m_clubFxPak.gameObject);
            m_clubFxPak = null;
        }
        if (m_clubObj != null)
        {
            GameObject.Destroy(m_clubObj);
            m_clubObj = null;
        }
        if (club != null)
        {
            m_clubSound = GameEngine.ClubMgr.GetClubSound(club.ClubId);


            string clubName = club.GetClubFxPakName(club.Stats.Rarity);

            // The pack's prefab name depends on the club's rarity. The pack is placed at the
            // golfer's origin, unrotated, on the golfer's layer, so it renders with the golfer.
            GameObject obj = ResLoader.GetObject("ClubFxLoader", clubName);
            if (obj != null)
            {
                obj.transform.parent = gameObject.transform;
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
                obj.transform.eulerAngles = Vector3.zero;
                UIUtility.SetLayer(obj, gameObject.layer);

                m_clubFxPak = obj.GetComponent<ClubFxPak>();
                if (m_clubFxPak != null)
                {
                    // The pack supplies the club object, which AttachClub moves onto the club
                    // bone.
                    var clubObj = m_clubFxPak.GetClub();
                    if (clubObj != null)
                    {
                        m_clubObj = clubObj;
                        AttachClub(clubObj);
                    }
                    else
                    {
                        Debug.LogError("Club could not be created from: " + clubName);
                    }

                    m_clubFxPak.LoadClubTrails();
                }
            }
            else
            {
                Debug.LogError("Could not load: " + clubName);
            }
        }
    }

    public void SetBoost(BallBoost boost)
    {
        // Only one boost pack exists at a time. A boost with no pack name just removes the old
        // one.
        ClearBoost();
        if (boost != null && !string.IsNullOrEmpty(boost.ClubFxPak))
        {
            GameObject obj = ResLoader.GetObject("ClubFxLoader", boost.ClubFxPak);
            if (obj != null)
            {
                obj.transform.parent = gameObject.transform;
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
                obj.transform.eulerAngles = Vector3.zero;
                UIUtility.SetLayer(obj, gameObject.layer);

                m_boostClubFxPak = obj.GetComponent<ClubFxPak>();
                if (m_boostClubFxPak != null)
                {
                    m_boostClubFxPak.LoadClubTrails();
                }
            }
        }
    }

    public void ClearBoost()
    {
        if (m_boostClubFxPak != null)
        {
            // Trails are unloaded before the pack's object is destroyed.
            m_boostClubFxPak.UnloadClubTrails();
            GameObject.Destroy(m_boostClubFxPak.gameObject);
            m_boostClubFxPak = null;
        }
    }

    public void SetContactCallback(System.Action contactCallback)
    {
        onContactPoint = contactCallback;
    }

    public void ResetGolfer()
    {
        // Reset fires only when layer 0 is not already in IdleBase. An Animator trigger stays set
        // until a transition consumes it, so setting it while idle could leave it pending for a
        // later state.
        var animState = myAnimator.GetCurrentAnimatorStateInfo(0);
        if (!animState.IsName("IdleBase"))
        {
            myAnimator.SetTrigger(k_resetTrigger);
        }
    }

    public void SwingDirection(bool right)
    {
        m_swingRight = right;
        // Example: base scale (2, 2, 1) with right false gives (-2, 2, 1); right true restores (2,
        // 2, 1).
        float value = right ? 1f : -1f;
        gameObject.transform.localScale = new Vector3(m_golferScale.x * value, m_golferScale.y, m_golferScale.z);
        if (m_headObj != null)
        {
            // The head gets the same sign. If it sits under this object, the two negative factors
            // cancel and the head's own world scale is not mirrored.
            m_headObj.transform.localScale = new Vector3(m_headScale.x * value, m_headScale.y, m_headScale.z);
        }
    }

    public void BeginSwing()
    {
        // m_putting decides which sounds and effects the animation callbacks play.
        m_putting = false;
        myAnimator.SetTrigger(k_swingTrigger);
    }

    public void SetPower(bool powerShot)
    {
        // Read by the next OnDownSwing and OnSwingContact to pick power sounds and effects.
        m_powerShot = powerShot;
    }

    public void BeginPutt()
    {
        m_putting = true;
        myAnimator.SetTrigger(k_puttTrigger);
    }

    public void SetAnimatorEnable(bool inEnabled)
    {
        myAnimator.enabled = inEnabled;
        if (inEnabled)
        {
            // Re-enabling the animator sends the figure back to idle.
            ResetGolfer();
        }
    }

    public void OnSwingContact()
    {
        if (m_clubSound != null)
        {
            if (m_putting)
            {
                m_clubSound.PlayPuttSound(gameObject);
            }
            else
            {
                m_clubSound.PlayerStrikeSound(m_powerShot, gameObject);
            }
        }

        // Putts get a sound and the callback but no hit effect. A loaded boost pack replaces the
        // club's hit effect.
        if (!m_putting)
        {
            if (m_boostClubFxPak != null)
            {
                m_boostClubFxPak.PlayerHitFx(transform.position, m_powerShot, !m_swingRight);
            }
            else if (m_clubFxPak != null)
            {
                m_clubFxPak.PlayerHitFx(transform.position, m_powerShot, !m_swingRight);
            }
        }

        // Runs after the sound and effects, once per contact event.
        if (onContactPoint != null)
        {
            onContactPoint();
        }
    }

    public void OnDownSwing()
    {
        // The trails sit inside this check, so without a club sound no trail plays, on swings or
        // putts.
        if (m_clubSound != null)
        {
            if (!m_putting)
            {
                m_clubSound.PlaySwingSound(m_powerShot, gameObject);
            }

            // The boost trail is used only if the boost pack has one; otherwise the club trail
            // plays, putts included.
            if (m_boostClubFxPak != null && m_boostClubFxPak.HasClubTrail())
            {
                m_boostClubFxPak.PlayClubTrail(!m_swingRight, m_powerShot);
            }
            else if (m_clubFxPak != null)
            {
                m_clubFxPak.PlayClubTrail(!m_swingRight, m_powerShot);
            }
        }
    }

    private void AttachClub(GameObject clubObj)
    {
        if (clubObj != null)
        {
            // Searches active descendants for the first transform named k_clubBone. If none
            // matches, the club stays where the pack put it.
            Transform[] listOfTransforms = GetComponentsInChildren<Transform>();
            for (int i = 0; i < listOfTransforms.Length; ++i)
            {
                if (listOfTransforms[i].name == k_clubBone)
                {
                    clubObj.transform.parent = listOfTransforms[i];
                    clubObj.transform.localPosition = Vector3.zero;
                    // This zeroes the world rotation, not the rotation relative to the bone.
                    clubObj.transform.eulerAngles = new Vector3(0, 0, 0);
                    clubObj.transform.localScale = Vector3.one;
                    UIUtility.SetLayer(clubObj, gameObject.layer);
                    break;
                }
            }
        }
    }

    public void FollowBall(PathMerger pathMerger)
    {
        // With no merger or no current follower, following stops and the figure stays at its last
        // position.
        if (pathMerger != null && pathMerger.CurrentFollower != null)
        {
            m_followDynamicObstacle = pathMerger.CurrentFollower;
        }
        else
        {
            m_followDynamicObstacle = null;
        }
    }
}
