/*
 * Loads character rows from the Characters spreadsheet into a dictionary keyed by character id,
 * and answers lookups for model names, scale, localized display name and loaded rigs. Initialize
 * must run before any getter, because it creates the dictionary that every lookup reads. Each
 * getter goes through GetCharacter and substitutes a fallback when the id is unknown. The rig
 * getters add a second fallback to a default rig name when the loader returns nothing.
 */
using System.Collections.Generic;
using UnityEngine;
using Shared;
using net.velmevel.proto;

public class CharacterMgr : IManager
{
    /// <summary>
    /// Filled only by LoadCharacters; Dictionary.Add throws if two rows share a Character Id.
    /// </summary>
    private Dictionary<string, ResCharacter> m_characters;
    private readonly string k_charactersFileName = "Characters";
    private readonly string k_defaultGolferRig = "RIG_CFA001_ChineseSkirtShort";
    private readonly string k_defaultViewerRig = "RIG_CFA001_ChineseSkirtShort_HUD";
    private readonly string k_characterModelLoader = "CharacterGolferLoader";
    private readonly string k_characterViewerLoader = "CharacterViewerLoader";

    public CharacterMgr()
    {
    }

    public override void Initialize()
    {
        LoadCharacters();
    }

    public override void StartManager()
    {
    }

    public override void Shutdown()
    {
    }

    private void LoadCharacters()
    {
        m_characters = new Dictionary<string, ResCharacter>();

        string text = Common.SpreadsheetLoader.LoadData(k_charactersFileName);
        SpreadsheetReader sr = new SpreadsheetReader(k_charactersFileName, text);

        // Rows from every sheet go into the same dictionary, so ids must be unique across sheets,
        // not just within one.
        foreach (string sheet in sr.Sheets)
        {
            sr.Sheet = sheet;

            for (int i = 0; i < sr.GetNumRows(sheet); i++)
            {
                var rt = new ResCharacter();
                rt.LoadFrom(sr, sheet, i);
                m_characters.Add(rt.CharacterId, rt);
            }
        }
    }

    public ResCharacter GetCharacter(string characterId)
    {
        // Null or empty ids short-circuit to null, which also keeps a null key away from
        // TryGetValue, where it would throw.
        if (string.IsNullOrEmpty(characterId))
            return null;

        ResCharacter rt = null;
        if (m_characters.TryGetValue(characterId, out rt))
            return rt;

        return null;
    }

    public string GetGolferModel(string characterId)
    {
        ResCharacter rc = GetCharacter(characterId);
        if (rc == null)
            return null;

        return rc.GolferModel;
    }

    public float GetGolferModelScale(string characterId)
    {
        ResCharacter rc = GetCharacter(characterId);
        if (rc == null)
            return 1f;

        return rc.ModelScale;
    }

    public string GetViewerModel(string characterId)
    {
        ResCharacter rc = GetCharacter(characterId);
        if (rc == null)
            return null;

        return rc.ViewerModel;
    }

    public string GetDisplayName(string characterId)
    {
        ResCharacter rc = GetCharacter(characterId);
        if (rc != null)
            return UIUtility.GetLocal(rc.NameTag);

        return "Unknown";
    }
    
    public GameObject GetGolferRig(string characterId)
    {
        string golferModel = GetGolferModel(characterId);
        // There are two fallbacks: an empty model name uses the default rig name, and a name the
        // loader cannot resolve is retried with the default.
        if (string.IsNullOrEmpty(golferModel))
            golferModel = k_defaultGolferRig;

        var rig = ResLoader.GetObject(k_characterModelLoader, golferModel);
        if (rig == null)
            rig = ResLoader.GetObject(k_characterModelLoader, k_defaultGolferRig);

        // The scale comes from the row, or is 1 for an unknown id; a row with Scale 1.2 gives
        // localScale (1.2, 1.2, 1.2).
        float scale = GetGolferModelScale(characterId);
        rig.transform.localScale = new Vector3(scale, scale, scale);
        return rig;
    }

    public GameObject GetViewerRig(string characterId)
    {
        string viewerModel = GetViewerModel(characterId);
        return GetViewerRigByName(viewerModel);
    }

    public GameObject GetViewerRigByName(string rigName)
    {
        if (string.IsNullOrEmpty(rigName))
            rigName = k_defaultViewerRig;

        var rig = ResLoader.GetObject(k_characterViewerLoader, rigName);
        if (rig == null)
            rig = ResLoader.GetObject(k_characterViewerLoader, k_defaultViewerRig);

        return rig;
    }
}
