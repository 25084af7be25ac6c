/*
 * What a spell of one SpellType does in play, built by SpellBase.CreateModule from the type and
 * the spell's "Opt Data" string. PreActivate runs when the golfer asks for the spell, Activate and
 * Deactivate when the server turns it on and off, Cancel when a request is refused or the spell is
 * reset; ModifyStats takes the player's improvement bonus.
 */
namespace Shared.Golf
{
    public abstract class SpellModuleBase
    {
        protected SpellModuleBase(string optData)
        {
            OptData = new OptionalData(optData);
        }

        public SpellType SpellType { get; protected set; }
        public OptionalData OptData { get; private set; }

        public abstract void PreActivate();
        public abstract void Activate();
        public abstract void Deactivate();
        public abstract bool IsReady();
        public abstract void Cancel();
        public abstract void ModifyStats(float improvement);
    }
}
