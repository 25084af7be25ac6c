/*
 * Holds incoming packets in a first-in, first-out queue and hands each one to m_packetReady once
 * its release time has passed. While the tube is enabled and the golf manager reports a watcher in
 * watching state, packets other than hole score updates are held for m_delayMs. All other packets
 * get DateTime.MinValue, so they are due at once. Update must be called regularly, because it is
 * the only place packets leave the queue.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Shared;

namespace Assets.Scripts.Network
{
	public class DelayTubeEntry
	{
		public DateTime m_timeStamp;
		public NetPacket m_packet;

		public DelayTubeEntry(DateTime timeStamp, NetPacket packet)
		{
			m_timeStamp = timeStamp;
			m_packet = packet;
		}

		public DelayTubeEntry( NetPacket packet )
		{
			m_timeStamp = DateTime.MinValue;
			m_packet = packet;
		}
	}

	public class NetworkDelayTube
	{
		public event NetworkClient.PacketHandler m_packetReady;

		int m_delayMs;

		public bool Enable { get; set; }

		LinkedList<DelayTubeEntry> m_packetQueue = new LinkedList<DelayTubeEntry>();

		public NetworkDelayTube(int delayMs)
		{
			Enable = false;
			m_delayMs = delayMs;
		}

		public void Initialize()
		{
			Enable = true;
		}

		public void Shutdown()
		{
			Enable = false;
		}

		public void OnPacketReceive(NetPacket packet)
		{
			if ( !Enable || !GameEngine.GolfMgr.IsWatcher || !GameEngine.GolfMgr.IsInWatchingState)
			{
				AddToQueueNoDelay( new DelayTubeEntry( packet ) );
			}
			else if (packet.Header.Type == PacketType.BALL_FLIGHT)
			{
				AddToQueue(new DelayTubeEntry(packet));
			}
			else if (packet.Header.Type == PacketType.HOLE_SCORE_UPDATE)
			{
				AddToQueueNoDelay(new DelayTubeEntry(packet));
			}
			else
			{
				AddToQueue(new DelayTubeEntry(packet));
			}
		}

		public void Update()
		{
			LinkedListNode<DelayTubeEntry> node = m_packetQueue.First;
			while (node != null)
			{
				// Only the head is checked and the loop stops at the first entry not yet due. An
				// undelayed packet behind a delayed one therefore waits, which keeps arrival
				// order.
				if (DateTime.Now.CompareTo(node.Value.m_timeStamp) >= 0)
				{
					m_packetQueue.RemoveFirst();

					if (m_packetReady != null)
					{
						m_packetReady(node.Value.m_packet);
					}

					// refresh node
					node = m_packetQueue.First;
				}
				else
				{
					break;
				}
			}
		}

		void AddToQueue( DelayTubeEntry entry )
		{
			entry.m_timeStamp = DateTime.Now.AddMilliseconds(m_delayMs);
			m_packetQueue.AddLast( entry );
		}

		void AddToQueueNoDelay( DelayTubeEntry entry )
		{
			m_packetQueue.AddLast( entry );
		}
	}
}
