/*
 * Loads word rules from the WordFilter spreadsheet and reports whether a string breaks any of
 * them. Each ResWordFilter row holds a word plus flags for case-sensitive and whole-word matching,
 * and WordFilterMgr.Filter stops at the first rule that matches.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class WordFilterMgr : IManager
{
    List<ResWordFilter> m_filters;
    readonly string k_charactersFileName = "WordFilter";

    public WordFilterMgr()
    {
    }

    public override void Initialize()
    {
        LoadForm();
    }

    public override void StartManager()
    {
    }

    public override void Shutdown()
    {
    }

    void LoadForm()
    {
        m_filters = new List<ResWordFilter>();
        string data = Common.SpreadsheetLoader.LoadData(k_charactersFileName);
        Shared.SpreadsheetReader spReader = new Shared.SpreadsheetReader(k_charactersFileName, data);
        foreach (string sheetName in spReader.Sheets)
        {
            spReader.Sheet = sheetName;
            int numRows = spReader.GetNumRows(sheetName);
            for (int row = 0; row < numRows; row++)
            {
                ResWordFilter item = new ResWordFilter();
                item.LoadFrom(spReader, sheetName, row);
                m_filters.Add(item);
            }
        }
    }

    public bool Filter(string str)
    {
        foreach (var rule in m_filters)
        {
            if (rule.Filter(str))
                return true;
        }
        return false;
    }
}

public class ResWordFilter
{
    private string Word;
    private bool CompleteMatch;
    private bool SensitiveMatch;
    private string WordUpper;

    public ResWordFilter() { }

    public void LoadFrom(Shared.SpreadsheetReader sr, string sheet, int row)
    {
        sr.Sheet = sheet;
        Word = sr.GetString("Word", row, String.Empty);
        CompleteMatch = sr.GetBool("CompleteMatch", row, false);
        SensitiveMatch = sr.GetBool("SensitiveMatch", row, false);
        // The upper-case copy is made only for case-insensitive rules, since only that branch
        // reads it.
        if (!SensitiveMatch)
            WordUpper = Word.ToUpper();
    }
    /// <summary>
    /// return true if word is inappropriate
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public bool Filter(string str)
    {
        // In either branch a plain substring test comes first, so the whole-word check runs only
        // on strings that already contain the word.
        if (SensitiveMatch)
        {
            if (!str.Contains(Word))
                return false;

            if (CompleteMatch)
            {
                return FilterComplete(str, Word);
            }
        }
        else
        {
            string strSensitive = str.ToUpper();
            if (!strSensitive.Contains(WordUpper))
                return false;

            if (CompleteMatch)
            {
                return FilterComplete(strSensitive, WordUpper);
            }
        }
        return true;
    }

    /// <summary>
    /// A whole-word match needs the word to be the full string or bounded by spaces. For the word
    /// BAD, "SO BAD DAY" matches through " BAD ", while "BADGE" and "BAD, SO" do not, because only
    /// a space counts as a separator.
    /// </summary>
    private bool FilterComplete(string str, string w)
    {
        if (str.Equals(w))
            return true;
        if (str.StartsWith(w + ' '))
            return true;
        if (str.EndsWith(' ' + w))
            return true;
        if (str.Contains(' ' + w + ' '))
            return true;

        return false;
    }
}
