/*
 * Moves chest objects in a straight line over jumpTime seconds, from a world point to the position
 * of a UIChestItem slot, then destroys each one and raises OnSlotComplete with its slot.
 * PlayChestJump queues a jump, Update advances every queued jump each frame, and
 * ForceStopChestJump finishes them all at once. InitChestList has to supply the slot items before
 * a jump can aim at them. A jump to a missing or out-of-range slot aims at this object's own
 * position.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// After a match the chest won flies from the report screen to its slot on the main screen. A slot stays
// "in jump" until its chest has arrived; then OnSlotComplete tells the main screen to show the slot again.
public class UIChestFxMgr : MonoBehaviour
{
    class Jump
    {
        public int slot;
        public GameObject chest;
        public Vector3 from;
        public float elapsed;
    }

    public float jumpTime = 1f;

    public event Action<int> OnSlotComplete;

    UIChestItem[] m_chestItems;
    List<Jump> m_jumps = new List<Jump>();

    public bool IsInJump
    {
        get { return m_jumps.Count > 0; }
    }

    public static GameObject LoadChestPrefab(GameObject root, string chestPrefab)
    {
        GameObject chestObj = ResLoader.GetObject("ChestLoader", chestPrefab);
        if (chestObj != null && root != null)
        {
            chestObj.transform.SetParent(root.transform, false);
            chestObj.transform.localPosition = Vector3.zero;
            UIUtility.SetLayer(chestObj, root.layer);
        }
        return chestObj;
    }

    public void InitChestList(UIChestItem[] chestItems)
    {
        m_chestItems = chestItems;
    }

    public void PlayChestJump(int slot, Vector3 fromWorldPos, GameObject chestObj)
    {
        Jump jump = new Jump();
        jump.slot = slot;
        jump.chest = chestObj;
        jump.from = fromWorldPos;
        if (chestObj != null)
        {
            // With worldPositionStays true the chest keeps its place on screen while it moves
            // under this object.
            chestObj.transform.SetParent(transform, true);
        }
        m_jumps.Add(jump);
    }

    public bool IsInJumpSlot(int slot)
    {
        return m_jumps.Exists(j => j.slot == slot);
    }

    public void ForceStopChestJump()
    {
        // Complete removes the jump it is given, so taking index 0 on each pass ends the loop once
        // the list is empty, raising OnSlotComplete once per jump.
        while (m_jumps.Count > 0)
        {
            Complete(m_jumps[0]);
        }
    }

    void Update()
    {
        // Iterates over a copy because Complete removes jumps from m_jumps during the loop.
        foreach (Jump jump in m_jumps.ToArray())
        {
            jump.elapsed += Time.deltaTime;
            if (jump.elapsed >= jumpTime)
            {
                Complete(jump);
            }
            else if (jump.chest != null)
            {
                // The slot position is read every frame, so a moving slot is followed. For
                // example, at elapsed 0.25 with jumpTime 1, the chest is a quarter of the way
                // there.
                jump.chest.transform.position = Vector3.Lerp(jump.from, SlotPosition(jump.slot), jump.elapsed / jumpTime);
            }
        }
    }

    Vector3 SlotPosition(int slot)
    {
        if (m_chestItems != null && slot >= 0 && slot < m_chestItems.Length && m_chestItems[slot] != null)
        {
            return m_chestItems[slot].transform.position;
        }
        return transform.position;
    }

    void Complete(Jump jump)
    {
        m_jumps.Remove(jump);
        if (jump.chest != null)
        {
            Destroy(jump.chest);
        }
        if (OnSlotComplete != null)
        {
            OnSlotComplete(jump.slot);
        }
    }
}
