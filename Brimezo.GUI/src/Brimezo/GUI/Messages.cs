namespace Brimezo.GUI {
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.Skins;
    using Brimezo.GUI.Forms;
    using Brimezo.SystemUtils.Exceptions;
    using Brimezo.SystemUtils;
    using Brimezo.Resources;
    #endregion
    public class Messages {
        /// <summary>
        /// Üzenetablak megjelenítése Infóval.
        /// </summary>
        /// <param name="Text">Üzenet szövege</param>
        public static void ShowMessage(string Text) {
            // The DialogResult is discarded. Use the two-argument overload when the result is
            // needed.
            ShowMessage(Text, MessageInfoType.Info);
        }

        /// <summary>
        /// Üzenetablak megjelenítése a hozzárendelt ikonnal és a Szöveggel. Ez a metódus akkor kell, ha 
        /// előre nem ismert a hibaüzenet típusa - pl Exception elkapásakor lekéri a hiba súlyosságát, 
        /// </summary>
        /// <param name="Text">Megjelenítendő üzenet</param>
        /// <param name="MessageType">Üzenet típusa</param>
        /// <returns>Visszaadja a ShowDialog-os üzenet által visszaadott DialogResult-ot</returns>
        public static DialogResult ShowMessage(string Text, MessageInfoType MessageType) {
            return ShowMessage(Text, MessageType, string.Empty, string.Empty);
        }
        /// <summary>
        /// Üzenetablak megjelenítése Exceptionból és hiba
        /// </summary>
        /// <param name="Text">Üzenet szövege</param>
        /// <param name="exception">Kivétel, amely a hibát okozta</param>
        /// <returns>Visszaadja a ShowDialog-os üzenet által visszaadott DialogResult-ot</returns>
        public static DialogResult ShowMessage(string Text, Exception exception) {
            // Only the first inner exception's message is shown as Detail. Deeper inner exceptions
            // are not shown.
            return ShowMessage(
                Text,
                MessageInfoType.Error,
                exception.Message,
                exception.InnerException != null ?
                    exception.InnerException.Message :
                    string.Empty);
        }

        /// <summary>
        /// Üzenetablak megjelenítése a hierarchikus hibaüzenetekkel.
        /// </summary>
        /// <param name="Text">Fő üzenet: Szöveg, amely a messagboxban jelenjen meg.</param>
        /// <param name="MessageType">Megjelenítés módja</param>
        /// <param name="TIP">Kisebb üzenet szövege</param>
        /// <param name="Detail">Kis üzenet szövege</param>
        /// <returns>Visszaadja a ShowDialog-os üzenet által visszaadott DialogResult-ot</returns>
        public static DialogResult ShowMessage(string Text, MessageInfoType MessageType, string TIP, string Detail) {
            // Disposed on return, after ShowDialog has produced the result.
            using (E_MessageBox m = new E_MessageBox()) {
                // An empty Log, whereas ShowReporterException passes the saved log file name.
                m.Log = string.Empty;
                m.Message = Text;
                m.Detail = Detail;
                m.Tip = TIP;
                m.MessageMode = MessageType;
                return m.ShowDialog();
            }
        }

        /// <summary>
        /// Üzenetablak megjelenítése kivételtípusból.
        /// </summary>
        /// <param name="exceptionReporter">Kivételtípus</param>
        public static void ShowReporterException(ExceptionReporter exceptionReporter) {
            // The dialog must stay undisposed until chkSend has been read below, so the mail step
            // stays inside the using block.
            using (E_MessageBox m = new E_MessageBox()) {
                //Üzenet
                m.Message = ResHelper.GetString("errors.unhandled");
                m.Detail = exceptionReporter.MainMessage;
                m.Tip = exceptionReporter.InnerMessage;
                m.Log = exceptionReporter.LastSavedLogFileName;
                m.MessageMode = MessageInfoType.Unhandled;
                m.ShowDialog();

                //Hibaüzenet küldése - Email
                if (m.chkSend.Checked) {
                    SendFileToMail s = new SendFileToMail();
                    // The attachment is the same log file name that was shown in the dialog.
                    s.AddAttachment(exceptionReporter.LastSavedLogFileName);
                    s.AddRecipientTo("errorlog@support.example");
                    s.SendMailPopup("Cyvivio ErrorLog", "Sent error log list in attachment.");
                }
            }
        }

        /// <summary>
        /// Returns a new list on every call, in the order of SkinManager.Default.Skins.
        /// </summary>
        public static List<string> AvailableSkinNames() {
            List<string> list = new List<string>();
            foreach (SkinContainer skin in SkinManager.Default.Skins) {
                list.Add(skin.CommonSkin.Name);
            }
            return list;
        }
    }
}
