using System.Windows.Forms;
namespace RENLATIA
{
    public class EmissivitySetForm : Form
    {
        public void setButtonBool(bool inBool) { }
    }
}
