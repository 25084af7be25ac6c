/*
 * Places a tutorial arrow group at a local point and shows only the child arrows whose configured
 * type matches the request, hiding the rest.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 用在教学面板的箭头
/// </summary>
public class UITutorialArrow : MonoBehaviour
{
    [System.Serializable]
    public class ArrowCfg
    {
        public UITutorialPanel.ArrowType type;
        public Transform transform;
        public Vector3 offsetVector;
    }
    public ArrowCfg[] arrows;

    private Transform anchor;

    public void SetInfo(Vector3 pos, UITutorialPanel.ArrowType type, float offset)
    {
        foreach (var a in arrows)
        {
            if (a.type == type)
            {
                a.transform.gameObject.SetActive(true);
                // The child sits offsetVector scaled by offset from the group origin, so an offset
                // of 0 puts it exactly on pos.
                a.transform.localPosition = a.offsetVector * offset;
            }
            else
            {
                a.transform.gameObject.SetActive(false);
            }
        }
        transform.localPosition = pos;
    }

    public void AnchorToTarget(Transform anc)
    {
    }

    private void OnDestroy()
    {
        if (anchor != null)
        {
            Destroy(anchor.gameObject);
            anchor = null;
        }
    }
}
