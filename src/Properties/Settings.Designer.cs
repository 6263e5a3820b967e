namespace Welnorix.Properties
{
	internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>
		/// Folder that holds config.xml, images/ and templates/.
		/// </summary>
		[System.Configuration.ApplicationScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("config")]
		public string config
		{
			get { return ((string)(this["config"])); }
		}
	}
}
