/*
 * Wraps XtraMessageBox: one method shows a notice, and two ask the user and return the button
 * pressed.
 */
using DAL_EF;

using DevExpress.XtraEditors;

namespace Domain_DEV.Tools
{
    public static class MessageShower
    {        
        public static void ShowMessage(string message,string title="提示：")
        {
            XtraMessageBox.Show(message, title);
        }

        /// <summary>
        /// Returns OK or Cancel, while YesNoMessage below returns Yes or No.
        /// </summary>
        public static System.Windows.Forms.DialogResult ComfirnMessage(string message)
        {
            return XtraMessageBox.Show(message, "提示", System.Windows.Forms.MessageBoxButtons.OKCancel);
        }
        public static System.Windows.Forms.DialogResult YesNoMessage(string message)
        {
            return XtraMessageBox.Show(message, "提示", System.Windows.Forms.MessageBoxButtons.YesNo);
        }
    }
}
