/*
 * Finds an object by name in a hierarchy: the root itself or any child at any depth, depth first;
 * null if none has that name.
 */
using UnityEngine;

public static class GameObjUtil
{
    public static GameObject FindObjectOfName(GameObject root, string name)
    {
        if (root == null)
            return null;
        if (root.name == name)
            return root;

        Transform transform = root.transform;
        for (int i = 0; i < transform.childCount; ++i)
        {
            GameObject found = FindObjectOfName(transform.GetChild(i).gameObject, name);
            if (found != null)
                return found;
        }
        return null;
    }
}
