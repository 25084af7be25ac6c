/*
 * Defines the contract for a packet connection that can be recorded. Incoming packets arrive
 * through the receive event, and outgoing ones go to a single host ID or to a set of host IDs.
 */
using System.Collections.Generic;
namespace Shared
{
    /// <summary>
    /// Handler signature for one received NetPacket.
    /// </summary>
    public delegate void RNP_ReceivePacketHandler(NetPacket packet);

    /// <summary>
    /// Defines the methods intended to be implemented by a network connection to be recorded.
    /// </summary>
    public interface IRecordingNetworkProvider
    {
        /// <summary>
        /// Event handler for receiving NetPackets
        /// </summary>
        event RNP_ReceivePacketHandler RNP_OnReceivePacket;

        /// <summary>
        /// Transmits a packet to a specific host
        /// </summary>
        /// <param name="packet">Packet to be transmitted</param>
        /// <param name="hostId">Host ID to transmit the packet to</param>
        void RNP_SendPacket(NetPacket packet, long hostId);

        /// <summary>
        /// Transmits a packet to a collection of hosts
        /// </summary>
        /// <param name="packet">Packet to be transmitted</param>
        /// <param name="hosts">Collection of host IDs to transmit the packet to</param>
        void RNP_SendPacket(NetPacket packet, IEnumerable<long> hosts);
    }
}
