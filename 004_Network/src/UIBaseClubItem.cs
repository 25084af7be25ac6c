/*
 * Fills a club card from a UIClubInfo: power, spin and time bars coloured by level, a durability
 * slider, a rotating club model and a localized name. The proto overload converts with G2U and
 * then passes the result to the same method. Each widget is optional and skipped when unassigned,
 * and a null info changes nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIBaseClubItem : MonoBehaviour
{
    public Image power;
    public Image spin;
    public Image time;
    public Slider durability;
    public UIClubModelStage clubStage;
    public Text labelName;

    public void SetClub(ProtoGameThingInfo info)
    {
        UIClubInfo clubInfo = G2U.Convert2UIClubInfo(info);
        SetClub(clubInfo);
    }

    public void SetClub(UIClubInfo clubInfo)
    {
        if(clubInfo == null)
        {
            return;
        }

        if (power != null)
        {
            power.fillAmount = Mathf.Round(clubInfo.power * 10) / 10;
            power.fillAmount = clubInfo.power;
            // Colour bands: 0.7 and above is green, from 0.4 up to 0.7 is yellow, and below 0.4 is
            // red. For example, 0.55 gives yellow. The band is read back from fillAmount, which
            // Image clamps to 0..1, so a value of 1.3 shows a full green bar.
            if (power.fillAmount >= 0.7f)
            {
                power.color = Color.green;
            }
            else if (power.fillAmount >= 0.4f)
            {
                power.color = Color.yellow;
            }
            else
            {
                power.color = Color.red;
            }
        }

        if (spin != null)
        {
            // Spin and time use the same colour bands as power.
            spin.fillAmount = clubInfo.spin;
            if (spin.fillAmount >= 0.7f)
            {
                spin.color = Color.green;
            }
            else if (spin.fillAmount >= 0.4f)
            {
                spin.color = Color.yellow;
            }
            else
            {
                spin.color = Color.red;
            }
        }

        if (time != null)
        {
            time.fillAmount = clubInfo.time;
            if (time.fillAmount >= 0.7f)
            {
                time.color = Color.green;
            }
            else if (time.fillAmount >= 0.4f)
            {
                time.color = Color.yellow;
            }
            else
            {
                time.color = Color.red;
            }
        }

		if(durability != null)
		{
			// Slider.value is clamped to the slider's own minimum and maximum.
			durability.value = clubInfo.durability;
		}

        if (clubStage != null)
        {
            clubStage.SetClub(clubInfo.clubId);
            // Setting a club always turns auto rotation on; SetAutoRotation can turn it off
            // afterwards.
            clubStage.AutoRotation = true;
        }

        if (labelName != null)
        {
            labelName.text = UIUtility.GetLocal(clubInfo.clubName);
        }
    }

    public void SetAutoRotation(bool val)
    {
        if (clubStage != null)
        {
            clubStage.AutoRotation = val;
        }
    }
}
