/*
 * A hole's data, read by JsonUtility from Resources/<HOLE NAME>: the flyover's start and end, the
 * static obstacles and the paths of the moving ones.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Shared.Golf;

namespace Shared
{
    [Serializable]
    public class SceneData
    {
        public SceneDataVector2 flyoverStart;
        public SceneDataVector2 flyoverEnd;
        public List<SceneDataObstacle> obstacles;
        public List<SceneDataWaypoints> paths;

        public List<SceneDataWaypoints> Paths => paths;

        public Vector2 FlyoverStartLocation => flyoverStart != null ? flyoverStart.Vector : Vector2.Zero;

        public Vector2 FlyoverEndLocation => flyoverEnd != null ? flyoverEnd.Vector : Vector2.Zero;

        public bool IsEmpty => (obstacles == null || obstacles.Count == 0) && (paths == null || paths.Count == 0);

        /// <summary>
        /// A hole needs at least one obstacle for the ball to land on.
        /// </summary>
        public bool IsValid => obstacles != null && obstacles.Count > 0;
    }
}
