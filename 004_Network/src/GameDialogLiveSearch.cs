/*
 * Declares a dialog type that adds nothing to GameDialogBase and inherits all its behaviour.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameDialogLiveSearch : GameDialogBase
{
}
