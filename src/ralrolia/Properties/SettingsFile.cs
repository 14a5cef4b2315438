using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Xml;

namespace ralrolia.Properties {
	/// <summary>
	/// Keeps the settings in the configuration file that Form1 opens (configuration.FilePath), as
	/// userSettings entries in the usual user.config layout. Mono's own provider keeps them in
	/// another file, so import and export, which copy that file, would not see them.
	/// </summary>
	internal class SettingsFile : SettingsProvider {
		const string SECTION = "/configuration/userSettings/ralrolia.Properties.Settings";

		public override string ApplicationName { get { return "ralrolia"; } set { } }

		public override void Initialize(string name, NameValueCollection config) {
			base.Initialize(name ?? "SettingsFile", config);
		}

		/// <summary>
		/// The file of Form1.configuration, which Form1 sets before the settings are first read
		/// (with /U the file beside the program).
		/// </summary>
		public static string FilePath = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;

		static XmlDocument load_file() {
			XmlDocument doc = new XmlDocument();
			if (File.Exists(FilePath)) {
				try {
					doc.Load(FilePath);
				} catch (XmlException) {
					doc = new XmlDocument();
				}
			}
			return doc;
		}

		public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection properties) {
			XmlDocument doc = load_file();
			SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
			foreach (SettingsProperty p in properties) {
				SettingsPropertyValue v = new SettingsPropertyValue(p);
				XmlNode n = doc.SelectSingleNode(SECTION + "/setting[@name='" + p.Name + "']/value");
				if (n != null) {
					v.SerializedValue = n.InnerText;
					v.IsDirty = false;
				}
				values.Add(v);
			}
			return values;
		}

		public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection values) {
			XmlDocument doc = load_file();
			XmlNode section = doc.SelectSingleNode(SECTION);
			if (section == null) {
				XmlNode parent = doc;
				foreach (string part in SECTION.Substring(1).Split('/')) {
					XmlNode child = parent.SelectSingleNode(part);
					if (child == null) {
						child = parent.AppendChild(doc.CreateElement(part));
					}
					parent = child;
				}
				section = parent;
			}
			foreach (SettingsPropertyValue v in values) {
				XmlElement setting = (XmlElement)section.SelectSingleNode("setting[@name='" + v.Name + "']");
				if (setting == null) {
					setting = (XmlElement)section.AppendChild(doc.CreateElement("setting"));
					setting.SetAttribute("name", v.Name);
					setting.SetAttribute("serializeAs", v.Property.SerializeAs.ToString());
					setting.AppendChild(doc.CreateElement("value"));
				}
				object value = v.PropertyValue;
				setting["value"].InnerText = value == null ? "" : TypeDescriptor.GetConverter(v.Property.PropertyType).ConvertToInvariantString(value);
			}
			Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
			doc.Save(FilePath);
		}
	}
}
