/*
 * Spawns club visuals from prefab references set on the component: the club model, plus a base and
 * a power variant of both the swing trail and the hit effect. LoadClubTrails creates the trails
 * once, parents them to this object and keeps them for reuse. Hit effects are spawned fresh at a
 * world position on each call and are not tracked. If the power variant is requested but not
 * assigned, trail and hit playback fall back to the base variant; if neither exists, nothing
 * plays.
 */
using UnityEngine;

public class ClubFxPak : MonoBehaviour
{
	//------------------------------------------------------------------
	//			public
	//
	public GameObject m_clubModelBase;
	public GameObject m_clubTrailBase;
    public GameObject m_clubTrailPower;
    
	public GameObject m_clubHitBase;
	public GameObject m_clubHitPower;

    private ClubTrail m_loadedClubTrailBase;
    private ClubTrail m_loadedClubTrailPower;

	public GameObject GetClub()
	{
		return Instantiate(m_clubModelBase) as GameObject;
	}

    public void LoadClubTrails()
    {
        // Destroying the earlier instances first keeps at most one base trail and one power trail
        // alive when loading is repeated.
        UnloadClubTrails();
        this.m_loadedClubTrailBase = LoadClubTrail(this.m_clubTrailBase);
        this.m_loadedClubTrailPower = LoadClubTrail(this.m_clubTrailPower);
    }

    public void UnloadClubTrails()
    {
        if (this.m_loadedClubTrailBase != null)
        {
            Destroy(this.m_loadedClubTrailBase.gameObject);
            this.m_loadedClubTrailBase = null;
        }

        if (this.m_loadedClubTrailPower != null)
        {
            Destroy(this.m_loadedClubTrailPower.gameObject);
            this.m_loadedClubTrailPower = null;
        }
    }

    private ClubTrail LoadClubTrail(GameObject trailObj)
    {
        ClubTrail newTrail = null;
        if (trailObj != null)
        {
            GameObject newObj = Instantiate(trailObj) as GameObject;
            if (newObj != null)
            {
                newTrail = newObj.GetComponent<ClubTrail>();
                if (newTrail != null)
                {
                    Vector3 trailScale = newTrail.transform.localScale;
                    newTrail.transform.parent = this.gameObject.transform;
                    newTrail.transform.localPosition = Vector3.zero;
                    // Only the sign of each axis is kept, so mirroring survives but size comes
                    // from the parent. For example, a spawned scale of (-2, 3, 0.5) becomes (-1,
                    // 1, 1).
                    newTrail.transform.localScale = new Vector3(Mathf.Sign(trailScale.x), Mathf.Sign(trailScale.y), Mathf.Sign(trailScale.z));

                    newTrail.transform.eulerAngles = Vector3.zero;
                }
            }
        }
        return newTrail;
    }

	public bool HasClubTrail()
	{
		// Only the base trail is checked; a loaded power trail on its own does not count.
		return m_loadedClubTrailBase != null;
	}

    public void PlayClubTrail(bool invert, bool power)
    {
        if (power && this.m_loadedClubTrailPower != null)
        {
            this.m_loadedClubTrailPower.PlayTrail(invert);
        }
        else if (this.m_loadedClubTrailBase != null)
        {
            this.m_loadedClubTrailBase.PlayTrail(invert);
        }
    }

	public void PlayerHitFx(Vector3 position, bool power, bool invert)
	{
		if(power && m_clubHitPower != null){
			PlayFx(position, m_clubHitPower, invert);
		}else if(m_clubHitBase != null){
			PlayFx(position, m_clubHitBase, invert);
		}
	}

	void PlayFx(Vector3 position, GameObject option, bool invert)
	{
		var fx = Instantiate(option) as GameObject;
		if(fx != null)
		{	fx.transform.position = position;
			if(invert)
			{	var flipScale = fx.transform.localScale;
				// Negating X mirrors the effect horizontally around its own pivot.
				flipScale.x *= -1f;
				fx.transform.localScale = flipScale;
			}
		}
	}
}
