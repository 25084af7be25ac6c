/*
 * Results screen for up to two players. SetResultInfo first calls Reset to hide everything from
 * the previous result. It then fills the score slots with totals and scores relative to par, and
 * shows either the tie marker or one player panel with a win, loss or spectator marker. The finish
 * button closes the application through GameEngine.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections.Generic;

public class UIFinalResults : GameScreenBase {
    [System.Serializable]
    public class PlayerInfo
    {
        public GameObject mainObj;

        public GameObject winObj;
        public GameObject lossObj;
        public GameObject spectatorObj;

        public Text label;
        public Text scoreTotal;
        public Text scoreToPar;
    }

    public Button finishDemo;

    public GameObject tieObj;
    public Text totalPar;
    public List<PlayerInfo> playerInfo;
	
	protected override void InitWhenAwake() {
	    base.InitWhenAwake();
        EventUtil.AddTrigger(finishDemo.gameObject, EventTriggerType.PointerClick, OnFinishDemo);
	}

    private void Reset()
    {
        // Expects at least two entries in playerInfo: slot 0 for the first player and slot 1 for
        // the second.
        playerInfo[0].mainObj.SetActive(false);
        playerInfo[1].mainObj.SetActive(false);
        tieObj.SetActive(false);
    }

    public void SetResultInfo(int inTotalPar, int score1, int score2, 
        string winnerName, string myName, int myIndex, bool isSinglePlayer)
    {
        Reset();

        totalPar.text = inTotalPar.ToString();

        PlayerInfo mikeInfo = playerInfo[0];
        PlayerInfo ginaInfo = playerInfo[1];

        mikeInfo.scoreTotal.text = score1.ToString();
        // Score to par is the total minus par, in brackets; e.g. par 72 with 75 shows [3], and
        // with 70 shows [-2].
        mikeInfo.scoreToPar.text = "["+(score1-inTotalPar).ToString()+"]";

        if (myIndex == 0)
        {
            // It's "me"
            mikeInfo.label.text = "Your Score";
        }
        else
        {
            // not me
            mikeInfo.label.text = "Blue Player";
        }

        // In single player the second slot is blanked rather than hidden.
        if (!isSinglePlayer) // multiplayer
        {
            ginaInfo.scoreTotal.text = score2.ToString();
            ginaInfo.scoreToPar.text = "["+(score2-inTotalPar).ToString()+"]";

            if (myIndex == 1)
            {
                // It's "me"
                ginaInfo.label.text = "Your Score";
            }
            else
            {
                // not me
                ginaInfo.label.text = "Red Player";
            }
        }
        else // single player, for spectator view
        {
            ginaInfo.scoreTotal.text = string.Empty;
            ginaInfo.scoreToPar.text = string.Empty;
            ginaInfo.label.text = string.Empty;
        }

        // show and hide the proper win/loss player info
        if (string.IsNullOrEmpty(winnerName))
        {
            tieObj.SetActive(true);
        }
        else
        {
            bool iWon;
            // A negative myIndex marks a spectator, who never counts as winning and sees the
            // winner's panel instead of their own.
            bool isSpectator = (myIndex < 0);

            if (isSpectator)
            {
                iWon = false;
            }
            else
            {
                iWon = (winnerName == myName);
            }

            PlayerInfo shownInfo;
            string shownName = isSpectator ? winnerName : myName;
            // The panel is chosen by name, not by myIndex: only the name "Mike" selects slot 0,
            // and any other name selects slot 1.
            if (shownName == "Mike")
            {
                shownInfo = mikeInfo;
            }
            else
            {
                shownInfo = ginaInfo;
            }

            if (isSpectator)
            {
                shownInfo.mainObj.SetActive(true);
                shownInfo.winObj.SetActive(false);
                shownInfo.lossObj.SetActive(false);
                shownInfo.spectatorObj.SetActive(true);
            }
            else
            {
                shownInfo.mainObj.SetActive(true);
                shownInfo.winObj.SetActive(iWon);
                shownInfo.lossObj.SetActive(!iWon);
                shownInfo.spectatorObj.SetActive(false);
            }
        }
    }
    
    void OnFinishDemo(BaseEventData eData) {
		GameEngine.Instance.CloseApp();
	}
}
