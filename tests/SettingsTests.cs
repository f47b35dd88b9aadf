/*
 * Tests that a value saved through Settings.Default is read back by a fresh
 * PortableSettingsProvider, and that a deleted or non-XML settings file yields the default values.
 */
using System.Configuration;
using System.IO;
using DDUtil_V4.Properties;
using Xunit;

namespace DDUtil_V4.Tests
{
	[Collection("App")]
	public class SettingsTests
	{
		/// <summary>
		/// A new provider reads the named property from the settings file, not from the in-memory
		/// Settings.Default.
		/// </summary>
		private static object ReadBack(string name)
		{
			PortableSettingsProvider provider = new PortableSettingsProvider();
			provider.Initialize(null, null);
			SettingsPropertyCollection properties = new SettingsPropertyCollection();
			properties.Add(Settings.Default.Properties[name]);
			return provider.GetPropertyValues(null, properties)[name].PropertyValue;
		}

		[Fact]
		public void SavedSettingIsReadBackByANewProvider()
		{
			App.UseTestFolder();
			int kept = Settings.Default.kTemp;
			Settings.Default.kTemp = 1;
			Settings.Default.Save();
			Assert.Equal(1, ReadBack("kTemp"));
			// Restores and saves the earlier value for later tests.
			Settings.Default.kTemp = kept;
			Settings.Default.Save();
		}

		[Fact]
		public void MissingOrUnreadableFileGivesDefaults()
		{
			App.UseTestFolder();
			string file = PortableSettingsProvider.SettingsFile;
			// Saving first ensures the file exists, so its text can be restored afterwards.
			Settings.Default.Save();
			string saved = File.ReadAllText(file);
			try
			{
				File.Delete(file);
				Assert.Equal("111", ReadBack("TXlines"));
				File.WriteAllText(file, "not xml");
				Assert.Equal("127.0.0.1", ReadBack("txtCatHost"));
			}
			finally
			{
				File.WriteAllText(file, saved);
			}
		}
	}
}
