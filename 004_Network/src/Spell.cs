/*
 * Runs a golfer's spell: it loads the effect pack named by SpellFxPak, builds the module matching
 * the spell type from an option string, and plays start and end effects at the golfer's model
 * position. m_fxsActive records that a start has played without an end, so ActivateFXs and
 * DeactivateFXs each act once per cycle. Unload closes any open cycle before destroying the pack.
 * Effects show only after LoadResources.
 */
using System;
using Shared.Golf;
using UnityEngine;

public class Spell : SpellBase
{
    ///////////////////////////////////////////////////////////////////////////
    // Public

    public Spell()
    {
        MyGolfer = null;
        Enabled = false;
    }

    /// <summary>
    /// Copies base data from other, then builds a new module bound to this spell from other's type
    /// and option string.
    /// </summary>
    public Spell(Golfer golfer, Spell other) : base(other)
    {
        MyGolfer = golfer;
        Enabled = false;
        if (other.SpellModule != null)
        {
            CreateModule(other.SpellModule.SpellType, other.SpellModule.OptData.GetString());
        }
    }

    public Golfer MyGolfer { get; private set; }
    public bool  Enabled   { get; set; }

    public void LoadResources()
    {
        // Unloading first destroys any earlier pack, so repeated loads leave no extra effect
        // object behind.
        Unload();

        m_spellFxPak = ResourceUtil.LoadResource<SpellFxPak>(SpellFxPak);
    }

    public void Unload()
    {
        if (m_spellFxPak != null)
        {
            // A running effect gets EndOnly before its object is destroyed.
            if (m_fxsActive)
            {
                m_spellFxPak.EndOnly();
                m_fxsActive = false;
            }

            UnityEngine.Object.Destroy(m_spellFxPak.gameObject);
            m_spellFxPak = null;
        }

        Reset(false);
    }

    public override void CreateModule(SpellType spellType, string optData)
    {
        if (spellType == SpellType.Wind)
        {
            SpellModule = new SpellModuleWind(this, optData);
        }
        else if (spellType == SpellType.Rewind)
        {
            SpellModule = new SpellModuleRewind(this, optData);
        }
        else if (spellType == SpellType.Flashbang)
        {
            SpellModule = new SpellModuleFlashbang(this, optData);
        }
        else if (spellType == SpellType.WindModifier)
        {
            SpellModule = new SpellModuleWindModifier(this, optData);
        }
        else
        {
            // An unknown type leaves SpellModule unchanged and only logs an error.
            Debug.LogError("Spell - Unknown module type for: " + SpellId);
        }
    }

    ///////////////////////////////////////////////////////////////////////////
    // Protected

    protected override void ActivateFXs()
    {
        if (!m_fxsActive)
        {
            m_fxsActive = true;

            // With an empty name or no loaded pack, nothing plays, yet m_fxsActive is already
            // true, so the next DeactivateFXs still clears it.
            if (!String.IsNullOrEmpty(SpellFxPak) && m_spellFxPak != null)
            {
                m_spellFxPak.PlayStart(MyGolfer.Model.transform.position);
            }
        }
    }

    protected override void DeactivateFXs()
    {
        if (m_fxsActive)
        {
            if (m_spellFxPak != null)
            {
                m_spellFxPak.PlayEnd(MyGolfer.Model.transform.position);
            }

            m_fxsActive = false;
        }
    }

    ///////////////////////////////////////////////////////////////////////////
    // Private

    private SpellFxPak m_spellFxPak;
    private bool       m_fxsActive;
}
