/*
 * Drives the spectator HUD. Per-player calls use plain list indexes instead of colour roles, and
 * an out-of-range index is ignored. It also shows the course icon, the viewer's current bet with a
 * colour for the backed golfer, and cheer-bonus highlights. A close button asks for confirmation
 * before force-exiting the match. SetContent refreshes the course icon and bet and clears old
 * timer warnings.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Shared;

public class HudSpectator : GameScreenBase 
{
    public Text holeInfoText;
    public Button recenterButton;

    public Text liveCount;
    public GameObject liveIndicator;

    public UIWindIndicator windIndicator;
    public GameObject playerObj1;
    public GameObject playerObj2;
    public Image courseIcon;
    public GameObject prefabReactionChat;
    public Button closeButton;

    public UISpellIndicator playerSpellIndicator1;
    public UISpellIndicator playerSpellIndicator2;
    public List<UIGolferInfo> golferInfo;

    private UIReactionChat reactionChat;

    [Header("Bet Indicator")]
    public GameObject noBetRoot;
    public GameObject betRoot;
    public Image betBg;
    public Text betCoin;
    public Color betRedColor;
    public Color betBludColor;

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();

        recenterButton.onClick.AddListener(OnRecenterButton);
        closeButton.onClick.AddListener(OnButtonClose);
        playerSpellIndicator1.Show(false);
        playerSpellIndicator2.Show(false);

        GameObject childObj = UIUtility.AddChild(this.gameObject, prefabReactionChat);
        reactionChat = childObj.GetComponent<UIReactionChat>();
        // The chat is added under this object with CanChat turned off.
        reactionChat.CanChat = false;
    }

	// Use this for initialization
	void Start () 
    {
	    
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}

    public override bool SwitchIn()
    {
        return base.SwitchIn();
    }

    public override bool SwitchOut(bool save)
    {
        return base.SwitchOut(save);
    }

    public void SetHoleInfo(int holeNumber, int par)
    {
        // holeNumber is zero-based, so hole 0 with par 3 is shown as 1 and 3.
        holeInfoText.text = string.Format(UIUtility.GetLocal( "GAMEPLAY/HOLE_INFO" ), holeNumber + 1, par);
    }

    public void SetShotCount(int index, int shotCount, bool pulse = false)
    {
        UIGolferInfo golfer = GetGolferInfo(index);

        if (golfer != null)
        {
            golfer.score.text = shotCount.ToString();
            if (pulse && golfer.scorePulse != null)
            {
                golfer.scorePulse.enabled = true;
            }
        }
    }

    public void SetGolferInfo(int index, string playerId, string playerName, string playerImage, int level)
    {
        UIGolferInfo golfer = GetGolferInfo(index);

        if (golfer != null)
        {
            UIUtility.SetImage(golfer.image, playerImage);
            golfer.name.text = playerName;
            golfer.level.text = level.ToString();

            if (golfer.image.GetComponent<Button>() != null)
            {
                Button btnAvatar = golfer.image.GetComponent<Button>();
                // Listeners are cleared first so repeated calls don't stack handlers; the click
                // makes the camera follow the ball of the golfer found by playerId.
                btnAvatar.onClick.RemoveAllListeners();
                btnAvatar.onClick.AddListener(() =>
                {
                    Golfer golfer1 = GameEngine.GolferMgr.GetGolfer(playerId);
                    GameEngine.HoleMgr.SwitchCameraFollower(golfer1.BallHelper.BallObj);
                });
            }

            // Resets the cheer-bonus look from SetCheerBonusLvBg: the panel is made fully opaque
            // and the background light is faded to 0 at once (zero duration).
            golfer.canvasGroup.alpha = 1f;
            golfer.bgLight.DOFade(0, 0);
        }
    }

    public void SetCheerBonusLvBg(int index, ResCheerBonus resCheerBonus)
    {
        UIGolferInfo golfer = GetGolferInfo(index);
        if (golfer != null)
        {
            // The panel fades in from 0 to 1 over 0.5s.
            golfer.canvasGroup.alpha = 0f;
            golfer.canvasGroup.DOFade(1f, 0.5f);

            // The light's current RGB is kept with the bonus's FrameAlpha; the light starts from
            // clear and tweens to that colour over 0.5s.
            Color color = golfer.bgLight.color;
            color.a = resCheerBonus.FrameAlpha;
            golfer.bgLight.color = Color.clear;
            golfer.bgLight.DOColor(color, 0.5f);           
        }        
    }

    public void SetWindIndication(bool enableWind, float windSpeed, Vector2 windDirection)
    {
        if (enableWind)
        {
            windIndicator.SetWind(windSpeed, windDirection);
            windIndicator.Show(true);
        }
        else
        {
            windIndicator.Show(false);
        }
    }

    private UIGolferInfo GetGolferInfo(int index)
    {
        // An index outside the list returns null, so callers do nothing for it.
        if (index >= 0 && index < golferInfo.Count)
        {
            return golferInfo[index];
        }
        else
        {
            return null;
        }
    }

    private void OnRecenterButton()
    {
        GameEngine.HoleMgr.RestoreFollower();
    }

	private void OnButtonClose()
	{
        // Exiting only happens on confirmation; cancel passes null and does nothing.
        MainUI.MessageBoxYesNo.AddText( UIUtility.GetLocal( "SPECTATOR/EXIT_WATCH_MESAGE" ), () =>
        {
            GameEngine.GolfMgr.ForceExit();
        }, null, UIUtility.GetLocal( "OKAY" ), UIUtility.GetLocal( "CANCEL" ), string.Empty);
	}

    #region Spell
    public void SetActiveSpell(int index, string spellIcon, string spellName)
    {
        // Index 0 uses the first indicator; any other value, including negatives, uses the second.
        if (index == 0)
        {
            playerSpellIndicator1.SetSpell(spellIcon, spellName);
        }
        else
        {
            playerSpellIndicator2.SetSpell(spellIcon, spellName);
        }
    }

    public void SetActiveSpellPercent(int index, float percent)
    {
        if (index == 0)
        {
            playerSpellIndicator1.SetSpellPercent(percent);
        }
        else
        {
            playerSpellIndicator2.SetSpellPercent(percent);
        }
    }

    public void ShowActiveSpell(int index, bool show)
    {
        if (index == 0)
        {
            playerSpellIndicator1.Show(show);
        }
        else
        {
            playerSpellIndicator2.Show(show);
        }
    }

    #endregion

    public void EnableScorePulse(int index)
    {
        UIGolferInfo golfer = GetGolferInfo(index);

        if (golfer != null)
        {
            if (golfer.scorePulse != null)
            {
                golfer.scorePulse.enabled = true;
            }
        }
    }

    #region Shot Timer
    public void SetShotTimerAwareness(int index, int timeLeft)
    {
        UIGolferInfo golfer = GetGolferInfo(index);
        if (golfer != null)
        {

            if (golfer.showTimerCout != null)
            {
                golfer.showTimerCout.text = timeLeft.ToString();
            }

            if (golfer.shotTimerAwarness != null)
            {
                // Each call restarts the flash: alpha is reset to 1 and fades to 0 over 0.5s. The
                // object stays active until ClearTimerAwarness hides it.
                golfer.shotTimerAwarness.gameObject.SetActive(true);
                Color color = golfer.shotTimerAwarness.color;
                color.a = 1;
                golfer.shotTimerAwarness.color = color;
                golfer.shotTimerAwarness.DOFade(0, 0.5f);
            }
            
        }
    }

    public void ClearTimerAwarness()
    {
        if (golferInfo != null)
        {
            for (int i = 0; i < golferInfo.Count; i++)
            {
                UIGolferInfo golfer = golferInfo[i];

                if (golfer != null)
                {
                    if (golfer.shotTimerAwarness != null)
                    {
                        golfer.shotTimerAwarness.gameObject.SetActive(false);
                    }
                }
            }
        }
    }

    //This is for when the player makes it's shot, use the shot timer. It will use the fillAmount of the image shotTimerImage
    public void SetShotTimer(int index, float fillAmount)
    {
        UIGolferInfo golfer = GetGolferInfo(index);
        if (golfer != null)
        {
            if (golfer.shotTimerImage != null)
            {
                // Clamped to the image fill range, e.g. 1.3 becomes 1.
                float time = Mathf.Clamp(fillAmount, 0, 1);
                golfer.shotTimerImage.fillAmount = time;
            }
        }
    }
    #endregion Shot Timer

    public override void SetContent()
    {
        base.SetContent();

        UICourseItemBaseInfo baseInfo = U2G.GetCourseInfo();
        if (baseInfo != null)
        {
            SetCourseIcon(baseInfo.courseIcon);
        }

        SetBetInfo();

        ClearTimerAwarness();
    }

    public void SetCourseIcon(string icon)
    {
        if (courseIcon != null)
        {
            UIUtility.SetImage(courseIcon, icon);
        }
    }

    #region REACTION
    public void ShowReaction(string userId, string reactionId)
    {
        if (reactionChat == null || string.IsNullOrEmpty(userId))
        {
            return;
        }

        // The flag is true only when the sender is the golfer with Golfer2Id.
        reactionChat.ShowReaction(userId.Equals(GameEngine.GolfMgr.Golfer2Id), reactionId);
    }
    #endregion REACTION

    public void SetBetInfo()
    {
        BetData betData = GameEngine.BetMgr.CurrentBetData;

        // A missing bet, an empty selection or a zero amount all show the no-bet state.
        if (betData == null || string.IsNullOrEmpty(betData.SelectId) || betData.Amount == 0)
        {
            if (noBetRoot != null)
            {
                noBetRoot.SetActive(true);
            }

            if (betRoot != null)
            {
                betRoot.SetActive(false);
            }
        }
        else
        {
            if (noBetRoot != null)
            {
                noBetRoot.SetActive(false);
            }

            if (betRoot != null)
            {
                betRoot.SetActive(true);
            }

            // Backing the golfer with Golfer1Id shows blue; any other selection shows red.
            UIBetType betType = (betData.SelectId == GameEngine.GolfMgr.Golfer1Id) ? UIBetType.BLUE : UIBetType.RED;
            
            if (betCoin != null)
            {
                betCoin.text = UIUtility.StatsFormat(betData.Amount);
            }
            
            if (betBg != null)
            {
                betBg.color = (betType == UIBetType.BLUE) ? betBludColor : betRedColor;
            }            
        }
    }
}
