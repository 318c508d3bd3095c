using System;


namespace Intermec.DataCollection2 {
    /// <summary>
    /// Information for each read barcode error.
    /// </summary>
    public class BarcodeReadErrorEventArgs : EventArgs {
        /// <summary>
        /// Encapsulates a decoder error. Use to get decoder error value
        ///  </summary>
        public int ErrorValue;
        /// <summary>
        /// Not use for decoder error
        /// </summary>
        public string ErrorMessage;


        /// <summary>
        /// Both values are stored exactly as passed, with no checks, so ErrorMessage may be null or
        /// empty.
        /// </summary>
        public BarcodeReadErrorEventArgs(int errValue, string errMessage) {
            ErrorValue = errValue;
            ErrorMessage = errMessage;
        }//BarcodeReadErrorEventArgs
    }
}
