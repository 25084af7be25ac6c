// Stand-in for Unity's UI package (UnityEngine.UI), graphics and layout: each widget holds what code sets; nothing is drawn or laid out.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class VertexHelper
    {
        public void Clear()
        {
        }
    }

    [RequireComponent(typeof(RectTransform))]
    public class Graphic : UIBehaviour
    {
        public virtual Color color { get; set; } = Color.white;

        public virtual bool raycastTarget { get; set; } = true;

        public RectTransform rectTransform
        {
            get { return transform as RectTransform; }
        }

        protected bool useLegacyMeshGeneration { get; set; }

        // Nothing is drawn: the mesh is never built.
        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
        }
    }

    public class MaskableGraphic : Graphic
    {
    }

    public class Text : MaskableGraphic
    {
        public virtual string text { get; set; } = string.Empty;

        // A blank font, as Unity gives a new Text its built-in one.
        public Font font { get; set; } = new Font();

        public int fontSize { get; set; } = 14;

        public FontStyle fontStyle { get; set; }

        // No text layout: one line of fontSize per line of text.
        public virtual float preferredHeight
        {
            get { return string.IsNullOrEmpty(text) ? 0f : text.Split('\n').Length * fontSize; }
        }
    }

    public class Image : MaskableGraphic
    {
        float m_FillAmount = 1f;

        public Sprite overrideSprite { get; set; }

        public float fillAmount
        {
            get { return m_FillAmount; }
            set { m_FillAmount = Mathf.Clamp01(value); }
        }

        public float alphaHitTestMinimumThreshold { get; set; }

        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            return true;
        }
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
    }

    [RequireComponent(typeof(RectTransform))]
    public class Mask : UIBehaviour
    {
        public RectTransform rectTransform
        {
            get { return transform as RectTransform; }
        }
    }

    public class BaseMeshEffect : UIBehaviour
    {
    }

    public class Shadow : BaseMeshEffect
    {
        public Color effectColor { get; set; } = new Color(0f, 0f, 0f, 0.5f);
    }

    public class Outline : Shadow
    {
    }

    public class LayoutElement : UIBehaviour
    {
    }

    [RequireComponent(typeof(RectTransform))]
    public class LayoutGroup : UIBehaviour
    {
        // No layout is computed.
        public virtual float minWidth
        {
            get { return 0f; }
        }
    }

    public class GridLayoutGroup : LayoutGroup
    {
        public Vector2 cellSize { get; set; } = new Vector2(100f, 100f);

        public Vector2 spacing { get; set; } = Vector2.zero;
    }
}
