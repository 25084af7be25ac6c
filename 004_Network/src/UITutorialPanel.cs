/*
 * Drives the tutorial overlay. TextBox activates the dialog frame for a style, starts its
 * typewriter text and either fills a character portrait or places the frame over the current
 * tutorial stage or the local golfer; it also arms a tap mask whose click hides the mask and runs
 * a callback. The arrow, tap-effect and finger helpers instantiate prefabs under arrowRoot and
 * hand them to the caller, while mask size, position and arrow requests are forwarded to the
 * operation mask. EndTextBox hides every frame and destroys any frame copy attached to a stage.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 教学面板
/// </summary>
public class UITutorialPanel : MonoBehaviour
{
    public enum Position
    {
        Top,
        Center,
        Bottom,
        Left,
        Right,
        BottomLeft
    }

    [System.Serializable]
    public class PositionCfg
    {
        public Position pos;
        public Transform anchor;
    }

    public enum ArrowType
    {
        None,
        Up,
        Down,
        Left,
        Right,
    }

    public enum Style
    {
        /// <summary>
        /// Explicit values keep each style's serialized number fixed, since Unity stores enum
        /// fields as their integer value.
        /// </summary>
        TextWithPortrait_left = 1,
        TextWithPortrait_right = 2,
        Text_left = 3,
        Text_right = 4,
        TextWithPortrait_left_small = 5,
        TextWithPortrait_right_small = 6
    }

    [System.Serializable]
    public class FrameCfg
    {
        public Style style;
        public Transform root;
        public Text labelContent;

        public Transform portrait;
        public Transform tapTip;
    }
    #region 变量
    public UIOperationMaskPanel operationMask;
    public bool test;
    public GameObject arrowRoot;
    public GameObject tapEffectPrefab;
    public GameObject fingerPrefab;
    public GameObject arrowPrefab;
    public PositionCfg[] positions;
    public FrameCfg[] frames;
    public UnityEngine.UI.Button textMask;
    #endregion 变量

    private FrameCfg lastFrame;
    private UITextWriteAnimation lastTypewriter;

    /// <summary>
    /// The frame copy that TextBox parents under a tutorial stage; at most one exists, and the next
    /// attach or EndTextBox destroys it.
    /// </summary>
    private GameObject m_attachedTextBox;

    private void OnEnable()
    {
        if (test)
        {
            // Invoke finds the method by its name string, so renaming Test without updating the
            // string stops the call.
            Invoke("Test", 1.0f);
        }
    }

    public void SetMaskSize(Vector2 size)
    {
        // Mask calls do nothing when operationMask is unassigned.
        if (operationMask != null)
        {
            operationMask.SetSize(size);
        }
    }

    public void SetMaskPosition(Vector2 pos)
    {
        if (operationMask != null)
        {
            operationMask.SetPosition(pos);
        }
    }

    /// <summary>
    /// 用于指引：箭头指示方向
    /// </summary>
    /// <param name="type"></param>
    /// <param name="targetPos"></param>
    /// <param name="offset"></param>
    public void SetArrow(ArrowType type, Vector3 targetPos, float offset = 0)
    {
        // This forwards to the operation mask rather than creating a UITutorialArrow; CreateArrow
        // does that.
        if (operationMask != null)
        {
            operationMask.SetArrow(type, targetPos, offset);
        }
    }

    private void Test()
    {
    }

    /// <summary>
    /// 箭头
    /// </summary>
    /// <returns></returns>
    public UITutorialArrow CreateArrow(Vector3 pos, ArrowType type, float offset, bool removePluse = true)
    {
        if (arrowPrefab == null || arrowRoot == null)
        {
            return null;
        }
        GameObject go = UIUtility.AddChild(arrowRoot, arrowPrefab);
        UITutorialArrow res = go.GetComponent<UITutorialArrow>();
        // A prefab without UITutorialArrow is destroyed at once, so no stray object stays under
        // arrowRoot, and null is returned.
        if (res == null)
        {
            DestroyImmediate(go);
            return null;
        }
        res.SetInfo(pos, type, offset);
        return res;
    }

    public GameObject CreateTapEffect()
    {
        if (tapEffectPrefab == null)
        {
            return null;
        }
        // The panel keeps no reference to the effect, so the caller owns and must destroy it; the
        // same holds for CreateFinger.
        GameObject res = UIUtility.AddChild(arrowRoot, tapEffectPrefab);
        return res;
    }

    public GameObject CreateFinger()
    {
        if (fingerPrefab == null)
        {
            return null;
        }
        GameObject res = UIUtility.AddChild(arrowRoot, fingerPrefab);
        return res;
    }

    private PositionCfg GetPosition(Position pos)
    {
        // Returns the first entry with a matching position, or null when none is configured.
        foreach (var p in positions)
        {
            if (p.pos == pos)
            {
                return p;
            }
        }
        return null;
    }

    /// <summary>
    /// TextBox:用于教学-type-1
    /// </summary>
    /// <param name="content"></param>
    /// <param name="style"></param>
    /// <param name="attachToStage"></param>
    /// <param name="portrait"></param>
    /// <param name="tapAction"></param>
    /// <param name="tip"></param>
    public void TextBox(string content, Style style = Style.TextWithPortrait_left, bool attachToStage = false, string portrait = null, string club = null, System.Action tapAction = null, string tip = null, float rotateAngle = 0)
    {
        FrameCfg f = null;
        // With unique styles exactly one frame is left active; with duplicates every match is
        // shown and the last one is used.
        foreach (var frame in frames)
        {
            if (frame.style == style)
            {
                f = frame;
                if (frame.root != null)
                {
                    frame.root.gameObject.SetActive(true);
                }
            }
            else
            {
                if (frame.root != null)
                {
                    frame.root.gameObject.SetActive(false);
                }
            }
        }
        // An unknown style returns here after every frame has already been hidden.
        if (f == null)
        {
            return;
        }

        lastFrame = f;
        if (f.labelContent != null)
        {
            lastTypewriter = f.labelContent.GetComponent<UITextWriteAnimation>();
            lastTypewriter.SetContent(content);
            // Removing before adding keeps the handler subscribed at most once across repeated
            // calls, and a null tip leaves it unsubscribed.
            lastTypewriter.WriteAnimationComplete -= HandleTypewriterEndWork;
            if (tip != null)
            {
                lastTypewriter.WriteAnimationComplete += HandleTypewriterEndWork;
            }
        }

        if (!string.IsNullOrEmpty(portrait))//create
        {
            // "Default" stands for the local player's own character.
            if (portrait == "Default")
            {
                portrait = GameEngine.PlayerMgr.LocalPlayer.Info.CharacterId;
            }

            UICharacterInfo info = new UICharacterInfo();
            info.modelStr = GameEngine.CharacterMgr.GetViewerModel(portrait);
            // A null model string skips the portrait setup and leaves the stage as it was.
            if (info.modelStr != null)
            {
                info.characterId = portrait;

                UIGolferModelStage m = f.portrait.GetComponent<UIGolferModelStage>();
                if (m != null)
                {
                    m.SetModel(info.modelStr);
                    if (!string.IsNullOrEmpty(club))
                    {
                        m.SetClub(club);
                    }
                    else
                    {
                        // Without an explicit club, the local player's equipped club is used when
                        // the bag has one.
                        if (GameEngine.PlayerMgr.LocalPlayer.GolfBag != null && GameEngine.PlayerMgr.LocalPlayer.GolfBag.Club != null)
                        {
                            m.SetClub(GameEngine.PlayerMgr.LocalPlayer.GolfBag.Club.ClubId);//使用本地玩家的球杆
                        }
                    }
                }
            }
        }
        else
        {
            //右边的框动态获取
            UITutorialItem cur = GameEngine.TutorialMgr.GetCurrentCharacterStage();
            // The frame goes to the current tutorial stage when one exists; otherwise it can
            // follow the local golfer's model.
            if (cur != null)
            {
                f.root.position = cur.transform.position;//设置右边的框和指引位置一致

                if (attachToStage)
                {
                    if (m_attachedTextBox != null)
                    {
                        Destroy(m_attachedTextBox);
                    }

                    // The copy is made after the frame has been positioned, so it starts at the
                    // stage's position, and the original is hidden so that only the copy shows.
                    GameObject textBox = GameObject.Instantiate(f.root.gameObject);
                    textBox.transform.SetParent(cur.transform);
                    textBox.transform.position = f.root.position;
                    textBox.transform.localScale = Vector3.one;
                    f.root.gameObject.SetActive(false); // !!使用预制体生成一个，然后上面(text框)就隐藏起来了
                    m_attachedTextBox = textBox;
                }
            }
            else//左边的框跟随本地玩家模型
            {
                string userId = GameEngine.PlayerMgr.LocalPlayer.UserId;
                Golfer g = GameEngine.GolferMgr.GetGolfer(userId);
                // Without attachToStage the frame keeps its authored position.
                if (g.Model != null && attachToStage)
                {
                    f.root.position = g.Model.transform.position;

                }
            }
        }

        if (tapAction != null && textMask != null)
        {
            // Listeners are cleared so only the latest tapAction runs, and the mask hides itself
            // before invoking so the callback can open a new text box that shows the mask again.
            textMask.onClick.RemoveAllListeners();
            textMask.onClick.AddListener(() =>
            {
                textMask.gameObject.SetActive(false);
                tapAction.Invoke();
            });
            textMask.gameObject.SetActive(true);
        }
    }

    public void EndTextBox()
    {
        if (m_attachedTextBox != null)
        {
            Destroy(m_attachedTextBox);
        }
        // Only the frames are hidden; the typewriter and the tap mask keep their current state.
        foreach (var f in frames)
        {
            f.root.gameObject.SetActive(false);
        }
    }

    public void HandleTypewriterEndWork()
    {
    }
}
