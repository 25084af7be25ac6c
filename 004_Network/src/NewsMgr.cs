/*
 * Loads every row of every sheet of the News spreadsheet into one list during Initialize, then
 * hands out entries at random. It remembers the last entry picked, so later callers can show the
 * same item again.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class NewsMgr : IManager
{
    List<ResNews> m_newsList;
    ResNews m_lastNews;
    readonly string k_charactersFileName = "News";

    public NewsMgr()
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
        m_newsList = new List<ResNews>();
        string data = Common.SpreadsheetLoader.LoadData(k_charactersFileName);
        Shared.SpreadsheetReader spReader = new Shared.SpreadsheetReader(k_charactersFileName, data);
        foreach (string sheetName in spReader.Sheets)
        {
            spReader.Sheet = sheetName;
            int numRows = spReader.GetNumRows(sheetName);
            for (int row = 0; row < numRows; row++)
            {
                ResNews item = new ResNews();
                item.LoadFrom(spReader, sheetName, row);
                m_newsList.Add(item);
            }
        }
    }

    public ResNews GetRandomNews()
    {
        if (m_newsList == null || m_newsList.Count == 0)
            return null;

        int count = m_newsList.Count;
        // Unity's integer Random.Range excludes the upper bound, so with 5 entries the index runs
        // from 0 to 4.
        int id = UnityEngine.Random.Range(0, count);
        m_lastNews = m_newsList[id];
        return m_lastNews;
    }

    public ResNews GetLastNews()
    {
        // No entry has been picked yet, so one is picked now; with an empty or unloaded list this
        // stays null.
        if (m_lastNews == null)
            GetRandomNews();

        return m_lastNews;
    }

    public List<ResNews> NewsList
    {
        get { return m_newsList; }
    }
}
