using System.Runtime;

namespace ElexEdit
{
	public class Settings
	{
		/// <summary>
		/// Static and shared by every caller; it starts empty until something assigns it.
		/// </summary>
		public static string path_elexresman = "";

		public static string exe_showhelp = "firefox.exe";

		public static unsafe void GetPath_Elexresman(sbyte* A_0, int A_1)
		{
			Module1.SystemString(A_0, path_elexresman, A_1);
		}

		public static unsafe void GetExe_Showhelp(sbyte* A_0, int A_1)
		{
			Module1.SystemString(A_0, exe_showhelp, A_1);
		}
	}
}
