/*
 * The info classes carry course data. UICourseScrollItem fills a list entry from UICourseItemInfo.
 * Each frame it scales and tints itself by its horizontal distance from the center x given to
 * InitScrollItem, so the centered item shows at focus scale and color and farther items fade
 * toward list scale and color. The mastery button looks up masteries by the stored course id.
 */
using UnityEngine;
using UnityEngine.UI;

public class UICourseItemBaseInfo
{
    public string courseName;
    public int holes;
    public int par;
    public bool enableSpells;
    public bool enableBalls;
    public string weather;
    public string courseId;
    public int entryCoinCost;
    public string courseIcon;
}

public class UICourseItemInfo : UICourseItemBaseInfo
{
    public int rewardCoin;
    public int playerOnline;
    public string bg;
    public bool unlocked;

    public string frontCourseId;
    public int requireLevel;
    public string difficultyDesc;
    public int masteryPoint;
    public int masteryNeedPoints;
    public int masteryLevel;
    public bool masteryMax;
    public string frontCourseName = string.Empty;
}

public class UICourseScrollItem : MonoBehaviour
{
    public Text labelName;
    public Text labelHole;
    public Text labelPar;
    public Image  bg;
    public GameObject lockedMaskRoot;
    public Text   lockedInfo;
    public int    entryCost;
    public Text labelMasteryLevel;
    public Text labelMasteryPoint;
    public Slider masterySlider;
    public Text labelReward;
    private string m_courseId;
    private bool m_enableSelect;
    private float m_centerPosX;
    public Button btnMastery;
    public Text labelDifficulty;
    
    public int MaxPosX2scale = 1200;

    public Vector3 listScale = new Vector3(0.85f, 0.85f, 1f);
    public Vector3 focusScale = Vector3.one;
    public Color focusColor = Color.white;
    public Color listColor = Color.gray;

    private void Awake()
    {
        btnMastery.onClick.AddListener(OnBtnMasteryClick);
    }

    void OnBtnMasteryClick()
    {
        UIMasteryInfo masteryInfo = new UIMasteryInfo();
        masteryInfo.masteryId = m_courseId;
        masteryInfo.res = GameEngine.MasteryMgr.GetMasteries(masteryInfo.masteryId);
        // With no mastery data for the course, a message box opens instead of the mastery dialog.
        if (masteryInfo.res == null)
        {
            MainUI.MessageBox.AddText(UIUtility.GetLocal("MASTERY/NO_INFO"), UIUtility.GetLocal("OK"));
            return;
        }
        MainUI.Mastery.OpenDialog(masteryInfo);
    }


    public void InitScrollItem(float centerPosX)
    {
        m_centerPosX = centerPosX;
    }

    void Update()
    {
        // The distance is capped at MaxPosX2scale, so changeRate stays between 0 and 1. Example:
        // with the default 1200, an item 600 from center gives 0.5, which is scale 0.925 and a
        // color halfway between.
        float curPosX = Mathf.Abs(transform.position.x - m_centerPosX);
        if(curPosX >= MaxPosX2scale)
        {
            curPosX = MaxPosX2scale;
        }

        float changeRate = curPosX / MaxPosX2scale;

        bg.color = Color.Lerp(focusColor, listColor, changeRate);

        transform.localScale = Vector3.Lerp(focusScale, listScale, changeRate);
    }

    public void SetContent(UICourseItemInfo courseInfo)
    {
        // A null info leaves the item as it was; each label is written only if it is assigned.
        if (courseInfo == null)
        {
            return;
        }

        m_courseId = courseInfo.courseId;
        if (bg != null)
        {
            UIUtility.SetImage(bg, courseInfo.bg);
        }

        if (labelName != null)
        {
            labelName.text = courseInfo.courseName;
        }

        if (labelHole != null)
        {
            labelHole.text = courseInfo.holes.ToString();
        }

        if (labelPar != null)
        {
            labelPar.text = courseInfo.par.ToString();
        }

        if (labelReward != null)
        {
            labelReward.text = UIUtility.StatsFormat(courseInfo.rewardCoin);
        }

        if(labelMasteryLevel != null && labelMasteryPoint != null)
        {
            // At max mastery it shows the localized max text with no points; otherwise it shows
            // the level and points against the points needed.
            if(courseInfo.masteryMax)
            {
                labelMasteryLevel.text = UIUtility.GetLocal("MASTERY/MAX");
                labelMasteryPoint.text = string.Empty;
            }
            else
            {
                labelMasteryLevel.text = string.Format(UIUtility.GetLocal("LEVEL_INFO"), courseInfo.masteryLevel);
                labelMasteryPoint.text = string.Format(UIUtility.GetLocal("MASTERY/POINT_WIN"), courseInfo.masteryPoint, courseInfo.masteryNeedPoints);
            }
        }

        if(labelDifficulty != null)
        {
            labelDifficulty.text = courseInfo.difficultyDesc;
        }

        m_enableSelect = courseInfo.unlocked;
        entryCost = courseInfo.entryCoinCost;
        if (lockedMaskRoot != null)
        {
            // A locked course shows the mask, and only then is the locked text written.
            lockedMaskRoot.SetActive(!courseInfo.unlocked);
        }

        if (lockedInfo != null && !courseInfo.unlocked)
        {
            lockedInfo.text = string.Format(UIUtility.GetLocal("COURSE/LOCKED_INFO"), courseInfo.courseName);
        }
    }
}
