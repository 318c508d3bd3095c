using System;


namespace Intermec.DataCollection2 {
    /// <summary>
    /// Data and symbology information for each decoded barcode message.
    /// </summary>
    public class BarcodeReadEventArgs : EventArgs {
        /// <summary>
        /// Encapsulates a decoded barcode. Use to get decode data and barcode symbology information
        ///  </summary>
        public byte[] DataBuffer;

        /// <summary>
        /// Number of bytes in DataBuffer
        /// </summary>
        public int BytesInBuffer;

        /// <summary>
        /// Barcode symbology of the label. This value will correspond to the ITC_SYMBOLOGY_XXX constants.
        /// </summary>
        public int SymbologyId;

        /// <summary>
        /// Barcode symbology name.
        /// </summary>
        public string SymbologyName;

        /// <summary>
        /// Data type of the barcode message
        /// </summary>
        public int DataType;

        /// <summary>
        /// Convert DataBuffer into string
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

        public BarcodeReadEventArgs(byte[] inpDataBuffer, int inpBytesInBuffer, string inpStrBarcodeData, int inpDataType, int inpSymbologyId, string strSymbologyName, int inpPortId, string strPortName, string strPortDeviceType) {
            // The text is stored as passed and is not built from inpDataBuffer here.
            StrBarcodeData = inpStrBarcodeData;
            BytesInBuffer = inpBytesInBuffer;
            SymbologyId = inpSymbologyId;
            SymbologyName = strSymbologyName;
            DataType = inpDataType;
            PortId = inpPortId;
            PortName = strPortName;
            PortDeviceType = strPortDeviceType;

            // DataBuffer stays null when the count is zero or negative, so readers must check
            // BytesInBuffer before using it.
            if (inpBytesInBuffer > 0) {
                // The copy holds only the first BytesInBuffer bytes, e.g. a count of 5 from a
                // 20-byte source gives a 5-byte array. Later changes to the caller's buffer do not
                // show here. Array.Copy throws if the source is null or shorter than the count.
                DataBuffer = new byte[inpBytesInBuffer];
                Array.Copy(inpDataBuffer, 0, DataBuffer, 0, BytesInBuffer);
            }
        }//BarcodeReadEventArgs 
    }
}
