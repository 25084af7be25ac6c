/*
 * Tutorial step that loads a named cut scene with its background music, then polls until the
 * scene's CutSceneConnector reports SceneComplete, stopping the music and completing. With no
 * scene name it restores the main scene and screen and completes at once.
 */
using UnityEngine;

class TActionCutScene : TutorialAction
{
    string m_cutSceneName;
    string m_backgroundMusic;

    public override void Execute()
    {
        Debug.LogWarning("TActionCutScene: Loading (" + m_cutSceneName + ")");

        // Missing cells load as empty strings, so a row without a Scene Name takes the else
        // branch.
        if (!string.IsNullOrEmpty(m_cutSceneName))
        {
            GameEngine.SceneLoader.LoadScene(m_cutSceneName);
            GameEngine.BackgroundMusicMgr.PlayMusic(m_backgroundMusic, true);
        }
        else
        {
            GameEngine.Instance.RestoreMainScene();
            MainUI.GameMain.SwitchIn();
            ActionComplete();
        }
    }

    public override void LoadFrom(Shared.SpreadsheetReader ss, int row)
    {
        m_actionName = ss.GetString("Name", row, string.Empty);
        m_cutSceneName = ss.GetString("Scene Name", row, string.Empty);
        m_backgroundMusic = ss.GetString("Background Music", row, string.Empty);
    }

    public override TutorialAction MakeCopy()
    {
        TActionCutScene result = new TActionCutScene()
        {
            m_actionName = this.m_actionName,
            m_cutSceneName = this.m_cutSceneName,
            m_backgroundMusic = this.m_backgroundMusic
        };

        return result;
    }

    public override void UpdateAction()
    {
        if (Complete) { return; }

        // Instance is null until some connector has run Awake, so this check lets polling simply
        // wait until then.
        if (CutSceneConnector.Instance != null)
        {
            if (CutSceneConnector.Instance.SceneComplete == true)
            {
                GameEngine.BackgroundMusicMgr.StopMusic();
                ActionComplete();
            }
        }
    }
}
