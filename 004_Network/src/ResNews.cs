/*
 * One news entry read from a single spreadsheet row; NewsMgr creates one per row.
 */
using UnityEngine;
using System;

public class ResNews
{
    public int id;              // 编号
    public string title;        // 标题
    public string desc;         // 描述
    public string desc2;        // 描述2
    public string img;          // 图片
    public string img2;         // 图片2
    public string dialogType;   // 显示弹窗类型

    public ResNews()
    {
    }

    /// <summary>
    /// Selects the sheet itself, so callers need not. Missing cells fall back to 0 or an empty
    /// string, and the columns image and image2 fill img and img2.
    /// </summary>
    public void LoadFrom(Shared.SpreadsheetReader sr, string sheet, int row)
    {
        sr.Sheet = sheet;

        id = sr.GetInt("id", row, 0);
        title = sr.GetString("title", row, String.Empty);
        desc = sr.GetString("desc", row, String.Empty);
        desc2 = sr.GetString("desc2", row, String.Empty);
        img = sr.GetString("image", row, String.Empty);
        img2 = sr.GetString("image2", row, String.Empty);
        dialogType = sr.GetString("dialogType", row, String.Empty);
    }
}
