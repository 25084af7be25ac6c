/*
 * Spell module of type Wind with no client-side action; every hook is empty and IsReady always
 * returns true.
 */
using Shared;
using Shared.Golf;
using UnityEngine;

public class SpellModuleWind : SpellModuleImpl {
    public SpellModuleWind(Spell parent, string optData) : base(parent, optData) {
        SpellType = Shared.Golf.SpellType.Wind;
    }

    #region Abstract Overrides
    public override void PreActivate() {
        // do nothing
    }

    public override void Activate() {
        // do nothing
    }

    public override void Deactivate() {
        // do nothing
    }

    /// <summary>
    /// Always ready, so the module itself never blocks the spell.
    /// </summary>
    public override bool IsReady() {
        return true;
    }

    public override void Cancel() {
        // do nothing since the wear is removed on the client to avoid server race condition
    }

    public override void ModifyStats(float improvment) {
    }

    #endregion Abstract Overrides
}
