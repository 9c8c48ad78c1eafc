/*
 * Collects recipients and attachment paths and hands them to the desktop's mail program, which
 * opens a new message for the user to send. SendMailPopup uses Simple MAPI on Win32NT and the
 * xdg-email command otherwise, and counts an exception from either as no mail program. The MAPI
 * path copies both lists into unmanaged structure arrays and frees them after the call, even when
 * it throws.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Brimezo.SystemUtils
{
    /// <summary>
    /// Hands a message with attached files to the desktop's mail program, which shows it to the
    /// user for sending: Simple MAPI on Windows, xdg-email elsewhere. When there is no mail program
    /// the user is told so, with the files to send by hand.
    /// </summary>
    public class SendFileToMail
    {
        #region Fields

        /// <summary>
        /// Paths as given; both senders expand them with Path.GetFullPath, so relative paths
        /// resolve against the current directory.
        /// </summary>
        private readonly List<string> attachments = new List<string>();
        /// <summary>
        /// Plain addresses; MAPI receives each with an "SMTP:" prefix, xdg-email as trailing
        /// arguments.
        /// </summary>
        private readonly List<string> recipients = new List<string>();

        #endregion

        #region Methods

        public void AddAttachment(string fileName)
        {
            attachments.Add(fileName);
        }

        public void AddRecipientTo(string address)
        {
            recipients.Add(address);
        }

        /// <summary>
        /// Opens the mail program's new-message window; false (after telling the user) when no
        /// mail program took the message.
        /// </summary>
        public bool SendMailPopup(string subject, string body)
        {
            bool sent;
            try
            {
                sent = Environment.OSVersion.Platform == PlatformID.Win32NT ? SendByMapi(subject, body) : SendByXdgEmail(subject, body);
            }
            catch (Exception)
            {
                // A missing MAPI32.DLL or xdg-email command arrives here as an exception and is
                // treated like no mail program.
                sent = false;
            }
            if (!sent)
                MessageBox.Show(String.Format("No mail program is available. Please send these files to {0}:{1}{2}",
                    String.Join(", ", recipients.ToArray()), Environment.NewLine, String.Join(Environment.NewLine, attachments.ToArray())),
                    subject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return sent;
        }

        #endregion

        #region xdg-email

        private bool SendByXdgEmail(string subject, string body)
        {
            StringBuilder args = new StringBuilder();
            // Each value goes through Quote, so a subject or body with spaces stays one argument.
            args.AppendFormat("--subject {0} --body {1}", Quote(subject), Quote(body));
            foreach (string file in attachments) args.AppendFormat(" --attach {0}", Quote(Path.GetFullPath(file)));
            foreach (string address in recipients) args.AppendFormat(" {0}", Quote(address));
            using (Process process = Process.Start(new ProcessStartInfo("xdg-email", args.ToString()) { UseShellExecute = false }))
            {
                // A mail program started by xdg-email may keep it waiting; one still running is taken as success.
                return !process.WaitForExit(5000) || process.ExitCode == 0;
            }
        }

        /// <summary>
        /// Backslashes are doubled before quotes are escaped, or the backslash added before each
        /// quote would be doubled as well; for example say "hi" becomes "say \"hi\"" with its outer
        /// quotes.
        /// </summary>
        private static string Quote(string text)
        {
            return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        #endregion

        #region Simple MAPI

        /// <summary>
        /// The three classes mirror the Simple MAPI structures in sequential layout with ANSI
        /// string pointers, so the field order must stay.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int Reserved;
            public string Subject;
            public string NoteText;
            public string MessageType;
            public string DateReceived;
            public string ConversationID;
            public int Flags;
            public IntPtr Originator;
            public int RecipCount;
            /// <summary>
            /// Recips and Files point to unmanaged arrays built by ToArray, and RecipCount and
            /// FileCount give their lengths.
            /// </summary>
            public IntPtr Recips;
            public int FileCount;
            public IntPtr Files;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiRecipDesc
        {
            public int Reserved;
            public int RecipClass;
            public string Name;
            public string Address;
            public int EIDSize;
            public IntPtr EntryID;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiFileDesc
        {
            public int Reserved;
            public int Flags;
            public int Position;
            public string PathName;
            public string FileName;
            public IntPtr FileType;
        }

        private const int MAPI_TO = 1;
        private const int MAPI_LOGON_UI = 0x1;
        private const int MAPI_DIALOG = 0x8;
        private const int MAPI_USER_ABORT = 1;

        /// <summary>
        /// MapiMessage is a class, so it is passed as a pointer to its marshalled layout.
        /// </summary>
        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        private static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);

        /// <summary>
        /// The mail program's dialog returns success, or user abort when the user closed it unsent;
        /// both mean a mail program exists.
        /// </summary>
        private bool SendByMapi(string subject, string body)
        {
            // Boxed to object so the same ToArray and FreeArray serve both structure types.
            List<object> recipDescs = recipients.ConvertAll(a => (object)new MapiRecipDesc { RecipClass = MAPI_TO, Name = a, Address = "SMTP:" + a });
            List<object> fileDescs = attachments.ConvertAll(f => (object)new MapiFileDesc { Position = -1, PathName = Path.GetFullPath(f), FileName = Path.GetFileName(f) });
            MapiMessage message = new MapiMessage { Subject = subject, NoteText = body, RecipCount = recipDescs.Count, FileCount = fileDescs.Count };
            message.Recips = ToArray(recipDescs, typeof(MapiRecipDesc));
            message.Files = ToArray(fileDescs, typeof(MapiFileDesc));
            try
            {
                // No session or window is passed; MAPI_LOGON_UI lets MAPI log on with its own
                // prompt and MAPI_DIALOG shows the compose window instead of sending directly.
                int result = MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, MAPI_DIALOG | MAPI_LOGON_UI, 0);
                return result == 0 || result == MAPI_USER_ABORT;
            }
            finally
            {
                // In finally, so the unmanaged memory is released even when the call throws.
                FreeArray(message.Recips, recipDescs.Count, typeof(MapiRecipDesc));
                FreeArray(message.Files, fileDescs.Count, typeof(MapiFileDesc));
            }
        }

        private static IntPtr ToArray(List<object> items, Type type)
        {
            // An empty list gives a null pointer to go with a count of 0; FreeArray then skips it.
            if (items.Count == 0) return IntPtr.Zero;
            int size = Marshal.SizeOf(type);
            IntPtr array = Marshal.AllocHGlobal(size * items.Count);
            for (int i = 0; i < items.Count; i++)
                Marshal.StructureToPtr(items[i], new IntPtr(array.ToInt64() + i * size), false);
            return array;
        }

        private static void FreeArray(IntPtr array, int count, Type type)
        {
            if (array == IntPtr.Zero) return;
            int size = Marshal.SizeOf(type);
            for (int i = 0; i < count; i++)
                Marshal.DestroyStructure(new IntPtr(array.ToInt64() + i * size), type);
            Marshal.FreeHGlobal(array);
        }

        #endregion
    }
}
