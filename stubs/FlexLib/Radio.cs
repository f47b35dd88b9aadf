// Stand-in for FlexLib and for the radio itself, used so the program can build and run without the real library or hardware.

using System.Collections.Generic;
using System.Net;
using Flex.UiWpfFramework.Mvvm;

namespace Flex.Smoothlake.FlexLib
{
	public class Radio : ObservableObject
	{
		private readonly Equalizer _rxEqualizer = new Equalizer(EqualizerSelect.RX);
		private readonly Equalizer _txEqualizer = new Equalizer(EqualizerSelect.TX);

		public List<Slice> SliceList { get; } = new List<Slice>();
		public List<GUIClient> GuiClients { get; } = new List<GUIClient>();

		private string _model, _nickname, _serial;
		public string Model { get { return _model; } set { Set(ref _model, value); } }
		public string Nickname { get { return _nickname; } set { Set(ref _nickname, value); } }
		public string Serial { get { return _serial; } set { Set(ref _serial, value); } }

		private IPAddress _ip;
		public IPAddress IP { get { return _ip; } set { Set(ref _ip, value); } }

		private ulong _version;
		public ulong Version { get { return _version; } set { Set(ref _version, value); } }

		private bool _connected;
		public bool Connected { get { return _connected; } set { Set(ref _connected, value); } }

		private string _boundClientID;
		public string BoundClientID { get { return _boundClientID; } set { Set(ref _boundClientID, value); } }

		/// <summary>
		/// These setters only store the value and notify; FlexLib's Radio setters also send the
		/// matching command to the radio.
		/// </summary>
		private int _cwSpeed, _cwPitch, _rfPower, _tunePower;
		public int CWSpeed { get { return _cwSpeed; } set { Set(ref _cwSpeed, value); } }
		public int CWPitch { get { return _cwPitch; } set { Set(ref _cwPitch, value); } }
		public int RFPower { get { return _rfPower; } set { Set(ref _rfPower, value); } }
		public int TunePower { get { return _tunePower; } set { Set(ref _tunePower, value); } }

		private bool _txTune, _lineoutMute, _simpleVOXEnable, _tx1Enabled, _tx2Enabled, _tx3Enabled;
		public bool TXTune { get { return _txTune; } set { Set(ref _txTune, value); } }
		public bool LineoutMute { get { return _lineoutMute; } set { Set(ref _lineoutMute, value); } }
		public bool SimpleVOXEnable { get { return _simpleVOXEnable; } set { Set(ref _simpleVOXEnable, value); } }
		public bool TX1Enabled { get { return _tx1Enabled; } set { Set(ref _tx1Enabled, value); } }
		public bool TX2Enabled { get { return _tx2Enabled; } set { Set(ref _tx2Enabled, value); } }
		public bool TX3Enabled { get { return _tx3Enabled; } set { Set(ref _tx3Enabled, value); } }

		private InterlockState _interlockState;
		public InterlockState InterlockState { get { return _interlockState; } set { Set(ref _interlockState, value); } }

		/// <summary>
		/// Ignores station and connects to nothing: it just sets Connected and returns true,
		/// whereas FlexLib connects to the radio and can fail.
		/// </summary>
		public bool Connect(object station)
		{
			Connected = true;
			return true;
		}

		/// <summary>
		/// Gives a new Meter on each call that is never fed data and is never null, whereas FlexLib
		/// returns the radio's own meter, or null when no name matches.
		/// </summary>
		public Meter FindMeterByName(string name)
		{
			return new Meter { Name = name };
		}

		public Equalizer FindEqualizerByEQSelect(EqualizerSelect sel)
		{
			return sel == EqualizerSelect.TX ? _txEqualizer : _rxEqualizer;
		}

		public delegate void SliceAddedEventHandler(Slice slc);
		public event SliceAddedEventHandler SliceAdded;

		public delegate void MeterDataReadyEventHandler(float data);
		public event MeterDataReadyEventHandler ForwardPowerDataReady;
		public event MeterDataReadyEventHandler SWRDataReady;
		public event MeterDataReadyEventHandler PATempDataReady;
		public event MeterDataReadyEventHandler VoltsDataReady;

		public delegate void GUIClientAddedEventHandler(GUIClient client);
		public delegate void GUIClientRemovedEventHandler(GUIClient client);
		public delegate void GUIClientUpdatedEventHandler(GUIClient client);
		public event GUIClientAddedEventHandler GUIClientAdded;
		public event GUIClientRemovedEventHandler GUIClientRemoved;
		public event GUIClientUpdatedEventHandler GUIClientUpdated;

		internal void OnSliceAdded(Slice slc)
		{
			SliceAdded?.Invoke(slc);
		}

		internal void OnForwardPowerDataReady(float data)
		{
			ForwardPowerDataReady?.Invoke(data);
		}

		internal void OnSWRDataReady(float data)
		{
			SWRDataReady?.Invoke(data);
		}

		internal void OnPATempDataReady(float data)
		{
			PATempDataReady?.Invoke(data);
		}

		internal void OnVoltsDataReady(float data)
		{
			VoltsDataReady?.Invoke(data);
		}

		internal void OnGUIClientAdded(GUIClient client)
		{
			GUIClientAdded?.Invoke(client);
		}

		internal void OnGUIClientRemoved(GUIClient client)
		{
			GUIClientRemoved?.Invoke(client);
		}

		internal void OnGUIClientUpdated(GUIClient client)
		{
			GUIClientUpdated?.Invoke(client);
		}
	}
}
