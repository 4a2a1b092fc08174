using System.Configuration;

namespace ValvoVel.Properties
{
	/// <summary>
	/// The user's settings (app.config, userSettings): whether the console is copied into a log
	/// file, and that file (empty: Log.txt in the common application data folder).
	/// </summary>
	internal sealed class Settings : ApplicationSettingsBase
	{
		static Settings defaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool SaveLogFile
		{
			get { return (bool)this["SaveLogFile"]; }
			set { this["SaveLogFile"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string LogFilePath
		{
			get { return (string)this["LogFilePath"]; }
			set { this["LogFilePath"] = value; }
		}
	}
}
