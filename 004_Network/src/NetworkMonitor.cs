/*
 * Tracks outstanding requests to decide when a waiting indicator should show. BeginRequest records
 * each request with a sequential id and start time, and EndRequest removes it by id. Update
 * switches m_displaying on once the request at index 0 has been pending longer than the tolerance,
 * measured in the units of Now. Only that first request drives the display, so later requests
 * matter only after the earlier ones end.
 */
using UnityEngine; 
using System;
using System.Collections.Generic;
using net.velmevel.proto;

public class NetworkMonitor 
{
	public class RequestInfo
	{
		public int id;
		public string info;
		public float beginTime;
		public MessageId msg;
	}

	public const int INVALID_REQ_ID = 0; 
	/// <summary>
	/// The array is empty, so IsIgnored returns false for every message until entries are added.
	/// </summary>
	static MessageId[] IGNORED_MESSAGES = new MessageId[] {};

	int m_sid = 0;
	bool m_displaying = false;
	bool m_dialogOpened = false;
	List<RequestInfo> m_requests = new List<RequestInfo>();
	float m_tolerance = 1 ;

	HashSet<int> m_ignoredMessages = new HashSet<int>();

	public NetworkMonitor( float tolerance )
	{
		m_tolerance = tolerance;

		foreach ( var message in IGNORED_MESSAGES )
		{
			m_ignoredMessages.Add( (int)message );
		}
	}

	public bool InConnectDisplay()
	{
		return m_displaying;
	}

	public void Update() 
	{
		float start = BeginTime;
		// With no requests BeginTime is -1, so this is false. With tolerance 1, a head begun at
		// 10.0 and Now at 11.5, the elapsed 1.5 exceeds 1 and this becomes true.
		bool displaying = ( start >= 0 && ( ( Now - start ) > m_tolerance ) );
		if ( displaying != m_displaying ) 
		{
			m_displaying = displaying;

			if ( displaying ) 
			{
			} 
			else 
			{
				if ( m_dialogOpened ) 
				{
				}
			}
		}
	}

	public int BeginRequest( MessageId msg, string info = null, bool instant = false ) 
	{
		if ( IsIgnored( msg ) )
		{
			return INVALID_REQ_ID;
		}

		RequestInfo request = new RequestInfo();
		// Pre-increment makes the first id 1, keeping 0 free for INVALID_REQ_ID.
		request.id = ++m_sid;
		request.info = info;
		request.msg = msg;

		if ( instant ) 
		{
			request.beginTime = 0;
			// Inserting at index 0 makes this the request BeginTime reads. With a beginTime of 0,
			// the elapsed time equals Now, so the display turns on at the next Update once Now
			// exceeds the tolerance.
			m_requests.Insert( 0, request );
		}
		else
		{
			request.beginTime = Now;
			m_requests.Add( request );
		}

		return request.id;
	}

	public void EndRequest( int id ) 
	{
		if ( id == INVALID_REQ_ID )
		{
			return;
		}

		int index = m_requests.FindIndex( (RequestInfo c)=>{ return ( c.id == id ); } );
		
		// FindIndex returns -1 for an unknown or already ended id, which only logs a warning.
		if ( index < 0 || index >= m_requests.Count ) 
		{
			Debug.LogWarning( "Request not found: " + id );
			return;
		}
		
		m_requests.RemoveAt( index );
	}

	public bool HasRequest( MessageId msg )
	{
		if ( m_requests.Count <= 0 )
			return false;
		return m_requests.Exists( (RequestInfo c)=>{ return ( c.msg == msg ); } );
	}

	float BeginTime
	{
		get
		{
			if ( m_requests.Count <= 0 )
			{
				return -1;
			}

			return m_requests[0].beginTime;
		}
	}

	string Info
	{
		get
		{
			if ( m_requests.Count <= 0 )
			{
				return null;
			}

			return m_requests[0].info;
		}
	}

	float Now 
	{
		get
		{
			return OUtility.realtimeSinceStartup;
		}
	}

	bool IsIgnored( MessageId msg )
	{
		return m_ignoredMessages.Contains( (int)msg );
	}
}
