/*
 * Plays the HUD flash effect for the spell's duration and turns it off on deactivate or cancel.
 * The float in the optional data is clamped into the duration and split from it to get the fade-in
 * time.
 */
using Shared;
using Shared.Golf;
using UnityEngine;

public class SpellModuleFlashbang : SpellModuleImpl {
    public SpellModuleFlashbang(Spell parent, string optData) : base(parent, optData) {
        SpellType = Shared.Golf.SpellType.Flashbang;
    }

    public override void PreActivate() {
    }

    public override void Activate() {
        float d = MySpell.Duration;
        float t = OptData.GetFloat();
        // t is clamped to the range 0 to d.
        if (t < 0) t = 0;
        else if (t > d) t = d;

        // With a duration of 5 and t of 2, the effect gets a fade-in of 3 and 2 as its second
        // argument.
        float fadeInTime = (d - t);
        var flashFx = MainUI.HUD.flashbangFx;
        flashFx.Activate(fadeInTime, t);

    }

    public override void Deactivate() {
        MainUI.HUD.flashbangFx.Deactivate();
    }

    public override bool IsReady() {
        return true;
    }

    public override void Cancel() {
        MainUI.HUD.flashbangFx.Deactivate();
    }

    public override void ModifyStats(float improvment) {
        // do nothing for now
    }
}
