/*
 * Declares a form contract: the caller fills its event handler slots and sets the sensor number
 * and message text, and getForm returns the form as a plain object.
 */
using System;

namespace RENLATIA
{
    /// <summary>
    /// What EngineeringForm offers to its caller.
    /// </summary>
    public interface IDebugFormInterface
    {
        int SendSensorNo { get; set; }
        EventHandler LANCommandDialogEvent { get; set; }
        EventHandler CommandDialogEvent { get; set; }
        EventHandler CommandTransmitEvent { get; set; }
        EventHandler SensorNoUpDownEvent { get; set; }

        void setMessageText(string inStr);
        /// <summary>
        /// The return type is object, so a caller must cast it before using it as a Form.
        /// </summary>
        object getForm();
    }
}
