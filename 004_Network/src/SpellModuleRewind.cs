/*
 * Takes the golfer's input away while a rewind runs by forcing idle on both PreActivate and
 * Activate. On Cancel, control is handed back only if one of those ran. IsReady always reports
 * false.
 */
using Shared;
using Shared.Golf;
using UnityEngine;

public class SpellModuleRewind : SpellModuleImpl {
    /// <summary>
    /// Set by PreActivate or Activate and cleared by Cancel, so ReturnUserReady runs at most once
    /// per activation.
    /// </summary>
    bool wasActive;

    public SpellModuleRewind(Spell parent, string optData) : base(parent, optData) {
        SpellType = Shared.Golf.SpellType.Rewind;
        wasActive = false;
    }

    #region Abstract Overrides
    public override void PreActivate() {
        // disable current input
        MySpell.MyGolfer.GoIdle();
        wasActive = true;
    }

    public override void Activate() {
        // we need it to activate twice (since force state idle sets it to go back to user ready after a second)
        MySpell.MyGolfer.GoIdle();
        wasActive = true;
    }

    public override void Deactivate() {
        // do nothing
    }

    public override bool IsReady() {
        return false;
    }

    public override void Cancel() {
        if (wasActive) {
            MySpell.MyGolfer.ReturnUserReady();
        }
        wasActive = false;
    }

    public override void ModifyStats(float improvment) {
    }
    #endregion Abstract Overrides
}
