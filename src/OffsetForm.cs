using System.Windows.Forms;
namespace RENLATIA
{
    public class OffsetForm : Form
    {
        public void setButtonBool(bool inBool) { }
    }
}
