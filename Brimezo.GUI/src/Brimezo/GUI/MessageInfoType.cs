namespace Brimezo.GUI {
    /// <summary>
    /// Kind of the message shown by E_MessageBox: it picks the caption, the icon, the buttons and
    /// the tab shown under the text.
    /// </summary>
    public enum MessageInfoType {
        /// <summary>Error icon, OK button, the Detail tab.</summary>
        Error,
        /// <summary>Error icon, OK button, the Detail and Log tabs and the "send" check box.</summary>
        Unhandled,
        /// <summary>Info icon, OK button, the Detail tab.</summary>
        Info,
        /// <summary>Question icon, Yes and No buttons, the Tip tab.</summary>
        Question,
        /// <summary>Warning icon, OK button, the Tip tab.</summary>
        Warning
    }
}
