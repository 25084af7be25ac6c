using UnityEngine;
using UnityEngine.UI;

// The spin slider of the swing meter. The slider runs from 0 to 1 with no spin in the middle; the swing
// control takes the spin from -1 to 1.
public class UISpinCtrl : MonoBehaviour
{
    public Slider slider;

    ISwingCtrl m_swingCtrl;

    void Awake()
    {
        if (slider != null)
        {
            slider.onValueChanged.AddListener(OnSpinChanged);
        }
    }

    public void SetSwingCtrl(ISwingCtrl swingCtrl)
    {
        m_swingCtrl = swingCtrl;
    }

    public void Show(bool show)
    {
        gameObject.SetActive(show);
    }

    void OnSpinChanged(float value)
    {
        if (m_swingCtrl != null)
        {
            m_swingCtrl.SetSpin(value * 2f - 1f);
        }
    }
}
