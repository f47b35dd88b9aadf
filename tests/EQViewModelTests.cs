/*
 * Binds an EQViewModel to the radio's receive equalizer and records the property names raised on
 * each side. It checks that a level set in the view model reaches the equalizer once, that setting
 * the same value again raises nothing, and that radio updates flow back. The second test switches
 * the view model to the transmit equalizer and checks that it stops following the receive one.
 */
using System.Collections.Generic;
using Flex.Smoothlake.FlexLib;
using Xunit;

namespace DDUtil_V4.Tests
{
	[Collection("App")]
	public class EQViewModelTests
	{
		[Fact]
		public void LevelsFollowTheEqualizerBothWaysWithoutEcho()
		{
			App.Start();
			App.Radio("eq RX level_63Hz=0 level_1000Hz=0");
			Equalizer rx = F6K.stF6K.this_radio.FindEqualizerByEQSelect(EqualizerSelect.RX);
			EQViewModel vm = new EQViewModel(rx);
			List<string> toRadio = new List<string>();
			List<string> toView = new List<string>();
			rx.PropertyChanged += (s, e) => toRadio.Add(e.PropertyName);
			vm.PropertyChanged += (s, e) => toView.Add(e.PropertyName);

			vm.Level_63Hz = 5;
			Assert.Equal(5, rx.level_63Hz);
			Assert.Equal(new[] { "level_63Hz" }, toRadio);
			// Counted rather than fixed, because one set may raise more than one view property
			// name.
			int raised = toView.Count;
			vm.Level_63Hz = 5;
			Assert.Single(toRadio);
			Assert.Equal(raised, toView.Count);

			App.Radio("eq RX level_1000Hz=-3");
			Assert.Equal(-3, vm.Level_1000Hz);
			Assert.Equal("Level_1000Hz", toView[toView.Count - 1]);
			Assert.Equal(new[] { "level_63Hz", "level_1000Hz" }, toRadio);
		}

		[Fact]
		public void SelectingTheOtherEqualizerBringsItsValues()
		{
			App.Start();
			App.Radio("eq RX level_250Hz=0");
			App.Radio("eq TX level_250Hz=7 EQ_enabled=True");
			EQViewModel vm = new EQViewModel(F6K.stF6K.this_radio.FindEqualizerByEQSelect(EqualizerSelect.RX));
			vm.EQ_select = EqualizerSelect.TX;
			Assert.Equal(7, vm.Level_250Hz);
			Assert.True(vm.EQEnabled);

			// The equalizer no longer held cannot overwrite the levels.
			App.Radio("eq RX level_250Hz=2");
			Assert.Equal(7, vm.Level_250Hz);
		}
	}
}
