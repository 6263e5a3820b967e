using System;
using System.Windows.Forms;

namespace Welnorix
{
	public sealed class basErrorInfo
	{
		/// <summary>
		/// Shows the error to the user, naming the module and procedure where it was caught.
		/// </summary>
		public static void SEHErrorHandle(Exception exc, string vstrInfo, string vstrModule, string vstrProcedure)
		{
			MessageBox.Show(exc.Message, "Chyba v " + vstrModule + "." + vstrProcedure);
		}
	}
}
