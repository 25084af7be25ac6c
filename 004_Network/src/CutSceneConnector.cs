/*
 * Lets a loaded cut scene signal that it has finished: its done button sets SceneComplete, which
 * TActionCutScene reads through the static Instance.
 */
using UnityEngine;
using UnityEngine.UI;


class CutSceneConnector : MonoBehaviour
{
    void Awake()
    {
        // The newest connector to wake becomes Instance and starts with SceneComplete false.
        Instance = this;

        SceneComplete = false;

        if (m_sceneDoneButton != null)
        {
            m_sceneDoneButton.onClick.AddListener(OnSceneDonButton);
        }
    }

    public static CutSceneConnector Instance { get; private set; }
    public bool SceneComplete { get; private set; }

    void OnSceneDonButton()
    {
        SceneComplete = true;
    }

    [SerializeField]
    public Button m_sceneDoneButton;
}
