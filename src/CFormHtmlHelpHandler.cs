using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Welnorix
{
	/// <summary>
	/// Ties one form and its optional Help button to a compiled help file. Init must run before any
	/// event arrives, and Terminate runs at most once per instance.
	/// </summary>
	public class CFormHtmlHelpHandler
	{
		private const string mcstrModuleName = "CFormHtmlHelpHandler";
		private Form mfrm;
		private Button mcmdHelp;
		private string mstrHelpFullPath;
		private int mHwnd;
		private CHtmlHelp mobjParent;
		private bool mfTerminated;
		
		
		public void Init(ref Form rfrm, ref Button rcmdHelp, string vstrHelpFileNameOrFullPath, CHtmlHelp robjParent, bool vfKeyPreview)
		{
			try {
				mfrm = rfrm;
				mfrm.KeyPreview = vfKeyPreview; //if true it will be temporarilly enclosed into HTMLHelp in the Form which is not apropriate
				mfrm.KeyDown += mfrm_KeyDown;
				mfrm.Closing += mfrm_Closing;
				// The window handle is read once here, so help calls and the final
				// CloseHelpWindows all use the same owner.
				mHwnd = mfrm.Handle.ToInt32();
				mfTerminated = false;
				//Store button
				if (rcmdHelp != null) {
					mcmdHelp = rcmdHelp;
					mcmdHelp.Click += mcmdHelp_Click;
				}
				
				//Store help file path
				if (vstrHelpFileNameOrFullPath.Length == 0) {
					//Use default help file
					mstrHelpFullPath = basHtmlHelp.HelpFile();
				} else {
					//Finish path if needed - evaluates full path
					mstrHelpFullPath = basHtmlHelp.HelpFileFullPath(vstrHelpFileNameOrFullPath);
				}
				
				//Store parent
				mobjParent = robjParent;
			}
			catch (Exception exc) {
				basErrorInfo.SEHErrorHandle(exc, "", mcstrModuleName, "Init");
			}
		}
		
		
		/// <summary>
		/// Called from mfrm_Closing
		/// </summary>
		public void Terminate()
		{
			try {
				// The flag makes a second call a no-op. Without it, closing twice would send
				// CloseHelpWindows again for a handle that may already be gone.
				if (!(mfTerminated)) {
					//Zavreno v event handling subroutine - close all help windows - needed to end HTMLHelp communication properly
					basHtmlHelp.HTMLHelp.CloseHelpWindows(mHwnd);
				
					mcmdHelp = null;
					mfrm = null;
					mfTerminated = true;
				}
			} catch {}
		}

#region Event handlers
		
		void mcmdHelp_Click(object eventSender, EventArgs eventArgs)
		{
			try {
				basHtmlHelp.HTMLHelp.OpenTOC(mstrHelpFullPath, mHwnd);
				OpenHelp();
			}
			catch (Exception exc) {
				basErrorInfo.SEHErrorHandle(exc, "", mcstrModuleName, "mcmdHelp_Click");
			}
		}

		void mfrm_KeyDown(object eventSender, KeyEventArgs eventArgs)
		{
			try {
				Keys KeyCode = eventArgs.KeyCode;
				if (KeyCode == Keys.F1) {
					OpenHelp();
					// Only the local copy is cleared, so the key still reaches the form and its
					// controls after help opens.
					KeyCode = Keys.None;
				}
			}
			catch (Exception exc) {
				basErrorInfo.SEHErrorHandle(exc, "", mcstrModuleName, "mfrm_KeyDown");
			}
		}

		void mfrm_Closing(object eventSender, CancelEventArgs eventArgs)
		{
			// The cancel state is captured before the parent is notified. Terminate runs only when
			// the close was not cancelled, so a cancelled close keeps the help link alive.
			bool cancel = eventArgs.Cancel;
			try {
				//Vynulovat parenta - at je zajisteno ze neprekryjeme help okno parenta, ktery muze v techto eventech vypadat tez jako zaviraci
				if ((mobjParent != null)) {
					mobjParent.FormClosing(ref mfrm);
					// The parent is notified once, so a later Closing event cannot reach it again.
					mobjParent = null;
				}
				if (!( cancel)) Terminate();
			}
			catch (Exception exc) {
				basErrorInfo.SEHErrorHandle(exc, "", mcstrModuleName, "mfrm_Closing");
			}
			eventArgs.Cancel = cancel;
		}
		#endregion

		#region Private
		private void OpenHelp()
		{
			try {
				// Opens context topic 10 for every form. Failures are swallowed so a missing help
				// file never breaks the form.
				basHtmlHelp.HTMLHelp.OpenContext(10, mstrHelpFullPath, mHwnd);
			}
			catch {}
		}
		#endregion

	}
}
