/*
 * Runs the stored checks against a DXErrorProvider, either all of them or only one control's, and
 * reports whether any check failed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace CyneRex.GlobalControls.ErrorValidator
{
    public class ErrorValidator : List<CheckError>
    {
        public bool CheckAndShowErrors(DXErrorProvider errorProvider, Control control = null, bool dontShow = false)
        {
            bool hasError = false;
            var failed = new HashSet<Control>();
            foreach (var checkError in this.Where(o => o.Control == control || control == null))
            {
                // After a control fails, its later checks are not shown, so its first error text
                // stays in place.
                if (checkError.CheckAndShowErrorsForControl(errorProvider, dontShow || failed.Contains(checkError.Control)))
                    hasError |= failed.Add(checkError.Control);
                // When one control is given, checking stops at its first failure.
                if (hasError && control != null) return hasError;
            }
            return hasError;
        }
    }

}
