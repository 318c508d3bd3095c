using System;
using System.Text;

namespace Intermec.DataCollection2
{
    /// <summary>
    /// This class instantiates a new CSymbology object for each symbology 
    /// and configures the properties for that specific symbology.  You must 
    /// first specify the decode session for the CSymbology object to work 
    /// properly.
    /// </summary>
    public class CSymbology : System.ComponentModel.Component
    {
        /// <summary>
        /// Group IDs: the first byte of every configuration command. Some groups are shared by
        /// several nested classes: PDF417 by CPdf417 and CMicroPdf417, Codablock by CCodablockA and
        /// CCodablockF, GS1DataBar by the three DataBar classes, and EanUPC by the UPC-A, UPC-E,
        /// EAN-8 and EAN-13 members. Within a shared group the FID alone selects the variant.
        /// </summary>
        internal enum GID : int
        {
            Postnet = 0x30,
            Planet = 0x31,
            BPO = 0x32,
            CanadaPost = 0x33,
            AustralianPost = 0x34,
            JapanPost = 0x35,
            DutchPost = 0x36,
            SwedenPost = 0x37,
            KoreanPost = 0x38,
            Infomail = 0x39,
            IntelligentMail = 0x3A,
            Codabar = 0x40,
            Code93 = 0x41,
            Code39 = 0x42,
            Code128 = 0x43,
            Interleaved2Of5 = 0x44,
            Matrix2Of5 = 0x45,
            MSICode = 0x46,
            PlesseyCode = 0x47,
            Standard2Of5 = 0x48,
            Telepen = 0x49,
            Code11 = 0x4a,
            EanUPC = 0x4b,
            PDF417 = 0x4c,
            Codablock = 0x4d,
            TLC39 = 0x4e,
            GS1DataBar = 0x4f,
            Maxicode = 0x52,
            Aztec = 0x53,
            Datamatrix = 0x54,
            QRCode = 0x55,
            GS1Composite = 0x56,
            HanXin = 0x5a
        }

        /// <summary>
        /// Used only by DisableAll and ResetFactoryDefault; every nested object keeps its own copy
        /// of the same number.
        /// </summary>
        private int symbologyHandle;

        #region Construct CSymbology
        public CSymbology.CPostnet Postnet;
        public CSymbology.CPlanet Planet;
        public CSymbology.CBpo Bpo;
        public CSymbology.CCanadaPost CanadaPost;
        public CSymbology.CAustralianPost AustralianPost;
        public CSymbology.CJapanPost JapanPost;
        public CSymbology.CDutchPost DutchPost;
        public CSymbology.CSwedenPost SwedenPost;
        public CSymbology.CKOREANPOST KoreanPost;
        public CSymbology.CInfomail Infomail;
        public CSymbology.CIntelligentMail IntelligentMail;
        public CSymbology.CCodabar Codabar;
        public CSymbology.CCode93 Code93;
        public CSymbology.CCode39 Code39;
        public CSymbology.CCode128 Code128;
        public CSymbology.CInterleaved2Of5 Interleaved2Of5;
        public CSymbology.CMatrix2Of5 Matrix2Of5;
        public CSymbology.CMsi Msi;
        public CSymbology.CPlessey Plessey;
        public CSymbology.CStandard2Of5 Standard2Of5;
        public CSymbology.CTelepen Telepen;
        public CSymbology.CCode11 Code11;
        public CSymbology.CEanUpc EanUpc;
        public CSymbology.CMicroPdf417 MicroPdf417;
        public CSymbology.CPdf417 Pdf417;
        public CSymbology.CCodablockA CodablockA;
        public CSymbology.CCodablockF CodablockF;
        public CSymbology.CTlc39 Tlc39;
        public CSymbology.CGs1DataBarOmniDirectional Gs1DataBarOmniDirectional;
        public CSymbology.CGs1DataBarLimited Gs1DataBarLimited;
        public CSymbology.CGs1DataBarExpanded Gs1DataBarExpanded;
        public CSymbology.CMaxicode Maxicode;
        public CSymbology.CAztec Aztec;
        public CSymbology.CDatamatrix Datamatrix;
        public CSymbology.CQrCode QrCode;
        public CSymbology.CGs1Composite Gs1Composite;
        public CSymbology.CHanXin HanXin;
        #endregion

        /// <summary>
        /// Construct a CSymbology object for symbology configuration
        /// </summary>
        /// <param name="bcHandle">BarcodeHandle parameter of the BarcodeReader</param>
        public CSymbology(int bcHandle)
        {
            // Each nested object copies the handle value at construction. None of them checks
            // whether the BarcodeReader is still open, and none caches a setting: every get and
            // set is a native round trip.
            symbologyHandle = bcHandle;

            this.Postnet = new CPostnet(bcHandle);
            this.Planet = new CPlanet(bcHandle);
            this.Bpo = new CBpo(bcHandle);
            this.CanadaPost = new CCanadaPost(bcHandle);
            this.AustralianPost = new CAustralianPost(bcHandle);
            this.JapanPost = new CJapanPost(bcHandle);
            this.DutchPost = new CDutchPost(bcHandle);
            this.SwedenPost = new CSwedenPost(bcHandle);
            this.KoreanPost = new CKOREANPOST(bcHandle);
            this.Infomail = new CInfomail(bcHandle);
            this.IntelligentMail = new CIntelligentMail(bcHandle);
            this.Codabar = new CCodabar(bcHandle);
            this.Code93 = new CCode93(bcHandle);
            this.Code39 = new CCode39(bcHandle);
            this.Code128 = new CCode128(bcHandle);
            this.Interleaved2Of5 = new CInterleaved2Of5(bcHandle);
            this.Matrix2Of5 = new CMatrix2Of5(bcHandle);
            this.Msi = new CMsi(bcHandle);
            this.Plessey = new CPlessey(bcHandle);
            this.Standard2Of5 = new CStandard2Of5(bcHandle);
            this.Telepen = new CTelepen(bcHandle);
            this.Code11 = new CCode11(bcHandle);
            this.EanUpc = new CEanUpc(bcHandle);
            this.MicroPdf417 = new CMicroPdf417(bcHandle);
            this.Pdf417 = new CPdf417(bcHandle);
            this.CodablockA = new CCodablockA(bcHandle);
            this.CodablockF = new CCodablockF(bcHandle);
            this.Tlc39 = new CTlc39(bcHandle);
            this.Gs1DataBarOmniDirectional = new CGs1DataBarOmniDirectional(bcHandle);
            this.Gs1DataBarLimited = new CGs1DataBarLimited(bcHandle);
            this.Gs1DataBarExpanded = new CGs1DataBarExpanded(bcHandle);
            this.Maxicode = new CMaxicode(bcHandle);
            this.Aztec = new CAztec(bcHandle);
            this.Datamatrix = new CDatamatrix(bcHandle);
            this.QrCode = new CQrCode(bcHandle);
            this.Gs1Composite = new CGs1Composite(bcHandle);
            this.HanXin = new CHanXin(bcHandle);
        }

        /// <summary>
        /// Set all symbologies to disable
        /// </summary>
        public void DisableAll()
        {
            // A two-byte control command sent through ITCSCAN_ControlCommandSettings, not through
            // the configuration write used by the properties. The result lands in
            // MyHelper.BCResult.
            int codeSize = 2;
            byte[] retBuf = new byte[codeSize];
            retBuf[0] = 0x40;
            retBuf[1] = 3;

            MyHelper.BCResult = DllImportWrapper.ITCSCAN_ControlCommandSettings (symbologyHandle, retBuf, codeSize);
        }

        /// <summary>
        /// Set the scanner settings back to the factory default
        /// </summary>
        public void ResetFactoryDefault()
        {
            // Shares its first byte with DisableAll and differs only in the second. Since no
            // property caches a value, reads after the reset show the device's restored settings.
            int codeSize = 2;
            byte[] retBuf = new byte[codeSize];
            retBuf[0] = 0x40;
            retBuf[1] = 6;

            MyHelper.BCResult = DllImportWrapper.ITCSCAN_ControlCommandSettings (symbologyHandle, retBuf, codeSize);
        }

        /// <summary>
        /// Sets the value of a string type property parameter for a FID
        /// </summary>
        /// <param name="pHandle">The decode session handle</param>
        /// <param name="GID">Group ID, identifies the symbology</param>
        /// <param name="FID">Function ID, identifies the specific function that is being assigned</param>
        /// <param name="inValue">The value that will be sent to the decoder</param>
        internal static void SetCodeMarkValue(int pHandle, byte GID, byte FID, String inValue)
        {
            byte[] cbvalue = new byte[1];
            if (inValue.Length > 1)
            {
                MyHelper.BCResult = BarcodeReader.ERROR_INVALID_DATA;
            }
            else if (inValue.Length == 0)
            {
                cbvalue = Encoding.ASCII.GetBytes("\0");
            }
            else
            {
                cbvalue = Encoding.ASCII.GetBytes (inValue );
            }
            BarcodeReader.WriteConfigInfo(pHandle, GID, FID, cbvalue [0]);
        }

        /// <summary>
        /// Gets the value of a string type property parameter for a FID
        /// </summary>
        /// <param name="pHandle">The decode session handle</param>
        /// <param name="GID">Group ID, identifies the symbology</param>
        /// <param name="FID">Function ID, identifies the specific function that is being assigned</param>
        /// <param name="retStringValue">The value that will be returned from the decoder</param>
        internal static void GetCodeMarkValue(int pHandle, byte GID, byte FID, out String retStringValue)
        {
            int retByteCount = 10;
            byte[] retByteValue = new byte[retByteCount];

            BarcodeReader.ReadConfigInfo(pHandle, GID, FID, retByteValue, ref retByteCount);
            retStringValue = Encoding.ASCII.GetString(retByteValue, 2, 1);
        }

        #region CPostnet
        /// <summary>
        /// POSTNET settings, group 0x30. Setting Enable to Enable writes {0x30, 0x40, 1}, and
        /// reading it sends {0x30, 0x40} and takes reply byte 2.
        /// </summary>
        public class CPostnet
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ETransmitCheckDigit : int
            {
                Disable = 0,
                Enable = 1
            }

            /// <summary>
            /// These IDs are private to this class. The same numbers mean other settings in other
            /// groups, so each value here is meaningful only together with GID.Postnet.
            /// </summary>
            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                CheckDigitTransmission = 0x54,
                UDSI = 0xC0
            }

            private int PostnetHandle;

