/*
 * Declares the managed entry points into two native libraries, ITCImager2.DLL and ITCScan2.DLL, as
 * static extern methods with no managed logic of their own. Each call goes straight to the export
 * named in its EntryPoint. The libraries alone define argument layout, buffer sizes and the
 * meaning of the int or bool results. Output buffers such as StringBuilder and byte[] must be
 * created and sized by the caller before the call. Many ITCScan2 functions take an int handle as
 * their first argument, and ITCSCAN_Open is the only declaration in that library that receives one
 * through a ref parameter.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Intermec.DataCollection2
{
  /// <summary>
  /// Holds only static extern declarations, so it is never instantiated. Each native library is
  /// loaded at the first call into it, not when this class loads. A missing DLL or export therefore
  /// shows up as DllNotFoundException or EntryPointNotFoundException at that first call. EntryPoint
  /// is spelled out on every import, so renaming a C# method here does not break its binding.
  /// </summary>
  internal class DllImportWrapper
  {
    /// <summary>
    /// No CharSet is given on the ITCImager2 imports, so StringBuilder text follows the runtime
    /// default encoding, unlike the ITCScan2 imports below, which force UTF-16. The builder is
    /// passed as a writable buffer of its current capacity.
    /// </summary>
    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_Open")]
    internal static extern int ITCIMAGER_Open(StringBuilder ImageSource);

    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_Close")]
    internal static extern int ITCIMAGER_Close();

    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_CancelReadImage")]
    internal static extern int ITCIMAGER_CancelReadImage();

    /// <summary>
    /// The int is passed by address, so the native side can both read the caller's value and
    /// replace it; the caller sees any change after the call returns.
    /// </summary>
    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_WinAsyncRead")]
    internal static extern int ITCIMAGER_WinAsyncRead(ref int instanceHandle);

    /// <summary>
    /// [In, Out] makes the marshaller copy the array contents back after the call. No length
    /// travels with ImageData, so the array must already be as large as the native side will fill.
    /// </summary>
    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_GetVideoMessage")]
    internal static extern int ITCIMAGER_GetVideoMessage(
      int pHandle,
      ref int iMsgType,
      ref int iMsgData2,
      [In, Out] byte[] ImageData);

    /// <summary>
    /// All three message values are passed by address and come back as outputs; nothing here ties
    /// them to a buffer.
    /// </summary>
    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_GetSnapShotMessage")]
    internal static extern int ITCIMAGER_GetSnapShotMessage(
      int pHandle,
      ref int iMsgType,
      ref int iMsgData1,
      ref int iMsgData2);

    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_StopAsync")]
    internal static extern int ITCIMAGER_StopAsync();

    /// <summary>
    /// ImageDataBufferSize is a separate value from ImageData.Length and is not checked against it.
    /// Keep the two equal. For example, a 307200-byte array should be passed with 307200. The five
    /// ref ints carry the returned size and image layout back to the caller.
    /// </summary>
    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_GetImageBufferEx")]
    internal static extern int ITCIMAGER_GetImageBufferEx(
      byte[] ImageData,
      int ImageDataBufferSize,
      ref int retImageDataSize,
      ref int pixelWidth,
      ref int pixelHeight,
      ref int BitsPerPixel,
      ref int DataFormat);

    /// <summary>
    /// A bool parameter is marshalled as a 4-byte Win32 BOOL by default, with true sent as 1 and
    /// false as 0.
    /// </summary>
    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_SetVideoRunning")]
    internal static extern int ITCIMAGER_SetVideoRunning(bool status);

    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_VideoStartSetting")]
    internal static extern int ITCIMAGER_VideoStartSetting(ref int resSize);

    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_SetAttribute")]
    internal static extern int ITCIMAGER_SetAttribute(int eAttribId, StringBuilder szAttribValue);

    /// <summary>
    /// The builder's Capacity and nMaxBytesInAttribValue are independent values, so callers must
    /// keep them consistent. nBytesInAttribValue comes back through its address.
    /// </summary>
    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_GetAttribute")]
    internal static extern int ITCIMAGER_GetAttribute(
      int eAttribId,
      StringBuilder szAttribValue,
      int nMaxBytesInAttribValue,
      ref int nBytesInAttribValue);

    /// <summary>
    /// eAttribId is passed by reference here, unlike in SetAttribute and GetAttribute, so the id
    /// can come back from the call rather than only go in.
    /// </summary>
    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_GetImageEventData")]
    internal static extern int ITCIMAGER_GetImageEventData(
      ref int eAttribId,
      byte[] EventMessage,
      int nMaxBytesInEventMessage,
      ref int nBytesInEventMessage);

    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_ImageSnapShot")]
    internal static extern int ITCIMAGER_ImageSnapShot();

    /// <summary>
    /// The bool return is read as a Win32 BOOL, so any nonzero native result becomes true.
    /// commandSize and retBufferSize travel separately from the array lengths, so they must match
    /// the arrays passed.
    /// </summary>
    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_GetConfigInfo")]
    internal static extern bool ITCIMAGER_GetConfigInfo(
      byte[] commandBuff,
      int commandSize,
      byte[] retBuffer,
      ref int retBufferSize);

    /// <summary>
    /// This overload reports through a bool. SetConfigInfo2 below takes the same two arguments but
    /// returns an int, so callers must test the two results differently.
    /// </summary>
    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_SetConfigInfo")]
    internal static extern bool ITCIMAGER_SetConfigInfo(byte[] commandBuff, int commandSize);

    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_SetConfigInfo2")]
    internal static extern int ITCIMAGER_SetConfigInfo2(byte[] commandBuff, int commandSize);

    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_CancelGetSignatureCapture")]
    internal static extern int ITCIMAGER_CancelGetSignatureCapture();

    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_SetSnapShotReadyEvent")]
    internal static extern int ITCIMAGER_SetSnapShotReadyEvent();

    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_SetDeviceButtonAction")]
    internal static extern int ITCIMAGER_SetDeviceButtonAction(int ButtonID, int ActionType);

    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_GetDeviceButtonAction")]
    internal static extern int ITCIMAGER_GetDeviceButtonAction(int ButtonID, ref int ActionType);

    /// <summary>
    /// This import has the same shape as GetConfigInfo: a command array with its size, plus a reply
    /// array whose size goes in and comes back through retBufferSize.
    /// </summary>
    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_GetImageConditioningStatus")]
    internal static extern bool ITCIMAGER_GetImageConditioningStatus(
      byte[] rgbCommandBuff,
      int CommandSize,
      byte[] retBuffer,
      ref int retBufferSize);

    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_StatusReadCommand")]
    internal static extern bool ITCIMAGER_StatusReadCommand(
      byte[] rgbCommandBuff,
      int CommandSize,
      byte[] retBuffer,
      ref int retBufferSize);

    [DllImport("ITCImager2.DLL", EntryPoint = "ITCIMAGER_ControlCommandSettings")]
    internal static extern bool ITCIMAGER_ControlCommandSettings(byte[] rgbCommandBuff, int CommandSize);

    /// <summary>
    /// CharSet.Unicode on every ITCScan2 import marshals string and StringBuilder as UTF-16.
    /// bufferSize is passed as a uint alongside ScannerName and is separate from the builder's
    /// Capacity.
    /// </summary>
    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_Open", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_Open(
      ref int myHandle,
      StringBuilder ScannerName,
      uint bufferSize);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_Close", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_Close(int myHandle);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetBarcodeMessage", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_GetBarcodeMessage(int pHandle, ref int pMsgType, ref int pMsgData);

    /// <summary>
    /// The void return means this call reports no status. objBarcode is a raw IntPtr the caller
    /// must already hold. Each of the three StringBuilders needs its Capacity set beforehand.
    /// BytesReturned, not scannedData.Length, gives the count to read.
    /// </summary>
    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetScannedDataValues", CharSet = CharSet.Unicode)]
    internal static extern void ITCSCAN_GetScannedDataValues(
      IntPtr objBarcode,
      [Out] byte[] scannedData,
      ref int BytesReturned,
      ref int iDataType,
      ref int iSymbologyID,
      StringBuilder strSymbology,
      ref int PortID,
      StringBuilder strPortName,
      StringBuilder strPortDeviceType);

    /// <summary>
    /// The bool is marshalled as a 4-byte BOOL, as with the other bool parameters here.
    /// </summary>
    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_SetPostRead", CharSet = CharSet.Unicode)]
    internal static extern void ITCSCAN_SetPostRead(int myHandle, bool status);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_SetConfigInfo", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_SetConfigInfo(int pHandle, byte[] rgbCommandBuff, int CommandSize);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetConfigInfo", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_GetConfigInfo(
      int pHandle,
      byte[] rgbCommandBuff,
      int CommandSize,
      [In, Out] byte[] retBuffer,
      ref int retBufferSize);

    /// <summary>
    /// PortID and PortStateID are raw int pointers rather than ref parameters. The method needs an
    /// unsafe context, and the caller must pass addresses that stay fixed during the call, such as
    /// locals taken with the address-of operator.
    /// </summary>
    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetNotificationValues", CharSet = CharSet.Unicode)]
    internal static extern unsafe void ITCSCAN_GetNotificationValues(
      IntPtr ptrNotify,
      int* PortID,
      StringBuilder PortName,
      StringBuilder DeviceType,
      int* PortStateID,
      StringBuilder PortStateString);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_SetTriggerScanner", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_SetTriggerScanner(int pHandle, bool onoff);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_SetControlLED", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_SetControlLED(int pHandle, int LED_ID, bool onoff);

    /// <summary>
    /// The grid goes in as an immutable string, so it is input only. Reading it back uses
    /// GetFilterGrid's StringBuilder together with a length passed by reference.
    /// </summary>
    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_SetFilterGrid", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_SetFilterGrid(int pHandle, string pszGrid);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetFilterGrid", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_GetFilterGrid(int pHandle, StringBuilder lpDataGrid, ref int length);

    /// <summary>
    /// AttrBufferSize is sent separately from rgbAttrBuffer.Length, so the two must agree.
    /// </summary>
    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_SetAttribute", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_SetAttribute(
      int pHandle,
      int eAttr,
      byte[] rgbAttrBuffer,
      int AttrBufferSize);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetDefaultDevice", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_GetDefaultDevice(StringBuilder deviceName, ref int len);

    /// <summary>
    /// isEnabled is a bool passed by address, marshalled as a 4-byte BOOL, so the native side
    /// writes a full int into it.
    /// </summary>
    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetNoBarcodeReadEventStatus", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_GetNoBarcodeReadEventStatus(int pHandle, ref bool isEnabled);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_SetNoBarcodeReadEventStatus", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_SetNoBarcodeReadEventStatus(int pHandle, bool isEnabled);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_ControlCommandSettings", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_ControlCommandSettings(
      int pHandle,
      byte[] rgbCommandBuff,
      int CommandSize);

    /// <summary>
    /// Unlike the ITCImager2 version of this call, retBuffer here is marked [In, Out], so the
    /// marshaller copies the reply back into the array. retBufferSize carries the size in and the
    /// result size out.
    /// </summary>
    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_StatusReadCommand", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_StatusReadCommand(
      int pHandle,
      byte[] rgbCommandBuff,
      int CommandSize,
      [In, Out] byte[] retBuffer,
      ref int retBufferSize);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_SetViewFinderAttribute", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_SetViewFinderAttribute(
      int pHandle,
      int eAttributeID,
      StringBuilder szAttribValue);

    /// <summary>
    /// [Out] tells the marshaller to pass the builder as an output buffer only.
    /// nMaxBytesInAttribValue must be kept consistent with its Capacity.
    /// </summary>
    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetViewFinderAttribute", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_GetViewFinderAttribute(
      int pHandle,
      int eAttributeID,
      [Out] StringBuilder szAttribValue,
      int nMaxBytesInAttribValue,
      ref int nBytesInAttribValue);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_SetDeviceButtonAction", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_SetDeviceButtonAction(int ButtonID, int ActionType);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetDeviceButtonAction", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_GetDeviceButtonAction(int ButtonID, ref int ActionType);

    /// <summary>
    /// This import takes no handle and returns its count directly. GetNumPorts below needs a handle
    /// and returns its count through a ref int, so its int result is left free for a status.
    /// </summary>
    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetNumberOfPort", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_GetNumberOfPort();

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetNumPorts", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_GetNumPorts(int pHandle, ref int totalNumPort);

    /// <summary>
    /// GetFirstPortID and GetNextPortID both pass PortID by address, so whatever the native side
    /// leaves there is what the caller reads after each call.
    /// </summary>
    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetFirstPortID", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_GetFirstPortID(int pHandle, ref int PortID);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetNextPortID", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_GetNextPortID(int pHandle, ref int PortID);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetPortDeviceType", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_GetPortDeviceType(
      int pHandle,
      int PortID,
      StringBuilder rgcDeviceType);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetPortName", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_GetPortName(int pHandle, int PortID, StringBuilder PortName);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetPortState", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_GetPortState(int pHandle, int PortID, ref int portState);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetPortStateString", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_GetPortStateString(
      int pHandle,
      int PortID,
      ref int StateID,
      StringBuilder portState);

    /// <summary>
    /// This import takes the same device-type, name, state-id and state-string outputs as the
    /// separate GetPortDeviceType, GetPortName and GetPortStateString calls, all in one call. All
    /// three builders need their Capacity set first.
    /// </summary>
    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_GetPortDetail", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_GetPortDetail(
      int pHandle,
      int PortID,
      StringBuilder rgcDeviceType,
      StringBuilder PortName,
      ref int StateID,
      StringBuilder rgcPortState);

    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_SetPortDeviceType", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_SetPortDeviceType(
      int pHandle,
      int PortID,
      StringBuilder rgcDeviceType);

    /// <summary>
    /// PortState is passed by value, unlike GetPortState, which returns the state through a ref
    /// int.
    /// </summary>
    [DllImport("ITCScan2.DLL", EntryPoint = "ITCSCAN_SetPortState", CharSet = CharSet.Unicode)]
    internal static extern int ITCSCAN_SetPortState(int pHandle, int PortID, int PortState);
  }
}
