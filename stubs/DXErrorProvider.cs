// Stand-in for DevExpress's DXErrorProvider, which no registry serves: WinForms' ErrorProvider does its work.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : System.Windows.Forms.ErrorProvider
    {
    }
}
