/*
 * Shows a club preview under root. SetClub clears earlier children and loads the effect package
 * prefab chosen by the club's rarity. It then takes the club object out of that package and puts
 * both under root on this object's layer. Update can spin root about its Y axis, and ResetRotation
 * returns it to the rotation captured in Awake.
 */
using UnityEngine;
using Shared;
using Shared.Golf;

public class UIClubModelStage : UI3DObjStageBase {
	protected Quaternion m_originalRotation;

	private bool m_autoRotation;
	public float autoRotationSpeed = 30f;

    public void SetClub(string clubId)
    {
        // Clearing first means repeated calls replace the shown club instead of stacking models.
        OUtility.ClearChildren(root);
        Shared.Golf.GolfClub club = GameEngine.ClubMgr.CreateClub(clubId);
        if (club != null)
        {
            string clubFxPakName = club.GetClubFxPakName(club.Stats.Rarity);
            GameObject prefab = ResLoader.GetObject("ClubFxLoader", clubFxPakName);
            if(prefab != null)
            {
                prefab.transform.parent = root;
                prefab.transform.localPosition = Vector3.zero;
                prefab.transform.localScale = Vector3.one;
                // eulerAngles is the world rotation, so both objects start unrotated in world
                // space however root is turned; local position and scale stay relative to root.
                prefab.transform.eulerAngles = Vector3.zero;
                UIUtility.SetLayer(prefab, gameObject.layer);

                ClubFxPak pak = prefab.GetComponent<ClubFxPak>();
                if(pak != null)
                {
                    GameObject clubObj = pak.GetClub();
                    if(clubObj != null)
                    {
                        // This makes the club a direct child of root, next to the effect prefab.
                        clubObj.transform.parent = root;
                        clubObj.transform.localPosition = Vector3.zero;
                        clubObj.transform.eulerAngles = new Vector3(0f, 0f, 0f);
                        clubObj.transform.localScale = Vector3.one;
                        UIUtility.SetLayer(clubObj, gameObject.layer);
                    }
                    else
                        Debug.LogError("Club could not be created from: " + clubFxPakName);
                }
            }
            else
                Debug.LogError("Could not load: " + clubFxPakName);
        }
    }

    public bool AutoRotation {
		get {
			return m_autoRotation;
		}

		set {
			m_autoRotation = value;
		}
	}

	protected void Update() {
		if (m_autoRotation) {
			UpdateAutoRotation ();
		}
	}

	private void UpdateAutoRotation() {
		Rotate (Time.deltaTime * autoRotationSpeed);
	}

	void Awake() {
		if (root != null) {
			m_originalRotation = root.localRotation;
		}
	}

	public void Rotate(float angle) {
		if (root != null) {
			root.Rotate (0, angle, 0);
		}
	}

	public void ResetRotation() {
		if (root != null) {
			root.localRotation = m_originalRotation;
		}
	}
}
