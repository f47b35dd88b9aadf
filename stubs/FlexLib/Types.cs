// Stand-in for FlexLib, used so the program can build and run without the real library or hardware.

using Flex.UiWpfFramework.Mvvm;

namespace Flex.Smoothlake.FlexLib
{
	public enum InterlockState
	{
		None,
		Receiving,
		Ready,
		NotReady,
		PTTRequested,
		Transmitting,
		TXFault,
		Timeout,
		StuckInput,
		UnkeyRequested
	}

	public enum AGCMode
	{
		Off,
		Slow,
		Med,
		Fast
	}

	public enum EqualizerSelect
	{
		RX,
		TX
	}

	public class CWX
	{
	}

	public class Meter
	{
		public string Name { get; set; }
	}

	public class GUIClient
	{
		public string Program { get; set; }
		public string ClientID { get; set; }
		public string Station { get; set; }
		public uint ClientHandle { get; set; }
	}

	public class Panadapter : ObservableObject
	{
		private double _centerFreq;
		public double CenterFreq
		{
			get { return _centerFreq; }
			// Only raises PropertyChanged here; FlexLib's Panadapter also sends the new center
			// frequency to the radio.
			set { Set(ref _centerFreq, value); }
		}

		private int _rfGain;
		public int RFGain
		{
			get { return _rfGain; }
			set { Set(ref _rfGain, value); }
		}
	}
}