            /// <summary>
            /// Constructor that sets the CSymbology.CPostnet class's private PostnetHandle variable to
            ///   the symbology handle specified by the bcHandle parameter in the constructor.
            /// </summary>
            /// <param name="inputHandle"></param>
            internal CPostnet(int inputHandle)
            {
                // Keeps only the number; later disposal of the BarcodeReader does not change it.
                PostnetHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the POSTNET symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    // Reply byte 2 is cast to EEnable without a range check, so a reply of 2 reads
                    // back as the unnamed value (EEnable)2 rather than as an error.
                    BarcodeReader.ReadConfigInfo(PostnetHandle, (byte)GID.Postnet, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(PostnetHandle, (byte)GID.Postnet, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the status for transmitting check digit of POSTNET symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public ETransmitCheckDigit TransmitCheckDigit
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PostnetHandle, (byte)GID.Postnet, (byte)FID.CheckDigitTransmission, ref retValue);
                    return (ETransmitCheckDigit)retValue;
                }
                set
                {
                    // Setting Disable writes {0x30, 0x54, 0}.
                    BarcodeReader.WriteConfigInfo(PostnetHandle, (byte)GID.Postnet, (byte)FID.CheckDigitTransmission,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for POSTNET, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    // Takes the length from reply byte 3 and the text from byte 4 onward, so a
                    // reply with 0 in byte 3 gives String.Empty.
                    BarcodeReader.ReadConfigInfoString(PostnetHandle, (byte)GID.Postnet, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "P" is sent as {0x30, 0xC0, 0x00, 1, 0x50}. A null value throws before
                    // anything reaches the device.
                    BarcodeReader.WriteConfigInfoString(PostnetHandle, (byte)GID.Postnet, (byte)FID.UDSI, value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character  added to POSTNET data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(PostnetHandle, (byte)GID.Postnet, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "#" writes {0x30, 0x48, 0x23}, and "" writes 0.
                    CSymbology.SetCodeMarkValue(PostnetHandle, (byte)GID.Postnet, (byte)FID.CodeMark, value);
                }
            }
        }
        #endregion

        #region CPlanet
        /// <summary>
        /// PLANET settings, group 0x31. Its FID numbers match CPostnet exactly, so the group byte
        /// is the only thing separating the two: TransmitCheckDigit = Enable writes {0x31, 0x54, 1}
        /// here and {0x30, 0x54, 1} there.
        /// </summary>
        public class CPlanet
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }
            public enum ETransmitCheckDigit : int
            {
                Disable = 0,
                Enable = 1
            }
            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                CheckDigitTransmission = 0x54,
                UDSI = 0xC0
            }
            private int PlanetHandle;

            internal CPlanet(int inputHandle)
            {
                PlanetHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the PLANET  symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    // Each get sends {0x31, 0x40} and reads reply byte 2; nothing is remembered
                    // between calls.
                    BarcodeReader.ReadConfigInfo(PlanetHandle, (byte)GID.Planet, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(PlanetHandle, (byte)GID.Planet, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            ///  Sets or returns the status for transmitting check digit of PLANET symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public ETransmitCheckDigit TransmitCheckDigit
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PlanetHandle, (byte)GID.Planet, (byte)FID.CheckDigitTransmission, ref retValue);
                    return (ETransmitCheckDigit)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(PlanetHandle, (byte)GID.Planet, (byte)FID.CheckDigitTransmission,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for PLANET, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(PlanetHandle, (byte)GID.Planet, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // The identifier's length travels in one byte, so a 256-character value is
                    // sent with a length of 0.
                    BarcodeReader.WriteConfigInfoString(PlanetHandle, (byte)GID.Planet, (byte)FID.UDSI, value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character  added to data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(PlanetHandle, (byte)GID.Planet, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    // Exactly one character is sent; "AB" is reported as ERROR_INVALID_DATA.
                    CSymbology.SetCodeMarkValue(PlanetHandle, (byte)GID.Planet, (byte)FID.CodeMark, value);
                }
            }

        }
        #endregion

        #region CBpo
        /// <summary>
        /// BPO settings, group 0x32, with the same four FIDs as POSTNET and PLANET.
        /// TransmitCheckDigit = Enable writes {0x32, 0x54, 1}.
        /// </summary>
        public class CBpo
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ETransmitCheckDigit : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                CheckDigitTransmission = 0x54,
                UDSI = 0xC0
            }

            private int bpoHandle;

            internal CBpo(int inputHandle)
            {
                bpoHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the BPO symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    // A failed read leaves reply byte 2 at 0 when the DLL writes nothing, so the
                    // getter returns Disable with no exception.
                    BarcodeReader.ReadConfigInfo(bpoHandle, (byte)GID.BPO, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(bpoHandle, (byte)GID.BPO, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            ///  Sets or returns the status for transmitting check digit of BPO symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public ETransmitCheckDigit TransmitCheckDigit
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(bpoHandle, (byte)GID.BPO, (byte)FID.CheckDigitTransmission, ref retValue);
                    return (ETransmitCheckDigit)retValue;
                }
                set
                {
                    // The enum is cast straight to a byte; (ETransmitCheckDigit)5 would be written
                    // as 5 unchecked.
                    BarcodeReader.WriteConfigInfo(bpoHandle, (byte)GID.BPO, (byte)FID.CheckDigitTransmission,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for BPO, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(bpoHandle, (byte)GID.BPO, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "B1" is sent as {0x32, 0xC0, 0x00, 2, 0x42, 0x31}.
                    BarcodeReader.WriteConfigInfoString(bpoHandle, (byte)GID.BPO, (byte)FID.UDSI, value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character  added to BPO data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    // Reads one character; a zero byte comes back as "\0".
                    CSymbology.GetCodeMarkValue(bpoHandle, (byte)GID.BPO, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(bpoHandle, (byte)GID.BPO, (byte)FID.CodeMark, value);
                }
            }

        }
        #endregion

        #region CCanadaPost
        /// <summary>
        /// CANADA POST settings, group 0x33. It has no check-digit item: its FID enum stops at
        /// Activation, CodeMark and UDSI.
        /// </summary>
        public class CCanadaPost
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                UDSI = 0xC0
            }

            private int canadaPostHandle;

            internal CCanadaPost(int inputHandle)
            {
                canadaPostHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the CANADA POST symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    // Enable reads {0x33, 0x40}; a reply byte other than 0 or 1 becomes an unnamed
                    // EEnable value.
                    BarcodeReader.ReadConfigInfo(canadaPostHandle, (byte)GID.CanadaPost, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(canadaPostHandle, (byte)GID.CanadaPost, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for CANADA POST, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(canadaPostHandle, (byte)GID.CanadaPost, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // A null value throws NullReferenceException inside WriteConfigInfoString,
                    // before any bytes are sent.
                    BarcodeReader.WriteConfigInfoString(canadaPostHandle, (byte)GID.CanadaPost, (byte)FID.UDSI, value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to Canada Post data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(canadaPostHandle, (byte)GID.CanadaPost, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "" clears the mark by writing {0x33, 0x48, 0}.
                    CSymbology.SetCodeMarkValue(canadaPostHandle, (byte)GID.CanadaPost, (byte)FID.CodeMark, value);
                }
            }
        }
        #endregion

        #region CAustralianPost
        /// <summary>
        /// AUSTRALIAN POST settings, group 0x34, with only Activation, CodeMark and UDSI items.
        /// Enable = Enable writes {0x34, 0x40, 1}.
        /// </summary>
        public class CAustralianPost
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }
            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                UDSI = 0xC0
            }
            private int australianPostHandle;

            internal CAustralianPost(int inputHandle)
            {
                australianPostHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the AUSTRALIAN POST symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(australianPostHandle, (byte)GID.AustralianPost, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(australianPostHandle, (byte)GID.AustralianPost, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for AUSTRALIAN POST, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    // Strings longer than 196 characters cannot be returned: the fixed 200-byte
                    // reply buffer makes GetString throw first.
                    BarcodeReader.ReadConfigInfoString(australianPostHandle, (byte)GID.AustralianPost, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfoString(australianPostHandle, (byte)GID.AustralianPost, (byte)FID.UDSI,
                                             value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to AUSTRALIAN POST data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(australianPostHandle, (byte)GID.AustralianPost, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "*" writes {0x34, 0x48, 0x2A}.
                    CSymbology.SetCodeMarkValue(australianPostHandle, (byte)GID.AustralianPost, (byte)FID.CodeMark, value);
                }
            }
        }
        #endregion

        #region CJapanPost
        /// <summary>
        /// JAPAN POST settings, group 0x35, with the same four FIDs as POSTNET including
        /// check-digit transmission. TransmitCheckDigit = Disable writes {0x35, 0x54, 0}.
        /// </summary>
        public class CJapanPost
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ETransmitCheckDigit : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                CheckDigitTransmission = 0x54,
                UDSI = 0xC0
            }

            private int JapanPostHandle;

            internal CJapanPost(int inputHandle)
            {
                JapanPostHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the JAPAN POST symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    // Enable sends {0x35, 0x40} and returns reply byte 2 as EEnable.
                    BarcodeReader.ReadConfigInfo(JapanPostHandle, (byte)GID.JapanPost, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(JapanPostHandle, (byte)GID.JapanPost, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            ///  Sets or returns the status for transmitting check digit of JAPAN POST symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public ETransmitCheckDigit TransmitCheckDigit
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(JapanPostHandle, (byte)GID.JapanPost, (byte)FID.CheckDigitTransmission, ref retValue);
                    return (ETransmitCheckDigit)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(JapanPostHandle, (byte)GID.JapanPost, (byte)FID.CheckDigitTransmission,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for JAPAN POST, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(JapanPostHandle, (byte)GID.JapanPost, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "J" is sent as {0x35, 0xC0, 0x00, 1, 0x4A}.
                    BarcodeReader.WriteConfigInfoString(JapanPostHandle, (byte)GID.JapanPost, (byte)FID.UDSI,
                                             value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to JAPAN POST data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue( JapanPostHandle,(byte)GID.JapanPost, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    // A non-ASCII character such as 'é' is written as '?' (0x3F) under ASCII
                    // encoding.
                    CSymbology.SetCodeMarkValue(JapanPostHandle, (byte)GID.JapanPost, (byte)FID.CodeMark, value);
                }
            }

        }
        #endregion

        #region CDutchPost
        /// <summary>
        /// DUTCH POST settings, group 0x36, with Activation, CodeMark and UDSI only. Enable =
        /// Enable writes {0x36, 0x40, 1}.
        /// </summary>
        public class CDutchPost
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }
            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                UDSI = 0xC0
            }

            private int DutchPostHandle;

            internal CDutchPost(int inputHandle)
            {
                DutchPostHandle = inputHandle;
            }


            /// <summary>
            /// Sets or returns the status of the DUTCH POST symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(DutchPostHandle, (byte)GID.DutchPost, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(DutchPostHandle, (byte)GID.DutchPost, (byte)FID.Activation,
                              (byte)value);
                }
            }


            /// <summary>
            /// Sets or returns, for DUTCH POST, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(DutchPostHandle, (byte)GID.DutchPost, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // An empty string is sent as {0x36, 0xC0, 0x00, 0} with no text bytes.
                    BarcodeReader.WriteConfigInfoString(DutchPostHandle, (byte)GID.DutchPost, (byte)FID.UDSI, value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to DUTCH POST data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(DutchPostHandle, (byte)GID.DutchPost, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    // Two-character values are reported as ERROR_INVALID_DATA, and what is written
                    // in that case is the zero byte cbvalue starts with.
                    CSymbology.SetCodeMarkValue(DutchPostHandle, (byte)GID.DutchPost, (byte)FID.CodeMark, value);
                }
            }

        }
        #endregion

        #region CSwedenPost
        /// <summary>
        /// SWEDEN POST settings, group 0x37. Enable = Enable writes {0x37, 0x40, 1}.
        /// </summary>
        public class CSwedenPost
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }
            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                UDSI = 0xC0
            }
            private int SwedenPostHandle;

            internal CSwedenPost(int inputHandle)
            {
                SwedenPostHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status for the SWEDEN POST symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(SwedenPostHandle, (byte)GID.SwedenPost, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(SwedenPostHandle, (byte)GID.SwedenPost, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to SWEDEN POST data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    // A mark written as "" reads back as "\0", a string of length 1.
                    CSymbology.GetCodeMarkValue(SwedenPostHandle, (byte)GID.SwedenPost, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(SwedenPostHandle, (byte)GID.SwedenPost, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns, for SWEDEN POST, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(SwedenPostHandle, (byte)GID.SwedenPost, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // The length byte is (byte)value.Length, so 300 characters send a length of
                    // 44.
                    BarcodeReader.WriteConfigInfoString(SwedenPostHandle, (byte)GID.SwedenPost, (byte)FID.UDSI, value);
                }
            }

        }
        #endregion

        #region CKorean Post
        /// <summary>
        /// KOREAN POST settings, group 0x38. It is the only postal class with length items, and it
        /// shares the 0x50 to 0x53 length IDs used by the linear symbologies below.
        /// </summary>
        public class CKOREANPOST
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ELengthMode : int
            {
                Length1Minimum = 0,
                Lengths123Fixed = 1,
                Length1MinimumAndLength2Maximum = 2
            }

            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                /// <summary>
                /// 80 is decimal, the same as 0x50; LengthL1 to LengthMode are the consecutive IDs
                /// 0x50, 0x51, 0x52 and 0x53.
                /// </summary>
                LengthL1 = 80,
                LengthL2 = 81,
                LengthL3 = 82,
                LengthMode = 83,
                UDSI = 0xC0
            }

            private int KoreanPostHandle;

            internal CKOREANPOST(int inputHandle)
            {
                KoreanPostHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the KOREAN POST symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(KoreanPostHandle, (byte)GID.KoreanPost, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(KoreanPostHandle, (byte)GID.KoreanPost, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to KOREAN POST data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(KoreanPostHandle, (byte)GID.KoreanPost, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(KoreanPostHandle, (byte)GID.KoreanPost, (byte)FID.CodeMark, value);
                }
            }

            public CSymbology.CKOREANPOST.ELengthMode LengthMode
            {
                get
                {
                    int retValue = 0;
                    // LengthMode reads {0x38, 0x53}. A reply of 3 has no ELengthMode name and is
                    // returned as (ELengthMode)3.
                    BarcodeReader.ReadConfigInfo(KoreanPostHandle, (byte)GID.KoreanPost, (byte)FID.LengthMode, ref retValue);
                    return (ELengthMode)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(KoreanPostHandle, (byte)GID.KoreanPost, (byte)FID.LengthMode,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 1 for Korean Post.
            /// </summary>
            public int Length1
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(KoreanPostHandle, (byte)GID.KoreanPost, (byte)FID.LengthL1, ref retValue);
                    return retValue;
                }
                set
                {
                    // The int is cast to a byte, so only 0 to 255 survive; in the default
                    // unchecked context, 300 is written as 44.
                    BarcodeReader.WriteConfigInfo(KoreanPostHandle, (byte)GID.KoreanPost, (byte)FID.LengthL1,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 2 for Korean Post.
            /// </summary>
            public int Length2
            {
                get
                {
                    int retValue = 0;
                    // The reply is a single byte, so Length2 always reads 0 to 255 even if a
                    // larger value was set.
                    BarcodeReader.ReadConfigInfo(KoreanPostHandle, (byte)GID.KoreanPost, (byte)FID.LengthL2, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(KoreanPostHandle, (byte)GID.KoreanPost, (byte)FID.LengthL2,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 3 for Korean Post.
            /// </summary>
            public int Length3
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(KoreanPostHandle, (byte)GID.KoreanPost, (byte)FID.LengthL3, ref retValue);
                    return retValue;
                }
                set
                {
                    // Length3 = 12 writes {0x38, 0x52, 12}.
                    BarcodeReader.WriteConfigInfo(KoreanPostHandle, (byte)GID.KoreanPost, (byte)FID.LengthL3,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for KOREAN POST, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(KoreanPostHandle, (byte)GID.KoreanPost, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfoString(KoreanPostHandle, (byte)GID.KoreanPost, (byte)FID.UDSI, value);
                }
            }

        }
        #endregion

        #region CInfomail
        /// <summary>
        /// INFOMAIL settings, group 0x39, with Activation, CodeMark and UDSI only. Enable = Enable
        /// writes {0x39, 0x40, 1}.
        /// </summary>
        public class CInfomail
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }
            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                UDSI = 0xC0
            }

            private int InfomailHandle;

            internal CInfomail(int inputHandle)
            {
                InfomailHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the INFOMAIL symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(InfomailHandle, (byte)GID.Infomail, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(InfomailHandle, (byte)GID.Infomail, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to INFOMAIL data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    // Reads byte 2 of a 10-byte reply as one ASCII character.
                    CSymbology.GetCodeMarkValue(InfomailHandle, (byte)GID.Infomail, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(InfomailHandle, (byte)GID.Infomail, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns, for INFOMAIL, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(InfomailHandle, (byte)GID.Infomail, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "I" is sent as {0x39, 0xC0, 0x00, 1, 0x49}.
                    BarcodeReader.WriteConfigInfoString(InfomailHandle, (byte)GID.Infomail, (byte)FID.UDSI, value);
                }
            }

        }
        #endregion

        #region CIntelligentMail
        /// <summary>
        /// INTELLIGENT MAIL settings, group 0x3A, with Activation, CodeMark and UDSI only. Enable =
        /// Enable writes {0x3A, 0x40, 1}.
        /// </summary>
        public class CIntelligentMail
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }
            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                UDSI = 0xC0
            }

            private int IntelligentMailHandle;

            internal CIntelligentMail(int inputHandle)
            {
                IntelligentMailHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the INTELLIGENT MAIL symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(IntelligentMailHandle, (byte)GID.IntelligentMail, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(IntelligentMailHandle, (byte)GID.IntelligentMail, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to INTELLIGENT MAIL data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(IntelligentMailHandle, (byte)GID.IntelligentMail, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "" writes {0x3A, 0x48, 0}, which reads back as "\0".
                    CSymbology.SetCodeMarkValue(IntelligentMailHandle, (byte)GID.IntelligentMail, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns, for INTELLIGENT MAIL, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(IntelligentMailHandle, (byte)GID.IntelligentMail, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // A null identifier throws before anything is sent to group 0x3A.
                    BarcodeReader.WriteConfigInfoString(IntelligentMailHandle, (byte)GID.IntelligentMail, (byte)FID.UDSI, value);
                }
            }

        }
        #endregion

        #region Codabar
        /// <summary>
        /// CODABAR settings, group 0x40. It has the most items among the linear classes: check
        /// digits, lengths, start and stop characters, CLSI formatting and concatenation. Enable =
        /// Enable writes {0x40, 0x40, 1}; the group and function bytes happen to be equal here.
        /// </summary>
        public class CCodabar
        {
            public enum EClsiLibrarySystem : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EConcatenation : int
            {
                Disable = 0,
                TransmitConcatOnly = 1,
                TransmitConcatOrSingle = 2
            }

            public enum EConcatenationMode : int
            {
                NoRestriction = 0,
                SecondCodeStartEquals1stCodeStop = 1,
                Abc = 2
            }

            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ELengthMode : int
            {
                Length1Minimum = 0,
                Lengths123Fixed = 1,
                Length1MinimumAndLength2Maximum = 2
            }

            public enum EStartStopTransmit : int
            {
                Disable = 0,
                abcd = 1,
                ABCD = 2,
                abcdtnAsteriskE = 3,
                Dc1Dc2Dc3Dc4 = 4
            }

            public enum ETransmitCheckDigit : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EVerifyCheckDigit : int
            {
                Disable = 0,
                Enable = 1
            }

            /// <summary>
            /// The enum mixes decimal and hex. LengthL1 = 80 is 0x50 and Concatenation = 90 is
            /// 0x5A, so the IDs run without gaps from 0x50 to 0x54 and from 0x58 to 0x5B.
            /// </summary>
            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                CheckDigitVerification = 0x4c,
                LengthL1 = 80,
                LengthL2 = 0x51,
                LengthL3 = 0x52,
                LengthMode = 0x53,
                CheckDigitTransmission = 0x54,
                StartStopTransmission = 0x58,
                CLSILibrarySystem = 0x59,
                Concatenation = 90,
                ConcatenationMode = 0x5b,
                UDSI = 0xC0
            }

            private int CodabarHandle;

            internal CCodabar(int inputHandle)
            {
                CodabarHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the CODABAR symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns string to add after decoding a CODABAR label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    // Unlike UserDefinedSymbologyId, the mark holds one character, read from reply
                    // byte 2.
                    CSymbology.GetCodeMarkValue(CodabarHandle, (byte)GID.Codabar, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(CodabarHandle, (byte)GID.Codabar, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns the VerifyCheckDigit method for CODABAR.
            /// </summary>
            public EVerifyCheckDigit VerifyCheckDigit
            {
                get
                {
                    int retValue = 0;
                    // VerifyCheckDigit reads {0x40, 0x4C}.
                    BarcodeReader.ReadConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.CheckDigitVerification, ref retValue);
                    return (EVerifyCheckDigit)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.CheckDigitVerification,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 1 for Codabar.
            /// </summary>
            public int Length1
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.LengthL1, ref retValue);
                    return retValue;
                }
                set
                {
                    // Values above 255 wrap when cast to a byte: 256 writes 0.
                    BarcodeReader.WriteConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.LengthL1,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 2 for Codabar.
            /// </summary>
            public int Length2
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.LengthL2, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.LengthL2,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 3 for Codabar.
            /// </summary>
            public int Length3
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.LengthL3, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.LengthL3,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the length mode for Codabar.
            /// </summary>
            /// <remarks>
            /// 0 = Length 1 minimum
            /// 1 = Lengths 1, 2 and 3 fixed
            /// 2 = Length 1 minimum and length 2 maximum
            /// </remarks>
            public ELengthMode LengthMode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.LengthMode, ref retValue);
                    return (ELengthMode)retValue;
                }
                set
                {
                    // LengthMode = Length1MinimumAndLength2Maximum writes {0x40, 0x53, 2}.
                    BarcodeReader.WriteConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.LengthMode,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the check digit transmission for CODABAR.
            /// </summary>
            public ETransmitCheckDigit TransmitCheckDigit
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.CheckDigitTransmission, ref retValue);
                    return (ETransmitCheckDigit)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.CheckDigitTransmission,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the status of start/stop transmit for CODABAR.
            /// </summary>
            public EStartStopTransmit StartStopTransmission
            {
                get
                {
                    int retValue = 0;
                    // EStartStopTransmit spans 0 to 4; a reply of 5 or more becomes an unnamed
                    // enum value.
                    BarcodeReader.ReadConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.StartStopTransmission, ref retValue);
                    return (EStartStopTransmit)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.StartStopTransmission,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the CLSI Library System setting for CODABAR.
            /// </summary>
            public EClsiLibrarySystem ClsiLibrarySystem
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.CLSILibrarySystem, ref retValue);
                    return (EClsiLibrarySystem)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.CLSILibrarySystem,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the settings for transmitting Codabar Concatenated barcode data.
            /// </summary>
            public EConcatenation Concatenation
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.Concatenation, ref retValue);
                    return (EConcatenation)retValue;
                }
                set
                {
                    // Concatenation = TransmitConcatOrSingle writes {0x40, 0x5A, 2}.
                    BarcodeReader.WriteConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.Concatenation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the Concatenation mode for CODABAR.
            /// </summary>
            public EConcatenationMode ConcatenationMode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.ConcatenationMode, ref retValue);
                    return (EConcatenationMode)retValue;
                }
                set
                {
                    // ConcatenationMode = Abc writes {0x40, 0x5B, 2}.
                    BarcodeReader.WriteConfigInfo(CodabarHandle, (byte)GID.Codabar, (byte)FID.ConcatenationMode,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for CODABAR, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(CodabarHandle, (byte)GID.Codabar, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "C" is sent as {0x40, 0xC0, 0x00, 1, 0x43}.
                    BarcodeReader.WriteConfigInfoString(CodabarHandle, (byte)GID.Codabar, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region CCode93
        /// <summary>
        /// CODE 93 settings, group 0x41, with activation, code mark, the 0x50 to 0x53 length items
        /// and UDSI. Enable = Enable writes {0x41, 0x40, 1}.
        /// </summary>
        public class CCode93
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }
            public enum ELengthMode : int
            {
                Length1Minimum = 0,
                Lengths123Fixed = 1,
                Length1MinimumAndLength2Maximum = 2
            }

            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                /// <summary>
                /// 80 is decimal for 0x50, the ID just before LengthL2 = 0x51.
                /// </summary>
                LengthL1 = 80,
                LengthL2 = 0x51,
                LengthL3 = 0x52,
                LengthMode = 0x53,
                UDSI = 0xC0
            }

            private int Code93Handle;

            internal CCode93(int inputHandle)
            {
                Code93Handle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the CODE 93 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code93Handle, (byte)GID.Code93, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code93Handle, (byte)GID.Code93, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the character to add after decoding a CODE 93 label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    string retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(Code93Handle, (byte)GID.Code93, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(Code93Handle, (byte)GID.Code93, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns length 1 for CODE 93.
            /// </summary>
            public int Length1
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code93Handle, (byte)GID.Code93, (byte)FID.LengthL1, ref retValue);
                    return retValue;
                }
                set
                {
                    // Length1 = 4 writes {0x41, 0x50, 4}; a negative value such as -1 wraps to
                    // 255.
                    BarcodeReader.WriteConfigInfo(Code93Handle, (byte)GID.Code93, (byte)FID.LengthL1,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 2 for CODE 93.
            /// </summary>
            public int Length2
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code93Handle, (byte)GID.Code93, (byte)FID.LengthL2, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code93Handle, (byte)GID.Code93, (byte)FID.LengthL2,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 3 for CODE 93.
            /// </summary>
            public int Length3
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code93Handle, (byte)GID.Code93, (byte)FID.LengthL3, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code93Handle, (byte)GID.Code93, (byte)FID.LengthL3,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the length mode for Code 93.
            /// </summary>
            /// <remarks>
            /// 0 = Length 1 minimum
            /// 1 = Lengths 1, 2 and 3 fixed
            /// 2 = Length 1 minimum and length 2 maximum
            /// </remarks>
            public ELengthMode LengthMode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code93Handle, (byte)GID.Code93, (byte)FID.LengthMode, ref retValue);
                    return (ELengthMode)retValue;
                }
                set
                {
                    // The mode byte has no check: writing (ELengthMode)7 sends 7.
                    BarcodeReader.WriteConfigInfo(Code93Handle, (byte)GID.Code93, (byte)FID.LengthMode,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for CODE 93, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(Code93Handle, (byte)GID.Code93, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfoString(Code93Handle, (byte)GID.Code93, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region CCode39
        /// <summary>
        /// CODE 39 settings, group 0x42. Several of its enums do not start at 0, so a read reply of
        /// 0 can come back as an unnamed value.
        /// </summary>
        public class CCode39
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EFullAsciiConversion : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ELengthMode : int
            {
                Length1Minimum = 0,
                Lengths123Fixed = 1,
                Length1MinimumAndLength2Maximum = 2
            }

            public enum EReadingRange : int
            {
                Normal = 0,
                Extended = 1
            }

            public enum EReadingTolerance : int
            {
                High = 0,
                Medium = 1,
                Low = 2
            }

            public enum EStartCharacter : int
            {
                DollarOnly = 1,
                AsteriskOnly = 2,
                DollarAndAsterisk = 3
            }

            public enum EStartStopTransmission : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ETransmitCheckDigit : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EUnconventionalCode39 : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EVerifyCheckDigit : int
            {
                Disable = 0,
                Modulo43 = 1,
                FrenchCip = 2,
                ItalianCpi = 3
            }

            private enum FID : int
            {
                Activation = 0x40,
                TriopticActivation = 0x41,
                Unconventional = 0x43,
                ReadingRange = 0x47,
                CodeMark = 0x48,
                TriopticCodeMark = 0x49,
                CheckDigitVerification = 0x4c,
                ReadingTolerance = 0x4f,
                LengthL1 = 80,
                LengthL2 = 0x51,
                LengthL3 = 0x52,
                LengthMode = 0x53,
                CheckDigitTransmission = 0x54,
                StartStopTransmission = 0x58,
                AcceptedStartCharacter = 0x59,
                /// <summary>
                /// FullASCIIConversion = 90 is decimal for 0x5A, right after AcceptedStartCharacter
                /// = 0x59.
                /// </summary>
                FullASCIIConversion = 90,
                Append = 0x5e,
                SpecialKeys = 0x5f,
                UDSI = 0xC0,
                TriopticUDSI = 0xc1
            }
            private int Code39Handle;

            internal CCode39(int inputHandle)
            {
                Code39Handle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the CODE 39 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns add-on information for Full ASCII conversion. If enabled, converts any
            /// 2-character Code39 string into another among predefined character strings.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EFullAsciiConversion FullAsciiConversion
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.FullASCIIConversion, ref retValue);
                    return (EFullAsciiConversion)retValue;
                }
                set
                {
                    // FullAsciiConversion = Enable writes {0x42, 0x5A, 1}.
                    BarcodeReader.WriteConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.FullASCIIConversion,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the start/stop transmission.
            /// </summary>
            /// <remarks>
            /// If enabled, this parameter lets you transmit the start and stop characters of Code 39 barcode data.
            /// 0 = Disable (Start/Stop characters are not transmitted).
            /// 1 = Enable (Start/Stop characters are transmitted).
            /// </remarks>
            public EStartStopTransmission StartStopTransmission
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.StartStopTransmission, ref retValue);
                    return (EStartStopTransmission)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.StartStopTransmission,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the starting character(s) of Code 39.
            /// </summary>
            public EStartCharacter StartCharacter
            {
                get
                {
                    int retValue = 0;
                    // EStartCharacter has no member for 0, so a reply of 0 reads back as
                    // (EStartCharacter)0.
                    BarcodeReader.ReadConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.AcceptedStartCharacter, ref retValue);
                    return (EStartCharacter)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.AcceptedStartCharacter,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the method used to verify Code 39 barcode data.
            /// </summary>
            public EVerifyCheckDigit VerifyCheckDigit
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.CheckDigitVerification, ref retValue);
                    return (EVerifyCheckDigit)retValue;
                }
                set
                {
                    // EVerifyCheckDigit spans 0 to 3; VerifyCheckDigit = ItalianCpi writes {0x42,
                    // 0x4C, 3}.
                    BarcodeReader.WriteConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.CheckDigitVerification,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the transmission of the check digit in Code 39 barcode data, if
            /// check digit verification is enabled.
            /// </summary>
            public ETransmitCheckDigit TransmitCheckDigit
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.CheckDigitTransmission, ref retValue);
                    return (ETransmitCheckDigit)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.CheckDigitTransmission,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the reading range.
            /// </summary>
            public EReadingRange ReadingRange
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.ReadingRange, ref retValue);
                    return (EReadingRange)retValue;
                }
                set
                {
                    // ReadingRange = Extended writes {0x42, 0x47, 1}.
                    BarcodeReader.WriteConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.ReadingRange,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the status of unconventional Code 39 decoding.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EUnconventionalCode39 UnconventionalCode39
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.Unconventional, ref retValue);
                    return (EUnconventionalCode39)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.Unconventional,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the reading tolerance.
            /// </summary>
            public EReadingTolerance ReadingTolerance
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.ReadingTolerance, ref retValue);
                    return (EReadingTolerance)retValue;
                }
                set
                {
                    // ReadingTolerance = Low writes {0x42, 0x4F, 2}. Note that High is 0, so a
                    // zeroed reply reads as High.
                    BarcodeReader.WriteConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.ReadingTolerance,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the length-mode parameter for Code 39.
            /// </summary>
            /// <remarks>
            /// Define how the barcode reader determines the length of Code 39 barcode data. The
            /// length of a barcode label generally refers to the number of characters in that barcode
            /// label.
            /// </remarks>
            public ELengthMode LengthMode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.LengthMode, ref retValue);
                    return (ELengthMode)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.LengthMode,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 1 for Code 39. If length 1 is enabled, the mobile computer
            /// decodes symbols that are of the set length.
            /// </summary>
            public int Length1
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.LengthL1, ref retValue);
                    return retValue;
                }
                set
                {
                    // Length1 is sent as one byte; 260 wraps to 4.
                    BarcodeReader.WriteConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.LengthL1,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 2 for Code 39.
            /// </summary>
            public int Length2
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.LengthL2, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.LengthL2,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 3 for Code 39.
            /// </summary>
            public int Length3
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.LengthL3, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code39Handle, (byte)GID.Code39, (byte)FID.LengthL3,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for CODE 39, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(Code39Handle, (byte)GID.Code39, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "39" is sent as {0x42, 0xC0, 0x00, 2, 0x33, 0x39}.
                    BarcodeReader.WriteConfigInfoString(Code39Handle, (byte)GID.Code39, (byte)FID.UDSI, value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to Code 39 data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(Code39Handle, (byte)GID.Code39, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    // A single character is required; "39" is reported as ERROR_INVALID_DATA.
                    CSymbology.SetCodeMarkValue(Code39Handle, (byte)GID.Code39, (byte)FID.CodeMark, value);
                }
            }

        }
        #endregion

        #region CCode128
        /// <summary>
        /// Code 128 family settings, group 0x43. Code 128, ISBT 128 and GS1-128 share the group and
        /// are told apart by FID: activation 0x40, 0x41 and 0x42, code marks 0x48 and 0x49,
        /// identifiers 0xC0 and 0xC1.
        /// </summary>
        public class CCode128
        {
            public enum ECheckDigitVerify : int
            {
                Disable = 0,
                FrenchCip = 1
            }

            public enum EEnableCode128 : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EEnableGs1With128 : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EEnableIsbt128 : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EGs1With128Identifier : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EGtinCompliant : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EIsbt128ConcatTrans : int
            {
                Disable = 0,
                ConcatenatedCodes = 1,
                ConcatOrSingleCodes = 2
            }

            public enum EIsbt128Concatenation : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ELengthMode : int
            {
                Length1Minimum = 0,
                Lengths123Fixed = 1,
                Length1MinimumAndLength2Maximum = 2
            }

            public enum EReadingRange : int
            {
                Normal = 0,
                Extended = 1
            }

            public enum EReadingTolerance : int
            {
                High = 0,
                Medium = 1,
                Low = 2
            }

            public enum EUnconventionalGs1With128 : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                Code128Activation = 0x40,
                ISBT128Activation = 0x41,
                GS1_128Activation = 0x42,
                UnconventionalGS1_128 = 0x43,
                ReadingRange = 0x47,
                Code128CodeMark = 0x48,
                GS1_128CodeMark = 0x49,
                CheckDigitVerification = 0x4c,
                ReadingTolerance = 0x4f,
                LengthL1 = 80,
                LengthL2 = 0x51,
                LengthL3 = 0x52,
                LengthMode = 0x53,
                GS1_128Identifier = 0x58,
                FNC1SeparatorCharacter = 0x59,
                /// <summary>
                /// ISBT_128ConcatenationTransmission = 90 is decimal for 0x5A, between 0x59 and
                /// 0x5B.
                /// </summary>
                ISBT_128ConcatenationTransmission = 90,
                ISBT_128Concatenation = 0x5b,
                GTINProcessingForGS1_128 = 0x60,
                Code128UDSI = 0xC0,
                GS1_128UDSI = 0xc1
            }

            private int Code128Handle;

            internal CCode128(int inputHandle)
            {
                Code128Handle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the Code128 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnableCode128 EnableCode128
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.Code128Activation, ref retValue);
                    return (EEnableCode128)retValue;
                }
                set
                {
                    // EnableCode128 = Enable writes {0x43, 0x40, 1}; GS1-128 has its own item at
                    // 0x42.
                    BarcodeReader.WriteConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.Code128Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the status of Isbt128 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnableIsbt128 EnableIsbt128
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.ISBT128Activation, ref retValue);
                    return (EEnableIsbt128)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.ISBT128Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the status of the GS1-128 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnableGs1With128 EnableGs1With128
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.GS1_128Activation, ref retValue);
                    return (EEnableGs1With128)retValue;
                }
                set
                {
                    // EnableGs1With128 = Enable writes {0x43, 0x42, 1}.
                    BarcodeReader.WriteConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.GS1_128Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the status of the unconventional GS1-128 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EUnconventionalGs1With128 UnconventionalGs1With128
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.UnconventionalGS1_128, ref retValue);
                    return (EUnconventionalGs1With128)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.UnconventionalGS1_128,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the reading Range for Code128.
            /// </summary>
            public EReadingRange ReadingRange
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.ReadingRange, ref retValue);
                    return (EReadingRange)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.ReadingRange,
                              (byte)value);
                }
            }
            
            /// <summary>
            /// Sets or returns character to add after decoding a Code128 label.
            /// </summary>
            public String Code128CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(Code128Handle, (byte)GID.Code128, (byte)FID.Code128CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    // Writes FID 0x48; the GS1-128 mark below uses 0x49 in the same group.
                    CSymbology.SetCodeMarkValue(Code128Handle, (byte)GID.Code128, (byte)FID.Code128CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns character to add after decoding a GS1-128 label.
            /// </summary>
            public String Gs1With128CodeMark
            {
                get
                {
                    string retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(Code128Handle, (byte)GID.Code128, (byte)FID.GS1_128CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(Code128Handle, (byte)GID.Code128, (byte)FID.GS1_128CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns the method for verifying Code128 barcode check digit.
            /// </summary>
            public ECheckDigitVerify CheckDigitVerify
            {
                get
                {
                    int retValue = 0;
                    // ECheckDigitVerify has only 0 and 1; a reply of 2 becomes an unnamed value.
                    BarcodeReader.ReadConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.CheckDigitVerification, ref retValue);
                    return (ECheckDigitVerify)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.CheckDigitVerification,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the reading tolerance for Code128.
            /// </summary>
            public EReadingTolerance ReadingTolerance
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.ReadingTolerance, ref retValue);
                    return (EReadingTolerance)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.ReadingTolerance,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 1 for Code128.
            /// </summary>
            public int Length1
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.LengthL1, ref retValue);
                    return retValue;
                }
                set
                {
                    // Length1 = 20 writes {0x43, 0x50, 20}.
                    BarcodeReader.WriteConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.LengthL1,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 2 for Code128.
            /// </summary>
            public int Length2
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.LengthL2, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.LengthL2,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 3 for Code128.
            /// </summary>
            public int Length3
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.LengthL3, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.LengthL3,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the length mode for Code 128.
            /// </summary>
            /// <remarks>
            /// 0 = Length 1 minimum
            /// 1 = Lengths 1, 2 and 3 fixed
            /// 2 = Length 1 minimum and length 2 maximum
            /// </remarks>
            public ELengthMode LengthMode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.LengthMode, ref retValue);
                    return (ELengthMode)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.LengthMode,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the current status of the GS1_128.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EGs1With128Identifier Gs1With128Identifier
            {
                get
                {
                    int retValue = 0;
                    // Gs1With128Identifier = Enable writes {0x43, 0x58, 1}.
                    BarcodeReader.ReadConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.GS1_128Identifier, ref retValue);
                    return (EGs1With128Identifier)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.GS1_128Identifier,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the substitute character for the FNC1 character of Code128 barcode data.
            /// </summary>
            public String Fnc1Conversion
            {
                get
                {
                    // Reads the same way as GetCodeMarkValue: one character from byte 2 of a
                    // 10-byte reply. A zero byte comes back as "\0".
                    int retStrLen = 10;
                    byte[] retByteValue = new byte[retStrLen];
                    string codeMarkStr = string.Empty;

                    BarcodeReader.ReadConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.FNC1SeparatorCharacter, retByteValue, ref retStrLen);
                    codeMarkStr = Encoding.ASCII.GetString(retByteValue, 2, 1);
                    return codeMarkStr;
                }
                set
                {
                    // A null value throws at value.Length before anything is sent.
                    byte[] cbvalue = new byte[value.Length];
                    cbvalue = Encoding.ASCII.GetBytes(value);
                    // Only the first byte is sent and no length check is made, so "AB" silently
                    // writes 'A'. An empty string writes 0.
                    if (cbvalue.Length == 0)
                        cbvalue = Encoding.ASCII.GetBytes("\0");

                    BarcodeReader.WriteConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.FNC1SeparatorCharacter,
                              cbvalue[0]);
                }
            }

            /// <summary>
            /// Sets or returns the settings for transmitting ISBT_128 Concatenated barcode data.
            /// </summary>
            public EIsbt128ConcatTrans Isbt128ConcatTrans
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.ISBT_128ConcatenationTransmission, ref retValue);
                    return (EIsbt128ConcatTrans)retValue;
                }
                set
                {
                    // Isbt128ConcatTrans = ConcatOrSingleCodes writes {0x43, 0x5A, 2}.
                    BarcodeReader.WriteConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.ISBT_128ConcatenationTransmission,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns settings for decoding ISBT_128 Concatenated barcode data.
            /// </summary>
            public EIsbt128Concatenation Isbt128Concatenation
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.ISBT_128Concatenation, ref retValue);
                    return (EIsbt128Concatenation)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.ISBT_128Concatenation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Allows you to set the processing of bar code data into GTIN Item Numbers (also
            ///  known as UCC/EAN Item Numbers).
            /// </summary>
            public EGtinCompliant GtinCompliant
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.GTINProcessingForGS1_128, ref retValue);
                    return (EGtinCompliant)retValue;
                }
                set
                {
                    // GtinCompliant = Enable writes {0x43, 0x60, 1}.
                    BarcodeReader.WriteConfigInfo(Code128Handle, (byte)GID.Code128, (byte)FID.GTINProcessingForGS1_128,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for Code128 , the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String Code128UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(Code128Handle, (byte)GID.Code128, (byte)FID.Code128UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "128" is sent as {0x43, 0xC0, 0x00, 3, 0x31, 0x32, 0x38}.
                    BarcodeReader.WriteConfigInfoString(Code128Handle, (byte)GID.Code128, (byte)FID.Code128UDSI, value);
                }
            }

            /// <summary>
            /// Sets or returns, for GS1_128 , the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String Gs1With128UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(Code128Handle, (byte)GID.Code128, (byte)FID.GS1_128UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // Uses FID 0xC1, so it never overwrites the Code 128 identifier at 0xC0.
                    BarcodeReader.WriteConfigInfoString(Code128Handle, (byte)GID.Code128, (byte)FID.GS1_128UDSI, value);
                }
            }
        }
        #endregion

        #region Interleaved2Of5
        /// <summary>
        /// Interleaved 2 of 5 settings, group 0x44. Enable = Enable writes {0x44, 0x40, 1}.
        /// </summary>
        public class CInterleaved2Of5
        {
            public enum ECheckDigitTransmission : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ECheckDigitVerify : int
            {
                Disable = 0,
                Modulo10 = 1,
                French_CIP = 2
            }

            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ELengthMode : int
            {
                Length1Minimum = 0,
                Lengths123Fixed = 1,
                Length1MinimumAndLength2Maximum = 2
            }

            public enum EReadingRange : int
            {
                Normal = 0,
                Extended = 1
            }

            public enum EReadingTolerance : int
            {
                High = 0,
                Medium = 1,
                Low = 2
            }

            private enum FID : int
            {
                Activation = 0x40,
                ReadingRange = 0x47,
                CodeMark = 0x48,
                CheckDigitVerification = 0x4c,
                ReadingTolerance = 0x4f,
                /// <summary>
                /// 80 is decimal for 0x50.
                /// </summary>
                LengthL1 = 80,
                LengthL2 = 0x51,
                LengthL3 = 0x52,
                LengthMode = 0x53,
                CheckDigitTransmission = 0x54,
                UDSI = 0xC0
            }

            private int Interleaved2Of5Handle;

            /// <summary>
            /// Constructor that sets the CSymbology.CInterleaved2Of5 class's private Interleaved2Of5Handle variable to
            ///   the symbology handle specified by the bcHandle parameter in the constructor.
            /// </summary>
            /// <param name="inputHandle"></param>
            internal CInterleaved2Of5(int inputHandle)
            {
                Interleaved2Of5Handle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the Interleaved2Of5 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the Reading Range for Interleaved 2 of 5 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Normal
            /// 1 = Extended
            /// </remarks>
            public EReadingRange ReadingRange
            {
                get
                {
                    int retValue = 0;
                    // ReadingRange = Extended writes {0x44, 0x47, 1}.
                    BarcodeReader.ReadConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.ReadingRange, ref retValue);
                    return (EReadingRange)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.ReadingRange,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to Interleaved 2 of 5 data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    string retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.CodeMark,
                              value);
                }
            }

            /// <summary>
            /// Sets or returns the check digit verification for Interleaved 2 of 5.
            /// </summary>
            public ECheckDigitVerify CheckDigitVerify
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.CheckDigitVerification, ref retValue);
                    return (ECheckDigitVerify)retValue;
                }
                set
                {
                    // ECheckDigitVerify spans 0 to 2; CheckDigitVerify = French_CIP writes {0x44,
                    // 0x4C, 2}.
                    BarcodeReader.WriteConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.CheckDigitVerification,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the reading tolerance for Interleaved 2 of 5.
            /// </summary>
            public EReadingTolerance ReadingTolerance
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.ReadingTolerance, ref retValue);
                    return (EReadingTolerance)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.ReadingTolerance,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 1 for Interleaved2Of5.
            /// </summary>
            public int Length1
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.LengthL1, ref retValue);
                    return retValue;
                }
                set
                {
                    // The cast keeps only the low 8 bits: 258 is written as 2.
                    BarcodeReader.WriteConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.LengthL1,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 2 for Interleaved2Of5.
            /// </summary>
            public int Length2
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.LengthL2, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.LengthL2,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 3 for Interleaved2Of5.
            /// </summary>
            public int Length3
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.LengthL3, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.LengthL3,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the length mode for Interleaved2Of5.
            /// </summary>
            /// <remarks>
            /// 0 = Length 1 minimum
            /// 1 = Lengths 1, 2 and 3 fixed
            /// 2 = Length 1 minimum and length 2 maximum
            /// </remarks>
            public ELengthMode LengthMode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.LengthMode, ref retValue);
                    return (ELengthMode)retValue;
                }
                set
                {
                    // LengthMode = Lengths123Fixed writes {0x44, 0x53, 1}.
                    BarcodeReader.WriteConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.LengthMode,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns transmitting check digit for Interleaved2Of5.
            /// </summary>
            public ECheckDigitTransmission CheckDigitTransmission
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.CheckDigitTransmission, ref retValue);
                    return (ECheckDigitTransmission)retValue;
                }
                set
                {
                    // CheckDigitTransmission = Enable writes {0x44, 0x54, 1}.
                    BarcodeReader.WriteConfigInfo(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.CheckDigitTransmission,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for Interleaved2Of5, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfoString(Interleaved2Of5Handle, (byte)GID.Interleaved2Of5, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region Matrix2Of5
        /// <summary>
        /// Matrix 2 of 5 settings, group 0x45. It adds a StartStop format item at 0x43 on top of
        /// the usual length items.
        /// </summary>
        public class CMatrix2Of5
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ELengthMode : int
            {
                Length1Minimum = 0,
                Lengths123Fixed = 1,
                Length1MinimumAndLength2Maximum = 2
            }

            public enum EStartStop : int
            {
                Regular = 0,
                ChinaPost = 1
            }

            private enum FID : int
            {
                Activation = 0x40,
                StartStop = 0x43,
                CodeMark = 0x48,
                LengthL1 = 80,
                LengthL2 = 0x51,
                LengthL3 = 0x52,
                LengthMode = 0x53,
                UDSI = 0xC0
            }

            private int Matrix2Of5Handle;

            internal CMatrix2Of5(int inputHandle)
            {
                Matrix2Of5Handle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the Matrix2Of5 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Matrix2Of5Handle, (byte)GID.Matrix2Of5, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Matrix2Of5Handle, (byte)GID.Matrix2Of5, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the status of Start/Stop for Matrix 2 of 5 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Regular Format
            /// 1 = New China Post Format
            /// </remarks>
            public EStartStop StartStop
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Matrix2Of5Handle, (byte)GID.Matrix2Of5, (byte)FID.StartStop, ref retValue);
                    return (EStartStop)retValue;
                }
                set
                {
                    // StartStop = ChinaPost writes {0x45, 0x43, 1}.
                    BarcodeReader.WriteConfigInfo(Matrix2Of5Handle, (byte)GID.Matrix2Of5, (byte)FID.StartStop,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to Matrix 2 of 5 data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(Matrix2Of5Handle, (byte)GID.Matrix2Of5, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(Matrix2Of5Handle, (byte)GID.Matrix2Of5, (byte)FID.CodeMark,
                              value);
                }
            }

            /// <summary>
            /// Sets or returns length 1 for Matrix2Of5.
            /// </summary>
            public int Length1
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Matrix2Of5Handle, (byte)GID.Matrix2Of5, (byte)FID.LengthL1, ref retValue);
                    return retValue;
                }
                set
                {
                    // Length1 = 6 writes {0x45, 0x50, 6}.
                    BarcodeReader.WriteConfigInfo(Matrix2Of5Handle, (byte)GID.Matrix2Of5, (byte)FID.LengthL1,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 2 for Matrix2Of5.
            /// </summary>
            public int Length2
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Matrix2Of5Handle, (byte)GID.Matrix2Of5, (byte)FID.LengthL2, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Matrix2Of5Handle, (byte)GID.Matrix2Of5, (byte)FID.LengthL2,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 3 for Matrix2Of5.
            /// </summary>
            public int Length3
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Matrix2Of5Handle, (byte)GID.Matrix2Of5, (byte)FID.LengthL3, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Matrix2Of5Handle, (byte)GID.Matrix2Of5, (byte)FID.LengthL3,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the length mode for Matrix2Of5.
            /// </summary>
            /// <remarks>
            /// 0 = Length 1 minimum
            /// 1 = Lengths 1, 2 and 3 fixed
            /// 2 = Length 1 minimum and length 2 maximum
            /// </remarks>
            public ELengthMode LengthMode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Matrix2Of5Handle, (byte)GID.Matrix2Of5, (byte)FID.LengthMode, ref retValue);
                    return (ELengthMode)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Matrix2Of5Handle, (byte)GID.Matrix2Of5, (byte)FID.LengthMode,
                              (byte)value);
                }
            }
            
