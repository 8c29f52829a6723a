/*
 * Checks two behaviours of ThermoImageControlV1_00: the initial range setting does not raise the
 * range change events, and each new image frees the one it replaces. The image test reads the
 * private PictureBox by reflection.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RENLATIA.Tests
{
    public class ThermoImageControlTests
    {
        [Fact]
        public void firstSetMaxMinRaisesNoRangeEvent()
        {
            using (ThermoImageControlV1_00 control = new ThermoImageControlV1_00())
            {
                int events = 0;
                control.maxRangeChangeEvent += delegate { events++; };
                control.minRangeChangeEvent += delegate { events++; };

                // Both handlers share one counter, so zero means neither event was raised.
                control.firstSetMaxMin(35, 15);

                Assert.Equal(0, events);
            }
        }

        [Fact]
        public void setImageDisposesTheImageItReplaces()
        {
            using (ThermoImageControlV1_00 control = new ThermoImageControlV1_00())
            using (Bitmap frame = new Bitmap(ConstClass.XSIZE, ConstClass.YSIZE))
            {
                // Creates the control's window handle so that setImage runs as it would on a
                // visible form.
                control.CreateControl();
                PictureBox box = (PictureBox)typeof(ThermoImageControlV1_00).GetField("thermoImageBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                control.setImage(frame);
                Image first = box.Image;

                // The same frame is passed again, so the next check passes only if each call
                // stores a distinct image.
                control.setImage(frame);

                Assert.NotSame(first, box.Image);
                // Reading a property of a disposed GDI+ image throws ArgumentException, which
                // proves the earlier image was disposed.
                Assert.Throws<ArgumentException>(() => first.Width);
            }
        }
    }
}
