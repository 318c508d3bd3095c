/*
 * Supports the data collection classes with three kinds of static helpers: a registry lookup that
 * returns the DCE drivers version string, two result-code properties that turn a negative native
 * or COM return value into a thrown exception, and argument checks for numeric ranges and file
 * names. Callers store each native return code into ImgCapResult or BCResult. A non-negative code
 * is only recorded, while a negative one is matched to text, wrapped in an ImagerCaptureException
 * or BarcodeReaderException and thrown. The message and bcmessage fields are shared by every
 * caller in the process, so text placed there before storing a code can become the start of the
 * next exception message.
 */
using System;

namespace Intermec.DataCollection2 {
    /// <summary>
    /// All members are static, so the class holds no per-instance state; the error text fields and
    /// last result codes are shared process-wide.
    /// </summary>
    internal class MyHelper {

        /// <summary>
        /// Subkey opened under HKEY_LOCAL_MACHINE by getIVADCEDriversVersion.
        /// </summary>
        const string INTERMEC_CAB_VERSION_PATH = @"\Software\Intermec\Version";
        /// <summary>
        /// Name of a value read from that key, not a further subkey; its data is returned as the
        /// version string.
        /// </summary>
        const string DCE_DRIVERS_PATH = "DCEDrivers";

        #region Methods
        /// <summary>
        /// Returns the DCEDrivers value of the version key as a string, or null when either the key
        /// or the value is absent. The stored string is returned as it is, with no parsing or
        /// format check, so an empty string value comes back empty rather than null.
        /// </summary>
        public static string getIVADCEDriversVersion() {
            string retValue = null;
            Microsoft.Win32.RegistryKey hKey = null;
            object keyValue = null;

            // OpenSubKey with only a name opens the key read-only and returns null instead of
            // throwing when the key does not exist, which the next check relies on.
            hKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(INTERMEC_CAB_VERSION_PATH);

            // A missing key returns null before any value is read, so there is no handle to close
            // on this path.
            if (hKey == null) {
                retValue = null;
                return null; // Can't find it in the registry 
            }

            // GetValue returns null when the named value is missing, which the check below turns
            // into a null result.
            keyValue = hKey.GetValue(DCE_DRIVERS_PATH);
            // The key is closed straight after the single read, before the null check, so the
            // handle is released on both the found and missing-value paths.
            hKey.Close();

            if (keyValue == null) {
                retValue = null;
                return null;
            }

            // The direct cast means a value stored with a non-string registry type, such as a
            // DWORD, raises InvalidCastException here rather than returning null.
            retValue = (string)keyValue;

            return retValue;    // Found it 
        }
        #endregion
        #region Members

        /// <summary>
        /// Error text shared with callers on the imager path; a caller may set it before assigning
        /// ImgCapResult, and the COM and unknown-code branches append to it. It is reset to null
        /// each time an ImagerCaptureException is built.
        /// </summary>
        internal static string message;
        /// <summary>
        /// Same role as message for the barcode path; BCResult appends to or replaces it and resets
        /// it to null after building a BarcodeReaderException.
        /// </summary>
        internal static string bcmessage;
        #endregion

