/*
 * Mirrors a FlexLib equalizer's enabled flag and eight band levels in local fields for data
 * binding. Changes from the equalizer come in through its PropertyChanged event, are copied into
 * the fields and re-raised under this class's property names. Setting a property writes the value
 * to the equalizer and raises the same names. EQ_select rebinds to another equalizer found on
 * F6K.stF6K.this_radio, moves the event subscription to it and asks it for its current values.
 */
using System.Runtime.CompilerServices;

namespace DDUtil_V4
{
	public class EQViewModel : Flex.UiWpfFramework.Mvvm.ObservableObject
	{
		/// <summary>
		/// The equalizer currently bound; EQ_select replaces it and leaves it null when the lookup
		/// finds none.
		/// </summary>
		private Flex.Smoothlake.FlexLib.Equalizer _equalizer;

		private bool _eqEnabled;

		private Flex.Smoothlake.FlexLib.EqualizerSelect _eq_select;

		private int _level_63Hz;

		private int _level_125Hz;

		private int _level_250Hz;

		private int _level_500Hz;

		private int _level_1000Hz;

		private int _level_2000Hz;

		private int _level_4000Hz;

		private int _level_8000Hz;

		/// <summary>
		/// eq must not be null, since the constructor subscribes to it directly. The fields keep
		/// their defaults until the equalizer raises changes.
		/// </summary>
		public EQViewModel(Flex.Smoothlake.FlexLib.Equalizer eq)
		{
			_equalizer = eq;
			_equalizer.PropertyChanged += _equalizer_PropertyChanged;
		}

		/// <summary>
		/// Copies a changed value into its field and raises the matching name, so level_250Hz
		/// becomes Level_250Hz. It writes fields, not properties, so the value is not sent back to
		/// the equalizer. Events from any other equalizer are ignored, and unlisted names are
		/// dropped.
		/// </summary>
		private void _equalizer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			Flex.Smoothlake.FlexLib.Equalizer equalizer = sender as Flex.Smoothlake.FlexLib.Equalizer;
			if (equalizer == null || equalizer != _equalizer)
			{
				return;
			}
			switch (e.PropertyName)
			{
			case "EQ_enabled":
				_eqEnabled = _equalizer.EQ_enabled;
				RaisePropertyChanged("EQEnabled");
				break;
			case "level_63Hz":
				_level_63Hz = _equalizer.level_63Hz;
				RaisePropertyChanged("Level_63Hz");
				break;
			case "level_125Hz":
				_level_125Hz = _equalizer.level_125Hz;
				RaisePropertyChanged("Level_125Hz");
				break;
			case "level_250Hz":
				_level_250Hz = _equalizer.level_250Hz;
				RaisePropertyChanged("Level_250Hz");
				break;
			case "level_500Hz":
				_level_500Hz = _equalizer.level_500Hz;
				RaisePropertyChanged("Level_500Hz");
				break;
			case "level_1000Hz":
				_level_1000Hz = _equalizer.level_1000Hz;
				RaisePropertyChanged("Level_1000Hz");
				break;
			case "level_2000Hz":
				_level_2000Hz = _equalizer.level_2000Hz;
				RaisePropertyChanged("Level_2000Hz");
				break;
			case "level_4000Hz":
				_level_4000Hz = _equalizer.level_4000Hz;
				RaisePropertyChanged("Level_4000Hz");
				break;
			case "level_8000Hz":
				_level_8000Hz = _equalizer.level_8000Hz;
				RaisePropertyChanged("Level_8000Hz");
				break;
			}
		}

		public bool EQEnabled
		{
			get
			{
				return _eqEnabled;
			}
			set
			{
				// The equality check stops a repeated value from being written to the equalizer or
				// raising another notification.
				if (_eqEnabled != value)
				{
					_eqEnabled = value;
					if (_equalizer != null)
					{
						_equalizer.EQ_enabled = value;
					}
					RaisePropertyChanged("EQEnabled");
				}
			}
		}

