/*
 * Abstract base that stores the owning Spell, so concrete modules can reach its golfer and
 * duration through MySpell.
 */
using Shared;
using Shared.Golf;
using UnityEngine;

// this class is to break up the spell module implementations
// each module has a number of different variations so
// this class and Spell refer to the same instance allowing
// for cleaner interaction amongst the modules and the Spell class.
public abstract class SpellModuleImpl : SpellModuleBase {
    public SpellModuleImpl(Spell parent, string optionalData) : base(optionalData) {
        MySpell = parent;
    }

    #region Common Members

    public Spell MySpell { get; private set; }
    #endregion Common Members
}
