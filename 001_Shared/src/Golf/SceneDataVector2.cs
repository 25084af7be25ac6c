/*
 * A 2D point or an (index, value) pair in scene data, read by JsonUtility.
 */
using System;
using Microsoft.Xna.Framework;

namespace Shared.Golf
{
    [Serializable]
    public class SceneDataVector2
    {
        public float x;
        public float y;

        public Vector2 Vector => new Vector2(x, y);
    }
}