        #region Properties
        /// <summary>
        /// Last code stored through ImgCapResult, kept even when the setter throws, so the getter
        /// returns the failing code afterwards.
        /// </summary>
        private static int _lasthResult;
        /// <summary>
        /// Assigning to this property is how imager native results are checked: zero and positive
        /// values are stored silently, negative values throw. The getter only reports the last
        /// stored code.
        /// </summary>
        internal static int ImgCapResult { 
            get {
                return _lasthResult;
            }
            set {
                _lasthResult = value;

                // Only negative codes count as failures; storing 0 or 5, for example, leaves
                // message untouched and returns normally.
                if((_lasthResult) < 0){
                    // Each branch either replaces or appends. The listed small codes, from -1
                    // through -9999, overwrite message and drop any caller prefix, while the COM
                    // interface codes and any unlisted negative code append to it. C#
                    // concatenation treats null as empty, so appending to a null message yields
                    // only the new text. Example: storing -1 sets "Only one image client allowed";
                    // with message null, storing the unlisted -7 gives "Exception in ImagerCapture
                    // COM Interface error code: (FFFFFFF9)", the hex form of the code.
                    if (_lasthResult == -1) message = "Only one image client allowed";
                    else if (_lasthResult == -2) message = "Invalid image source name";
                    else if (_lasthResult == -3) message = "Not enougth memory for image buffer at native component.";
                    else if (_lasthResult == -4) message = "A Imager instance is already running. Please close that instance.";
                    else if (_lasthResult == -5) message = "Imager is disabled by policy.";
                    else if (_lasthResult == -6) message = "Can not open Imager";
                    else if (_lasthResult == -12) message = "Failed set the file location.";
                    else if (_lasthResult == -18) message = "Failed get the folder memory limit.";
                    else if (_lasthResult == -20) message = "Failed set the folder memory limit.";
                    else if (_lasthResult == -30) message = "Failed get the document capture enabling status.";
                    else if (_lasthResult == -32) message = "Failed set the document capture enabling value.";
                    else if (_lasthResult == -34) message = "Failed get the document focus check value.";
                    else if (_lasthResult == -36) message = "Failed set the document focus check value.";
                    else if (_lasthResult == -38) message = "Failed get the document image area capture ratio value.";
                    else if (_lasthResult == -40) message = "Failed set the document image area capture ratio value.";
                    else if (_lasthResult == -42) message = "Failed get the document Perspective Correction value.";
                    else if (_lasthResult == -44) message = "Failed set the document Perspective Correction value.";
                    else if (_lasthResult == -70) message = "Failed get TriggerPredefinedMode value.";
                    else if (_lasthResult == -72) message = "Failed set TriggerPredefinedMode value.";
                    else if (_lasthResult == -80) message = "Failed on GetButtonAction.";
                    else if (_lasthResult == -83) message = "Failed get imager focus method.";
                    else if (_lasthResult == -84) message = "Failed set imager focus method.";
                    else if (_lasthResult == -85) message = "Failed get ImagerManualFocusSetting.";
                    else if (_lasthResult == -86) message = "Failed set ImagerManualFocusSetting.";
                    else if (_lasthResult == -87) message = "Failed set ImagerFocusControl.";
                    else if (_lasthResult == -88) message = "Failed get imager flash method.";
                    else if (_lasthResult == -89) message = "Failed set imager flash method.";
                    else if (_lasthResult == -90) message = "Failed get imager flash setting.";
                    else if (_lasthResult == -91) message = "Failed set imager flash setting.";
                    else if (_lasthResult == -92) message = "Failed on ImagerManualTorchControl.";
                    else if (_lasthResult == -93) message = "Failed get ImagerTorchMethod .";
                    else if (_lasthResult == -94) message = "Failed set ImagerTorchMethod .";
                    else if (_lasthResult == -95) message = "Failed get ImagerTorchIntensitySetting.";
                    else if (_lasthResult == -96) message = "Failed set ImagerTorchIntensitySetting.";
                    else if (_lasthResult == -97) message = "Failed set ImagerManualTorchControl.";
                    else if (_lasthResult == -98) message = "Failed get TiggerEnable status.";
                    else if (_lasthResult == -99) message = "Failed set TiggerEnable status.";
                    else if (_lasthResult == -110) message = "Failed get imager aimer flashing value";
                    else if (_lasthResult == -111) message = "Failed set imager aimer flashing value";
                    else if (_lasthResult == -112) message = "Failed set imager decode mode value";
                    else if (_lasthResult == -113) message = "Failed set imager decode mode value";
                    else if (_lasthResult == -114) message = "Failed get imager illumination level value";
                    else if (_lasthResult == -115) message = "Failed set imager illumination level value";
                    else if (_lasthResult == -116) message = "Failed get imager lighting goal value";
                    else if (_lasthResult == -117) message = "Failed set imager lighting goal value";
                    else if (_lasthResult == -118) message = "Failed get imager lighting mode value";
                    else if (_lasthResult == -119) message = "Failed set imager lighting mode value";
                    else if (_lasthResult == -120) message = "Failed get ImagerPredefinedMode";
                    else if (_lasthResult == -121) message = "Failed set ImagerPredefinedMode";
                    else if (_lasthResult == -200) message = "Failed on get image buffer";
                    else if (_lasthResult == -202) message = "pictureSize is zero";
                    else if (_lasthResult == -204) message = "Failed on get ScenarioAreaHeight.";
                    else if (_lasthResult == -205) message = "Failed on set ScenarioAreaHeight.";
                    else if (_lasthResult == -206) message = "Failed on get ScenarioAreaWidth.";
                    else if (_lasthResult == -207) message = "Failed on set ScenarioAreaWidth.";
                    else if (_lasthResult == -208) message = "Failed on get ScenarioAutomaticCorrection.";
                    else if (_lasthResult == -209) message = "Failed on set ScenarioAutomaticCorrection.";
                    else if (_lasthResult == -300) message = "Failed on get ScenarioBarcodeHeight.";
                    else if (_lasthResult == -301) message = "Failed on set ScenarioBarcodeHeight.";
                    else if (_lasthResult == -302) message = "Failed on get ScenarioBarcodeIdentifier.";
                    else if (_lasthResult == -303) message = "Failed on set ScenarioBarcodeIdentifier.";
                    else if (_lasthResult == -304) message = "Failed on get ScenarioBarcodeLength.";
                    else if (_lasthResult == -305) message = "Failed on set ScenarioBarcodeLength.";
                    else if (_lasthResult == -306) message = "Failed on get ScenarioBarcodeMask.";
                    else if (_lasthResult == -307) message = "Failed on set ScenarioBarcodeMask.";
                    else if (_lasthResult == -308) message = "Failed on get ScenarioBarcodeWidth.";
                    else if (_lasthResult == -309) message = "Failed on set ScenarioBarcodeWidth.";
                    else if (_lasthResult == -310) message = "Failed on get ScenarioEnable.";
                    else if (_lasthResult == -311) message = "Failed on set ScenarioEnable.";
                    else if (_lasthResult == -312) message = "Failed on get ScenarioFocusCheck.";
                    else if (_lasthResult == -313) message = "Failed on set ScenarioFocusCheck.";
                    else if (_lasthResult == -314) message = "Failed on get ScenarioHorizontalOffset.";
                    else if (_lasthResult == -315) message = "Failed on set ScenarioHorizontalOffset.";
                    else if (_lasthResult == -316) message = "Failed on get ScenarioImageRatioCheck.";
                    else if (_lasthResult == -317) message = "Failed on set ScenarioImageRatioCheck.";
                    else if (_lasthResult == -318) message = "Failed on get ScenarioProjectiveMappingResolution.";
                    else if (_lasthResult == -319) message = "Failed on set ScenarioProjectiveMappingResolution.";
                    else if (_lasthResult == -320) message = "Failed on get ScenarioVerticalOffset.";
                    else if (_lasthResult == -321) message = "Failed on set ScenarioVerticalOffset.";
                    else if (_lasthResult == -322) message = "Failed on get CurrentScene.";
                    else if (_lasthResult == -323) message = "Failed on set CurrentScene.";
                    else if (_lasthResult == -9800) message = "Option is not supported.";
                    else if (_lasthResult == -9900) message = "Invalid values";
                    else if (_lasthResult == -9999) message = "Method/Property is not supported with current image source.";
                    else if (_lasthResult == -1051852800) { message += " COM Interface error code: INVALID_DEVICE: (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673150) { message += " COM Interface error code: INVALID_PORT: (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673149) { message += " COM Interface error code: INVALID_ATTRIBUTE: (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673148) { message += " COM Interface error code: OPERATION_TIMED_OUT: (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673147) { message += " COM Interface error code: CANNOT_SET_ATTRIBUTE: (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673144) { message += " COM Interface error code: NOT_CONNECTED_TO_DEVICE (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673143) { message += " COM Interface error code: WRONG_SEQUENCE (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673141) { message += " COM Interface error code: INVALID_PARAM (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673140) { message += " COM Interface error code: PORT_RESOURCE_NOT_AVAILABLE (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1056702394) { message += " COM Interface error code: READ_CANCELLED (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1056702437) { message += " COM Interface error code: RESPONSE_TOO_BIG (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673137) { message += " COM Interface error code: NOT_SUPPORT_WITHOUT_UNDECODED_SERIAL_ADAPTER (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673136) { message += " COM Interface error code: DECODED_TETH_INCORRECT_SERIAL_ADAPTER (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673135) { message += " COM Interface error code: UNDECODED_TETH_INCORRECT_SERIAL_ADAPTER (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673134) { message += " COM Interface error code: SERVICE_IS_CLOSED (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673133) { message += " COM Interface error code: DISABLED_BY_DEVICE_MANAGEMENT (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673132) { message += " COM Interface error code: COMMUNICATION_PORT_CANNOT_OPEN (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673131) { message += " COM Interface error code: CANNOT_COMMUNICATE_WITH_DEVICE (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673130) { message += " COM Interface error code: IMAGE_CAPTURE_ABORT (" + _lasthResult.ToString("X") + ")"; }
                    else if (_lasthResult == -1050673129) { message += " COM Interface error code: REBOOT_REQUIRED (" + _lasthResult.ToString("X") + ")"; }
                    else { message += "Exception in ImagerCapture COM Interface error code: (" + _lasthResult.ToString("X") + ")"; }

                    // The exception is built from both the raw code and the composed text.
                    ImagerCaptureException imgException = new ImagerCaptureException(_lasthResult, message);
                    // Clearing the shared text after passing it to the constructor keeps this
                    // failure's text from prefixing the next one; reassigning the field does not
                    // alter the string already handed over.
                    message = null;
                    // Throwing from a property setter means an assignment such as ImgCapResult =
                    // someCall() can end the calling method, so callers that need cleanup must
                    // wrap the assignment.
                    throw imgException;
                }
            }
        }         

        /// <summary>
        /// Last code stored through BCResult, kept even when the setter throws.
        /// </summary>
        private static int bclasthResult;
        /// <summary>
        /// Barcode reader counterpart of ImgCapResult with its own code table, text field and
        /// exception type; zero and positive values are stored without further effect.
        /// </summary>
        internal static int BCResult { 
            get{
                return bclasthResult;
            } 
            set{
                bclasthResult= value;

                // Negative values only. The same number can mean different things here and in
                // ImgCapResult: -12 is a DCE ISCP command config result here but a file location
                // failure on the imager path.
                if((bclasthResult) < 0){
                    // Codes -1 to -13, the COM interface codes and unlisted codes append to
                    // bcmessage with the hex code in parentheses, while -20 to -23, -100, -9900
                    // and -9999 replace it. Example: with bcmessage set to "Read failed", storing
                    // -1 yields "Read failed ITCSCAN_ERROR: (FFFFFFFF)", whereas storing -21
                    // yields "Invalid scanner source." and the prefix is lost.
                    if (bclasthResult == -1) bcmessage += " ITCSCAN_ERROR: (" + bclasthResult.ToString("X") + ")";
                    else if (bclasthResult == -4) bcmessage += " ITCSCAN_CANCEL_VALUE: (" + bclasthResult.ToString("X") + ")";
                    else if (bclasthResult == -6) bcmessage += " ITCSCAN_BUFFEROVERRUN_ERROR: (" + bclasthResult.ToString("X") + ")";
                    else if (bclasthResult == -8) bcmessage += " ITCSCAN_NO_SCANNER_ERROR: (" + bclasthResult.ToString("X") + ")";
                    else if (bclasthResult == -10) bcmessage += " DCE_ISCP_SETCONFIG_RETURNED_BYTES: (" + bclasthResult.ToString("X") + ")";
                    else if (bclasthResult == -11) bcmessage += " DCE_NO_SUCCESS_ISCP_GETCONFIG_RETURNED: (" + bclasthResult.ToString("X") + ")";
                    else if (bclasthResult == -12) bcmessage += " DCE_ISCP_COMMANDCONFIG_RETURNED_BYTES: (" + bclasthResult.ToString("X") + ")";
                    else if (bclasthResult == -13) bcmessage += " DCE_NO_SUCCESS_ISCP_STATUSREAD_RETURNED: (" + bclasthResult.ToString("X") + ")";
                    else if (bclasthResult == -20) bcmessage = "Invalid butter size. Buffer size must >= 130.";
                    else if (bclasthResult == -21) bcmessage = "Invalid scanner source.";
                    else if (bclasthResult == -22) bcmessage = "There are no more port ID values.";
                    else if (bclasthResult == -23) bcmessage = "Invalid port buffer size.";
                    else if (bclasthResult == -9900) { bcmessage = "Invalid values"; }
                    else if (bclasthResult == -100) { bcmessage = "Only one BarcodeReader client allowed"; } 
                    else if (bclasthResult == -9999) { bcmessage = "Method/Property is not supported with current scanner source."; }
                    else if (bclasthResult == -1051852800) { bcmessage += " COM Interface error code: INVALID_DEVICE: (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673150) { bcmessage += " COM Interface error code: INVALID_PORT: (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673149) { bcmessage += " COM Interface error code: INVALID_ATTRIBUTE: (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673148) { bcmessage += " COM Interface error code: OPERATION_TIMED_OUT: (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673147) { bcmessage += " COM Interface error code: CANNOT_SET_ATTRIBUTE: (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1056702394) { bcmessage += " COM Interface error code: READ_CANCELLED (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1056702437) { bcmessage += " COM Interface error code: RESPONSE_TOO_BIG (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673144) { bcmessage += " COM Interface error code: NOT_CONNECTED_TO_DEVICE (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673143) { bcmessage += " COM Interface error code: WRONG_SEQUENCE (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673141) { bcmessage += " COM Interface error code: INVALID_PARAM (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673140) { bcmessage += " COM Interface error code: PORT_RESOURCE_NOT_AVAILABLE (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673137) { bcmessage += " COM Interface error code: NOT_SUPPORT_WITHOUT_UNDECODED_SERIAL_ADAPTER (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673136) { bcmessage += " COM Interface error code: DECODED_TETH_INCORRECT_SERIAL_ADAPTER (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673135) { bcmessage += " COM Interface error code: UNDECODED_TETH_INCORRECT_SERIAL_ADAPTER (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673134) { bcmessage += " COM Interface error code: SERVICE_IS_CLOSED (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673133) { bcmessage += " COM Interface error code: DISABLED_BY_DEVICE_MANAGEMENT (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673132) { bcmessage += " COM Interface error code: COMMUNICATION_PORT_CANNOT_OPEN (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673131) { bcmessage += " COM Interface error code: CANNOT_COMMUNICATE_WITH_DEVICE (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673130) { bcmessage += " COM Interface error code: IMAGE_CAPTURE_ABORT (" + bclasthResult.ToString("X") + ")"; }
                    else if (bclasthResult == -1050673129) { bcmessage += " COM Interface error code: REBOOT_REQUIRED (" + bclasthResult.ToString("X") + ")"; }
                    else { bcmessage += "Exception in ADC COM Interface error code: (" + bclasthResult.ToString("X") + ")"; }
                    
                    // Built from the code and the composed bcmessage text before the field is
                    // cleared.
                    BarcodeReaderException bcException = new BarcodeReaderException(bclasthResult, bcmessage);
                    // Resets the shared barcode text so a later BCResult failure starts without
                    // this message as its prefix.
                    bcmessage = null;
                    // The failing code stays in bclasthResult, so reading BCResult inside a catch
                    // block returns it.
                    throw bcException;
                }
            } 
        }        
        #endregion

        /// <summary>
        /// Checks that value lies in the inclusive range min to max. Inside the range it returns
        /// true; outside it throws, so false never reaches a caller. Example: value 11 with min 0
        /// and max 10 throws with "Invalid Input Exception - Property Name: X, allowed value: 0 -
        /// 10, current Value: 11", while value 10 passes.
        /// </summary>
        public static bool TestValues(int value, int min, int max, string PropertieName) {
            bool retValue = true;

            // Both bounds are inclusive; if min is greater than max, every value fails.
            if (value < min || value > max) {
                retValue = false;
                // The ArgumentException carries the property name and range only inside its
                // message text; ParamName is not set by this constructor.
                throw new ArgumentException("Invalid Input Exception - Property Name: " + PropertieName + ", allowed value: " + min.ToString() + " - " + max.ToString() + ", current Value: " + value.ToString());
            }

            return retValue;
        }

        /// <summary>
        /// Int16 variant of TestValues; the operands are promoted to int for comparison and
        /// formatted the same way, so -1 checked against 0 to 100 throws with "current Value: -1".
        /// </summary>
        public static bool TestInt16tValues(Int16 value, Int16 min, Int16 max, string PropertieName) {
            bool retValue = true;

            // Same inclusive test as TestValues, applied to 16-bit values.
            if (value < min || value > max) {
                retValue = false;
                throw new ArgumentException("Invalid Input Exception - Property Name: " + PropertieName + ", allowed value: " + min.ToString() + " - " + max.ToString() + ", current Value: " + value.ToString());
            }

            return retValue;
        }

        /// <summary>
        /// Unsigned variant of TestValues. A negative int cast unchecked to uint before the call
        /// arrives as a large number, for example -1 becomes 4294967295, and fails any max below
        /// that.
        /// </summary>
        public static bool TestUintValues(uint value, uint min, uint max, string PropertieName) {
            bool retValue = true;

            // No negative values exist here, so a min of 0 can never reject anything on the lower
            // side.
            if (value < min || value > max) {
                retValue = false;
                throw new ArgumentException("Invalid Input Exception - Property Name: " + PropertieName + ", allowed value: " + min.ToString() + " - " + max.ToString() + ", current Value: " + value.ToString());
            }

            return retValue;
        }

        /// <summary>
        /// Returns true when FileName contains any of the eight characters listed below, otherwise
        /// false. An empty string returns false, and a null FileName throws NullReferenceException
        /// at IndexOfAny.
        /// </summary>
        public static bool isInvalidFileName(string FileName) {
            string checkFileName;
            // Backslash is not in the list, so a path with backslash separators is accepted, while
            // a colon, as in a drive letter prefix, makes the name count as invalid.
            char[] unallowedChar = new char[] { '/', '?', ':', '*', '<', '>', '|', '"' };
            checkFileName = FileName;
            // IndexOfAny searches from index 0 and returns -1 only when none of the characters
            // occurs.
            if (-1 != checkFileName.IndexOfAny(unallowedChar, 0)) {
                return true;
            }
            return false;
        }
    }
}
