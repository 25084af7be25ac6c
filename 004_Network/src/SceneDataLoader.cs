/*
 * Reads a text asset from Resources by name and parses it as JSON into SceneData, returning null
 * when no such text asset exists.
 */
using Shared;
using UnityEngine;

public class SceneDataLoader
{
    public SceneDataLoader()
    {
    }

    public static SceneData LoadData(string sceneName)
    {
        SceneData data = null;
        TextAsset textFile = Resources.Load(sceneName) as TextAsset;

        if (textFile != null)
        {
            data = JsonUtility.FromJson<SceneData>(textFile.text);
        }

        Resources.UnloadAsset(textFile);
        return data;
    }
}
