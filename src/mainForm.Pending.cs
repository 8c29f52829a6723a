using System;
namespace RENLATIA
{
    public partial class mainForm
    {
        private void graphMenuItem_Click(object sender, EventArgs e) { }
        private void beepMenuItem_Click(object sender, EventArgs e) { }
    }
}
