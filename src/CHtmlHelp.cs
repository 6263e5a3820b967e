/*
 * Opens HTML Help windows for a compiled help file through the native HTML Help entry point:
 * contents, index, search, a named topic or a numeric context id. Each window handle a call
 * returns is recorded with the caller's window handle as a "caller_help" string, so
 * CloseHelpWindows can later close the windows of one caller or of all callers. The constructor
 * initialises HTML Help and keeps the returned cookie, and the finalizer closes the recorded
 * windows and uninitialises with that cookie, once. A second collection keeps form help handlers
 * keyed by the form's handle. Public methods report exceptions through basErrorInfo.SEHErrorHandle
 * instead of throwing.
 */
namespace Welnorix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class CHtmlHelp
    {
        private const string mcstrModuleName = "CHtmlHelp";
        /// <summary>
        /// The topic command and the help finder command share the value 0.
        /// </summary>
        private const short HH_DISPLAY_TOPIC = 0;
        private const short HH_HELP_FINDER = 0;
        private const short HH_DISPLAY_TOC = 1;
        private const short HH_DISPLAY_INDEX = 2;
        private const short HH_DISPLAY_SEARCH = 3;
        private const short HH_SET_WIN_TYPE = 4;
        private const short HH_GET_WIN_TYPE = 5;
        private const short HH_GET_WIN_HANDLE = 6;
        private const short HH_ENUM_INFO_TYPE = 7;
        private const short HH_SET_INFO_TYPE = 8;
        private const short HH_SYNC = 9;
        private const short HH_RESERVED1 = 10;
        private const short HH_RESERVED2 = 11;
        private const short HH_RESERVED3 = 12;
        private const short HH_KEYWORD_LOOKUP = 13;
        private const short HH_DISPLAY_TEXT_POPUP = 14;
        private const short HH_HELP_CONTEXT = 15;
        private const short HH_TP_HELP_CONTEXTMENU = 0x10;
        private const short HH_TP_HELP_WM_HELP = 0x11;
        private const short HH_CLOSE_ALL = 0x12;
        private const short HH_ALINK_LOOKUP = 0x13;
        private const short HH_GET_LAST_ERROR = 20;
        private const short HH_ENUM_CATEGORY = 0x15;
        private const short HH_ENUM_CATEGORY_IT = 0x16;
        private const short HH_RESET_IT_FILTER = 0x17;
        private const short HH_SET_INCLUSIVE_FILTER = 0x18;
        private const short HH_SET_EXCLUSIVE_FILTER = 0x19;
        private const short HH_INITIALIZE = 0x1c;
        private const short HH_UNINITIALIZE = 0x1d;
        private const short HH_PRETRANSLATEMESSAGE = 0xfd;
        private const short HH_SET_GLOBAL_PROPERTY = 0xfc;
        /// <summary>
        /// A window message for SendMessage, not an HTML Help command, although its value equals
        /// HH_TP_HELP_CONTEXTMENU.
        /// </summary>
        private const short WM_CLOSE = 0x10;
        /// <summary>
        /// Entries are "caller_help" strings stored with themselves as key; CloseHelpWindows
        /// replaces the whole collection, and termination sets it to null.
        /// </summary>
        private Microsoft.VisualBasic.Collection mcolHWNDs;
        /// <summary>
        /// Stays 0 until HH_INITIALIZE writes the cookie; Class_Terminate uninitialises only when
        /// it is non-zero.
        /// </summary>
        private int mlngCookie;
        /// <summary>
        /// Handlers keyed by the decimal text of their form's handle, added by InitFormHelpHandler
        /// and removed by FormClosing.
        /// </summary>
        private Microsoft.VisualBasic.Collection mcolFormsHelpHandlers;
        private bool mfTerminated;

        /// <summary>
        /// All four imports bind to the same export by ordinal 14 with different dwData types: an
        /// int, a string, a by-ref int (the cookie), or a by-ref search struct.
        /// </summary>
        [DllImport("HHCtrl.ocx", EntryPoint="#14")]
        private static extern int HTMLHelp(int hWndCaller, string pszFile, int uCommand, int dwData);
        [DllImport("HHCtrl.ocx", EntryPoint="#14")]
        private static extern int HTMLHelpCookie(int hWndCaller, string pszFile, int uCommand, ref int dwData);
        [DllImport("HHCtrl.ocx", EntryPoint="#14")]
        private static extern int HTMLHelpS(int hWndCaller, string pszFile, int uCommand, string dwData);
        [DllImport("HHCtrl.ocx", EntryPoint="#14")]
        private static extern int HTMLHelpSearch(int hWndCaller, string pszFile, int uCommand, ref HH_FTS_QUERY dwData);
        /// <summary>
        /// Returns non-zero while the handle still names an existing window; used to skip help
        /// windows that are already gone.
        /// </summary>
        [DllImport("user32", EntryPoint="IsWindow")]
        private static extern int IsWindow(int hwnd);
        [DllImport("user32", EntryPoint="SendMessageA")]
        private static extern int SendMessage(int hwnd, int wMsg, int wParam, int lParam);

        public void OpenTOC(string vstrHelpFileNameOrFullPath, int vlngCallerHWND)
        {
            try
            {
                this.OpenTIS(vstrHelpFileNameOrFullPath, vlngCallerHWND, HH_DISPLAY_TOC);
            }
            catch (Exception exception)
            {
                basErrorInfo.SEHErrorHandle(exception, "", mcstrModuleName, "OpenTOC");
            }
        }

        /// <summary>
        /// Opens the index with no keyword; the empty string is passed on as the string argument.
        /// </summary>
        public void OpenIndex(string vstrHelpFileNameOrFullPath, int vlngCallerHWND)
        {
            this.OpenIndex(vstrHelpFileNameOrFullPath, vlngCallerHWND, "");
        }

        public void OpenIndex(string vstrHelpFileNameOrFullPath, int vlngCallerHWND, string vstrIndexKeyWord)
        {
            try
            {
                this.OpenTIS(vstrHelpFileNameOrFullPath, vlngCallerHWND, HH_DISPLAY_INDEX, vstrIndexKeyWord);
            }
            catch (Exception exception)
            {
                basErrorInfo.SEHErrorHandle(exception, "", mcstrModuleName, "OpenIndex");
            }
        }

        public void OpenSearch(string vstrHelpFileNameOrFullPath, int vlngCallerHWND)
        {
            try
            {
                this.OpenTIS(vstrHelpFileNameOrFullPath, vlngCallerHWND, HH_DISPLAY_SEARCH);
            }
            catch (Exception exception)
            {
                basErrorInfo.SEHErrorHandle(exception, "", mcstrModuleName, "OpenSearch");
            }
        }

        private void OpenTIS(string vstrHelpFileNameOrFullPath, int vlngCallerHWND, int vlngDisplayOption)
        {
            this.OpenTIS(vstrHelpFileNameOrFullPath, vlngCallerHWND, vlngDisplayOption, "");
        }

        /// <summary>
        /// Resolves the file name through basHtmlHelp.HelpFileFullPath, then picks the import whose
        /// last argument fits the command: the keyword string for the index, a filled HH_FTS_QUERY
        /// for search, and 0 for any other option such as the contents. A non-zero return is taken
        /// as the help window's handle and recorded against the caller.
        /// </summary>
        private void OpenTIS(string vstrHelpFileNameOrFullPath, int vlngCallerHWND, int vlngDisplayOption, string vstrKeyWord)
        {
            try
            {
                vstrHelpFileNameOrFullPath = basHtmlHelp.HelpFileFullPath(vstrHelpFileNameOrFullPath);
                int wndHelp = 0;
                HH_FTS_QUERY dwData = new HH_FTS_QUERY();
                if (vlngDisplayOption == HH_DISPLAY_INDEX)
                {
                    wndHelp = HTMLHelpS(vlngCallerHWND, vstrHelpFileNameOrFullPath, vlngDisplayOption, vstrKeyWord);
                }
                else if (vlngDisplayOption == HH_DISPLAY_SEARCH)
                {
                    // cbStruct gets the marshalled size of HH_FTS_QUERY as computed by
                    // Marshal.SizeOf, which follows the field layout of the struct below.
                    dwData.cbStruct = Marshal.SizeOf(dwData.GetType());
                    dwData.fUniCodeStrings = 0;
                    dwData.pszSearchQuery = "";
                    dwData.iProximity = 0;
                    dwData.fStemmedSearch = 0;
                    dwData.fTitleOnly = 0;
                    dwData.fExecute = 1;
                    dwData.pszWindow = "";
                    wndHelp = HTMLHelpSearch(vlngCallerHWND, vstrHelpFileNameOrFullPath, vlngDisplayOption, ref dwData);
                }
                else
                {
                    wndHelp = HTMLHelp(vlngCallerHWND, vstrHelpFileNameOrFullPath, vlngDisplayOption, 0);
                }
                // Zero means no window came back and nothing is recorded; AddHWND also drops
                // negative handles.
                if (wndHelp != 0)
                {
                    this.AddHWND(vlngCallerHWND, wndHelp);
                }
            }
            catch (Exception exception)
            {
                basErrorInfo.SEHErrorHandle(exception, "", mcstrModuleName, "OpenTIS");
            }
        }

        /// <summary>
        /// The window is recorded under caller 0, so only CloseHelpWindows(0), as CloseAll calls
        /// it, closes it; a call with a non-zero caller keeps entries of caller 0.
        /// </summary>
        public void OpenTopic(string vstrTopicFileName, string vstrHelpFileNameOrFullPath)
        {
            this.OpenTopic(vstrTopicFileName, vstrHelpFileNameOrFullPath, 0);
        }

        public void OpenTopic(string vstrTopicFileName, string vstrHelpFileNameOrFullPath, int vlngCallerHWND)
        {
            try
            {
                vstrHelpFileNameOrFullPath = basHtmlHelp.HelpFileFullPath(vstrHelpFileNameOrFullPath);
                // The topic name is passed as the string argument.
                int wndHelp = HTMLHelpS(vlngCallerHWND, vstrHelpFileNameOrFullPath, HH_DISPLAY_TOPIC, vstrTopicFileName);
                if (wndHelp != 0)
                {
                    this.AddHWND(vlngCallerHWND, wndHelp);
                }
            }
            catch (Exception exception)
            {
                basErrorInfo.SEHErrorHandle(exception, "", mcstrModuleName, "OpenTopic");
            }
        }

        public void OpenContext(int vlngHelpContextId, string vstrHelpFileNameOrFullPath)
        {
            this.OpenContext(vlngHelpContextId, vstrHelpFileNameOrFullPath, 0);
        }

        public void OpenContext(int vlngHelpContextId, string vstrHelpFileNameOrFullPath, int vlngCallerHWND)
        {
            try
            {
                vstrHelpFileNameOrFullPath = basHtmlHelp.HelpFileFullPath(vstrHelpFileNameOrFullPath);
                // HH_HELP_CONTEXT looks up the numeric context id in the file's map.
                int wndHelp = HTMLHelp(vlngCallerHWND, vstrHelpFileNameOrFullPath, HH_HELP_CONTEXT, vlngHelpContextId);
                if (wndHelp != 0)
                {
                    this.AddHWND(vlngCallerHWND, wndHelp);
                }
            }
            catch (Exception exception)
            {
                basErrorInfo.SEHErrorHandle(exception, "", mcstrModuleName, "OpenContext");
            }
        }

        /// <summary>
        /// Sends WM_CLOSE to each still-existing recorded window whose caller matches, or to all
        /// when the argument is 0. Example: entries "100_500" and "200_600" with argument 100 close
        /// window 500 and leave only "200_600"; with argument 0 both are closed and the collection
        /// ends empty. Entries of the matching caller are dropped even when their window no longer
        /// exists.
        /// </summary>
        public void CloseHelpWindows(int vlngCallerHWND)
        {
            try
            {
                if (this.mcolHWNDs.Count > 0)
                {
                    Microsoft.VisualBasic.Collection rest = new Microsoft.VisualBasic.Collection();
					System.Collections.IEnumerator enumerator = this.mcolHWNDs.GetEnumerator();
					enumerator.Reset();
					while (enumerator.MoveNext())
					{
						string entry = enumerator.Current.ToString();
						// InStr is 1-based: for "100_500" it returns 4, Left takes the first 3
						// characters "100" and Mid from position 5 gives "500"; only the first
						// underscore splits.
						int caller = Convert.ToInt32(Microsoft.VisualBasic.Strings.Left(entry, Microsoft.VisualBasic.Strings.InStr(entry, "_", Microsoft.VisualBasic.CompareMethod.Text) - 1));
						int hwnd = Convert.ToInt32(Microsoft.VisualBasic.Strings.Mid(entry, Microsoft.VisualBasic.Strings.InStr(entry, "_", Microsoft.VisualBasic.CompareMethod.Text) + 1));
						if (((caller == vlngCallerHWND) | (vlngCallerHWND == 0)) && (IsWindow(hwnd) != 0))
						{
							// DoEvents lets the close message be processed before the next window.
							SendMessage(hwnd, WM_CLOSE, 0, 0);
							Application.DoEvents();
						}
						if ((caller != vlngCallerHWND) && (vlngCallerHWND != 0))
						{
							rest.Add(entry, entry, null, null);
						}
					}
                    // Only the other callers' entries are kept.
                    this.mcolHWNDs = rest;
                }
            }
            catch (Exception exception)
            {
                basErrorInfo.SEHErrorHandle(exception, "", mcstrModuleName, "CloseHelpWindows");
            }
        }

        /// <summary>
        /// Caller 0 selects every recorded window; exceptions are swallowed here as well.
        /// </summary>
        public void CloseAll()
        {
            try
            {
                this.CloseHelpWindows(0);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Records a help window against its caller; zero and negative handles are ignored.
        /// </summary>
        private void AddHWND(int vlngCallerHWND, int vlngHelpHWND)
        {
            if (vlngHelpHWND > 0)
            {
                // The string is both the value and the key. A pair already stored, as when help
                // reuses its window, is not added again.
                string entry = vlngCallerHWND + "_" + vlngHelpHWND;
                if (!this.mcolHWNDs.Contains(entry))
                {
                    this.mcolHWNDs.Add(entry, entry, null, null);
                }
            }
        }

        /// <summary>
        /// Creates the window collection before HH_INITIALIZE and the handler collection after it;
        /// both must exist before any Open or Init method runs.
        /// </summary>
        private void Class_Initialize()
        {
            this.mcolHWNDs = new Microsoft.VisualBasic.Collection();
            // HH_INITIALIZE writes the cookie into mlngCookie, which HH_UNINITIALIZE in
            // Class_Terminate hands back.
            HTMLHelpCookie(0, "0", HH_INITIALIZE, ref this.mlngCookie);
            this.mcolFormsHelpHandlers = new Microsoft.VisualBasic.Collection();
        }

        public CHtmlHelp()
        {
            this.Class_Initialize();
        }

        /// <summary>
        /// Closes every recorded window through CloseAll, hands back the cookie only if
        /// initialisation set one, then marks the object terminated and drops the window
        /// collection.
        /// </summary>
        private void Class_Terminate()
        {
            if (!this.mfTerminated)
            {
                this.CloseAll();
                if (this.mlngCookie != 0)
                {
                    HTMLHelp(0, "0", HH_UNINITIALIZE, this.mlngCookie);
                }
                this.mfTerminated = true;
                this.mcolHWNDs = null;
            }
        }

        /// <summary>
        /// The only path to Class_Terminate, so windows are closed and HTML Help uninitialised only
        /// when the garbage collector finalises the object.
        /// </summary>
        ~CHtmlHelp()
        {
            this.Class_Terminate();
        }

        /// <summary>
        /// Creates a CFormHtmlHelpHandler for the form and its help button, passing this object and
        /// the key-preview flag, and stores it under the form handle's decimal text. A second
        /// handler for the same form has the same key, so Add throws and the error goes to
        /// SEHErrorHandle.
        /// </summary>
        public void InitFormHelpHandler(ref System.Windows.Forms.Form rfrm, ref Button rcmdHelp, bool vfKeyPreview)
        {
            try
            {
                CFormHtmlHelpHandler handler = new CFormHtmlHelpHandler();
                handler.Init(ref rfrm, ref rcmdHelp, "", this, vfKeyPreview);
                this.mcolFormsHelpHandlers.Add(handler, Convert.ToString(rfrm.Handle.ToInt32()), null, null);
            }
            catch (Exception exception)
            {
                basErrorInfo.SEHErrorHandle(exception, "", mcstrModuleName, "InitFormHelpHandler");
            }
        }

        /// <summary>
        /// Removes the handler stored under the form handle's text; an unknown form makes Remove
        /// throw, which is silently ignored.
        /// </summary>
        public void FormClosing(ref System.Windows.Forms.Form rfrm)
        {
            try
            {
                this.mcolFormsHelpHandlers.Remove(Convert.ToString(rfrm.Handle.ToInt32()));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Passed by reference to the search import, so field order is the native layout: structs
        /// default to sequential layout with strings marshalled as ANSI, which matches
        /// fUniCodeStrings being 0.
        /// </summary>
        private struct HH_FTS_QUERY
        {
            public int cbStruct;
            public int fUniCodeStrings;
            public string pszSearchQuery;
            public int iProximity;
            public int fStemmedSearch;
            public int fTitleOnly;
            public int fExecute;
            public string pszWindow;
        }
    }
}
