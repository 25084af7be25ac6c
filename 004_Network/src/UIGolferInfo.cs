using System;
using UnityEngine;
using UnityEngine.UI;

// The widgets that show one golfer on the HUD and the spectator HUD.
[Serializable]
public class UIGolferInfo
{
    public Text score;
    public Behaviour scorePulse;
    public Image image;
    public Text name;
    public Text level;
    public Text showTimerCout;
    public CanvasGroup canvasGroup;
    public Image bgLight;
    public Image shotTimerAwarness;
    public Image shotTimerImage;
}
