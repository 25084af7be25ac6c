/*
 * Shape of a moving obstacle's body in scene data; SceneDataWaypoints holds one field per kind.
 */
using System;

namespace Shared.Golf
{
    [Serializable]
    public abstract class SceneDataCollider
    {
    }
}
