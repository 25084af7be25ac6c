/*
 * Loads spell templates from the "Spells" spreadsheet, every row of every sheet keyed by SpellId,
 * and builds golfer-owned spells from them. Initialize must run before any lookup, because
 * m_spells stays null until then. CreateSpell and GetDisplayName both resolve through
 * GetSpellTemplate, which logs and returns null for an empty or unknown id.
 */
using System.Collections.Generic;
using Shared;
using Shared.Golf;
using UnityEngine;

public class SpellMgr : IManager {
    Dictionary<string, Spell> m_spells;

    #region SpreadsheetData
    readonly string k_fileName = "Spells";
    #endregion SpreadsheetData


    public SpellMgr() {
        // do nothing on construction
    }

    #region IManager
    public override void Initialize() {
        string spreadsheetText = Common.SpreadsheetLoader.LoadData(k_fileName);
        SpreadsheetReader reader = new SpreadsheetReader(k_fileName, spreadsheetText);

        m_spells = new Dictionary<string, Spell>();
        foreach (var sheet in reader.Sheets) {
            // The reader is pointed at each sheet before its rows are read.
            reader.Sheet = sheet;

            for (int i = 0; i < reader.GetNumRows(sheet); ++i) {
                Spell spell = new Spell();
                spell.LoadFrom(reader, i);
                // Dictionary.Add throws when two rows share a SpellId, which stops loading.
                m_spells.Add(spell.SpellId, spell);
            }
        }
    }

    public override void StartManager() {
        // do nothing on start
    }

    public override void Shutdown() {
        // do nothing
    }
    #endregion IManager

    /// <summary>
    /// The new spell is built from the template for this golfer with its own quantity. The result
    /// is null when the template is missing.
    /// </summary>
    public Spell CreateSpell(Golfer golfer, string spellId, int qty) {
        Spell template = GetSpellTemplate(spellId);
        if (template != null) {
            Spell spell = new Spell(golfer, template);
            spell.SetQuantity(qty);
            return spell;
        }
        return null;
    }

    public Spell GetSpellTemplate(string spellId) {
        if (string.IsNullOrEmpty(spellId) == false && m_spells.ContainsKey(spellId)) {
            return m_spells[spellId];
        } else {
            if (string.IsNullOrEmpty(spellId) == false) {
                // An unknown id and an empty id log different errors, so the two failures can be
                // told apart.
                Debug.LogError("SpellMgr - Missing spell data for: " + spellId);
            } else {
                Debug.LogError("SpellMgr - Request for null spell");
            }
        }
        return null;
    }

    public string GetDisplayName(string spellId) {
        Spell spell = GetSpellTemplate(spellId);
        if (spell != null) {
            return UIUtility.GetLocal(spell.SpellName);
        }
        // Returned for empty or unknown ids after GetSpellTemplate has logged the error.
        return "Unknown";
    }
}
