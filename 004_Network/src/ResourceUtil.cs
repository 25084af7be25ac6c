/*
 * Makes an instance of the prefab Resources/<name> and returns its component T; null (and an
 * error in the log) when there is no such prefab or it has no T.
 */
using UnityEngine;

public static class ResourceUtil
{
    public static T LoadResource<T>(string name) where T : Component
    {
        GameObject prefab = Resources.Load<GameObject>(name);
        if (prefab == null)
        {
            Debug.LogError("ResourceUtil - Missing resource: " + name);
            return null;
        }

        GameObject obj = Object.Instantiate(prefab);
        T component = obj.GetComponent<T>();
        if (component == null)
        {
            Debug.LogError("ResourceUtil - No " + typeof(T).Name + " on resource: " + name);
            Object.Destroy(obj);
        }
        return component;
    }
}
