/*
 * Plain record of a spell id and quantity, defaulting to empty and zero.
 */
using System;
using UnityEngine;
using net.velmevel.proto;

public class SpellInfo
{
    public SpellInfo()
    {
        this.SpellId = string.Empty;
        this.Quantity = 0;
    }

    public String SpellId { get; set; }

    public int Quantity { get; set; }
}
