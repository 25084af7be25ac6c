/*
 * Carries twelve optional machine and client-load figures as a protobuf-net message, fields 1 to
 * 12, mixing floats and ints. Each lives in a nullable backing field: the public property reads 0
 * when absent, the Specified property and ShouldSerialize method report presence, and protobuf-net
 * writes only present fields. Floats use the fixed four-byte encoding and ints the varint
 * encoding. Nothing in the class relates one figure to another, such as available to total memory
 * or active to total processes, so each is set and sent independently.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemProvisionerStats")]
	[global::System.Serializable]
	public class MemProvisionerStats : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Float and int fields follow the same rule: null is absent, and any value, including 0 or
		/// NaN, is present. The type of each field decides its wire format below.
		/// </summary>
		private float? _totalMemMb;
		private float? _availableMemMb;
		private float? _cpuPercent;
		private int? _processesActive;
		private int? _processesTotal;
		private float? _processesActive5minAvg;
		private float? _processesActive15minAvg;
		private int? _processesActive15minPeak;
		private int? _clientsConnected;
		private int? _maxClientsOneProc;
		private int? _peakClientsConnected;
		private int? _peakClientsOneProc;

		/// <summary>
		/// Holds fields read from the wire that this contract does not map; it is created on demand
		/// through the interface method at the end of the class.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		public MemProvisionerStats()
		{
		}

		/// <summary>
		/// FixedSize stores a float as four little-endian bytes whatever its value. Field numbers
		/// up to 15 need a one-byte tag, so a present totalMemMb costs five bytes, whether it holds
		/// 0 or 1024.5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"totalMemMb", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float totalMemMb {
			// Absent reads as 0f; use totalMemMbSpecified to tell an unset value from a real zero.
			get { return _totalMemMb ?? default(float); }
			set { _totalMemMb = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool totalMemMbSpecified {
			get { return _totalMemMb != null; }
			// Changes state only when asked for the opposite of what holds. Setting true on an
			// absent field stores totalMemMb, which is 0f, so the field is then written as 0.
			// Setting false on a present field drops it back to null and its value is lost.
			set { if (value == (_totalMemMb == null)) _totalMemMb = value ? totalMemMb : (float?)null; }
		}
		/// <summary>
		/// protobuf-net picks up ShouldSerialize methods by name, even private ones, and skips
		/// field 1 when this returns false.
		/// </summary>
		private bool ShouldSerializetotalMemMb()
		{ return totalMemMbSpecified; }
		/// <summary>
		/// Goes through the Specified setter, so resetting an absent field changes nothing.
		/// </summary>
		private void ResettotalMemMb()
		{ totalMemMbSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"availableMemMb", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float availableMemMb {
			get { return _availableMemMb ?? default(float); }
			set { _availableMemMb = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool availableMemMbSpecified {
			get { return _availableMemMb != null; }
			set { if (value == (_availableMemMb == null)) _availableMemMb = value ? availableMemMb : (float?)null; }
		}
		private bool ShouldSerializeavailableMemMb()
		{ return availableMemMbSpecified; }
		private void ResetavailableMemMb()
		{ availableMemMbSpecified = false; }

		/// <summary>
		/// cpuPercent is stored as given; nothing here limits it to any range before it is sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"cpuPercent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float cpuPercent {
			get { return _cpuPercent ?? default(float); }
			set { _cpuPercent = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool cpuPercentSpecified {
			get { return _cpuPercent != null; }
			set { if (value == (_cpuPercent == null)) _cpuPercent = value ? cpuPercent : (float?)null; }
		}
		private bool ShouldSerializecpuPercent()
		{ return cpuPercentSpecified; }
		private void ResetcpuPercent()
		{ cpuPercentSpecified = false; }

		/// <summary>
		/// Ints use TwosComplement, a plain varint: a count of 5 takes one byte, 300 takes two, and
		/// a negative value is sign-extended and takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"processesActive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int processesActive {
			get { return _processesActive ?? default(int); }
			set { _processesActive = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool processesActiveSpecified {
			get { return _processesActive != null; }
			set { if (value == (_processesActive == null)) _processesActive = value ? processesActive : (int?)null; }
		}
		private bool ShouldSerializeprocessesActive()
		{ return processesActiveSpecified; }
		private void ResetprocessesActive()
		{ processesActiveSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"processesTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int processesTotal {
			get { return _processesTotal ?? default(int); }
			set { _processesTotal = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool processesTotalSpecified {
			get { return _processesTotal != null; }
			set { if (value == (_processesTotal == null)) _processesTotal = value ? processesTotal : (int?)null; }
		}
		private bool ShouldSerializeprocessesTotal()
		{ return processesTotalSpecified; }
		private void ResetprocessesTotal()
		{ processesTotalSpecified = false; }

		/// <summary>
		/// The averages are floats with fixed four-byte encoding, while the matching peak at field
		/// 8 is a varint int.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"processesActive5minAvg", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float processesActive5minAvg {
			get { return _processesActive5minAvg ?? default(float); }
			set { _processesActive5minAvg = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool processesActive5minAvgSpecified {
			get { return _processesActive5minAvg != null; }
			set { if (value == (_processesActive5minAvg == null)) _processesActive5minAvg = value ? processesActive5minAvg : (float?)null; }
		}
		private bool ShouldSerializeprocessesActive5minAvg()
		{ return processesActive5minAvgSpecified; }
		private void ResetprocessesActive5minAvg()
		{ processesActive5minAvgSpecified = false; }

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"processesActive15minAvg", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float processesActive15minAvg {
			get { return _processesActive15minAvg ?? default(float); }
			set { _processesActive15minAvg = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool processesActive15minAvgSpecified {
			get { return _processesActive15minAvg != null; }
			set { if (value == (_processesActive15minAvg == null)) _processesActive15minAvg = value ? processesActive15minAvg : (float?)null; }
		}
		private bool ShouldSerializeprocessesActive15minAvg()
		{ return processesActive15minAvgSpecified; }
		private void ResetprocessesActive15minAvg()
		{ processesActive15minAvgSpecified = false; }

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"processesActive15minPeak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int processesActive15minPeak {
			get { return _processesActive15minPeak ?? default(int); }
			set { _processesActive15minPeak = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool processesActive15minPeakSpecified {
			get { return _processesActive15minPeak != null; }
			set { if (value == (_processesActive15minPeak == null)) _processesActive15minPeak = value ? processesActive15minPeak : (int?)null; }
		}
		private bool ShouldSerializeprocessesActive15minPeak()
		{ return processesActive15minPeakSpecified; }
		private void ResetprocessesActive15minPeak()
		{ processesActive15minPeakSpecified = false; }

		/// <summary>
		/// Worked size: clientsConnected = 300 writes tag byte 72, which is field 9 shifted left
		/// three with wire type 0. It then writes the two varint bytes 0xAC 0x02, three bytes in
		/// all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"clientsConnected", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int clientsConnected {
			get { return _clientsConnected ?? default(int); }
			set { _clientsConnected = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool clientsConnectedSpecified {
			get { return _clientsConnected != null; }
			set { if (value == (_clientsConnected == null)) _clientsConnected = value ? clientsConnected : (int?)null; }
		}
		private bool ShouldSerializeclientsConnected()
		{ return clientsConnectedSpecified; }
		private void ResetclientsConnected()
		{ clientsConnectedSpecified = false; }

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"maxClientsOneProc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maxClientsOneProc {
			get { return _maxClientsOneProc ?? default(int); }
			set { _maxClientsOneProc = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool maxClientsOneProcSpecified {
			get { return _maxClientsOneProc != null; }
			set { if (value == (_maxClientsOneProc == null)) _maxClientsOneProc = value ? maxClientsOneProc : (int?)null; }
		}
		private bool ShouldSerializemaxClientsOneProc()
		{ return maxClientsOneProcSpecified; }
		private void ResetmaxClientsOneProc()
		{ maxClientsOneProcSpecified = false; }

		/// <summary>
		/// The peak figures are kept exactly as assigned; this class never raises them from the
		/// current values.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"peakClientsConnected", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int peakClientsConnected {
			get { return _peakClientsConnected ?? default(int); }
			set { _peakClientsConnected = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool peakClientsConnectedSpecified {
			get { return _peakClientsConnected != null; }
			set { if (value == (_peakClientsConnected == null)) _peakClientsConnected = value ? peakClientsConnected : (int?)null; }
		}
		private bool ShouldSerializepeakClientsConnected()
		{ return peakClientsConnectedSpecified; }
		private void ResetpeakClientsConnected()
		{ peakClientsConnectedSpecified = false; }

		/// <summary>
		/// Field numbers up to 15 need one tag byte, so all twelve here do; a field numbered 16 or
		/// more would need two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"peakClientsOneProc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int peakClientsOneProc {
			get { return _peakClientsOneProc ?? default(int); }
			set { _peakClientsOneProc = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool peakClientsOneProcSpecified {
			get { return _peakClientsOneProc != null; }
			set { if (value == (_peakClientsOneProc == null)) _peakClientsOneProc = value ? peakClientsOneProc : (int?)null; }
		}
		private bool ShouldSerializepeakClientsOneProc()
		{ return peakClientsOneProcSpecified; }
		private void ResetpeakClientsOneProc()
		{ peakClientsOneProcSpecified = false; }

		/// <summary>
		/// protobuf-net calls this explicit interface member. Passing the field by ref lets the
		/// helper allocate and keep the extension object on first request, and with createIfMissing
		/// false it returns the current value, possibly null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
