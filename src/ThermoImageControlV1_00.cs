/*
 * Shows a thermal image in a stretched picture box beside a colour bar button, two NumericUpDown
 * range boxes, three scale labels and read-only X, Y and temperature boxes. User actions on the
 * inner controls are re-raised as this control's own events, always with the control itself as
 * sender and EventArgs.Empty, and hosts subscribe through the set...Event methods. Host code
 * pushes data back through setters, most of which wrap their assignment in a delegate handed to
 * ControlUtilClass.SafelyOperated instead of touching the inner control directly. A picture-box
 * click stores its coordinates before the event fires, so handlers read them from MouseX and
 * MouseY. firstSetMaxMin seeds both range boxes without raising any range event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENLATIA
{
    public partial class ThermoImageControlV1_00 : UserControl, ImageControlInterface
    {
        /// <summary>
        /// Client coordinates of the last click on the picture box. Because the box uses
        /// StretchImage, these are box pixels, not bitmap pixels.
        /// </summary>
        private int mouseX;
        private int mouseY;

        public int MouseX
        {
            get { return mouseX; }
            set { mouseX = value; }
        }
        public int MouseY
        {
            get { return mouseY; }
            set { mouseY = value; }
        }

        /// <summary>
        /// SensorNo and IndexNo are only stored for callers; nothing in this class reads them.
        /// </summary>
        private int sensorNo;
        public int SensorNo
        {
            get { return sensorNo; }
            set { sensorNo = value; }
        }

        private int indexNo;
        public int IndexNo
        {
            get { return indexNo; }
            set { indexNo = value; }
        }

        /// <summary>
        /// Each event has a matching set...Event method that adds a handler to it.
        /// </summary>
        public event EventHandler pictureBoxClickEvent;
        public event EventHandler colorButtonClickEvent;
        public event EventHandler maxRangeChangeEvent;
        public event EventHandler minRangeChangeEvent;
        public event EventHandler controlButtonClickEvent;

        private void OnPictureBoxClickEvent(object sender, EventArgs e)
        {
            if (pictureBoxClickEvent != null)
                // call event if listener is connected
                pictureBoxClickEvent(sender, e);
        }

        private void OnColorButtonClickEvent(object sender, EventArgs e)
        {
            if (colorButtonClickEvent != null)
                // call event if listener is connected
                colorButtonClickEvent(sender, e);
        }

        private void OnMaxRangeChangeEvent(object sender, EventArgs e)
        {
            if (maxRangeChangeEvent != null)
                // call event if listener is connected
                maxRangeChangeEvent(sender, e);
        }

        private void OnMinRangeChangeEvent(object sender, EventArgs e)
        {
            if (minRangeChangeEvent != null)
                // call event if listener is connected
                minRangeChangeEvent(sender, e);
        }

        private void OnControlButtonClickEvent(object sender, EventArgs e)
        {
            if (controlButtonClickEvent != null)
                // call event if listener is connected
                controlButtonClickEvent(sender, e);
        }

        public ThermoImageControlV1_00()
        {
            InitializeComponent();
            // TextChanged is hooked here as well as ValueChanged in the designer, so one up/down
            // click or edit can raise the same change event twice, once from each.
            maxRange.TextChanged += new EventHandler(maxRange_TextChanged);
            minRange.TextChanged += new EventHandler(minRange_TextChanged);
        }

        private void thermoImageBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Stored before the event is raised because the re-raised event carries
            // EventArgs.Empty, not the MouseEventArgs.
            mouseX = e.X;
            mouseY = e.Y;

            OnPictureBoxClickEvent(this, EventArgs.Empty);      //End Up to upper module that call this module
        }

        private void colorButton_Click(object sender, EventArgs e)
        {
            OnColorButtonClickEvent(this, EventArgs.Empty);     //End Up to upper module that call this module
        }

        private void maxRange_ValueChanged(object sender, EventArgs e)
        {
            OnMaxRangeChangeEvent(this, EventArgs.Empty);       //End Up to upper module that call this module
        }

        private void minRange_ValueChanged(object sender, EventArgs e)
        {
            OnMinRangeChangeEvent(this, EventArgs.Empty);       //End Up to upper module that call this module
        }

        private void controlButton_Click(object sender, EventArgs e)
        {
            OnControlButtonClickEvent(this, EventArgs.Empty);       //End Up to upper module that call this module
        }

        private void maxRange_TextChanged(object sender, EventArgs e)
        {
            OnMaxRangeChangeEvent(this, EventArgs.Empty);       //End Up to upper module that call this module
        }

        private void minRange_TextChanged(object sender, EventArgs e)
        {
            OnMinRangeChangeEvent(this, EventArgs.Empty);       //End Up to upper module that call this module
        }

        /// <summary>
        /// The image is cloned so the caller may dispose or reuse its own bitmap afterwards. A null
        /// bitmap throws. The box is set on the UI thread, which disposes the clone it replaces.
        /// </summary>
        public void setImage(Bitmap inBitmap)
        {
            Bitmap image = (Bitmap)inBitmap.Clone();
            ControlUtilClass.SafelyOperated(this, (MethodInvoker)delegate
            {
                // The old image is read before the new one is assigned and disposed only
                // afterwards, so the box never holds a disposed bitmap.
                Image oldImage = thermoImageBox.Image;
                thermoImageBox.Image = image;
                if (oldImage != null) oldImage.Dispose();
            });
        }

        public Int32 getPictureBoxWidth()
        {
            // Reports the box's outer size, which includes its Fixed3D border, not the size of the
            // bitmap shown in it.
            return thermoImageBox.Width;
        }

        public Int32 getPictureBoxHeight()
        {
            return thermoImageBox.Height;
        }

        public void setButtonText(String inStr)
        {
            // Skips the update once disposal of the control has begun.
            if (Disposing)
                return;
 
            MethodInvoker method = delegate() { this.controlButton.Text = inStr; };            
            ControlUtilClass.SafelyOperated(this, method);
        }

        /// <summary>
        /// Changes the allowed bounds of the max box, not its value. A NumericUpDown pulls its
        /// Value into the new bounds, which can raise ValueChanged and so maxRangeChangeEvent.
        /// Casting a NaN or out-of-range double to decimal throws OverflowException.
        /// </summary>
        public void setMaxRangeStatus(Double inMax, Double inMin)
        {
            MethodInvoker method = delegate()
            {
                maxRange.Maximum = (decimal) inMax;
                maxRange.Minimum = (decimal) inMin;
            };

            ControlUtilClass.SafelyOperated(this, method);
        }

        /// <summary>
        /// Same as setMaxRangeStatus, applied to the min box.
        /// </summary>
        public void setMinRangeStatus(Double inMax, Double inMin)
        {
            MethodInvoker method = delegate()
            {
                minRange.Maximum = (decimal) inMax;
                minRange.Minimum = (decimal) inMin;
            };

            ControlUtilClass.SafelyOperated(this, method);
        }

        public void setMaxRange(Double inMaxData)
        {
            if (Disposing)
                return;

            MethodInvoker method = delegate()
            {
                decimal dAppend = (decimal)inMaxData;
                // Clamped because Value outside Minimum..Maximum throws; with bounds 0..100, an
                // input of 120.5 becomes 100. A changed value raises maxRangeChangeEvent through
                // ValueChanged.
                if (dAppend > maxRange.Maximum) dAppend = maxRange.Maximum;
                if (dAppend < maxRange.Minimum) dAppend = maxRange.Minimum;
                maxRange.Value = dAppend;
            };
            ControlUtilClass.SafelyOperated(this, method);
        }

        public void setMinRange(Double inMinData)
        {
            if (Disposing)
                return;

            MethodInvoker method = delegate()
            {
                // Same clamping as setMaxRange; with bounds -20..50, an input of -30 becomes -20.
                decimal dAppend = (decimal)inMinData;
                if (dAppend > minRange.Maximum) dAppend = minRange.Maximum;
                if (dAppend < minRange.Minimum) dAppend = minRange.Minimum;
                minRange.Value = dAppend;
            };

            ControlUtilClass.SafelyOperated(this, method);
        }


        public Double getMaxRange()
        {
            // Reads the box directly, without going through SafelyOperated.
            return (Double)maxRange.Value;
        }

        public Double getMinRange()
        {
            return (Double)minRange.Value;
        }

        /// <summary>
        /// setXBox, setYBox and setTempBox only display text; the boxes are read-only, so the user
        /// cannot change these values.
        /// </summary>
        public void setXBox(String inXStr)
        {
            if (Disposing)
                return;

            MethodInvoker method = delegate() { this.xBox.Text = inXStr; };
            ControlUtilClass.SafelyOperated(this, method);
        }

        public void setYBox(String inYStr)
        {
            if (Disposing)
                return;

            MethodInvoker method = delegate() { this.yBox.Text = inYStr; };            
            ControlUtilClass.SafelyOperated(this, method);
        }

        public void setTempBox(String inTempStr)
        {
            if (Disposing)
                return;

            MethodInvoker method = delegate() { this.tempBox.Text = inTempStr; };
            ControlUtilClass.SafelyOperated(this, method);
        }

        public void setPictureBoxClickEvent(EventHandler inEventHandler)
        {
            // Handlers are added, never replaced, so passing the same handler twice makes it run
            // twice per event.
            pictureBoxClickEvent += inEventHandler;
        }

        public void setColorButtonClickEvent(EventHandler inEventHandler)
        {
            colorButtonClickEvent += inEventHandler;
        }

        public void setMaxRangeChangeEvent(EventHandler inEventHandler)
        {
            maxRangeChangeEvent += inEventHandler;
        }

        public void setMinRangeChangeEvent(EventHandler inEventHandler)
        {
            minRangeChangeEvent += inEventHandler;
        }

        public void setControlButtonClickEvent(EventHandler inEventHandler)
        {
            controlButtonClickEvent += inEventHandler;
        }

        public Control getForm()
        {
            // Returns the control itself so a host can place it in its own layout.
            return this;
        }

        public void setFormWidth(Int32 inWidth)
        {
            this.Width = inWidth;
        }

        public void setFormHeight(Int32 inHeight)
        {
            this.Height = inHeight;
        }

        /// <summary>
        /// colorButton is anchored top and bottom, so its height follows the control; the labels
        /// are spaced down it in quarters and kept 54 pixels to its right. With the designer values
        /// (Y 7, height 286), integer division places rangeLabel1 at 7+214=221, rangeLabel2 at
        /// 7+143=150 and rangeLabel3 at 7+71=78, all at X 397+54=451.
        /// </summary>
        private void ThermoImageControlV1_00_Resize(object sender, EventArgs e)
        {
            Point labelLocation = new Point();

            labelLocation.X = colorButton.Location.X + 54;
            labelLocation.Y = colorButton.Location.Y + 3 * colorButton.Height / 4;
            rangeLabel1.Location = labelLocation;

            labelLocation.X = colorButton.Location.X + 54;
            labelLocation.Y = colorButton.Location.Y + 2 * colorButton.Height / 4;
            rangeLabel2.Location = labelLocation;

            labelLocation.X = colorButton.Location.X + 54;
            labelLocation.Y = colorButton.Location.Y + 1 * colorButton.Height / 4;
            rangeLabel3.Location = labelLocation;
        } 

        /// <summary>
        /// Assigns directly rather than through SafelyOperated. The bitmap is not cloned, so the
        /// button shows the caller's object, stretched over its full height.
        /// </summary>
        public void colorButtonImageChange(Bitmap inBitmap)
        {
            colorButton.BackgroundImage = inBitmap;
        }

        /// <summary>
        /// Unlike setButtonText, sets the text directly with no Disposing check and no
        /// SafelyOperated wrapper.
        /// </summary>
        public void controlButtonText(String inStr)
        {
            controlButton.Text = inStr;
        }

        /// <summary>
        /// rangeLabel1 sits lowest on the colour bar and rangeLabel3 highest, so label 1 takes the
        /// bottom scale value and label 3 the top one.
        /// </summary>
        public void rangeLabel1Text(String inStr)
        {
            MethodInvoker method = delegate() { this.rangeLabel1.Text = inStr; };
            ControlUtilClass.SafelyOperated(this, method);
        }

        public void rangeLabel2Text(String inStr)
        {
            MethodInvoker method = delegate() { this.rangeLabel2.Text = inStr; };
            ControlUtilClass.SafelyOperated(this, method);            
        }

        public void rangeLabel3Text(String inStr)
        {
            MethodInvoker method = delegate() { this.rangeLabel3.Text = inStr; };
            ControlUtilClass.SafelyOperated(this, method);
        }

        /// <summary>
        /// The ValueChanged and TextChanged handlers are detached so these two assignments do not
        /// raise them, and are attached again afterwards. Each value is clamped first because a NumericUpDown
        /// throws ArgumentOutOfRangeException when Value is set outside Minimum..Maximum.
        /// </summary>
        public void firstSetMaxMin(Double inMax, Double inMin)
        {
            maxRange.ValueChanged -= new EventHandler(maxRange_ValueChanged);       //Control Hunting Which need Double Event
            minRange.ValueChanged -= new EventHandler(minRange_ValueChanged);       //Control Hunting Which need Double Event
            maxRange.TextChanged -= new EventHandler(maxRange_TextChanged);
            minRange.TextChanged -= new EventHandler(minRange_TextChanged);
            // Clamping is done in double before the decimal casts, against each box's own bounds.
            if (inMax > (Double)maxRange.Maximum) inMax = (Double)maxRange.Maximum;
            if (inMax < (Double)maxRange.Minimum) inMax = (Double)maxRange.Minimum;
            if (inMin > (Double)minRange.Maximum) inMin = (Double)minRange.Maximum;
            if (inMin < (Double)minRange.Minimum) inMin = (Double)minRange.Minimum;
            maxRange.Value = (decimal) inMax;
            minRange.Value = (decimal) inMin;
            // Removal matched each handler by target and method, so the handlers wired by the
            // designer and constructor were removed; adding them back here leaves exactly one copy
            // of each, provided each was attached once before this call.
            maxRange.ValueChanged += new EventHandler(maxRange_ValueChanged);
            minRange.ValueChanged += new EventHandler(minRange_ValueChanged);
            maxRange.TextChanged += new EventHandler(maxRange_TextChanged);
            minRange.TextChanged += new EventHandler(minRange_TextChanged);
        }
    }
}
