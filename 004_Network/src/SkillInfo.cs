/*
 * Plain record pairing a skill id with its level.
 */
using System;
using UnityEngine;
using net.velmevel.proto;

public class SkillInfo
{
    public SkillInfo()
    {
    }

    public String SkillId { get; set; }

    public int Level { get; set; }
}
