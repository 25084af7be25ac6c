using UnityEngine;
using UnityEngine.EventSystems;

public class InputCtrl
{
    public bool IsGUISelected
    {
        get
        { 
            // if the event system is null, you can't select anything in the GUI :-)
            if (EventSystem.current != null)
            {
                return EventSystem.current.currentSelectedGameObject != null;
            }

            return false;
        }
    }

    public bool IsOverGUI
    {
        get
        {
            if (EventSystem.current != null)
            {
                return EventSystem.current.IsPointerOverGameObject();
            }

            return false;
        }
    }
}
