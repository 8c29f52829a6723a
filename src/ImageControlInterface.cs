/*
 * Declares an image control's contract as its host uses it: the host pushes bitmaps and the range,
 * coordinate, temperature and label texts in, reads the picture box size, mouse position and
 * ranges back, and hands over its click and range-change handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENLATIA
{
    /// <summary>
    /// What SensorDataClass uses of its image control (ThermoImageControlV1_00).
    /// </summary>
    public interface ImageControlInterface
    {
        int MouseX { get; set; }
        int MouseY { get; set; }

        void setImage(Bitmap inBitmap);
        Int32 getPictureBoxWidth();
        Int32 getPictureBoxHeight();
        void setButtonText(String inStr);
        void setMaxRangeStatus(Double inMax, Double inMin);
        void setMinRangeStatus(Double inMax, Double inMin);
        void setMaxRange(Double inMaxData);
        void setMinRange(Double inMinData);
        Double getMaxRange();
        Double getMinRange();
        void setXBox(String inXStr);
        void setYBox(String inYStr);
        void setTempBox(String inTempStr);
        /// <summary>
        /// Handlers come in through setter methods here, while the graph and debug interfaces use
        /// event properties.
        /// </summary>
        void setPictureBoxClickEvent(EventHandler inEventHandler);
        void setColorButtonClickEvent(EventHandler inEventHandler);
        void setMaxRangeChangeEvent(EventHandler inEventHandler);
        void setMinRangeChangeEvent(EventHandler inEventHandler);
        void setControlButtonClickEvent(EventHandler inEventHandler);
        /// <summary>
        /// Returns Control rather than object, so the host can add it to a parent's Controls
        /// without a cast.
        /// </summary>
        Control getForm();
        void colorButtonImageChange(Bitmap inBitmap);
        void rangeLabel1Text(String inStr);
        void rangeLabel2Text(String inStr);
        void rangeLabel3Text(String inStr);
    }
}
