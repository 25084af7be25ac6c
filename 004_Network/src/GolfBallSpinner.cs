/*
 * Spins a linked spinner object about the z axis while enabled. Speed comes from the amplitude,
 * interpolated between a minimum and maximum in degrees per second, and the sign picks the
 * direction, which also mirrors the object through its x scale. DecaySpin scales the speed down
 * once and stops the spin after a set time. SetSpinnerObj must be called before the other methods,
 * which dereference the spinner object.
 */
using UnityEngine;
using PigeonCoopToolkit.Effects.Trails;

public class GolfBallSpinner : MonoBehaviour 
{
    private GameObject m_spinnerObj = null;
    private bool m_spinEnabled = false;
    private float m_spinRotation = 0;
    private bool m_spinDecay = false;
    private float m_spinDecayTime = 0;

    /// <summary>
    /// Degrees per second: 720 is two turns per second and 2160 is six.
    /// </summary>
    private float k_spinnnerSpeedMin = 720.0f;
    private float k_spinnnerSpeedMax = 2160.0f;
    private float k_spinnerDecayFactor = 0.5f;
    private float k_spinnerDecayTime = 0.5f;
    private float m_spinnerScaleX = 1.0f;
    private float m_spinDirectionMultiplier = 1.0f;
    
    public GolfBallSpinner()
    {
    }
 
    void Start()
    {
        // Config values are in turns per second: the default 720 is passed as 2, and the result is
        // multiplied back by 360.
        k_spinnnerSpeedMin = GameConfigData.GetFloat("SpinnerSpeedMin", k_spinnnerSpeedMin / 360.0f)*360;
        k_spinnnerSpeedMax = GameConfigData.GetFloat("SpinnerSpeedMax", k_spinnnerSpeedMax / 360.0f)*360;

        k_spinnerDecayFactor = GameConfigData.GetFloat("SpinnerDecayFactor", k_spinnerDecayFactor);
        k_spinnerDecayTime = GameConfigData.GetFloat("SpinnerDecayTime", k_spinnerDecayTime);
    }

    void Update()
    {
        if (m_spinEnabled)
        {
            float deltaTime = Time.deltaTime;

            float spin = m_spinRotation * m_spinDirectionMultiplier * deltaTime;
            m_spinnerObj.transform.Rotate(Vector3.forward, spin);

            if (m_spinDecay)
            {
                m_spinDecayTime -= deltaTime;
                // When the decay time runs out, Reset stops the spin and hides the spinner.
                if (m_spinDecayTime <= 0.0f)
                {
                    Reset();
                }
            }
        }
    }
      
    public void SetSpinnerObj(GameObject go)
    {
        m_spinnerObj = go;
        m_spinnerScaleX = m_spinnerObj.transform.localScale.x;
        // Reset only acts while a spin is running, so this call leaves the spinner's active state
        // unchanged otherwise.
        Reset();
    }

    public void EnableSpin(float amplitude)
    {
        amplitude = Mathf.Clamp(amplitude, -1.0f, 1.0f);

        Show(true);

        m_spinEnabled = true;
        // Example: amplitude -0.5 clamps to -0.5 and its absolute value gives 720 + 0.5 × 1440 =
        // 1440 degrees per second, turning in the negative direction.
        m_spinRotation = Mathf.Lerp(k_spinnnerSpeedMin, k_spinnnerSpeedMax, Mathf.Abs(amplitude));
        m_spinDecay = false;

        SetSpinDirection(amplitude);
    }

    public void DecaySpin()
    {
        // Only the first DecaySpin of a spin applies: with factor 0.5, 1440 drops to 720 for the
        // 0.5 second decay time.
        if (!m_spinDecay && m_spinEnabled)
        {
            m_spinRotation = m_spinRotation * k_spinnerDecayFactor;
            m_spinDecay = true;
            m_spinDecayTime = k_spinnerDecayTime;
        }
    }

    public void Reset()
    {
        if (m_spinEnabled)
        {
            m_spinEnabled = false;
            m_spinDecay = false;

            Show(false);
        }
    }

    private void SetSpinDirection(float rotation)
    {
        Vector3 scale = m_spinnerObj.transform.localScale;

        // Negative rotation keeps the original x scale and spins negatively; zero or positive
        // mirrors x and spins positively.
        if (rotation < 0)
        {
            scale.x = m_spinnerScaleX;
            m_spinDirectionMultiplier = -1;
        }
        else
        {
            scale.x = m_spinnerScaleX * -1;
            m_spinDirectionMultiplier = 1;
        }
        m_spinnerObj.transform.localScale = scale;
    }

    private void Show(bool inShow)
    {
        m_spinnerObj.SetActive(inShow);
    }
}
