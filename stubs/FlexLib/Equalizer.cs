// Stand-in for FlexLib and for the radio's equalizer, used so the program can build and run without the real library or hardware.

using Flex.UiWpfFramework.Mvvm;

namespace Flex.Smoothlake.FlexLib
{
	public class Equalizer : ObservableObject
	{
		public Equalizer(EqualizerSelect select)
		{
			EQ_select = select;
		}

		public EqualizerSelect EQ_select { get; }

		private bool _eqEnabled;
		public bool EQ_enabled { get { return _eqEnabled; } set { Set(ref _eqEnabled, value); } }

		private int _63, _125, _250, _500, _1000, _2000, _4000, _8000;
		public int level_63Hz { get { return _63; } set { Set(ref _63, value); } }
		public int level_125Hz { get { return _125; } set { Set(ref _125, value); } }
		public int level_250Hz { get { return _250; } set { Set(ref _250, value); } }
		public int level_500Hz { get { return _500; } set { Set(ref _500, value); } }
		public int level_1000Hz { get { return _1000; } set { Set(ref _1000, value); } }
		public int level_2000Hz { get { return _2000; } set { Set(ref _2000, value); } }
		public int level_4000Hz { get { return _4000; } set { Set(ref _4000, value); } }
		public int level_8000Hz { get { return _8000; } set { Set(ref _8000, value); } }

		// The radio answers an info request by reporting every value again.
		public void RequestEqualizerInfo()
		{
			RaisePropertyChanged(nameof(EQ_enabled));
			RaisePropertyChanged(nameof(level_63Hz));
			RaisePropertyChanged(nameof(level_125Hz));
			RaisePropertyChanged(nameof(level_250Hz));
			RaisePropertyChanged(nameof(level_500Hz));
			RaisePropertyChanged(nameof(level_1000Hz));
			RaisePropertyChanged(nameof(level_2000Hz));
			RaisePropertyChanged(nameof(level_4000Hz));
			RaisePropertyChanged(nameof(level_8000Hz));
		}
	}
}
