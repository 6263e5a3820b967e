/*
 * Builds help-file paths and lazily creates a single shared CHtmlHelp instance.
 */
using System;
using System.Windows.Forms;

namespace Welnorix {

	public sealed class basHtmlHelp {

		private const string mcstrModuleName = "basHtmlHelp";
		// Declare a global HTML Help variable
		private static CHtmlHelp mobjHTMLHelp;

		/// <summary>
		/// The instance is created on first access and reused afterwards.
		/// </summary>
		public static CHtmlHelp HTMLHelp {
			get {
				if ((mobjHTMLHelp == null) ) {
					mobjHTMLHelp = new CHtmlHelp();
				}
				return mobjHTMLHelp;
			}
		}

		/// <summary>
		/// An empty name becomes Stropy.chm. A name with a slash after its first character is
		/// returned unchanged. Otherwise it gets the working directory prepended: "Stropy.chm"
		/// becomes CurrentDirectory + "\Stropy.chm".
		/// </summary>
		public static string HelpFileFullPath(string vstrHelpFileNameOrFullPath) {
			if (vstrHelpFileNameOrFullPath.Length == 0) {
				vstrHelpFileNameOrFullPath = HelpFile();
			}
			if ((vstrHelpFileNameOrFullPath.IndexOf("\\") > 0 | vstrHelpFileNameOrFullPath.IndexOf("/") > 0)) {
				return vstrHelpFileNameOrFullPath;
			}
			return AppPath() + vstrHelpFileNameOrFullPath;
		}

		/// <summary>
		/// This is the process working directory, not necessarily the executable's folder.
		/// </summary>
		public static string AppPath() {
			return System.Environment.CurrentDirectory + "\\";
		}

		public static string HelpFile() {
			return "Stropy.chm";
		}

	}
}
