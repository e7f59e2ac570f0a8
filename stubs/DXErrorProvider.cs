// Stand-in for DevExpress's DXErrorProvider, which no registry serves.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : System.Windows.Forms.ErrorProvider
    {
    }
}
