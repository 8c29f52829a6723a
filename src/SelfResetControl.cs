using System.Windows.Forms;
namespace RENLATIA
{
    public class SelfResetControl : Form
    {
        public void setButtonBool(bool inBool) { }
        public void setControl(bool inOn) { }
    }
}