		public Flex.Smoothlake.FlexLib.EqualizerSelect EQ_select
		{
			get
			{
				return _eq_select;
			}
			// Unsubscribes from the old equalizer, then subscribes to the one found for the new
			// selection and requests its settings, which arrive through the change handler. If
			// none is found the field stays null, later setters only change local fields, and no
			// EQ_select notification is raised.
			set
			{
				_eq_select = value;
				if (_equalizer != null)
					_equalizer.PropertyChanged -= _equalizer_PropertyChanged;
				_equalizer = F6K.stF6K.this_radio.FindEqualizerByEQSelect(_eq_select);
				if (_equalizer != null)
				{
					_equalizer.PropertyChanged += _equalizer_PropertyChanged;
					_equalizer.RequestEqualizerInfo();
					RaisePropertyChanged("EQ_select");
				}
			}
		}

		public int Level_63Hz
		{
			get
			{
				return _level_63Hz;
			}
			set
			{
				if (_level_63Hz != value)
				{
					_level_63Hz = value;
					// Without a bound equalizer the level is only kept locally but is still
					// announced to bindings.
					if (_equalizer != null)
					{
						_equalizer.level_63Hz = _level_63Hz;
					}
					RaisePropertyChanged("Level_63Hz");
				}
			}
		}

		public int Level_125Hz
		{
			get
			{
				return _level_125Hz;
			}
			set
			{
				if (_level_125Hz != value)
				{
					_level_125Hz = value;
					if (_equalizer != null)
					{
						_equalizer.level_125Hz = _level_125Hz;
					}
					RaisePropertyChanged("Level_125Hz");
				}
			}
		}

		public int Level_250Hz
		{
			get
			{
				return _level_250Hz;
			}
			set
			{
				if (_level_250Hz != value)
				{
					_level_250Hz = value;
					if (_equalizer != null)
					{
						_equalizer.level_250Hz = _level_250Hz;
					}
					RaisePropertyChanged("Level_250Hz");
				}
			}
		}

		public int Level_500Hz
		{
			get
			{
				return _level_500Hz;
			}
			set
			{
				if (_level_500Hz != value)
				{
					_level_500Hz = value;
					if (_equalizer != null)
					{
						_equalizer.level_500Hz = _level_500Hz;
					}
					RaisePropertyChanged("Level_500Hz");
				}
			}
		}

		public int Level_1000Hz
		{
			get
			{
				return _level_1000Hz;
			}
			set
			{
				if (_level_1000Hz != value)
				{
					_level_1000Hz = value;
					if (_equalizer != null)
					{
						_equalizer.level_1000Hz = _level_1000Hz;
					}
					RaisePropertyChanged("Level_1000Hz");
				}
			}
		}

		public int Level_2000Hz
		{
			get
			{
				return _level_2000Hz;
			}
			set
			{
				if (_level_2000Hz != value)
				{
					_level_2000Hz = value;
					if (_equalizer != null)
					{
						_equalizer.level_2000Hz = _level_2000Hz;
					}
					RaisePropertyChanged("Level_2000Hz");
				}
			}
		}

		public int Level_4000Hz
		{
			get
			{
				return _level_4000Hz;
			}
			set
			{
				if (_level_4000Hz != value)
				{
					_level_4000Hz = value;
					if (_equalizer != null)
					{
						_equalizer.level_4000Hz = _level_4000Hz;
					}
					RaisePropertyChanged("Level_4000Hz");
				}
			}
		}

		public int Level_8000Hz
		{
			get
			{
				return _level_8000Hz;
			}
			set
			{
				if (_level_8000Hz != value)
				{
					_level_8000Hz = value;
					if (_equalizer != null)
					{
						_equalizer.level_8000Hz = _level_8000Hz;
					}
					RaisePropertyChanged("Level_8000Hz");
				}
			}
		}
	}
}
