/*
 * Carries club display data; power, spin and time are used as 0..1 bar fill amounts.
 */
using UnityEngine;

public class UIClubInfo
{
    public string clubId;
    public string clubName;
    public float power;
    public float spin;
    public float time;
    public float durability;
}
