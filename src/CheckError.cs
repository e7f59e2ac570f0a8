/*
 * Pairs a control with an error test and a message, then sets or clears that control's error on
 * the provider and reports whether it failed.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace CyneRex.GlobalControls.ErrorValidator
{
    public delegate bool HasErrorOperator();
    
    public class CheckError
    {
        public Control Control { get; set; }
        public HasErrorOperator HasError { get; set; }
        public string ErrorText { get; set; }

        public bool CheckAndShowErrorsForControl(DXErrorProvider errorProvider, bool dontShow = false)
        {
            var errorText = HasError() ? ErrorText : null;
            if (!dontShow) errorProvider.SetError(Control, errorText);
            // An empty ErrorText counts as passing, even when HasError returns true.
            return !string.IsNullOrEmpty(errorText);
        }
    }
}
