/*
 * Carries a character's id and the model string passed to the model stage.
 */
using UnityEngine;

public class UICharacterInfo
{
    public string characterId;
    public string modelStr;
}
