/*
 * Declares a graph form's contract: the caller puts its handlers into the event properties, then
 * drives the display through setters for the image, list data, current value, ranges and auto-save
 * state, and reads the ranges back through the getters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENLATIA
{
    /// <summary>
    /// What GraphImageForm offers to its caller.
    /// </summary>
    public interface IGraphInterface
    {
        EventHandler MaxRangeChangeEvent { get; set; }
        EventHandler MinRangeChangeEvent { get; set; }
        EventHandler GraphSetMenuItemEvent { get; set; }
        EventHandler GraphSaveMenuItemEvent { get; set; }
        EventHandler GraphAutoSaveMenuItemEvent { get; set; }
        ListView GraphListView { get; set; }
        /// <summary>
        /// This check-change slot is typed ItemCheckedEventHandler, unlike the other slots, which
        /// are plain EventHandler.
        /// </summary>
        ItemCheckedEventHandler GraphListViewItemCheckedEvent { get; set; }
        /// <summary>
        /// Get-only, so the caller uses the form's own save dialog and cannot supply one.
        /// </summary>
        SaveFileDialog GraphDataSaveFileDialog { get; }

        void stringSetMethod();
        void setGraphPictureBoxImage(Bitmap inBitmap);
        void setGraphData(ListView inListView);
        void setNowData(Bitmap inBitmap);
        void setNowData(string inStr);
        void setGraphMaxRange(double inData);
        double getGraphMaxRange();
        /// <summary>
        /// Takes a maximum and a minimum together, while setGraphMaxRange takes one value.
        /// </summary>
        void setGraphMaxRangeStatus(double inMax, double inMin);
        void setGraphMinRange(double inData);
        double getGraphMinRange();
        void setGraphMinRangeStatus(double inMax, double inMin);
        void setAutoSaveButton(bool inBool);
        void setDateTime(DateTime[] inDateTime);
        object getForm();
    }
}
