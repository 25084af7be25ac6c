/*
 * Reads the available-courses reply into Courses; LoadMessage returns false on a missing body or
 * playerAvailableCoursesRsp.
 */
using System.Collections.Generic;
using UnityEngine;
using net.velmevel.proto;

public class HttpPktPlayerAvailableCoursesRsp : IHttpPktRsp
{
	public HttpPktPlayerAvailableCoursesRsp()
	{
		Courses = new List<MsgCourseInfo>();
	}

	public List<MsgCourseInfo> Courses { get; private set;}

	public bool LoadMessage(MessageBody body)
	{
		if (body == null) { return false;}

		MsgPlayerAvailableCoursesRsp rsp = body.playerAvailableCoursesRsp;
		if (rsp == null) { return false; }

		for(int i = 0; i < rsp.courses.Count; i++)
		{
			// Builds a new MsgCourseInfo holding only courseId and unlocked, so Courses holds
			// copies that are separate from the reply.
			MsgCourseInfo courseInfo = new MsgCourseInfo();
			courseInfo.courseId = rsp.courses[i].courseId;
			courseInfo.unlocked = rsp.courses[i].unlocked;
			this.Courses.Add(courseInfo);
		}
		return true;
	}
}
