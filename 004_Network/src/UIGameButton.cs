/*
 * Tags a GameObject with a string id and registers it with GameEngine.GameButtonMgr.
 */
using UnityEngine;

public class UIGameButton : MonoBehaviour
{
	private string id = string.Empty;
	public string Id
	{
		get { return id; }
	}

	public static void ScriptSetup(GameObject obj, string button)
	{
		if(obj == null || string.IsNullOrEmpty(button))
		{
			Debug.LogWarning("GameButton: init invaild target.");
			return;
		}

		var h = obj.GetComponent<UIGameButton>();
		if(h == null)
		   h = obj.AddComponent<UIGameButton>();	
		h.ScriptAwake(button);
		
	}

	public virtual void ScriptAwake(string _id)
	{
		// AddComponent runs Awake before ScriptSetup sets the id, and this empty-id check makes
		// that first call a no-op.
		if(string.IsNullOrEmpty(_id))
			return;
		
		id = _id;
		GameEngine.GameButtonMgr.RegisterButton(this);
	}


	void Awake()
	{
		ScriptAwake(id);
	}

}
