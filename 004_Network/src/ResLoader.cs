/*
 * Serves named prefab instances from loader objects, each a component holding a list of
 * GameObjects. GetObject loads the loader for a resource file once, keeps it alive across scene
 * loads and caches it by file path. It then asks that loader for a fresh instantiated copy of the
 * entry whose name matches.
 */
using UnityEngine;
using System.Collections.Generic;



public class ResLoader : MonoBehaviour
{
    public List<GameObject> m_resList;

    
    /// <summary>
    /// Scans in list order, skips null entries and instantiates the first entry whose name matches,
    /// so each call returns a new instance.
    /// </summary>
    protected GameObject GetResource(string name)
    {
        for (int i = 0; i < m_resList.Count; ++i)
        {
            GameObject temp = m_resList[i];
            if (temp != null && temp.name == name)
            {
                GameObject resInstance = (GameObject)GameObject.Instantiate(temp);
                return resInstance;
            }
        }
        Debug.LogError("ResLoader - Could not find (" + name + ") in: " + this.name);
        return null;
    }



    private static Dictionary<string, ResLoader> Instances = new Dictionary<string, ResLoader>();

    // 加载器里的资源在退出场景中会被释放,就不能再用了,所以调用本函数后尽量不要缓存
    public static GameObject GetObject(string resourceFile, string resourceName)
    {
        // A loader destroyed since it was cached (all objects go when the engine is reset) is loaded again.
        if (Instances.ContainsKey(resourceFile) && Instances[resourceFile] == null)
            Instances.Remove(resourceFile);
        if (!Instances.ContainsKey(resourceFile))
        {
            ResLoader loader = ResourceUtil.LoadResource<ResLoader>(resourceFile);
            if (loader != null)
            {
                DontDestroyOnLoad(loader.gameObject);
                Instances.Add(resourceFile, loader);
            }
            else
            {
                // A failed load is not cached, so the next call for the same file tries again.
                Debug.LogError("ResLoader - Could not open resource loader: " + resourceFile);
            }
        }
        if (Instances.ContainsKey(resourceFile))
        {
            return Instances[resourceFile].GetResource(resourceName);
        }
        else
        {
            Debug.LogError("ResLoader - Could find resource loader: " + resourceFile);
        }
        return null;
    }
}
