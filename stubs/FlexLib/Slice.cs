// Stand-in for FlexLib and for the radio's slice receivers, used so the program can build and run without the real library or hardware.

using Flex.UiWpfFramework.Mvvm;

namespace Flex.Smoothlake.FlexLib
{
	public class Slice : ObservableObject
	{
		public delegate void SMeterDataReadyEventHandler(float data);
		public event SMeterDataReadyEventHandler SMeterDataReady;

		internal void OnSMeterDataReady(float data)
		{
			SMeterDataReady?.Invoke(data);
		}

		private int _index;
		public int Index { get { return _index; } set { Set(ref _index, value); } }

		/// <summary>
		/// These setters only store the value and notify; FlexLib's Slice setters, such as Freq,
		/// also send the change to the radio.
		/// </summary>
		private double _freq;
		public double Freq { get { return _freq; } set { Set(ref _freq, value); } }

		private string _demodMode;
		public string DemodMode { get { return _demodMode; } set { Set(ref _demodMode, value); } }

		private bool _active;
		public bool Active { get { return _active; } set { Set(ref _active, value); } }

		private bool _isTransmitSlice;
		public bool IsTransmitSlice { get { return _isTransmitSlice; } set { Set(ref _isTransmitSlice, value); } }

		private bool _apfOn, _mute, _lock, _nbOn, _wnbOn, _nrOn, _playOn, _recordOn, _ritOn, _xitOn;
		public bool APFOn { get { return _apfOn; } set { Set(ref _apfOn, value); } }
		public bool Mute { get { return _mute; } set { Set(ref _mute, value); } }
		public bool Lock { get { return _lock; } set { Set(ref _lock, value); } }
		public bool NBOn { get { return _nbOn; } set { Set(ref _nbOn, value); } }
		public bool WNBOn { get { return _wnbOn; } set { Set(ref _wnbOn, value); } }
		public bool NROn { get { return _nrOn; } set { Set(ref _nrOn, value); } }
		public bool PlayOn { get { return _playOn; } set { Set(ref _playOn, value); } }
		public bool RecordOn { get { return _recordOn; } set { Set(ref _recordOn, value); } }
		public bool RITOn { get { return _ritOn; } set { Set(ref _ritOn, value); } }
		public bool XITOn { get { return _xitOn; } set { Set(ref _xitOn, value); } }

		private AGCMode _agcMode;
		public AGCMode AGCMode { get { return _agcMode; } set { Set(ref _agcMode, value); } }

		private int _audioGain, _filterHigh, _filterLow;
		public int AudioGain { get { return _audioGain; } set { Set(ref _audioGain, value); } }
		public int FilterHigh { get { return _filterHigh; } set { Set(ref _filterHigh, value); } }
		public int FilterLow { get { return _filterLow; } set { Set(ref _filterLow, value); } }

		private string _rxAnt, _txAnt;
		public string RXAnt { get { return _rxAnt; } set { Set(ref _rxAnt, value); } }
		public string TXAnt { get { return _txAnt; } set { Set(ref _txAnt, value); } }

		private Panadapter _panadapter;
		public Panadapter Panadapter { get { return _panadapter; } set { Set(ref _panadapter, value); } }
	}
}