            /// <summary>
            /// Sets or returns, for Matrix2Of5, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(Matrix2Of5Handle, (byte)GID.Matrix2Of5, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "M" is sent as {0x45, 0xC0, 0x00, 1, 0x4D}.
                    BarcodeReader.WriteConfigInfoString(Matrix2Of5Handle, (byte)GID.Matrix2Of5, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region Msi
        /// <summary>
        /// MSI settings, group 0x46. Enable = Enable writes {0x46, 0x40, 1}.
        /// </summary>
        public class CMsi
        {
            public enum ECheckDigitTrans : int
            {
                Disable = 0,
                Enable = 1
            }

            /// <summary>
            /// This enum has no member for 0, so a reply of 0 reads back as
            /// (ECheckDigitVerification)0.
            /// </summary>
            public enum ECheckDigitVerification : int
            {
                Modulo10 = 1,
                DoubleModulo10 = 2
            }

            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ELengthMode : int
            {
                Length1Minimum = 0,
                Lengths123Fixed = 1,
                Length1MinimumAndLength2Maximum = 2
            }

            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                CheckDigitVerification = 0x4c,
                LengthL1 = 80,
                LengthL2 = 0x51,
                LengthL3 = 0x52,
                LengthMode = 0x53,
                CheckDigitTransmission = 0x54,
                UDSI = 0xC0
            }

            private int MSIHandle;

            internal CMsi(int inputHandle)
            {
                MSIHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the activation of the MSI symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(MSIHandle, (byte)GID.MSICode, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(MSIHandle, (byte)GID.MSICode, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to MSI data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(MSIHandle, (byte)GID.MSICode, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(MSIHandle, (byte)GID.MSICode, (byte)FID.CodeMark,
                              value);
                }
            }

            /// <summary>
            /// Sets or returns the CheckDigitVerification for MSI.
            /// </summary>
            public ECheckDigitVerification CheckDigitVerification
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(MSIHandle, (byte)GID.MSICode, (byte)FID.CheckDigitVerification, ref retValue);
                    return (ECheckDigitVerification)retValue;
                }
                set
                {
                    // CheckDigitVerification = DoubleModulo10 writes {0x46, 0x4C, 2}.
                    BarcodeReader.WriteConfigInfo(MSIHandle, (byte)GID.MSICode, (byte)FID.CheckDigitVerification,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 1 for MSI.
            /// </summary>
            public int Length1
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(MSIHandle, (byte)GID.MSICode, (byte)FID.LengthL1, ref retValue);
                    return retValue;
                }
                set
                {
                    // Only 0 to 255 can be stored; 511 wraps to 255.
                    BarcodeReader.WriteConfigInfo(MSIHandle, (byte)GID.MSICode, (byte)FID.LengthL1,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 2 for MSI.
            /// </summary>
            public int Length2
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(MSIHandle, (byte)GID.MSICode, (byte)FID.LengthL2, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(MSIHandle, (byte)GID.MSICode, (byte)FID.LengthL2,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 3 for MSI.
            /// </summary>
            public int Length3
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(MSIHandle, (byte)GID.MSICode, (byte)FID.LengthL3, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(MSIHandle, (byte)GID.MSICode, (byte)FID.LengthL3,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the length mode for MSI.
            /// </summary>
            /// <remarks>
            /// 0 = Length 1 minimum
            /// 1 = Lengths 1, 2 and 3 fixed
            /// 2 = Length 1 minimum and length 2 maximum
            /// </remarks>
            public ELengthMode LengthMode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(MSIHandle, (byte)GID.MSICode, (byte)FID.LengthMode, ref retValue);
                    return (ELengthMode)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(MSIHandle, (byte)GID.MSICode, (byte)FID.LengthMode,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns whether or not the check digit is transmitted along with the MSI
            /// data when check digit verification is disabled.
            /// </summary>
            public ECheckDigitTrans CheckDigitTrans
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(MSIHandle, (byte)GID.MSICode, (byte)FID.CheckDigitTransmission, ref retValue);
                    return (ECheckDigitTrans)retValue;
                }
                set
                {
                    // CheckDigitTrans = Enable writes {0x46, 0x54, 1}.
                    BarcodeReader.WriteConfigInfo(MSIHandle, (byte)GID.MSICode, (byte)FID.CheckDigitTransmission,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for MSI, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(MSIHandle, (byte)GID.MSICode, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfoString(MSIHandle, (byte)GID.MSICode, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region CPlessey
        /// <summary>
        /// Plessey settings, group 0x47. It has an unconventional-stop item at 0x43 and no
        /// check-digit verification item.
        /// </summary>
        public class CPlessey
        {
            public enum ECheckDigitTrans : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ELengthMode : int
            {
                Length1Minimum = 0,
                Lengths123Fixed = 1,
                Length1MinimumAndLength2Maximum = 2
            }

            public enum EUnconventionalStop : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                Activation = 0x40,
                UnconventionalStop = 0x43,
                CodeMark = 0x48,
                LengthL1 = 80,
                LengthL2 = 0x51,
                LengthL3 = 0x52,
                LengthMode = 0x53,
                CheckDigitTransmission = 0x54,
                UDSI = 0xC0
            }

            private int PlesseyHandle;

            internal CPlessey(int inputHandle)
            {
                PlesseyHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the Plessey symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the status of unConventional stop for Plessey symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EUnconventionalStop UnconventionalStop
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.UnconventionalStop, ref retValue);
                    return (EUnconventionalStop)retValue;
                }
                set
                {
                    // UnconventionalStop = Enable writes {0x47, 0x43, 1}.
                    BarcodeReader.WriteConfigInfo(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.UnconventionalStop,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to Plessey data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.CodeMark,
                              value);
                }
            }

            /// <summary>
            /// Sets or returns length 1 for Plessey.
            /// </summary>
            public int Length1
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.LengthL1, ref retValue);
                    return retValue;
                }
                set
                {
                    // Length1 = 8 writes {0x47, 0x50, 8}.
                    BarcodeReader.WriteConfigInfo(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.LengthL1,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 2 for Plessey.
            /// </summary>
            public int Length2
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.LengthL2, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.LengthL2,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 3 for Plessey.
            /// </summary>
            public int Length3
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.LengthL3, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.LengthL3,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the length mode for Plessey.
            /// </summary>
            /// <remarks>
            /// 0 = Length 1 minimum
            /// 1 = Lengths 1, 2 and 3 fixed
            /// 2 = Length 1 minimum and length 2 maximum
            /// </remarks>
            public ELengthMode LengthMode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.LengthMode, ref retValue);
                    return (ELengthMode)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.LengthMode,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns whether or not the check digit is transmitted along with the Plessey
            /// data when check digit verification is disabled.
            /// </summary>
            public ECheckDigitTrans CheckDigitTrans
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.CheckDigitTransmission, ref retValue);
                    return (ECheckDigitTrans)retValue;
                }
                set
                {
                    // CheckDigitTrans = Disable writes {0x47, 0x54, 0}.
                    BarcodeReader.WriteConfigInfo(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.CheckDigitTransmission,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for Plessey, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfoString(PlesseyHandle, (byte)GID.PlesseyCode, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region Standard2Of5
        /// <summary>
        /// Standard 2 of 5 settings, group 0x48. Enable = Enable writes {0x48, 0x40, 1}.
        /// </summary>
        public class CStandard2Of5
        {
            public enum ECheckDigitTrans : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ECheckDigitVerification : int
            {
                Disable = 0,
                Modulo10 = 1
            }

            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EFormat : int
            {
                Identicon6SsBars = 0,
                CompIdentics4SsBars = 1
            }

            public enum ELengthMode : int
            {
                Length1Minimum = 0,
                Lengths123Fixed = 1,
                Length1MinimumAndLength2Maximum = 2
            }

            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                CheckDigitVerification = 0x4c,
                LengthL1 = 80,
                LengthL2 = 0x51,
                LengthL3 = 0x52,
                LengthMode = 0x53,
                CheckDigitTransmission = 0x54,
                /// <summary>
                /// Format shares the number 0x58 with CTelepen's Format; the group byte keeps them
                /// apart.
                /// </summary>
                Format = 0x58,
                UDSI = 0xC0
            }

            private int Standard2Of5Handle;

            internal CStandard2Of5(int inputHandle)
            {
                Standard2Of5Handle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the Standard 2 of 5 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to Standard 2 of 5 data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    string retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.CodeMark,
                              value);
                }
            }

            /// <summary>
            /// Sets or returns the check digit verification for Standard 2 of 5.
            /// </summary>
            public ECheckDigitVerification CheckDigitVerification
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.CheckDigitVerification, ref retValue);
                    return (ECheckDigitVerification)retValue;
                }
                set
                {
                    // ECheckDigitVerification has only 0 and 1; CheckDigitVerification = Modulo10
                    // writes {0x48, 0x4C, 1}.
                    BarcodeReader.WriteConfigInfo(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.CheckDigitVerification,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 1 for Standard2Of5.
            /// </summary>
            public int Length1
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.LengthL1, ref retValue);
                    return retValue;
                }
                set
                {
                    // Negative lengths wrap: -2 is written as 254.
                    BarcodeReader.WriteConfigInfo(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.LengthL1,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 2 for Standard2Of5.
            /// </summary>
            public int Length2
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.LengthL2, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.LengthL2,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 3 for Standard2Of5.
            /// </summary>
            public int Length3
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.LengthL3, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.LengthL3,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the length mode for Standard2Of5.
            /// </summary>
            /// <remarks>
            /// 0 = Length 1 minimum
            /// 1 = Lengths 1, 2 and 3 fixed
            /// 2 = Length 1 minimum and length 2 maximum
            /// </remarks>
            public ELengthMode LengthMode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.LengthMode, ref retValue);
                    return (ELengthMode)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.LengthMode,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns transmitting check digit for Standard2Of5.
            /// </summary>
            public ECheckDigitTrans CheckDigitTrans
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.CheckDigitTransmission, ref retValue);
                    return (ECheckDigitTrans)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.CheckDigitTransmission,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the Reading Format for Standard 2 of 5.
            /// </summary>
            public EFormat Format
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.Format, ref retValue);
                    return (EFormat)retValue;
                }
                set
                {
                    // Format = CompIdentics4SsBars writes {0x48, 0x58, 1}.
                    BarcodeReader.WriteConfigInfo(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.Format,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for Standard2Of5, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfoString(Standard2Of5Handle, (byte)GID.Standard2Of5, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region Telepen
        /// <summary>
        /// Telepen settings, group 0x49. Enable = Enable writes {0x49, 0x40, 1}.
        /// </summary>
        public class CTelepen
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EFormat : int
            {
                Ascii = 0,
                Numeric = 1
            }

            public enum ELengthMode : int
            {
                Length1Minimum = 0,
                Lengths123Fixed = 1,
                Length1MinimumAndLength2Maximum = 2
            }

            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                LengthL1 = 80,
                LengthL2 = 0x51,
                LengthL3 = 0x52,
                LengthMode = 0x53,
                Format = 0x58,
                UDSI = 0xC0
            }

            private int TelepenHandle;

            internal CTelepen(int inputHandle)
            {
                TelepenHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the Telepen symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(TelepenHandle, (byte)GID.Telepen, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(TelepenHandle, (byte)GID.Telepen, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to Telepen data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(TelepenHandle, (byte)GID.Telepen, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(TelepenHandle, (byte)GID.Telepen, (byte)FID.CodeMark,
                              value);
                }
            }

            /// <summary>
            /// Sets or returns the length 1 for Telepen.
            /// </summary>
            public int Length1
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(TelepenHandle, (byte)GID.Telepen, (byte)FID.LengthL1, ref retValue);
                    return retValue;
                }
                set
                {
                    // Length1 = 10 writes {0x49, 0x50, 10}.
                    BarcodeReader.WriteConfigInfo(TelepenHandle, (byte)GID.Telepen, (byte)FID.LengthL1,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the length 2 for Telepen.
            /// </summary>
            public int Length2
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(TelepenHandle, (byte)GID.Telepen, (byte)FID.LengthL2, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(TelepenHandle, (byte)GID.Telepen, (byte)FID.LengthL2,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the length 3 for Telepen.
            /// </summary>
            public int Length3
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(TelepenHandle, (byte)GID.Telepen, (byte)FID.LengthL3, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(TelepenHandle, (byte)GID.Telepen, (byte)FID.LengthL3,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the length mode for Telepen.
            /// </summary>
            /// <remarks>
            /// 0 = Length 1 minimum
            /// 1 = Lengths 1, 2 and 3 fixed
            /// 2 = Length 1 minimum and length 2 maximum
            /// </remarks>
            public ELengthMode LengthMode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(TelepenHandle, (byte)GID.Telepen, (byte)FID.LengthMode, ref retValue);
                    return (ELengthMode)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(TelepenHandle, (byte)GID.Telepen, (byte)FID.LengthMode,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the Reading Format for Telepen.
            /// </summary>
            public EFormat Format
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(TelepenHandle, (byte)GID.Telepen, (byte)FID.Format, ref retValue);
                    return (EFormat)retValue;
                }
                set
                {
                    // Format = Numeric writes {0x49, 0x58, 1}.
                    BarcodeReader.WriteConfigInfo(TelepenHandle, (byte)GID.Telepen, (byte)FID.Format,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for Telepen, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(TelepenHandle, (byte)GID.Telepen, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "T" is sent as {0x49, 0xC0, 0x00, 1, 0x54}.
                    BarcodeReader.WriteConfigInfoString(TelepenHandle, (byte)GID.Telepen, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region CCode11
        /// <summary>
        /// CODE 11 settings, group 0x4A. Its check-digit transmission enum uses NotTransmitted and
        /// Transmitted where other classes use Disable and Enable.
        /// </summary>
        public class CCode11
        {
            public enum ECheckDigitTrans : int
            {
                NotTransmitted = 0,
                Transmitted = 1
            }

            /// <summary>
            /// This enum has no member for 0, so a reply of 0 reads back as
            /// (ECheckDigitVerification)0.
            /// </summary>
            public enum ECheckDigitVerification : int
            {
                OneDigit = 1,
                TwoDigits = 2
            }

            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ELengthMode : int
            {
                Length1Minimum = 0,
                Lengths123Fixed = 1,
                Length1MinimumAndLength2Maximum = 2
            }

            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                CheckDigitVerification = 0x4c,
                LengthL1 = 80,
                LengthL2 = 0x51,
                LengthL3 = 0x52,
                LengthMode = 0x53,
                CheckDigitTransmission = 0x54,
                UDSI = 0xC0
            }

            private int Code11Handle;

            internal CCode11(int inputHandle)
            {
                Code11Handle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the CODE 11 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code11Handle, (byte)GID.Code11, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code11Handle, (byte)GID.Code11, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to CODE 11 data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(Code11Handle, (byte)GID.Code11, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(Code11Handle, (byte)GID.Code11, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns the CheckDigitVerification for Code11.
            /// </summary>
            public ECheckDigitVerification CheckDigitVerification
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code11Handle, (byte)GID.Code11, (byte)FID.CheckDigitVerification, ref retValue);
                    return (ECheckDigitVerification)retValue;
                }
                set
                {
                    // CheckDigitVerification = TwoDigits writes {0x4A, 0x4C, 2}.
                    BarcodeReader.WriteConfigInfo(Code11Handle, (byte)GID.Code11, (byte)FID.CheckDigitVerification,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 1 for CODE 11.
            /// </summary>
            public int Length1
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code11Handle, (byte)GID.Code11, (byte)FID.LengthL1, ref retValue);
                    return retValue;
                }
                set
                {
                    // Length1 = 300 writes 44 in the default unchecked context.
                    BarcodeReader.WriteConfigInfo(Code11Handle, (byte)GID.Code11, (byte)FID.LengthL1,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 2 for CODE 11.
            /// </summary>
            public int Length2
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code11Handle, (byte)GID.Code11, (byte)FID.LengthL2, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code11Handle, (byte)GID.Code11, (byte)FID.LengthL2,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns length 3 for CODE 11.
            /// </summary>
            public int Length3
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code11Handle, (byte)GID.Code11, (byte)FID.LengthL3, ref retValue);
                    return retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code11Handle, (byte)GID.Code11, (byte)FID.LengthL3,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the length mode for CODE 11.
            /// </summary>
            /// <remarks>
            /// 0 = Length 1 minimum
            /// 1 = Lengths 1, 2 and 3 fixed
            /// 2 = Length 1 minimum and length 2 maximum
            /// </remarks>
            public ELengthMode LengthMode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code11Handle, (byte)GID.Code11, (byte)FID.LengthMode, ref retValue);
                    return (ELengthMode)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(Code11Handle, (byte)GID.Code11, (byte)FID.LengthMode,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns whether or not the check digit is transmitted along with the CODE 11
            /// data when check digit verification is disabled.
            /// </summary>
            public ECheckDigitTrans CheckDigitTrans
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(Code11Handle, (byte)GID.Code11, (byte)FID.CheckDigitTransmission, ref retValue);
                    return (ECheckDigitTrans)retValue;
                }
                set
                {
                    // CheckDigitTrans = Transmitted writes {0x4A, 0x54, 1}.
                    BarcodeReader.WriteConfigInfo(Code11Handle, (byte)GID.Code11, (byte)FID.CheckDigitTransmission,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for CODE 11, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(Code11Handle, (byte)GID.Code11, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfoString(Code11Handle, (byte)GID.Code11, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region CEanUpc
        /// <summary>
        /// UPC and EAN settings, group 0x4B. Four symbologies share the group, each with its own
        /// FID in parallel runs. Activation is 0x40 to 0x43 and code marks 0x48 to 0x4B, in the
        /// order UPC-A, UPC-E, EAN-8, EAN-13. Check-digit transmission is 0x54 to 0x57 and
        /// identifiers 0xC0 to 0xC3, in the same order. UPC-E1 activation sits at 0x4C.
        /// </summary>
        public class CEanUpc
        {
            public enum EAddOn2DigitsActive : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EAddOn5DigitsActive : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EEan13CheckDigitTrans : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EEan8CheckDigitTrans : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EEan8TransAsEan13 : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EEnableEan13 : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EEnableEan8 : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EEnableUpca : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EEnableUpce : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EEnableUpce1 : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EGtinCompliant : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EIsbnConversionForEan13 : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EIsmnConversionForEan13 : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EIssnConversionForEan13 : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EUpcEanAddOnDigits : int
            {
                TransmitIfFound = 0,
                ControlledByAddOnDigits = 1
            }

            public enum EUpcaCheckDigitTrans : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EUpcaNumberSystemTrans : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EUpcaTransAsEan13 : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EUpceCheckDigitTrans : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EUpceNumberSystemTrans : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EUpceTransAsUpca : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                UPCA_Activation = 0x40,
                UPCE_Activation = 0x41,
                EAN8_Activation = 0x42,
                EAN13_Activation = 0x43,
                ISBNConversionForEAN13 = 0x44,
                UPCEanAddOn2 = 0x45,
                UPCEanAddOn5 = 0x46,
                UPCEanAddOnDigitSecurity = 0x47,
                UPCA_CodeMark = 0x48,
                UPCE_CodeMark = 0x49,
                EAN8_CodeMark = 0x4a,
                EAN13_CodeMark = 0x4b,
                UPCE1_Activation = 0x4c,
                UPCA_CheckDigitTransmission = 0x54,
                UPCE_CheckDigitTransmission = 0x55,
                EAN8_CheckDigitTransmission = 0x56,
                EAN13_CheckDigitTransmission = 0x57,
                UPCA_NumberSystemTransmission = 0x58,
                UPCE_NumberSystemTransmission = 0x59,
                /// <summary>
                /// 90 is decimal for 0x5A, between UPCE_NumberSystemTransmission = 0x59 and
                /// UPCE_TransmittedAsUPCA = 0x5B.
                /// </summary>
                UPCA_TransmittedAsEAN13 = 90,
                UPCE_TransmittedAsUPCA = 0x5b,
                EAN8_TransmittedAsEAN13 = 0x5c,
                UPCEan_AddOnDigits = 0x5d,
                UPCEan_GTINProcessing = 0x60,
                ISMNConversionForEan13 = 0x61,
                ISSNConversionForEan13 = 0x62,
                UPCA_UDSI = 0xC0,
                UPCE_UDSI = 0xc1,
                EAN8_UDSI = 0xc2,
                EAN13_UDSI = 0xc3
            }

            private int EANUPCHandle;

            internal CEanUpc(int inputHandle)
            {
                EANUPCHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the activation of the UPC-A symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnableUpca EnableUpca
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCA_Activation, ref retValue);
                    return (EEnableUpca)retValue;
                }
                set
                {
                    // EnableUpca = Enable writes {0x4B, 0x40, 1}; EAN-13 uses 0x43 in the same
                    // group.
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCA_Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the activation of the UPC-E symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnableUpce EnableUpce
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCE_Activation, ref retValue);

                    return (EEnableUpce)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCE_Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the activation of the EAN-8 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnableEan8 EnableEan8
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN8_Activation, ref retValue);
                    return (EEnableEan8)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN8_Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the activation of the EAN-13 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnableEan13 EnableEan13
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN13_Activation, ref retValue);
                    return (EEnableEan13)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN13_Activation,
                              (byte)value);
                }
            }

            /// <summary>
            ///  Sets or returns the ISBN conversion for EAN13 status of the EANUPC symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EIsbnConversionForEan13 IsbnConversionForEan13
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.ISBNConversionForEAN13, ref retValue);
                    return (EIsbnConversionForEan13)retValue;
                }
                set
                {
                    // IsbnConversionForEan13 = Enable writes {0x4B, 0x44, 1}.
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.ISBNConversionForEAN13,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the 2-digit add-on status of the EANUPC symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EAddOn2DigitsActive AddOn2DigitsActive
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCEanAddOn2, ref retValue);
                    return (EAddOn2DigitsActive)retValue;
                }
                set
                {
                    // AddOn2DigitsActive = Enable writes {0x4B, 0x45, 1}; the 5-digit add-on is
                    // the next ID, 0x46.
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCEanAddOn2,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the 5-digit add-on status of the EANUPC symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EAddOn5DigitsActive AddOn5DigitsActive
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCEanAddOn5, ref retValue);
                    return (EAddOn5DigitsActive)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCEanAddOn5,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the Add-on Digits security level for decoding UPC/EAN barcodes
            /// with Add-on Digits.
            /// </summary>
            /// <remarks>
            ///  This parameter sets the level of security that your mobile computer uses when
            /// decoding UPC/EAN barcodes with UPCEan.AddOnDigits set to
            /// Dependent on Add-On Digits.
            /// 2 = Disable.
            /// 3, 4, 5 = Enable.
            /// <para>Higher security levels indicates more sample passes which increase security while
            /// decreasing scan speed.</para>
            /// </remarks>
            public int AddOnSecurity
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCEanAddOnDigitSecurity, ref retValue);
                    return retValue;
                }
                set
                {
                    // The remarks list 2 to 5, but the setter does no range check: any int is cast
                    // to a byte and sent, so 300 writes 44.
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCEanAddOnDigitSecurity,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to UPCA data after decoding a label.
            /// </summary>
            public String UpcaCodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCA_CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    // Writes FID 0x48; the UPC-E, EAN-8 and EAN-13 marks use 0x49, 0x4A and 0x4B.
                    CSymbology.SetCodeMarkValue(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCA_CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to UPCE data after decoding a label.
            /// </summary>
            public String UpceCodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCE_CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCE_CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to EAN8 data after decoding a label.
            /// </summary>
            public String Ean8CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN8_CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN8_CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to EAN13 data after decoding a label.
            /// </summary>
            public String Ean13CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN13_CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN13_CodeMark, value);
                }
            }

            public EEnableUpce1 EnableUpce1
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCE1_Activation, ref retValue);
                    return (EEnableUpce1)retValue;
                }
                set
                {
                    // EnableUpce1 = Enable writes {0x4B, 0x4C, 1}.
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCE1_Activation,
                              (byte)value);
                }
            }

            public EUpcaCheckDigitTrans UpcaCheckDigitTrans
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCA_CheckDigitTransmission, ref retValue);
                    return (EUpcaCheckDigitTrans)retValue;
                }
                set
                {
                    // UpcaCheckDigitTrans = Enable writes {0x4B, 0x54, 1}; the other three
                    // variants follow at 0x55 to 0x57.
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCA_CheckDigitTransmission,
                              (byte)value);
                }
            }

            public EUpceCheckDigitTrans UpceCheckDigitTrans
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCE_CheckDigitTransmission, ref retValue);
                    return (EUpceCheckDigitTrans)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCE_CheckDigitTransmission,
                              (byte)value);
                }
            }

            public EEan8CheckDigitTrans Ean8CheckDigitTrans
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN8_CheckDigitTransmission, ref retValue);
                    return (EEan8CheckDigitTrans)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN8_CheckDigitTransmission,
                              (byte)value);
                }
            }

            public EEan13CheckDigitTrans Ean13CheckDigitTrans
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN13_CheckDigitTransmission, ref retValue);
                    return (EEan13CheckDigitTrans)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN13_CheckDigitTransmission,
                              (byte)value);
                }
            }

            public EUpcaNumberSystemTrans UpcaNumberSystemTrans
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCA_NumberSystemTransmission, ref retValue);
                    return (EUpcaNumberSystemTrans)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCA_NumberSystemTransmission,
                              (byte)value);
                }
            }

            public EUpceNumberSystemTrans UpceNumberSystemTrans
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCE_NumberSystemTransmission, ref retValue);
                    return (EUpceNumberSystemTrans)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCE_NumberSystemTransmission,
                              (byte)value);
                }
            }

            public EUpcaTransAsEan13 UpcaTransAsEan13
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCA_TransmittedAsEAN13, ref retValue);
                    return (EUpcaTransAsEan13)retValue;
                }
                set
                {
                    // UpcaTransAsEan13 = Enable writes {0x4B, 0x5A, 1}.
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCA_TransmittedAsEAN13,
                              (byte)value);
                }
            }

            public EUpceTransAsUpca UpceTransAsUpca
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCE_TransmittedAsUPCA, ref retValue);
                    return (EUpceTransAsUpca)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCE_TransmittedAsUPCA,
                              (byte)value);
                }
            }

            public EEan8TransAsEan13 Ean8TransAsEan13
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN8_TransmittedAsEAN13, ref retValue);
                    return (EEan8TransAsEan13)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN8_TransmittedAsEAN13,
                              (byte)value);
                }
            }

            public EUpcEanAddOnDigits UpcEanAddOnDigits
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCEan_AddOnDigits, ref retValue);
                    return (EUpcEanAddOnDigits)retValue;
                }
                set
                {
                    // UpcEanAddOnDigits = ControlledByAddOnDigits writes {0x4B, 0x5D, 1};
                    // AddOnSecurity applies to that mode.
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCEan_AddOnDigits,
                              (byte)value);
                }
            }

            /// <summary>
            /// GTIN Compliant
            /// Allows you to process bar code data into GTIN Item Numbers (also known
            /// as UCC/EAN Item Numbers).
            /// </summary>
            public EGtinCompliant GtinCompliant
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCEan_GTINProcessing, ref retValue);
                    return (EGtinCompliant)retValue;
                }
                set
                {
                    // GtinCompliant = Enable writes {0x4B, 0x60, 1}.
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCEan_GTINProcessing,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the ISMN conversion for EAN13 status of the EANUPC symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EIsmnConversionForEan13 IsmnConversionForEan13
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.ISMNConversionForEan13, ref retValue);
                    return (EIsmnConversionForEan13)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.ISMNConversionForEan13,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the ISSN conversion for EAN13 status of the EANUPC symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EIssnConversionForEan13 IssnConversionForEan13
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.ISSNConversionForEan13, ref retValue);
                    return (EIssnConversionForEan13)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.ISSNConversionForEan13,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for UPCA, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UpcaUserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCA_UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "A" is sent as {0x4B, 0xC0, 0x00, 1, 0x41}; the UPC-E, EAN-8 and EAN-13
                    // identifiers use 0xC1 to 0xC3.
                    BarcodeReader.WriteConfigInfoString(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCA_UDSI, value);
                }
            }

            /// <summary>
            /// Sets or returns, for UPCE, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UpceUserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCE_UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfoString(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.UPCE_UDSI, value);
                }
            }

            /// <summary>
            /// Sets or returns, for EAN8, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String Ean8UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN8_UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfoString(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN8_UDSI, value);
                }
            }

            /// <summary>
            /// Sets or returns, for EAN13, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String Ean13UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN13_UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfoString(EANUPCHandle, (byte)GID.EanUPC, (byte)FID.EAN13_UDSI, value);
                }
            }
        }
        #endregion

        #region CMicroPdf417
        /// <summary>
        /// MicroPDF417 settings. It uses GID.PDF417 (0x4C) together with CPdf417, and its FIDs
        /// 0x42, 0x45, 0x49 and 0xC1 do not overlap any FID of CPdf417, so the two classes
        /// configure one group side by side.
        /// </summary>
        public class CMicroPdf417
        {
            public enum ECode128Emulation : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EEnableMicroPdf417 : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                MicroPDF417Activation = 0x42,
                Code128Emulation = 0x45,
                MicroPDF417CodeMark = 0x49,
                MicroPDF417_UDSI = 0xc1
            }

            private int MicroPDF417Handle;

            internal CMicroPdf417(int inputHandle)
            {
                MicroPDF417Handle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the activation of the MicroPDF417 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnableMicroPdf417 EnableMicroPdf417
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(MicroPDF417Handle, (byte)GID.PDF417, (byte)FID.MicroPDF417Activation, ref retValue);
                    return (EEnableMicroPdf417)retValue;
                }
                set
                {
                    // EnableMicroPdf417 = Enable writes {0x4C, 0x42, 1}; PDF417 itself is enabled
                    // at 0x40 in the same group.
                    BarcodeReader.WriteConfigInfo(MicroPDF417Handle, (byte)GID.PDF417, (byte)FID.MicroPDF417Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the Code128 Emulation of the MicroPDF417 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public ECode128Emulation Code128Emulation
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(MicroPDF417Handle, (byte)GID.PDF417, (byte)FID.Code128Emulation, ref retValue);
                    return (ECode128Emulation)retValue;
                }
                set
                {
                    // Code128Emulation = Enable writes {0x4C, 0x45, 1}.
                    BarcodeReader.WriteConfigInfo(MicroPDF417Handle, (byte)GID.PDF417, (byte)FID.Code128Emulation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to MicroPDF417 data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(MicroPDF417Handle, (byte)GID.PDF417, (byte)FID.MicroPDF417CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    // Writes FID 0x49, so it leaves the PDF417 mark at 0x48 untouched.
                    CSymbology.SetCodeMarkValue(MicroPDF417Handle, (byte)GID.PDF417, (byte)FID.MicroPDF417CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns, for MicroPDF417, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(MicroPDF417Handle, (byte)GID.PDF417, (byte)FID.MicroPDF417_UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfoString(MicroPDF417Handle, (byte)GID.PDF417, (byte)FID.MicroPDF417_UDSI, value);
                }
            }
        }
        #endregion

        #region CPdf417
        /// <summary>
        /// PDF417 settings, group 0x4C, shared with CMicroPdf417. Several property names differ
        /// from their FID names: MacroPdfBuffered writes PDFStructuredAppend (0x41),
        /// PdfWithDataLengthId0 writes PDF417IrregularPDF (0x43), and ControlHeaderTransmission
        /// writes SAppendHeaderTransmission (0x58).
        /// </summary>
        public class CPdf417
        {
            public enum EAddresseeTransmitted : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EChecksumTranmitted : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EControlHeaderTransmission : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EEnablePdf417 : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EMacroPdfBuffered : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EOptionalFieldsFileNameXmit : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EPdfWithDataLengthId0 : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ESegmentCountTransmitted : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ESenderTransmitted : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ETimeStampTransmitted : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                PDF417Activation = 0x40,
                PDFStructuredAppend = 0x41,
                PDF417IrregularPDF = 0x43,
                PDF417CodeMark = 0x48,
                SAppendHeaderTransmission = 0x58,
                OptionalFieldsFileNameTransmission = 0x59,
                /// <summary>
                /// 90 is decimal for 0x5A, between 0x59 and 0x5B.
                /// </summary>
                SegmentCountTransmitted = 90,
                TimeStampTransmitted = 0x5b,
                SenderTransmitted = 0x5c,
                AddresseeTransmitted = 0x5d,
                FileSizeTransmitted = 0x5e,
                ChecksumTransmitted = 0x5f,
                PDF417UDSI = 0xc0
            }

            private int PDF417Handle;

            internal CPdf417(int inputHandle)
            {
                PDF417Handle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the activation of the PDF417 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnablePdf417 EnablePdf417
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.PDF417Activation, ref retValue);
                    return (EEnablePdf417)retValue;
                }
                set
                {
                    // EnablePdf417 = Enable writes {0x4C, 0x40, 1}.
                    BarcodeReader.WriteConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.PDF417Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the status for macro pdf automatic buffering.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EMacroPdfBuffered MacroPdfBuffered
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.PDFStructuredAppend, ref retValue);
                    return (EMacroPdfBuffered)retValue;
                }
                set
                {
                    // MacroPdfBuffered = Enable writes {0x4C, 0x41, 1}.
                    BarcodeReader.WriteConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.PDFStructuredAppend,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the PDF417 with Data Length Identifier 0 status in the PDF417 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EPdfWithDataLengthId0 PdfWithDataLengthId0
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.PDF417IrregularPDF, ref retValue);
                    return (EPdfWithDataLengthId0)retValue;
                }
                set
                {
                    // PdfWithDataLengthId0 = Enable writes {0x4C, 0x43, 1}.
                    BarcodeReader.WriteConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.PDF417IrregularPDF,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to PDF417 data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(PDF417Handle, (byte)GID.PDF417, (byte)FID.PDF417CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(PDF417Handle, (byte)GID.PDF417, (byte)FID.PDF417CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns the PDF417 Transmission of structured  header.
            /// </summary>
            /// <remarks>In the transmitted data output, N represents the
            /// total number of bar codes in a structured append PDF417 barcode label, and v is the
            /// sequential total order in which a particular bar code appears in the structured
            /// append PDF417 barcode label. The structured header of PDF417
            /// consists of N and v, and is transmitted in the format of 7spN7spv.
            /// Example
            /// Below are PDF417 structured header values received by the EasySet software
            /// when Control Header Transmission is enabled.
            /// N=3 and v=1: 7sp3 7sp 1
            /// N=3 and v=2: 7sp3 7sp 2
            /// N=3 and v=3: 7sp3 7sp 3
            /// </remarks>
            public EControlHeaderTransmission ControlHeaderTransmission
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.SAppendHeaderTransmission, ref retValue);
                    return (EControlHeaderTransmission)retValue;
                }
                set
                {
                    // ControlHeaderTransmission = Enable writes {0x4C, 0x58, 1}.
                    BarcodeReader.WriteConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.SAppendHeaderTransmission,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the PDF417 Transmission of optional data, including Out-Of-
            /// File_Options and Out-Of-Band_ID, which is transmitted in addition to the PDF417 data when
            /// OptionalFieldsFileNameXmit is enabled.
            /// </summary>
            public EOptionalFieldsFileNameXmit OptionalFieldsFileNameXmit
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.OptionalFieldsFileNameTransmission, ref retValue);
                    return (EOptionalFieldsFileNameXmit)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.OptionalFieldsFileNameTransmission,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the PDF417 Transmission of structured append's Segment Count.
            /// </summary>
            /// <remarks>In the transmitted data output, N represents the total number of bar codes
            /// (total number of segments) in a structured append PDF417 barcode label. The
            /// segment count of PDF417 is transmitted in the format of 6spN
            /// Example
            /// Below are PDF417 structured header values received by the EasySet software
            /// when Segment Count Transmitted is enabled:
            /// N=3: 6sp3 7sp3 7sp1.
            /// </remarks>
            public ESegmentCountTransmitted SegmentCountTransmitted
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.SegmentCountTransmitted, ref retValue);
                    return (ESegmentCountTransmitted)retValue;
                }
                set
                {
                    // SegmentCountTransmitted = Enable writes {0x4C, 0x5A, 1}.
                    BarcodeReader.WriteConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.SegmentCountTransmitted,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the PDF417 Transmission of structured append's time stamp.
            /// </summary>
            public ETimeStampTransmitted TimeStampTransmitted
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.TimeStampTransmitted, ref retValue);
                    return (ETimeStampTransmitted)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.TimeStampTransmitted,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the PDF417 Transmission of sender.
            /// </summary>
            public ESenderTransmitted SenderTransmitted
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.SenderTransmitted, ref retValue);
                    return (ESenderTransmitted)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.SenderTransmitted,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the PDF417 Transmission of addressee.
            /// </summary>
            /// <remarks>
            /// Sender and addressee are fields defined in structured append PDF417, and can contain
            /// a maximum of 50 characters each.
            /// </remarks>
            public EAddresseeTransmitted AddresseeTransmitted
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.AddresseeTransmitted, ref retValue);
                    return (EAddresseeTransmitted)retValue;

                }
                set
                {
                    BarcodeReader.WriteConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.AddresseeTransmitted,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the PDF417 Transmission of checksum.
            /// </summary>
            /// <remarks>The checksum has three values:Checksum0 ,Checksum1 and Checksum2
            /// These three values are based on a polynomial algorithm encoded using PDF417
            /// barcode data and an error detection feature. PDF417‟s checksum feature indicates
            /// whether the data, independent of the barcode label‟s original data, was scanned
            /// correctly.
            /// </remarks>
            public EChecksumTranmitted ChecksumTranmitted
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.ChecksumTransmitted, ref retValue);
                    return (EChecksumTranmitted)retValue;
                }
                set
                {
                    // ChecksumTranmitted = Enable writes {0x4C, 0x5F, 1}.
                    BarcodeReader.WriteConfigInfo(PDF417Handle, (byte)GID.PDF417, (byte)FID.ChecksumTransmitted,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for PDF417 , the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(PDF417Handle, (byte)GID.PDF417, (byte)FID.PDF417UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "PD" is sent as {0x4C, 0xC0, 0x00, 2, 0x50, 0x44}; MicroPDF417's identifier
                    // is 0xC1 in the same group.
                    BarcodeReader.WriteConfigInfoString(PDF417Handle, (byte)GID.PDF417, (byte)FID.PDF417UDSI, value);
                }
            }
        }
        #endregion

        #region CCodablockA
        /// <summary>
        /// CODABLOCK A settings, group 0x4D, using FIDs 0x40, 0x48 and 0xC0. CCodablockF configures
        /// the same group through 0x41, 0x49 and 0xC1.
        /// </summary>
        public class CCodablockA
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                UDSI = 0xC0
            }

            private int CodablockAHandle;

            /// <summary>
            /// Constructor that sets the CSymbology.CCodablockA class's private CodablockAHandle variable to
            ///   the symbology handle specified by the bcHandle parameter in the constructor.
            /// </summary>
            /// <param name="inputHandle"></param>
            internal CCodablockA(int inputHandle)
            {
                CodablockAHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the CODABLOCK A symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(CodablockAHandle, (byte)GID.Codablock, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    // Enable = Enable writes {0x4D, 0x40, 1}; it leaves CODABLOCK F at 0x41 as it
                    // was.
                    BarcodeReader.WriteConfigInfo(CodablockAHandle, (byte)GID.Codablock, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns string to add after decoding a CODABLOCK A label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(CodablockAHandle, (byte)GID.Codablock, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(CodablockAHandle, (byte)GID.Codablock, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns, for CODABLOCK A, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(CodablockAHandle, (byte)GID.Codablock, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "A" is sent as {0x4D, 0xC0, 0x00, 1, 0x41}.
                    BarcodeReader.WriteConfigInfoString(CodablockAHandle, (byte)GID.Codablock, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region CCodablockF
        /// <summary>
        /// CODABLOCK F settings, in the same group 0x4D as CCodablockA, each of its FIDs one above
        /// A's.
        /// </summary>
        public class CCodablockF
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                Activation = 0x41,
                CodeMark = 0x49,
                UDSI = 0xc1
            }

            private int CodablockFHandle;

            internal CCodablockF(int inputHandle)
            {
                CodablockFHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the CODABLOCK F symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(CodablockFHandle, (byte)GID.Codablock, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    // Enable = Enable writes {0x4D, 0x41, 1}.
                    BarcodeReader.WriteConfigInfo(CodablockFHandle, (byte)GID.Codablock, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns string to add after decoding a CODABLOCK F label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(CodablockFHandle, (byte)GID.Codablock, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    // Writes FID 0x49; CODABLOCK A's mark is 0x48.
                    CSymbology.SetCodeMarkValue(CodablockFHandle, (byte)GID.Codablock, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns, for CODABLOCK F, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(CodablockFHandle, (byte)GID.Codablock, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfoString(CodablockFHandle, (byte)GID.Codablock, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region CTlc39
        /// <summary>
        /// TLC39 settings, group 0x4E. Enable = Enable writes {0x4E, 0x40, 1}.
        /// </summary>
        public class CTlc39
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ELinearOnlyXmitMode : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                Activation = 0x40,
                LinearOnlyTransmissionMode = 0x44,
                ECISecurity = 0x47,
                CodeMark = 0x48,
                UDSI = 0xC0
            }

            private int TLC39Handle;

            internal CTlc39(int inputHandle)
            {
                TLC39Handle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the Tlc39 symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(TLC39Handle, (byte)GID.TLC39, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(TLC39Handle, (byte)GID.TLC39, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns linear only decoding  transmission mode for TLC39 symbology.
            /// </summary>
            public ELinearOnlyXmitMode LinearOnlyXmitMode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(TLC39Handle, (byte)GID.TLC39, (byte)FID.LinearOnlyTransmissionMode, ref retValue);
                    return (ELinearOnlyXmitMode)retValue;
                }
                set
                {
                    // LinearOnlyXmitMode = Enable writes {0x4E, 0x44, 1}.
                    BarcodeReader.WriteConfigInfo(TLC39Handle, (byte)GID.TLC39, (byte)FID.LinearOnlyTransmissionMode,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns ECI Security For TLC39 symbology.
            /// </summary>
            /// <remarks>
            /// ECI Security is a feature that can be configured to recognize ECI Protocol in TLC39 barcodes, allowing you to
            /// scan barcodes generated by Intermec Peregrine translator.
            /// The security level ranges from 0 through 3.
            /// </remarks>
            public int EciSecurity
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(TLC39Handle, (byte)GID.TLC39, (byte)FID.ECISecurity, ref retValue);
                    return retValue;
                }
                set
                {
                    // The remarks give 0 to 3, but no range check is made: EciSecurity = 4 writes
                    // {0x4E, 0x47, 4}.
                    BarcodeReader.WriteConfigInfo(TLC39Handle, (byte)GID.TLC39, (byte)FID.ECISecurity,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to  TLC39  data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(TLC39Handle, (byte)GID.TLC39, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(TLC39Handle, (byte)GID.TLC39, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns, for TLC39 , the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(TLC39Handle, (byte)GID.TLC39, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "TL" is sent as {0x4E, 0xC0, 0x00, 2, 0x54, 0x4C}.
                    BarcodeReader.WriteConfigInfoString(TLC39Handle, (byte)GID.TLC39, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region CGs1DataBarOmniDirectional
        /// <summary>
        /// GS1 DataBar Omnidirectional settings, group 0x4F. The three DataBar classes share this
        /// group: Omnidirectional, Limited and Expanded use activation 0x40, 0x41 and 0x42, code
        /// marks 0x48, 0x49 and 0x4A, and identifiers 0xC0, 0xC1 and 0xC2.
        /// </summary>
        public class CGs1DataBarOmniDirectional
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                UDSI = 0xC0
            }

            private int GS1OMNIHandle;

            internal CGs1DataBarOmniDirectional(int inputHandle)
            {
                GS1OMNIHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the GS1DataBarOmniDirectional symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(GS1OMNIHandle, (byte)GID.GS1DataBar, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    // Enable = Enable writes {0x4F, 0x40, 1}.
                    BarcodeReader.WriteConfigInfo(GS1OMNIHandle, (byte)GID.GS1DataBar, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to GS1DataBarOmniDirectional data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(GS1OMNIHandle, (byte)GID.GS1DataBar, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    // Writes FID 0x48 in the shared DataBar group.
                    CSymbology.SetCodeMarkValue(GS1OMNIHandle, (byte)GID.GS1DataBar, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns, for GS1DataBarOmniDirectional , the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(GS1OMNIHandle, (byte)GID.GS1DataBar, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfoString(GS1OMNIHandle, (byte)GID.GS1DataBar, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region CGs1DataBarLimited
        /// <summary>
        /// GS1 DataBar Limited settings, in group 0x4F with IDs one above the Omnidirectional ones.
        /// </summary>
        public class CGs1DataBarLimited
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }
            private enum FID : int
            {
                Activation = 0x41,
                CodeMark = 0x49,
                UDSI = 0xC1
            }

            private int GS1DataBarLimitedHandle;

            internal CGs1DataBarLimited(int inputHandle)
            {
                GS1DataBarLimitedHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the GS1DataBarLimited symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(GS1DataBarLimitedHandle, (byte)GID.GS1DataBar, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    // Enable = Enable writes {0x4F, 0x41, 1}.
                    BarcodeReader.WriteConfigInfo(GS1DataBarLimitedHandle, (byte)GID.GS1DataBar, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to GS1DataBarLimited data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(GS1DataBarLimitedHandle, (byte)GID.GS1DataBar, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(GS1DataBarLimitedHandle, (byte)GID.GS1DataBar, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns, for GS1DataBarLimited , the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(GS1DataBarLimitedHandle, (byte)GID.GS1DataBar, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // Uses identifier FID 0xC1, so "L" is sent as {0x4F, 0xC1, 0x00, 1, 0x4C}.
                    BarcodeReader.WriteConfigInfoString(GS1DataBarLimitedHandle, (byte)GID.GS1DataBar, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region CGs1DataBarExpanded
        /// <summary>
        /// GS1 DataBar Expanded settings, in group 0x4F with IDs two above the Omnidirectional
        /// ones.
        /// </summary>
        public class CGs1DataBarExpanded
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }
            private enum FID : int
            {
                Activation = 0x42,
                CodeMark = 0x4a,
                UDSI = 0xc2
            }

            private int GS1DataBarExpandedHandle;

            internal CGs1DataBarExpanded(int inputHandle)
            {
                GS1DataBarExpandedHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the GS1DataBarExpanded symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(GS1DataBarExpandedHandle, (byte)GID.GS1DataBar, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    // Enable = Enable writes {0x4F, 0x42, 1}.
                    BarcodeReader.WriteConfigInfo(GS1DataBarExpandedHandle, (byte)GID.GS1DataBar, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to GS1DataBarExpanded data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(GS1DataBarExpandedHandle, (byte)GID.GS1DataBar, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    // Writes FID 0x4A in the shared DataBar group.
                    CSymbology.SetCodeMarkValue(GS1DataBarExpandedHandle, (byte)GID.GS1DataBar, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns, for GS1DataBarExpanded , the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(GS1DataBarExpandedHandle, (byte)GID.GS1DataBar, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfoString(GS1DataBarExpandedHandle, (byte)GID.GS1DataBar, (byte)FID.UDSI, value);
                }
            }

        }
        #endregion

        #region Maxicode
        /// <summary>
        /// MaxiCode settings, group 0x52. Enable = Enable writes {0x52, 0x40, 1}.
        /// </summary>
        public class CMaxicode
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EMode0 : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                Activation = 0x40,
                Mode0 = 0x41,
                CodeMark = 0x48,
                UDSI = 0xC0
            }

            private int MaxiCodeHandle;

            /// <summary>
            /// Constructor that sets the CSymbology.CMaxicode class's private MaxiCodeHandle variable to
            ///   the symbology handle specified by the bcHandle parameter in the constructor.
            /// </summary>
            /// <param name="inputHandle"></param>
            internal CMaxicode(int inputHandle)
            {
                MaxiCodeHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the MaxiCode symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(MaxiCodeHandle, (byte)GID.Maxicode, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(MaxiCodeHandle, (byte)GID.Maxicode, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the Mode 0 status of the MaxiCode symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EMode0 Mode0
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(MaxiCodeHandle, (byte)GID.Maxicode, (byte)FID.Mode0, ref retValue);
                    return (EMode0)retValue;
                }
                set
                {
                    // Mode0 = Enable writes {0x52, 0x41, 1}.
                    BarcodeReader.WriteConfigInfo(MaxiCodeHandle, (byte)GID.Maxicode, (byte)FID.Mode0,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to MaxiCode data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(MaxiCodeHandle, (byte)GID.Maxicode, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(MaxiCodeHandle, (byte)GID.Maxicode, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns, for MaxiCode, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(MaxiCodeHandle, (byte)GID.Maxicode, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "MX" is sent as {0x52, 0xC0, 0x00, 2, 0x4D, 0x58}.
                    BarcodeReader.WriteConfigInfoString(MaxiCodeHandle, (byte)GID.Maxicode, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region Aztec
        /// <summary>
        /// Aztec settings, group 0x53. Structured append, Runes and GS1-128 emulation occupy the
        /// consecutive IDs 0x41, 0x42 and 0x43.
        /// </summary>
        public class CAztec
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }


            public enum EGs1With128Emulation : int
            {
                Disable = 0,
                Enable = 1
            }


            public enum ERunes : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EStructuredAppendMode : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                Activation = 0x40,
                structuredAppend = 0x41,
                Runes = 0x42,
                GS1_128Emulation = 0x43,
                CodeMark = 0x48,
                UDSI = 0xC0
            }

            private int AztecHandle;

            internal CAztec(int inputHandle)
            {
                AztecHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the Aztec symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(AztecHandle, (byte)GID.Aztec, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(AztecHandle, (byte)GID.Aztec, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the Structured Append leading mode for Aztec symbology.
            /// </summary>
            /// <remarks>
            /// Structured Append, an optional feature, allows information to be encoded into
            /// more than one barcode. To read a structured Aztec barcode consisting of
            /// more than one barcode with a wand barcode reader, you must first enable
            /// the Structured Append leading mode for AZTEC symbology.
            /// </remarks>
            public EStructuredAppendMode StructuredAppendMode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(AztecHandle, (byte)GID.Aztec, (byte)FID.structuredAppend, ref retValue);
                    return (EStructuredAppendMode)retValue;
                }
                set
                {
                    // StructuredAppendMode = Enable writes {0x53, 0x41, 1}.
                    BarcodeReader.WriteConfigInfo(AztecHandle, (byte)GID.Aztec, (byte)FID.structuredAppend,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the Runes activation for Aztec symbology.
            /// </summary>
            /// <remarks>
            /// Aztec Runes are miniature versions of Aztec barcodes, beginning at 30 x 30
            /// modules that can encode a single character. Aztec Runes are only an
            /// inch square, with a capacity of one byte.
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public ERunes Runes
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(AztecHandle, (byte)GID.Aztec, (byte)FID.Runes, ref retValue);
                    return (ERunes)retValue;
                }
                set
                {
                    // Runes = Enable writes {0x53, 0x42, 1}.
                    BarcodeReader.WriteConfigInfo(AztecHandle, (byte)GID.Aztec, (byte)FID.Runes,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the compatibility status with GS1-128 barcodes. 
            /// </summary>
            /// <remarks>
            /// Support of GS1-128 barcode data in the
            /// Aztec barcode symbology is enabled by its Aztec GS1-128
            /// Emulation parameter.
            /// </remarks>
            public EGs1With128Emulation Gs1With128Emulation
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(AztecHandle, (byte)GID.Aztec, (byte)FID.GS1_128Emulation, ref retValue);
                    return (EGs1With128Emulation)retValue;
                }
                set
                {
                    // Gs1With128Emulation = Enable writes {0x53, 0x43, 1}.
                    BarcodeReader.WriteConfigInfo(AztecHandle, (byte)GID.Aztec, (byte)FID.GS1_128Emulation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character appended to Aztec data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(AztecHandle, (byte)GID.Aztec, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(AztecHandle, (byte)GID.Aztec, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns, for Aztec, the unique user-defined symbology identifier. User-defined symbology
            /// identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(AztecHandle, (byte)GID.Aztec, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "Z" is sent as {0x53, 0xC0, 0x00, 1, 0x5A}.
                    BarcodeReader.WriteConfigInfoString(AztecHandle, (byte)GID.Aztec, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region Datamatrix
        /// <summary>
        /// Data Matrix settings, group 0x54. Enable = Enable writes {0x54, 0x40, 1}.
        /// </summary>
        public class CDatamatrix
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EMirroredLabels : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                Activation = 0x40,
                MirroredLabels = 0x43,
                CodeMark = 0x48,
                UDSI = 0xC0
            }

            private int DatamatrixHandle;

            /// <summary>
            /// Constructor that sets the CSymbology.CDatamatrix class's private DatamatrixHandle variable to
            ///   the symbology handle specified by the bcHandle parameter in the constructor.
            /// </summary>
            /// <param name="inputHandle"></param>
            internal CDatamatrix(int inputHandle)
            {
                DatamatrixHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the activation of Datamatrix.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(DatamatrixHandle, (byte)GID.Datamatrix, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(DatamatrixHandle, (byte)GID.Datamatrix, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the status for Datamatrix symbology reading when symbols are used for printing on the back of transparent packaging material. 
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EMirroredLabels MirroredLabels
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(DatamatrixHandle, (byte)GID.Datamatrix, (byte)FID.MirroredLabels, ref retValue);
                    return (EMirroredLabels)retValue;
                }
                set
                {
                    // MirroredLabels = Enable writes {0x54, 0x43, 1}.
                    BarcodeReader.WriteConfigInfo(DatamatrixHandle, (byte)GID.Datamatrix, (byte)FID.MirroredLabels,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to Datamatrix data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(DatamatrixHandle, (byte)GID.Datamatrix, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(DatamatrixHandle, (byte)GID.Datamatrix, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns, for Datamatrix  , the unique user-defined symbology identifier. User-defined symbology
            /// identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(DatamatrixHandle, (byte)GID.Datamatrix, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "DM" is sent as {0x54, 0xC0, 0x00, 2, 0x44, 0x4D}.
                    BarcodeReader.WriteConfigInfoString(DatamatrixHandle, (byte)GID.Datamatrix, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region CQrCode
        /// <summary>
        /// QR Code settings, group 0x55. ReverseVideo writes FID InverseVideo (0x42), and
        /// UnconventionalQRCode writes FID UnconventionalStructuredAppend (0x43).
        /// </summary>
        public class CQrCode
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EReverseVideo : int
            {
                Normal = 0,
                Inverse = 1,
                Automatic = 2,
            }

            public enum EUnconventionalQRCode : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                Activation = 0x40,
                InverseVideo = 0x42,
                UnconventionalStructuredAppend = 0x43,
                CodeMark = 0x48,
                UDSI = 0xC0
            }

            private int QRCodeHandle;

            internal CQrCode(int inputHandle)
            {
                QRCodeHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the QRCode symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(QRCodeHandle, (byte)GID.QRCode, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(QRCodeHandle, (byte)GID.QRCode, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            ///  Sets or returns Inverse Video
            /// </summary>
            /// <remarks>
            /// 0 = Normal Only.
            /// 1 = Inverse Only.
            /// 2 = Both
            /// </remarks>
            public EReverseVideo ReverseVideo
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(QRCodeHandle, (byte)GID.QRCode, (byte)FID.InverseVideo, ref retValue);
                    return (EReverseVideo)retValue;
                }
                set
                {
                    // EReverseVideo spans 0 to 2; ReverseVideo = Automatic writes {0x55, 0x42, 2}.
                    BarcodeReader.WriteConfigInfo(QRCodeHandle, (byte)GID.QRCode, (byte)FID.InverseVideo,
                              (byte)value);
                }
            }

            public EUnconventionalQRCode UnconventionalQRCode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(QRCodeHandle, (byte)GID.QRCode, (byte)FID.UnconventionalStructuredAppend, ref retValue);
                    return (EUnconventionalQRCode)retValue;
                }
                set
                {
                    // UnconventionalQRCode = Enable writes {0x55, 0x43, 1}.
                    BarcodeReader.WriteConfigInfo(QRCodeHandle, (byte)GID.QRCode, (byte)FID.UnconventionalStructuredAppend,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to QRCode data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(QRCodeHandle, (byte)GID.QRCode, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(QRCodeHandle, (byte)GID.QRCode, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns, for QRCode, the unique user-defined symbology identifier. User-defined symbology
            /// identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(QRCodeHandle, (byte)GID.QRCode, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "QR" is sent as {0x55, 0xC0, 0x00, 2, 0x51, 0x52}.
                    BarcodeReader.WriteConfigInfoString(QRCodeHandle, (byte)GID.QRCode, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion

        #region CGs1Composite
        /// <summary>
        /// GS1 Composite settings, group 0x56. The CC-A/B and CC-C components are paired by FID:
        /// activation 0x40 and 0x41, code marks 0x48 and 0x49, identifiers 0xC0 and 0xC1.
        /// </summary>
        public class CGs1Composite
        {
            public enum EEanUpcCompMsgDecode : int
            {
                NeverLinked = 0,
                AlwaysLinked = 1,
                Autodiscriminate = 2
            }

            public enum EEnableGs1CompositeAb : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum EEnableGs1CompositeC : int
            {
                Disable = 0,
                Enable = 1
            }

            public enum ELinearOnlyXmitMode : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                CompositeABActivation = 0x40,
                CompositeCActivation = 0x41,
                LinearOnlyTransmissionMode = 0x44,
                Unconventional = 0x45,
                CodeMarkCC_AB = 0x48,
                CodeMarkCC_C = 0x49,
                UPCAndEANCompositeMessageDecoding = 0x5e,
                CC_A_BUDSI = 0xC0,
                CC_C_UDSI = 0xc1
            }

            private int GS1CompositeHandle;

            internal CGs1Composite(int inputHandle)
            {
                GS1CompositeHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the GS1DataCompositeAB symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnableGs1CompositeAb EnableGs1CompositeAb
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(GS1CompositeHandle, (byte)GID.GS1Composite, (byte)FID.CompositeABActivation, ref retValue);
                    return (EEnableGs1CompositeAb)retValue;
                }
                set
                {
                    // EnableGs1CompositeAb = Enable writes {0x56, 0x40, 1}.
                    BarcodeReader.WriteConfigInfo(GS1CompositeHandle, (byte)GID.GS1Composite, (byte)FID.CompositeABActivation,
                              (byte)value);
                }
            }
            /// <summary>
            /// Sets or returns the status of the GS1DataCompositeCC_C symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnableGs1CompositeC EnableGs1CompositeC
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(GS1CompositeHandle, (byte)GID.GS1Composite, (byte)FID.CompositeCActivation, ref retValue);
                    return (EEnableGs1CompositeC)retValue;
                }
                set
                {
                    // EnableGs1CompositeC = Enable writes {0x56, 0x41, 1}.
                    BarcodeReader.WriteConfigInfo(GS1CompositeHandle, (byte)GID.GS1Composite, (byte)FID.CompositeCActivation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns the status for transmitting Linearonly of CompositeAB and Composite_C symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public ELinearOnlyXmitMode LinearOnlyXmitMode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(GS1CompositeHandle, (byte)GID.GS1Composite, (byte)FID.LinearOnlyTransmissionMode, ref retValue);
                    return (ELinearOnlyXmitMode)retValue;
                }
                set
                {
                    // LinearOnlyXmitMode = Enable writes {0x56, 0x44, 1}.
                    BarcodeReader.WriteConfigInfo(GS1CompositeHandle, (byte)GID.GS1Composite, (byte)FID.LinearOnlyTransmissionMode,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to CompositeAB data after decoding a label.
            /// </summary>
            public String AbCodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(GS1CompositeHandle, (byte)GID.GS1Composite, (byte)FID.CodeMarkCC_AB, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    // Writes FID 0x48; CCodeMark uses 0x49 in the same group.
                    CSymbology.SetCodeMarkValue(GS1CompositeHandle, (byte)GID.GS1Composite, (byte)FID.CodeMarkCC_AB, value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to CCode_C data after decoding a label.
            /// </summary>
            public String CCodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(GS1CompositeHandle, (byte)GID.GS1Composite, (byte)FID.CodeMarkCC_C, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    CSymbology.SetCodeMarkValue(GS1CompositeHandle, (byte)GID.GS1Composite, (byte)FID.CodeMarkCC_C, value);
                }
            }


            /// <summary>
            /// Sets or returns the EAN/UPC composite message decoding mode.
            /// </summary>
            /// <remarks>
            /// Link mode 0 ( Never linked ) - The linear element is transmitted alone.
            /// Link mode 1 ( Always linked ) - Both linear and 2D components are transmitted
            /// Link mode 2 ( Autodiscriminate ) - The system examines the symbol and
            /// determines whether to transmit just the linear component, or both.
            /// </remarks>
            public EEanUpcCompMsgDecode EanUpcCompMsgDecode
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(GS1CompositeHandle, (byte)GID.GS1Composite, (byte)FID.UPCAndEANCompositeMessageDecoding, ref retValue);
                    return (EEanUpcCompMsgDecode)retValue;
                }
                set
                {
                    // EEanUpcCompMsgDecode spans 0 to 2; EanUpcCompMsgDecode = Autodiscriminate
                    // writes {0x56, 0x5E, 2}.
                    BarcodeReader.WriteConfigInfo(GS1CompositeHandle, (byte)GID.GS1Composite, (byte)FID.UPCAndEANCompositeMessageDecoding,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns, for CompositeAB, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String AbUserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(GS1CompositeHandle, (byte)GID.GS1Composite, (byte)FID.CC_A_BUDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "AB" is sent as {0x56, 0xC0, 0x00, 2, 0x41, 0x42}.
                    BarcodeReader.WriteConfigInfoString(GS1CompositeHandle, (byte)GID.GS1Composite, (byte)FID.CC_A_BUDSI, value);
                }
            }

            /// <summary>
            /// Sets or returns, for CCode_C, the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String CUserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(GS1CompositeHandle, (byte)GID.GS1Composite, (byte)FID.CC_C_UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // Uses FID 0xC1, so it never overwrites the CC-A/B identifier at 0xC0.
                    BarcodeReader.WriteConfigInfoString(GS1CompositeHandle, (byte)GID.GS1Composite, (byte)FID.CC_C_UDSI, value);
                }
            }
        }
        #endregion

        #region CHanXin
        /// <summary>
        /// Han Xin settings, group 0x5A. Enable = Enable writes {0x5A, 0x40, 1}.
        /// </summary>
        public class CHanXin
        {
            public enum EEnable : int
            {
                Disable = 0,
                Enable = 1
            }

            private enum FID : int
            {
                Activation = 0x40,
                CodeMark = 0x48,
                UDSI = 0xC0
            }

            private int HanXinHandle;

            internal CHanXin(int inputHandle)
            {
                HanXinHandle = inputHandle;
            }

            /// <summary>
            /// Sets or returns the status of the Han Xin symbology.
            /// </summary>
            /// <remarks>
            /// 0 = Disable
            /// 1 = Enable
            /// </remarks>
            public EEnable Enable
            {
                get
                {
                    int retValue = 0;
                    BarcodeReader.ReadConfigInfo(HanXinHandle, (byte)GID.HanXin, (byte)FID.Activation, ref retValue);
                    return (EEnable)retValue;
                }
                set
                {
                    BarcodeReader.WriteConfigInfo(HanXinHandle, (byte)GID.HanXin, (byte)FID.Activation,
                              (byte)value);
                }
            }

            /// <summary>
            /// Sets or returns a single ASCII character added to  Han Xin  data after decoding a label.
            /// </summary>
            public String CodeMark
            {
                get
                {
                    String retStrValue = String.Empty;
                    CSymbology.GetCodeMarkValue(HanXinHandle, (byte)GID.HanXin, (byte)FID.CodeMark, out retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "" writes {0x5A, 0x48, 0}, which reads back as "\0".
                    CSymbology.SetCodeMarkValue(HanXinHandle, (byte)GID.HanXin, (byte)FID.CodeMark, value);
                }
            }

            /// <summary>
            /// Sets or returns, for HanXin , the unique user-defined symbology identifier. User-defined symbology
            ///  identifiers identify labels decoded by specific readers.
            /// </summary>
            public String UserDefinedSymbologyId
            {
                get
                {
                    string retStrValue = String.Empty;
                    BarcodeReader.ReadConfigInfoString(HanXinHandle, (byte)GID.HanXin, (byte)FID.UDSI, ref retStrValue);
                    return retStrValue;
                }
                set
                {
                    // "HX" is sent as {0x5A, 0xC0, 0x00, 2, 0x48, 0x58}.
                    BarcodeReader.WriteConfigInfoString(HanXinHandle, (byte)GID.HanXin, (byte)FID.UDSI, value);
                }
            }
        }
        #endregion


    }

}
