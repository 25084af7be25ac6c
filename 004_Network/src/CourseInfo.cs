/*
 * Loads one course's settings from a row of the courses sheet, and its per-hole details from a
 * separate sheet named in that row. LoadFrom points the shared course-info reader at that sheet,
 * reads one HoleDetails per row, and adds their pars into the course Par. Hole popup names are
 * then looked up by zero-based hole index.
 */
using System;
using System.Collections.Generic;
using net.velmevel.proto;
using Shared;

public class CourseInfo
{
    /// <summary>
    /// One row of a course-info sheet: the par and popup name of a single hole, with 0 and an empty
    /// string passed as the fallbacks.
    /// </summary>
    class HoleDetails
    {
        public HoleDetails()
        {
        }

        public int Par { get; private set; }
        public string PopupName { get; private set; }

        public void LoadFrom(SpreadsheetReader courseInfo, int row)
        {
            Par = courseInfo.GetInt("Par", row, 0);
            PopupName = courseInfo.GetString("Popup Name", row, string.Empty);
        }
    }

    private List<HoleDetails> m_holeDetails = new List<HoleDetails>();
    
    public CourseInfo()
	{
	}

    public string CourseId { get; private set; }
    public net.velmevel.proto.CourseType CourseType { get; private set; }
    public string CourseDisplayTag { get; private set; }
    public string FrontCourseId { get; private set; }
    public bool PvE { get; private set; }
    public bool AllowBot { get; private set; }
    public int DisplayPriority { get; private set; }
    public int Cost { get; private set; }
    public int Payout { get; private set; }
    public int NumHoles { get; private set; }
    public int Par { get; private set; }

    public string BackgroundMusic { get; private set; }
    public string MixerTheme { get; private set; }
    public string WinMusic { get; private set; }
    public string LossMusic { get; private set; }
    public string CourseUIBG { get; private set; }
    public string CourseUIIcon { get; private set; }
    public string PopupName { get; private set; }
    public int RequirePlayerLevel { get; private set; }
    public int DifficultyLevel { get; private set; }

    public string DifficultyLevelDesc
    {
        // Builds a localisation key from the level number; difficulty 3 gives the key
        // COURSE/DIFFICULTY_DESC_3.
        get { return UIUtility.GetLocal("COURSE/DIFFICULTY_DESC_" + DifficultyLevel, false); }
    }

    /// <summary>
    /// Each getter is given its fallback as the last argument, so PvE defaults to true while Allow
    /// Bot defaults to false.
    /// </summary>
    public void LoadFrom(SpreadsheetReader courses, int row, SpreadsheetReader courseInfo)
    {
        CourseId = courses.GetString("Course Id", row, string.Empty);
        CourseType = courses.GetEnum<net.velmevel.proto.CourseType>("Course Type", row, net.velmevel.proto.CourseType.CourseType_Unknown);
        CourseDisplayTag = courses.GetString("Course Display Name", row, "Unknown");
        FrontCourseId = courses.GetString("Front Course Id", row, string.Empty);
        PvE = courses.GetBool("PvE", row, true);
        AllowBot = courses.GetBool("Allow Bot", row, false);
        DisplayPriority = courses.GetInt("Display Priority", row, 0);
        Cost = courses.GetInt("Cost", row, 0);
        Payout = courses.GetInt("Payout", row, 0);

        BackgroundMusic = courses.GetString("Background Music", row, string.Empty);
        MixerTheme = courses.GetString("Mixer Theme", row, string.Empty);
        WinMusic = courses.GetString("Win Music", row, string.Empty);
        LossMusic = courses.GetString("Loss Music", row, string.Empty);
        CourseUIBG = courses.GetString("Course UI BG", row, string.Empty);
        CourseUIIcon = courses.GetString("Course UI Icon", row, string.Empty);
        PopupName = courses.GetString("Popup Name", row, string.Empty);
        RequirePlayerLevel = courses.GetInt("Require Player Level", row, 0);
        DifficultyLevel = courses.GetInt("Difficulty Level", row, 0);

        string courseInfoSheetName = courses.GetString("Course Info Id", row, string.Empty);
        // This changes the active sheet of the reader passed in, so it must come before
        // RowsInSheet and the per-hole reads below, which all refer to the selected sheet.
        courseInfo.Sheet = courseInfoSheetName;

        // Each row is one hole, so a sheet of 18 rows gives 18 holes.
        NumHoles = courseInfo.RowsInSheet;
        // Par and the hole list are reset so that loading the same object again does not add onto
        // the previous totals.
        Par = 0;
        m_holeDetails = new List<HoleDetails>();
        for (int i = 0; i < NumHoles; i++)
        {
            HoleDetails holeDetails = new HoleDetails();
            holeDetails.LoadFrom(courseInfo, i);
            // The course par is the sum over holes; pars of 4, 3 and 5 give a Par of 12.
            Par += holeDetails.Par;
            m_holeDetails.Add(holeDetails);
        }
    }

    public string GetHolePopupName(int hole)
    {
        // Any index outside the loaded holes, including every index before LoadFrom runs, gives an
        // empty string instead of throwing.
        if (hole >= 0 && hole < m_holeDetails.Count)
            return m_holeDetails[hole].PopupName;

        return string.Empty;
    }
}
