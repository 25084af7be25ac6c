/*
 * Loads the static course table from the "Courses" spreadsheet, with display data read from
 * "CourseInfo", and tracks the course being played: id, per-hole pars, total par and localized
 * name. Courses holds the server-supplied list. RequestCourseInfo empties it and sends a request,
 * and SetAvailableCourses replaces it when the answer arrives. StartCourse must run before GetPar,
 * because Pars is null until then. Course type queries fall back to CourseStandard when the id is
 * empty or unknown.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class CourseMgr : IManager
{
    //holds all the courses
    private List<CourseInfo> m_courseInfos = new List<CourseInfo>();

    public CourseMgr()
    {
    }

    public string CourseId
    {
        get;
        private set;
    }

    public string CourseName
    {
        get;
        private set;
    }

    public List<int> Pars
    {
        get;
        private set;
    }

    public int TotalPar
    {
        get;
        private set;
    }

    public List<net.velmevel.proto.MsgCourseInfo> Courses
    {
        get;
        private set;
    }

    void Awake()
    {
        // Starts with an empty list so HasCourses can be asked before any server response.
        Courses = new List<net.velmevel.proto.MsgCourseInfo>();
    }

    public override void Initialize()
    {
        LoadCourseInfo();
    }

    public override void StartManager()
    {

    }

    public override void Shutdown()
    {
    }

    public void RequestCourseInfo()
    {
        // Emptied before sending, so HasCourses reports false until SetAvailableCourses stores the
        // reply.
        Courses = new List<net.velmevel.proto.MsgCourseInfo>();
        HttpPktPlayerAvailableCoursesReq req = new HttpPktPlayerAvailableCoursesReq();
        GameEngine.SendMainServer(req);
    }

    public void SetAvailableCourses(List<net.velmevel.proto.MsgCourseInfo> courses)
    {
        // Stores the caller's list reference as is.
        Courses = courses;
    }

    public bool HasCourses()
    {
        return (Courses.Count > 0);
    }

    public void StartCourse(string courseId, List<int> pars)
    {
        CourseId = courseId;
        // The List constructor copies the values, so later edits to the caller's list do not
        // change Pars; a null pars throws.
        Pars = new List<int>(pars);

        //update the scoreboard UI
        MainUI.ScoreCard.SetPars(Pars);

        //save for the final score boards
        TotalPar = 0;
        // Example: pars 4, 3, 5 give TotalPar 12.
        foreach (int par in Pars)
        {
            TotalPar += par;
        }

        // If the id has no loaded entry, CourseName keeps its previous value and no music starts.
        CourseInfo courseInfo = GetCourseInfo(CourseId);
        if (courseInfo != null)
        {
            CourseName = UIUtility.GetLocal(courseInfo.CourseDisplayTag);
            GameEngine.BackgroundMusicMgr.PlayMusic(courseInfo.BackgroundMusic, true, courseInfo.MixerTheme);
        }
    }

    public void DisplayCoursePopup()
    {
        CourseInfo courseInfo = GetCourseInfo(CourseId);
        if (courseInfo != null)
        {
            if (!string.IsNullOrEmpty(courseInfo.PopupName))
            {
                // PopupName is semicolon-separated; "A;;B" splits into "A", "", "B", the empty
                // piece is skipped, and A then B are shown in order.
                string[] popups = courseInfo.PopupName.Split(';');
                foreach (string popup in popups)
                {
                    if (!string.IsNullOrEmpty(popup))
                    {
                        GolfPopupMgr.GolfPopupData popupData = GameEngine.GolfPopupMgr.GetPopupData(popup);
                        GameEngine.GolfPopupMgr.SetGolfPopup(popupData);
                    }
                }
            }
        }
    }

    public void SetCourseId(string courseId)
    {
        CourseId = courseId;
    }

    public void CourseComplete()
    {
        GameEngine.BackgroundMusicMgr.StopMusic();
    }

    private void LoadCourseInfo()
    {
        m_courseInfos = new List<CourseInfo>();
        string data = Common.SpreadsheetLoader.LoadData("Courses");
        Shared.SpreadsheetReader reader = new Shared.SpreadsheetReader("Courses", data);

        data = Common.SpreadsheetLoader.LoadData("CourseInfo");
        Shared.SpreadsheetReader displayReader = new Shared.SpreadsheetReader("CourseInfo", data);

        // Each row of every sheet becomes one CourseInfo, with display fields looked up through
        // displayReader.
        foreach (string sheet in reader.Sheets)
        {
            reader.Sheet = sheet;
            // RowsInSheet refers to the sheet just selected on the line above.
            for (int r = 0; r < reader.RowsInSheet; ++r)
            {
                CourseInfo course = new CourseInfo();
                course.LoadFrom(reader, r, displayReader);
                m_courseInfos.Add(course);
            }
        }
    }

    public CourseInfo GetCourseInfo(string courseId)
    {
        // Returns the first entry with a matching id, or null when none matches.
        return m_courseInfos.Find(delegate(CourseInfo entry)
        {
            return entry.CourseId == courseId;
        });

    }

    public int GetPar(int hole)
    {
        // hole is zero-based; any index outside Pars returns 0 rather than throwing, but Pars
        // itself must already be set by StartCourse.
        if (hole < 0 || hole >= Pars.Count)
        {
            return 0;
        }

        return Pars[hole];
    }

    public List<CourseInfo> GetCourseInfos()
    {
        return m_courseInfos;
    }

    /// <summary>
    /// A party cup course is one whose type is Tournament.
    /// </summary>
    public bool IsPartyCupCourse()
    {
        net.velmevel.proto.CourseType courseType = GetCourseType(CourseId);
        if (courseType == net.velmevel.proto.CourseType.Tournament)
        {
            return true;
        }
        return false;
    }

    //Get CourseType of the given Course
    public net.velmevel.proto.CourseType GetCourseType(string courseId)
    {
        // Null or empty id, no loaded list, and no matching entry all resolve to CourseStandard.
        if (string.IsNullOrEmpty(courseId))
        {
            return net.velmevel.proto.CourseType.CourseStandard;
        }

        //if null
        if (null == m_courseInfos)
        {
            return net.velmevel.proto.CourseType.CourseStandard;
        }

        foreach (CourseInfo courseinfo in m_courseInfos)
        {
            if (courseinfo.CourseId.Equals(courseId))
                return courseinfo.CourseType;
        }

        return net.velmevel.proto.CourseType.CourseStandard;
    }

    public net.velmevel.proto.CourseType CourseType
    {
        get
        {
            return GetCourseType(CourseId);
        }
    }

    public bool IsMiniGameCourse()
    {
        net.velmevel.proto.CourseType courseType = GetCourseType(CourseId);
        // Whether a type counts as a mini game is decided by MiniGameMgr, not by this class.
        bool isMiniGame = MiniGameMgr.IsMiniGame(courseType);
        return isMiniGame;
    }
}
