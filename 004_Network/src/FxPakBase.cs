/*
 * Base class for effect packs. Awake calls the subclass's Initialize, and the helpers instantiate
 * a prefab, optionally at a world position, returning the new object or null when no prefab is
 * given.
 */
using UnityEngine;

public abstract class FxPakBase : MonoBehaviour
{
    void Awake()
    {
        Initialize();
    }

    protected abstract void Initialize();

	protected GameObject PlayFx(GameObject fxPrefab, Vector3 position)
	{
		GameObject newFx = null;
		if (fxPrefab != null)
		{
			newFx = Instantiate(fxPrefab) as GameObject;
			if(newFx != null)
			{
				newFx.transform.position = position;
			}
		}
		return newFx;
	}
    public GameObject CreateFx(GameObject fxPrefab)
    {
        if (fxPrefab != null)
        {
            return Instantiate(fxPrefab) as GameObject;
        }
        return null;
    }
}
