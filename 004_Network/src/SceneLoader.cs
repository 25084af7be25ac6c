/*
 * Switches scenes by first loading the empty scene and then loading the target asynchronously. It
 * exposes the target name and whether loading is still running, and onSceneLoaded fires once per
 * load when Update sees the operation finish.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLoader : IManager
{
    public static SceneLoader Instance = null;
    public static System.Action onSceneLoaded = null;

    AsyncOperation m_loadingStatus = null;
    readonly string k_emptyScene = "EmptyScene";

    public SceneLoader()
    {
    }

    public string CurrentScene { get; private set; }

    public bool IsEmpty
    {
        get { return string.IsNullOrEmpty(CurrentScene); }
    }

    void Awake()
    {
        Instance = this;
        CurrentScene = SceneManager.GetActiveScene().name;
    }

    /// <summary>
    /// Passing null or empty only moves to the empty scene, leaving CurrentScene empty and IsEmpty
    /// true. CurrentScene is set before loading finishes, so it names the target while
    /// IsSceneLoading is still true.
    /// </summary>
    public void LoadScene(string sceneName)
    {
        string activeScene = SceneManager.GetActiveScene().name;
        if (!string.IsNullOrEmpty(activeScene))
        {
            SceneManager.LoadScene(k_emptyScene, LoadSceneMode.Single);
            CurrentScene = string.Empty;
        }

        if (!string.IsNullOrEmpty(sceneName))
        {
            CurrentScene = sceneName;
            m_loadingStatus = SceneManager.LoadSceneAsync(sceneName, LoadSceneMode.Single);
        }
    }

    public bool IsSceneLoading
    {
        get { return m_loadingStatus != null; }
    }

    void Update()
    {
        if (m_loadingStatus != null && m_loadingStatus.isDone)
        {
            // Clearing the operation before the callback makes IsSceneLoading false inside it.
            m_loadingStatus = null;

            if (onSceneLoaded != null)
                onSceneLoaded();
        }
    }

    public override void Initialize()
    {
    }

    public override void StartManager()
    {
    }

    public override void Shutdown()
    {
    }
}
