/*
 * Spell module of type WindModifier whose hooks do nothing on the client; it only sets its type
 * and reports itself always ready.
 */
using Shared;
using UnityEngine;

public class SpellModuleWindModifier : SpellModuleImpl {

    public SpellModuleWindModifier(Spell parent, string optData) : base(parent, optData) {
        SpellType = Shared.Golf.SpellType.WindModifier;
    }

    #region Abstract Overrides
    public override void PreActivate() {
        // do nothing
    }

    public override void Activate() {
    }

    public override void Deactivate() {
    }

    /// <summary>
    /// Always ready, so the module itself never delays activation.
    /// </summary>
    public override bool IsReady() {
        return true;
    }

    public override void Cancel() {
        // do nothing
    }

    public override void ModifyStats(float improvment) {
    }
    #endregion Abstract Overrides
}
