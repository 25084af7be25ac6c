/*
 * Course selection screen that maps a fixed set of buttons to the course ids given to SetCourses,
 * and passes the clicked course's id, or null on cancel, to U2G.SelectCourse.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections.Generic;

public class UICourseSelect : GameScreenBase {
    [System.Serializable]
    public class ButtonInfo {
        public Button button;
        public Text text;
    }
    public List<ButtonInfo> m_buttons;
    public Button m_cancelButton;

	class CourseInfo {
		public Button button;
		public string courseId;
	}
	List<CourseInfo> m_courseInfos;
	
	void Awake() {
	    foreach (ButtonInfo info in m_buttons) {
            EventUtil.AddTrigger(info.button.gameObject, EventTriggerType.PointerClick, OnCourseSelect);
        }
        
        EventUtil.AddTrigger(m_cancelButton.gameObject, EventTriggerType.PointerClick, OnCancelButton);
	}
	
	void OnCourseSelect(BaseEventData eData) {
	    // Clicks are matched to courses by the button GameObject stored in SetCourses; a button
	    // with no entry does nothing.
	    CourseInfo info = m_courseInfos.Find(entry => entry.button.gameObject == eData.selectedObject);
	    if (info != null) {
			U2G.SelectCourse(info.courseId);
	    }
	}

	void OnCancelButton(BaseEventData eData) {
		U2G.SelectCourse(null);
	}
	
	public void SetCourses(List<string> courseIds) {
		m_courseInfos = new List<CourseInfo>();
		foreach (ButtonInfo info in m_buttons) {
            info.button.gameObject.SetActive(false);
        }
	    
	    // Only as many courses as there are buttons are shown; e.g. five ids and three buttons
	    // show the first three. Leftover buttons stay hidden, and each label shows the raw course
	    // id.
	    for (int i=0; i<courseIds.Count && i<m_buttons.Count; ++i) {
	        CourseInfo info = new CourseInfo();
	        info.courseId = courseIds[i];
	        info.button = m_buttons[i].button;
	        
	        m_courseInfos.Add(info);
	        
	        m_buttons[i].button.gameObject.SetActive(true);
	        m_buttons[i].text.text = info.courseId;
	    }
	}
}
