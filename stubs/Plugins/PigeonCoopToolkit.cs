// Stand-in for the PigeonCoopToolkit trails plugin (PigeonCoopToolkit.Effects.Trails): a Trail component that holds its Emit flag; nothing is drawn.
using UnityEngine;

namespace PigeonCoopToolkit.Effects.Trails
{
    public abstract class TrailRenderer_Base : MonoBehaviour
    {
        public bool Emit;
    }

    public class Trail : TrailRenderer_Base
    {
    }
}
