/*
 * Locks a UI Button for a short time after each click so repeated taps are ignored. The click
 * handler turns interactable off and schedules OnCooldownTimeout to restore it. OnDisable cancels
 * a pending timeout and restores the button, so a disabled object does not come back locked.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIButtonCooldown : MonoBehaviour
{
	private const float COOLDOWN_DEFAULT = 0.5f;

	private static bool s_init = false;
	
	private static bool s_disabled;
	
	private static bool IsDisabled
	{
		get
		{
			// The config flag is read once and cached for every instance until Reset clears it.
			if (!s_init)
			{
				s_disabled = GameConfigData.GetBool("ButtonCooldownDisabled", false);
				s_init = true;
			}

			return s_disabled;
		}
	}
    [Tooltip("null: UIButton on this object will be used")]
    public Button target;
    [Tooltip("0: default cooldown time(0.5sec) will be used")]
    public float cooldown;
    void Awake()
    {
		if (IsDisabled)
		{
			Destroy(this);
			return;
		}        
		if (target == null)
        {
            target = GetComponent<Button>();
        }
        if (target == null)
        {
            Destroy(this);
            return;
        }
        target.onClick.AddListener(OnTargetButtonClicked);
    }
    void OnDisable()
    {
        if (IsInvoking("OnCooldownTimeout"))
        {
            CancelInvoke("OnCooldownTimeout");
            if (target != null)
            {
                target.interactable = true;
            }
        }
    }
    void OnTargetButtonClicked()
    {
		// While locked, IsInteractable() is false, so a second click cannot schedule a second
		// timer.
		if(this.isActiveAndEnabled && target != null && target.IsInteractable())
        {
            target.interactable = false;
            // A cooldown of zero or below falls back to 0.5 seconds.
            Invoke("OnCooldownTimeout", cooldown > 0 ? cooldown : COOLDOWN_DEFAULT);
        }
    }
    void OnCooldownTimeout()
    {
        if (target != null)
        {
            target.interactable = true;
        }
    }
	public static void Reset()
	{
		s_init = false;
		s_disabled = false;
	}
}
