/*
 * While enabled, points the player at the tutorial chest. Entering GameMain looks up the local
 * player's chest whose id contains "Tutorial" and sits in slot 0. Update then shows the play-view
 * hand while play is idle and that chest is not unlocking with time left. Opening ChestOpen shows
 * a second hand after 0.2 seconds. Leaving GameMain, disabling, or closing ChestRewardReceive
 * clears the chest and stops all of this.
 */
using UnityEngine;

public class TutorialOpenChest : MonoBehaviour
{ 
	void OnEnable()
	{
		MainUI.OnScreenSwitchIn += OnScreenSwitch;
		MainUI.OnDialogOpened += OnDialogOpened;
		MainUI.OnDialogClosed += OnDialogClosed;
		MainUI.OnScreenSwitchOut += OnScreenSwitchOut;
	}

	void OnDisable()
	{
		MainUI.OnScreenSwitchIn -= OnScreenSwitch;
		MainUI.OnDialogOpened -= OnDialogOpened;
		MainUI.OnDialogClosed -= OnDialogClosed;
		MainUI.OnScreenSwitchOut -= OnScreenSwitchOut;
		Shutdown();
	}

	void OnScreenSwitchOut(string screen)
	{
		if( screen == "GameMain")
		{
			Shutdown();
		}
	}
	
	void OnScreenSwitch(string old, string newScreen)
	{
		tutorialChest = null;
		if( newScreen == "GameMain")
		{
			// 確認第一步
			var player = GameEngine.PlayerMgr.LocalPlayer;
			if( player != null)
			{
				foreach(ChestInfo chestInfo in player.ChestList)
				{
					// If several chests match, the last one in ChestList is kept.
					if(chestInfo.ChestId.Contains("Tutorial")&& chestInfo.Slot == 0)
					{
						tutorialChest = chestInfo;
					}
				}
			}
		}
	}

	void Update()
	{

		if(tutorialChest == null)
			return;
		if(MainUI.GameMain.playView.tutorialChestHand == null)
			return;
		if(!MainUI.GameMain.playView.IsPlayIdle)
		{
			if(MainUI.GameMain.playView.tutorialChestHand.activeSelf)
				MainUI.GameMain.playView.tutorialChestHand.SetActive(false);
			return;

		}
		if( tutorialChest.IsInUnlockProcess && tutorialChest.CanOpenTime > OUtility.NowMilliSec )
		{
			if(MainUI.GameMain.playView.tutorialChestHand.activeSelf)
				MainUI.GameMain.playView.tutorialChestHand.SetActive(false);
		}
		else
		{
			if(!MainUI.GameMain.playView.tutorialChestHand.activeSelf)
				MainUI.GameMain.playView.tutorialChestHand.SetActive(true);
		}
	}

	void OnDialogClosed(string name, string context)
	{
		if(tutorialChest==null)
			return;

		if(name == "ChestOpen")
		{
			if(hand!= null)
			{
				// Cancelling the pending Invoke keeps the hand from appearing after the dialog has
				// closed. Invoke finds EnableDialogHand by name, so renaming that method breaks
				// this.
				if(IsInvoking("EnableDialogHand"))
					CancelInvoke("EnableDialogHand");
				hand.SetActive(false);
			}
		}

		if(name == "ChestRewardReceive")
		{
			tutorialChest = null;
		}
	}
	void OnDialogOpened(string name, string context)
	{
		if(tutorialChest==null)
			return;

		if(name == "ChestOpen")
		{
			if(hand!= null)
			{
				Invoke("EnableDialogHand",0.2f);
			}
		}
	}
	void EnableDialogHand()
	{
		hand.SetActive(true);
	}

	void Shutdown()
	{
		tutorialChest = null;		
	}
	
	private bool isRuning=false;
	public GameObject hand;
	ChestInfo tutorialChest; 

}
