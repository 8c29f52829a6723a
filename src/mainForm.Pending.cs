using System;
namespace RENLATIA
{
    public partial class mainForm
    {
        private void saveSetMenuItem_Click(object sender, EventArgs e) { }
        private void saveStartMenuItem_Click(object sender, EventArgs e) { }
        private void saveStopMenuItem_Click(object sender, EventArgs e) { }
        private void sensorLanSetMenuItem_Click(object sender, EventArgs e) { }
        private void sensorAlarmSetMenuItem_Click(object sender, EventArgs e) { }
        private void emissivitySetMenuItem_Click(object sender, EventArgs e) { }
        private void offsetMenuItem_Click(object sender, EventArgs e) { }
        private void selfResetMenuItem_Click(object sender, EventArgs e) { }
        private void manualMenuItem_Click(object sender, EventArgs e) { }
        private void autoMenuItem_Click(object sender, EventArgs e) { }
        private void imageProcessMenuItem_Click(object sender, EventArgs e) { }
        private void maxMenuItem_Click(object sender, EventArgs e) { }
        private void minMenuItem_Click(object sender, EventArgs e) { }
        private void easyMenuItem_Click(object sender, EventArgs e) { }
        private void helpSubMenuItem_Click(object sender, EventArgs e) { }
        private void versionMenuItem_Click(object sender, EventArgs e) { }
        private void engineeringMenuItem_Click(object sender, EventArgs e) { }
    }
}
