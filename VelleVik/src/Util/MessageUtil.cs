/*
 * Shows an error message from the resources together with its error code.
 */
using System;
using System.Windows.Forms;

namespace VelleVik.Util
{
    /// <summary>
    /// メッセージユーティリティ
    /// </summary>
    public static class MessageUtil
    {
        /// <summary>
        /// Shows the message of messageKey and the error code (resource ErrorCode). A null
        /// errorCode takes the code that a MyApplicationException carries.
        /// </summary>
        public static DialogResult ShowMessage(string messageKey, Exception exception, string errorCode,
            string caption, MessageBoxIcon icon)
        {
            if (errorCode == null && exception is MyApplicationException)
            {
                errorCode = exception.Message;
            }
            string message = ResourceUtil.GetResourceString(messageKey, false) + Environment.NewLine
                + string.Format(ResourceUtil.GetResourceString("ErrorCode"), errorCode);
            return MessageBox.Show(message, caption, MessageBoxButtons.OK, icon);
        }
    }
}
