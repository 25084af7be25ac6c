/*
 * Loads a Sprite from Resources by path; a null or empty name gives null.
 */
using UnityEngine;

public static class SpriteResLoader
{
    public static Sprite GetIcon(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return null;
        }
        return Resources.Load<Sprite>(name);
    }
}
