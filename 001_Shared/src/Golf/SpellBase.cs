/*
 * A spell: one row of the Spells sheet (Spell Id, Spell Name, Icon Name, Spell Fx Pak, Spell Type,
 * Opt Data, Duration, Cooldown in seconds, Unlock Skill Id/Level) and, on a golfer's copy, how
 * many the golfer holds (negative: no limit) and where it stands in play. ActivatePending marks
 * the spell as asked for until the server answers; Activate runs it for Duration seconds and
 * starts its Cooldown, both counted down by TickTimers; Deactivate ends the run (the cooldown goes
 * on); Reset clears everything, and with cancel also cancels the module.
 */
using System;

namespace Shared.Golf
{
    public abstract class SpellBase
    {
        private bool m_pending;
        private bool m_active;
        private float m_durationLeft;
        private float m_cooldownLeft;

        protected SpellBase()
        {
            SpellId = string.Empty;
            SpellName = string.Empty;
            IconName = string.Empty;
            SpellFxPak = string.Empty;
            UnlockSkillId = string.Empty;
        }

        protected SpellBase(SpellBase other)
        {
            SpellId = other.SpellId;
            SpellName = other.SpellName;
            IconName = other.IconName;
            SpellFxPak = other.SpellFxPak;
            Quantity = other.Quantity;
            Duration = other.Duration;
            Cooldown = other.Cooldown;
            UnlockSkillId = other.UnlockSkillId;
            UnlockSkillLevel = other.UnlockSkillLevel;
        }

        public string SpellId { get; private set; }
        public string SpellName { get; private set; }
        public string IconName { get; private set; }
        public string SpellFxPak { get; private set; }
        public int Quantity { get; private set; }
        public float Duration { get; private set; }
        public float Cooldown { get; private set; }
        public string UnlockSkillId { get; private set; }
        public int UnlockSkillLevel { get; private set; }
        public SpellModuleBase SpellModule { get; protected set; }

        public bool IsActive
        {
            get { return m_active; }
        }

        public bool IsActiveOrCooldown
        {
            get { return m_pending || m_active || m_cooldownLeft > 0f; }
        }

        public abstract void CreateModule(SpellType spellType, string optData);

        public void LoadFrom(SpreadsheetReader reader, int row)
        {
            SpellId = reader.GetString("Spell Id", row).Trim();
            SpellName = reader.GetString("Spell Name", row);
            IconName = reader.GetString("Icon Name", row);
            SpellFxPak = reader.GetString("Spell Fx Pak", row);
            Duration = reader.GetFloat("Duration", row);
            Cooldown = reader.GetFloat("Cooldown", row);
            UnlockSkillId = reader.GetString("Unlock Skill Id", row).Trim();
            UnlockSkillLevel = reader.GetInt("Unlock Skill Level", row);
            CreateModule(reader.GetEnum("Spell Type", row, SpellType.Unknown), reader.GetString("Opt Data", row));
        }

        public void SetQuantity(int quantity)
        {
            Quantity = quantity;
        }

        public void SubtractQuantity(int quantity)
        {
            if (Quantity > 0)
            {
                Quantity = Math.Max(Quantity - quantity, 0);
            }
        }

        /// <summary>
        /// Adds the player's bonuses: seconds to Duration and Cooldown, improvement to the module.
        /// </summary>
        public void ModifyStats(float duration, float cooldown, float improvement)
        {
            Duration = Math.Max(Duration + duration, 0f);
            Cooldown = Math.Max(Cooldown + cooldown, 0f);
            if (SpellModule != null)
            {
                SpellModule.ModifyStats(improvement);
            }
        }

        public void ActivatePending()
        {
            m_pending = true;
            if (SpellModule != null)
            {
                SpellModule.PreActivate();
            }
        }

        public void Activate()
        {
            m_pending = false;
            m_active = true;
            m_durationLeft = Duration;
            m_cooldownLeft = Cooldown;
            ActivateFXs();
            if (SpellModule != null)
            {
                SpellModule.Activate();
            }
        }

        public void Deactivate()
        {
            m_pending = false;
            m_active = false;
            m_durationLeft = 0f;
            DeactivateFXs();
            if (SpellModule != null)
            {
                SpellModule.Deactivate();
            }
        }

        public void Reset(bool cancel)
        {
            m_pending = false;
            m_active = false;
            m_durationLeft = 0f;
            m_cooldownLeft = 0f;
            DeactivateFXs();
            if (cancel && SpellModule != null)
            {
                SpellModule.Cancel();
            }
        }

        public void TickTimers(float deltaTime)
        {
            m_durationLeft = Math.Max(m_durationLeft - deltaTime, 0f);
            m_cooldownLeft = Math.Max(m_cooldownLeft - deltaTime, 0f);
        }

        /// <summary>
        /// Share of the cooldown still to run, 1 while the request is pending.
        /// </summary>
        public float GetCooldownPercent()
        {
            if (m_pending)
                return 1f;
            return Cooldown > 0f ? m_cooldownLeft / Cooldown : 0f;
        }

        /// <summary>
        /// Share of the run still to go.
        /// </summary>
        public float GetDurationPercent()
        {
            return Duration > 0f ? m_durationLeft / Duration : 0f;
        }

        protected virtual void ActivateFXs()
        {
        }

        protected virtual void DeactivateFXs()
        {
        }
    }
}
