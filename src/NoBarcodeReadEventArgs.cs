using System;


namespace Intermec.DataCollection2 {
    /// <summary>
    /// Information for each read barcode error.
    /// </summary>
    public class NoBarcodeReadEventArgs : EventArgs {
        /// <summary>
        /// Encapsulates a decoder error. Use to get decoder error value
        ///  </summary>
        public int ErrorValue;

        /// <summary>
        /// Not use for decoder error
        /// </summary>
        public string ErrorMessage;

        /// <summary>
        /// Text supplied with the no-read event, stored as passed and possibly null.
        /// </summary>
        public string StrBarcodeData;

        /// <summary>
        /// Id of the port where the event comes from 
        /// </summary>
        public int PortId;

        /// <summary>
        /// Name of the port where the event comes from 
        /// </summary>
        public string PortName;

        /// <summary>
        /// Type of the port where the event comes from
        /// </summary>
        public string PortDeviceType;

        /// <summary>
        /// Carries an error value and port details, but no byte buffer or symbology fields, unlike
        /// BarcodeReadEventArgs.
        /// </summary>
        public NoBarcodeReadEventArgs(int errValue, string errMessage, 
            string inpStrBarcodeData, 
            int inpPortId, string inpPortName, string inpPortDeviceType) {

            ErrorValue = errValue; 
            ErrorMessage = errMessage;
            StrBarcodeData = inpStrBarcodeData;
            PortId = inpPortId;
            PortName = inpPortName;
            PortDeviceType = inpPortDeviceType;
        }//NoBarcodeReadEventArgs
    }
}
