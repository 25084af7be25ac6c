/*
 * Debug dialog for editing hole wind. When opened, it copies the enabled flag, speed and direction
 * from the hole manager into its fields. The inputs keep speed within 0 to 10 and direction within
 * 0 to 360 degrees clockwise. Apply closes the dialog and sends the edited values to the server as
 * a debug packet, while Cancel only closes.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

//
// Chinese name: 风向工具
// Class name: DebugWindControl
//

public class DebugWindControl : GameDialogBase
{
    public Button m_applyButton;
    public Button m_cancelButton;
    public InputField m_speedInput;
    public InputField m_directionInput;
    public Toggle m_windButton;
    public Image m_directionIndicator;

    private bool    m_windEnabled;
    private float   m_windSpeed;
    /// <summary>
    /// Whole degrees clockwise; turned back into a vector only when applying.
    /// </summary>
    private int     m_windDirection;

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();
        EventUtil.AddTrigger(m_applyButton.gameObject, UnityEngine.EventSystems.EventTriggerType.PointerClick, ApplyButton);
        EventUtil.AddTrigger(m_cancelButton.gameObject, UnityEngine.EventSystems.EventTriggerType.PointerClick, CancelButton);
        m_windButton.isOn = false;
        EventUtil.AddTrigger(m_windButton.gameObject, UnityEngine.EventSystems.EventTriggerType.PointerClick, OnWindEnable);

        m_speedInput.onValueChanged.AddListener(OnSpeedField);
        m_speedInput.onValidateInput += ValidateSpeedInput;

        m_directionInput.onValueChanged.AddListener(OnDirectionField);
        m_directionInput.onValidateInput += ValidateDirectionInput;
    }

    public override bool OpenDialog(object passby, string context = "")
    {

        m_windEnabled = GameEngine.HoleMgr.EnableWind;
        m_windSpeed = GameEngine.HoleMgr.WindSpeed;
        // The wind vector becomes a clockwise angle rounded to whole degrees, so any fractional
        // degree is dropped.
        m_windDirection = Mathf.RoundToInt(MathUtil.VectorToAngleCW(GameEngine.HoleMgr.WindDirection));

        m_speedInput.text = m_windSpeed.ToString();
        m_windButton.isOn = m_windEnabled;
        m_directionInput.text = m_windDirection.ToString();
        SetIndicator(m_windDirection);

        return base.OpenDialog(passby, context);
    }

    private void ApplyButton(UnityEngine.EventSystems.BaseEventData eData)
    {
        CloseDialog();

        // The clamped angle goes back to a direction vector, then to the packet's vector type via
        // DataConverter.
        var direction = MathUtil.AngleCWToVector(m_windDirection);
        GameEngine.SessionMgr.SendPacket(new Shared.NetPacketDebugSetWind(m_windEnabled, m_windSpeed, DataConverter.Convert(direction)));
    }

    private void CancelButton(UnityEngine.EventSystems.BaseEventData eData)
    {
        CloseDialog();
    }

    private void OnWindEnable(UnityEngine.EventSystems.BaseEventData eData)
    {
        m_windEnabled = m_windButton.isOn;
    }
    
    private void OnSpeedField(string inVal)
    {
        // Out-of-range or unparsable text is replaced, so "15" becomes 10 and "" becomes 0.
        // Writing the text back raises onValueChanged again with an in-range value, which then
        // passes unchanged.
        if (float.TryParse(inVal, out m_windSpeed))
        {
            if (m_windSpeed < 0)
            {
                m_windSpeed = 0.0f;
                m_speedInput.text = m_windSpeed.ToString();
            }
            else if (m_windSpeed > 10)
            {
                m_windSpeed = 10.0f;
                m_speedInput.text = m_windSpeed.ToString();
            }
        }
        else
        {
            m_windSpeed = 0.0f;
            m_speedInput.text = m_windSpeed.ToString();
        }
    }

    private void OnDirectionField(string inVal)
    {
        // Direction uses the same scheme, so "400" becomes 360 and unparsable text becomes 0; the
        // indicator follows every edit.
        if (int.TryParse(inVal, out m_windDirection))
        {
            if (m_windDirection < 0)
            {
                m_windDirection = 0;
                m_directionInput.text = m_windDirection.ToString();
            }
            else if (m_windDirection > 360)
            {
                m_windDirection = 360;
                m_directionInput.text = m_windDirection.ToString();
            }
        }
        else
        {
            m_windDirection = 0;
            m_directionInput.text = m_windDirection.ToString();
        }

        SetIndicator(m_windDirection);
    }

    private void SetIndicator(float angleCW)
    {
        Vector3 euler = m_directionIndicator.transform.eulerAngles;
        // Unity's z rotation runs counter-clockwise, so the clockwise angle is mirrored: 90
        // becomes 270.
        euler.z = 360-angleCW;
        m_directionIndicator.transform.eulerAngles = euler;
    }

    private char ValidateSpeedInput(string input, int index, char inChar)
    {
        // Returning '\0' rejects the typed character; digits and '.' are accepted only at
        // insertion positions 0 to 3.
        if ((inChar >= '0' && inChar <= '9') || inChar == '.')
        {
            if (index < 4)
                return inChar;
        }

        return '\0';
    }

    private char ValidateDirectionInput(string input, int index, char inChar)
    {
        // Only digits pass, so a minus sign can never be typed.
        if (inChar >= '0' && inChar <= '9')
        {
            return inChar;
        }

        return '\0';
    }
}
