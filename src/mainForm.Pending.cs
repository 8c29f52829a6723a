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
        private void graphMenuItem_Click(object sender, EventArgs e) { }
        private void beepMenuItem_Click(object sender, EventArgs e) { }
    }
}
