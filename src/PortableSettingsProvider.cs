using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Xml;

namespace DDUtil_V4
{
	/// <summary>
	/// Keeps every user setting in one XML file, DDUtil_V4.settings, in the program's user data
	/// folder (AppData/DDUtil_V4). The file is read on first use and written by Save(). A missing or
	/// unreadable file leaves every setting at its default.
	/// </summary>
	public class PortableSettingsProvider : SettingsProvider
	{
		private XmlDocument doc = null;

		public override string ApplicationName
		{
			get { return "DDUtil_V4"; }
			set { }
		}

		public static string SettingsFile
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DDUtil_V4", "DDUtil_V4.settings"); }
		}

		// The settings classes pass no name, so the provider names itself.
		public override void Initialize(string name, NameValueCollection config)
		{
			base.Initialize(ApplicationName, config);
		}

		private XmlElement Root
		{
			get
			{
				if (doc == null)
				{
					doc = new XmlDocument();
					try
					{
						doc.Load(SettingsFile);
					}
					catch (Exception)
					{
						doc = new XmlDocument();
					}
					if (doc.DocumentElement == null)
						doc.AppendChild(doc.CreateElement("Settings"));
				}
				return doc.DocumentElement;
			}
		}

		public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
		{
			SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
			foreach (SettingsProperty property in collection)
			{
				SettingsPropertyValue value = new SettingsPropertyValue(property);
				XmlElement node = Root[property.Name];
				if (node != null)
					value.SerializedValue = node.InnerText;
				value.IsDirty = false;
				values.Add(value);
			}
			return values;
		}

		public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
		{
			foreach (SettingsPropertyValue value in collection)
			{
				// Only changed settings are written; the others keep what the file holds, or
				// their defaults.
				if (!value.IsDirty) continue;
				XmlElement node = Root[value.Name];
				if (node == null)
					node = (XmlElement)Root.AppendChild(doc.CreateElement(value.Name));
				node.InnerText = Convert.ToString(value.SerializedValue);
				value.IsDirty = false;
			}
			Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
			doc.Save(SettingsFile);
		}
	}
}
