using System;
using System.IO;
using System.Runtime;
using System.Xml.Serialization;

namespace ElexEdit
{
	public class Settings
	{
		/// <summary>
		/// Static and shared by every caller; it starts empty until something assigns it.
		/// </summary>
		public static string path_elexresman = "";

		public static string exe_showhelp = "firefox.exe";

		/// <summary>
		/// The settings file beside the program, written by the settings dialog's Save and read
		/// by the main window at start.
		/// </summary>
		public static string settings_file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.xml");

		// XmlSerializer writes instance members only: these two carry the static fields.
		public string PathElexresman
		{
			get { return path_elexresman; }
			set { path_elexresman = value; }
		}

		public string ExeShowhelp
		{
			get { return exe_showhelp; }
			set { exe_showhelp = value; }
		}

		/// <summary>
		/// With no settings file the defaults above stand.
		/// </summary>
		public static void Load()
		{
			if (File.Exists(settings_file))
			{
				using (FileStream file = File.OpenRead(settings_file))
				{
					new XmlSerializer(typeof(Settings)).Deserialize(file);
				}
			}
		}

		public static void Save()
		{
			using (FileStream file = File.Create(settings_file))
			{
				new XmlSerializer(typeof(Settings)).Serialize(file, new Settings());
			}
		}

		public static unsafe void GetPath_Elexresman(sbyte* buffer, int size)
		{
			Module1.SystemString(buffer, path_elexresman, size);
		}

		public static unsafe void GetExe_Showhelp(sbyte* buffer, int size)
		{
			Module1.SystemString(buffer, exe_showhelp, size);
		}
	}
}
