/*
 * Moves a delegate call onto a control's UI thread when needed and tells the caller whether it
 * did.
 */
using System.Windows.Forms;

namespace com.sylavel.DesfireWrapper
{
    public static class FormControlExtensor
    {
        /// <summary>
        /// Returns true after queuing the invoker asynchronously. False means the caller is already
        /// on the control's thread and must run the work itself.
        /// </summary>
        public static bool BeginInvokeIfRequired(this Control control, System.Delegate invoker, params object[] parametros)
        {
            if (control.InvokeRequired)
            {
                control.BeginInvoke(invoker, parametros);
                return true;
            }
            return false;
        }
    }
}
