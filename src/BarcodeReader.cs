/*
 * Wraps a native scanner handle opened through DllImportWrapper and turns the messages the library
 * queues on it into .NET events. A constructor calls BarcodeInit, which opens the handle, builds
 * the symbology objects around it and starts a background thread that loops on
 * ITCSCAN_GetBarcodeMessage. For each message, that thread builds an event-args object and stores
 * it in a field. Control.Invoke then runs a small handler on the control's thread, which raises
 * the public event and clears the field. Properties and methods forward settings to the library
 * through the same handle and report codes through MyHelper.BCResult. Dispose closes the handle,
 * waits briefly for the worker and gives back this instance's place in the static instance count.
 */
using System;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;

namespace Intermec.DataCollection2
{
	#region Delegate
	/// <summary>
	/// Raised with the decoded data of a successful read; the sender is always this reader.
	/// </summary>
	public delegate void BarcodeReadEventHandler(object sender, BarcodeReadEventArgs bre);
	/// <summary>
	/// Raised when the library reports a port state change for a port id above zero.
	/// </summary>
	public delegate void ScannerNotifyEventHandler(object sender, ScannerNotifyEventArgs snotify);
	/// <summary>
	/// Raised when the library reports a read without data, and only while EnableNoBarcodeReadEvent
	/// is on.
	/// </summary>
	public delegate void NoBarcodeReadEventHandler(object sender, NoBarcodeReadEventArgs noBre);
	/// <summary>
	/// Raised with the numeric error code the library sends in an error message.
	/// </summary>
	public delegate void BarcodeReadErrorEventHandler(object sender, BarcodeReadErrorEventArgs breErr);
	#endregion Delegate

	/// <summary>
	/// Because IDisposable is listed again, a using block or an IDisposable cast reaches the new
	/// Dispose() below. A call through a Component reference reaches Component.Dispose instead,
	/// which calls the Dispose(bool) override but not the worker wait or the count update.
	/// </summary>
	public class BarcodeReader : Component, IDisposable
	{
		#region Constants
		/// <summary>
		/// Device names are compared by exact, case-sensitive string equality in TriggerOn and the
		/// view-finder members; INTERNAL is what the parameterless constructor opens.
		/// </summary>
		internal const string INTERNAL = "Internal";
		internal const string EXTERNAL = "External";
		internal const string CAMERA = "Camera";
		internal const string ALL = "All";

		/// <summary>
		/// Native calls return 0 on success; the negative codes below are reported through
		/// MyHelper.BCResult.
		/// </summary>
		private const int SUCCESS = 0;

		private const int E_INVALID_ARGUMENT = -1051852800;
		private const int SCAN_E_ALREADY_OPENED = -100;
		private const int ITCSCAN_E_UNABLETOALLOCATE = -20;
		private const int SCAN_E_INVALIDHANDLE = -21;
		private const int ITCSCAN_E_MOREPORTS = -22;
		private const int ITCSCAN_E_INITNOTPERFORMED = -23;
		private const int ITCSCAN_E_SMALLBUFFER = -1056702437;
		private const int ERROR_UNSUPPORTED_DEVICE = -9999;
		internal const int ERROR_INVALID_DATA = -9900;
		#endregion Constants

		#region Events definition
		/// <summary>
		/// Message types returned by ITCSCAN_GetBarcodeMessage; GetBarcodeData switches on them and
		/// ignores any other value.
		/// </summary>
		internal const uint MSG_BARCODEDATA_READ = 1;
		internal const uint MSG_BARCODEDATA_ERROR = 2;
		internal const uint MSG_SCANNER_NOTIFY = 3;

		/// <summary>
		/// Backing delegates for the custom event accessors; the worker path checks them for null
		/// before doing any unpacking work.
		/// </summary>
		private BarcodeReadEventHandler barcodeReadHandler;
		private ScannerNotifyEventHandler scannerNotifyHandler;
		private NoBarcodeReadEventHandler noBarcodeReadHandler;
		private BarcodeReadErrorEventHandler barcodeReadErrorHandler;

		/// <summary>
		///		Notification of Barcode read event.
		/// </summary>
		public event BarcodeReadEventHandler BarcodeRead
		{
			add { barcodeReadHandler += value; }
			remove { barcodeReadHandler -= value; }
		}

		/// <summary>
		///		Notification of Scanner status change.
		/// </summary>
		public event ScannerNotifyEventHandler ScannerNotify
		{
			add { scannerNotifyHandler += value; }
			remove { scannerNotifyHandler -= value; }
		}

		/// <summary>
		///		Notification of No Barcode Read event.
		/// </summary>
		public event NoBarcodeReadEventHandler NoBarcodeRead
		{
			add { noBarcodeReadHandler += value; }
			remove { noBarcodeReadHandler -= value; }
		}

		/// <summary>
		///		Notification of Barcode read error event.
		/// </summary>
		public event BarcodeReadErrorEventHandler BarcodeReadError
		{
			add { barcodeReadErrorHandler += value; }
			remove { barcodeReadErrorHandler -= value; }
		}
		#endregion Events definition

		#region class member fields
		/// <summary>
		/// Static, so it is shared by every BarcodeReader: BarcodeInit clears it, Dispose sets it,
		/// and the property guards and the finalizer read it.
		/// </summary>
		static bool barCalledDispose = false;
		/// <summary>
		/// Device name exactly as given to the constructor; TriggerOn and the view-finder members
		/// test it against the constants above.
		/// </summary>
		private string CurrentScanName;
		/// <summary>
		/// Native handle filled by ITCSCAN_Open. Zero means not opened or already disposed, and the
		/// worker loop stops when it reads zero.
		/// </summary>
		private int bcrInstanceHandle;
		/// <summary>
		/// Decode buffer size passed to ITCSCAN_Open and allocated anew for each read; BarcodeInit
		/// overwrites the 2048 default with the constructor argument.
		/// </summary>
		private uint BCDataBufferSize = 2048;

		/// <summary>
		/// Marked as a background thread so it does not keep the process alive; Dispose joins it.
		/// </summary>
		Thread BarcodeWorkerThread;

		#region Delegates variables

		/// <summary>
		/// Hand-off slots between the worker thread and the Invoke targets. The worker fills one,
		/// Invoke runs the matching handler synchronously, and that handler sets the slot back to
		/// null.
		/// </summary>
		private BarcodeReadEventArgs bcArgs;
		private NoBarcodeReadEventArgs noBcReadArgs;
		private ScannerNotifyEventArgs notifyArgs;
		private BarcodeReadErrorEventArgs bcErrArgs;
		#endregion Delegates variables

		#region BarcodeReader Configuration
		/// <summary>
		/// Created in BarcodeInit around the open handle; they stay null if the open fails and are
		/// set to null by Dispose.
		/// </summary>
		public CSymbology Symbology;
		public CSymbologyOptions SymbologyOptions;
		/// <summary>
		/// Sized to the port count when the open succeeds and the count is positive. The elements
		/// keep default values until a caller passes the array to GetPortInfo.
		/// </summary>
		public PortInfo[] PortInfoArray;

		#endregion BarcodeReader Configuration

		#endregion class member fields

		#region constructors

		/// <summary>
		/// Set only after ITCSCAN_Open succeeds; it gates the Join and the count decrement in
		/// Dispose.
		/// </summary>
		bool SuccessOpen = false;
		/// <summary>
		/// Target for Control.Invoke, which moves event raising from the worker thread onto the
		/// thread that owns this control's window handle.
		/// </summary>
		Control bcrFormsCtrl;

		/// <summary>
		/// Uses a private Control created on the calling thread, so handlers run on that thread,
		/// and opens INTERNAL with the 2048-byte buffer.
		/// </summary>
		public BarcodeReader()
		{
		  bcrFormsCtrl = new Control();
			bcrFormsCtrl.Enabled = true;
			bcrFormsCtrl.Visible = true;
			BarcodeInit(INTERNAL, BCDataBufferSize);
		}

		public BarcodeReader(string deviceName)
		{
			
			bcrFormsCtrl = new Control();
			bcrFormsCtrl.Enabled = true;
			bcrFormsCtrl.Visible = true;
			this.BarcodeInit(deviceName, BCDataBufferSize);
		}

		public BarcodeReader(string deviceName, uint buffSize)
		{
			bcrFormsCtrl = new Control();
			bcrFormsCtrl.Enabled = true;
			bcrFormsCtrl.Visible = true;
			BarcodeInit(deviceName, buffSize);
		}
		/// <summary>
		/// A passed control makes events arrive on that control's thread; null falls back to a
		/// private Control, as in the other constructors.
		/// </summary>
		public BarcodeReader(Control thisCtrl, string deviceName, uint buffSize)
		{
			if (thisCtrl == null)
			{
			  bcrFormsCtrl = new Control();
				bcrFormsCtrl.Enabled = true;
				bcrFormsCtrl.Visible = true;
			}
			else
			{
				bcrFormsCtrl = thisCtrl;
			}
			// A null name is reported as E_INVALID_ARGUMENT through MyHelper.BCResult.
			if (deviceName == null)
			{
				MyHelper.BCResult = E_INVALID_ARGUMENT;
			}
			BarcodeInit(deviceName, buffSize);
		}

	/// <summary>
	/// Static count of successfully opened readers. BarcodeInit reports SCAN_E_ALREADY_OPENED when
	/// it is already above zero, and Dispose decrements it.
	/// </summary>
	static int numberOfBarcodeInstance = 0;

		private void BarcodeInit(string inputDeviceName, uint inputbufferSize)
		{

			if (numberOfBarcodeInstance > 0)
			{
			  MyHelper.BCResult = SCAN_E_ALREADY_OPENED;
			}
			// The buffer must be at least 130 bytes; for example, 100 is reported as
			// ITCSCAN_E_UNABLETOALLOCATE.
			if (inputbufferSize < 130)
			{
				MyHelper.BCResult = ITCSCAN_E_UNABLETOALLOCATE;
			}

			int retValue = -1;
			barCalledDispose = false;
			CurrentScanName = inputDeviceName;
			StringBuilder scannerName = new StringBuilder(CurrentScanName);
			BCDataBufferSize = inputbufferSize;
			
			// The StringBuilder carries the device name to the native open call, which fills
			// bcrInstanceHandle through the ref argument.
			retValue = DllImportWrapper.ITCSCAN_Open(ref bcrInstanceHandle,scannerName, BCDataBufferSize);


			// Only a successful open counts toward numberOfBarcodeInstance and sets SuccessOpen;
			// any other return code is passed on to MyHelper.BCResult.
			if (retValue == SUCCESS)
			{
				numberOfBarcodeInstance++;
				SuccessOpen = true;
				// NumgerOfPort queries the port count through the handle that was just opened.
				int numberOfPorts = NumgerOfPort;
				if (numberOfPorts > 0)
				{
					PortInfoArray = new PortInfo[numberOfPorts];
				}
				Symbology = new CSymbology(bcrInstanceHandle);
				SymbologyOptions = new CSymbologyOptions(bcrInstanceHandle);
				// Forces the control's window handle to exist now, on this thread. Control.Invoke
				// needs a handle, so event delivery is tied to the constructing thread.
				bcrFormsCtrl.CreateControl();

				// Started last, after the handle and the symbology objects exist, because
				// GetBarcodeData reads bcrInstanceHandle in its loop condition.
				BarcodeWorkerThread = new Thread(new ThreadStart(GetBarcodeData));
				BarcodeWorkerThread.IsBackground = true;
				BarcodeWorkerThread.Start();
			}
			else
			{
				MyHelper.BCResult = retValue;
			}
		}
		#endregion constructors

		#region dispose methods
		public new void Dispose()
		{
			// The static flag is set first so the property guards see a disposed reader.
			// Dispose(true) then closes the native handle, and the worker gets up to 1000 ms to
			// leave its loop before the handle field is zeroed.
			barCalledDispose = true;
			Dispose(true);
			// BarcodeWorkerThread is assigned only on a successful open, hence the SuccessOpen
			// test; exceptions from the wait are swallowed.
			try
			{
			  if (SuccessOpen)
			  {
					// This is neccessary for the thread to terminate before executing 
					// the rest of this method.
					BarcodeWorkerThread.Join(1000);
			  }
			}
			catch (Exception)
			{
			}

			Symbology = null;
			SymbologyOptions = null;
			CurrentScanName = null;
			bcrInstanceHandle = 0;
			// Decrement only if this instance was counted, so the static count stays matched to
			// BarcodeInit's increment.
			if (SuccessOpen)
				numberOfBarcodeInstance--;
			SuccessOpen = false;
			if (bcrFormsCtrl != null)
			{
				bcrFormsCtrl = null;
			}
			// No finalizer run is needed once the native handle has been released here.
			GC.SuppressFinalize(this);
		}

protected override void Dispose(bool disposing)
    {
		// Closes the native handle only on explicit disposal and only when one was opened.
		// Component's own cleanup follows, with any exception from it ignored.
		if (disposing)
      {
        if (bcrInstanceHandle != 0)
        {
				DllImportWrapper.ITCSCAN_Close(bcrInstanceHandle);
        }
	      }
      try
      {
       base.Dispose(disposing);
      }
      catch (Exception)
      {
      }

    }

		//Destructor
		~BarcodeReader()
		{
			// On the finalizer path, the full Dispose runs only for an opened reader when no
			// Dispose call has yet set the static flag.
			if (!barCalledDispose && SuccessOpen)
			{
				this.Dispose();
			}
		}
		#endregion dispose methods

		#region Receive Barcode Data methods
		/// <summary>
		/// Worker-thread loop. Each ITCSCAN_GetBarcodeMessage call yields a message type and a
		/// 32-bit value. The loop ends on the first nonzero return, or when it sees the handle
		/// field at zero.
		/// </summary>
		private void GetBarcodeData()
		{
			IntPtr objBarcode;
			IntPtr scanErrData;
			IntPtr scanNotification;
			int msgType=0;
			int retResult = 0;
			int msgData = 0;
			while (retResult == 0 && bcrInstanceHandle!=0)
			{
				retResult = DllImportWrapper.ITCSCAN_GetBarcodeMessage(bcrInstanceHandle,ref msgType,ref msgData);

				if (retResult != 0)
				{
					return;
				}

				switch (msgType)
				{
					case (int)MSG_BARCODEDATA_READ:
				  // For data and notification messages, the value is wrapped as an IntPtr and
				  // handed back to the library's unpack calls.
				  objBarcode = new IntPtr(msgData);
						SendScanGetData(objBarcode);
						break;
					case (int)MSG_SCANNER_NOTIFY:
				  scanNotification = new IntPtr(msgData);
						SendScanNotificationData(scanNotification);
						break;
					case (int)MSG_BARCODEDATA_ERROR:
						// For error messages the value is itself the error code; SendScanError
						// casts the IntPtr back to int.
						scanErrData = new IntPtr(msgData);
						SendScanError(scanErrData);
						break;
				}
			}
		}

		/// <summary>
		/// Unpacks a read message and raises BarcodeRead or NoBarcodeRead; nothing is unpacked when
		/// neither event has a handler.
		/// </summary>
		private void SendScanGetData(IntPtr objBarcode)
		{
			Byte[] decodedData = new Byte[BCDataBufferSize];
			Int32 decodedByteLength = 0;
			int dataType = 0;
			int symbologyId = 0;
			int portId = 0;

			if (barcodeReadHandler != null || noBarcodeReadHandler != null)
			{
				try
				{
					// These capacities limit how much text the native call can write for the
					// symbology and port strings.
					StringBuilder symbologyName = new StringBuilder(300);
					StringBuilder portName = new StringBuilder(200);
					StringBuilder portDeviceType = new StringBuilder(200);

					DllImportWrapper.ITCSCAN_GetScannedDataValues(objBarcode,
						decodedData, ref decodedByteLength, ref dataType, ref symbologyId, symbologyName, ref portId, portName, portDeviceType);
					// A read with zero decoded bytes raises no event.
					if (decodedByteLength > 0)
					{
						// ASCII decoding turns bytes above 127 into '?' in the string form; the
						// raw bytes still go to the event args.
						String baseString = System.Text.Encoding.ASCII.GetString(decodedData, 0, decodedByteLength);
						// The library marks a read without data with this text in place of barcode
						// data.
						if (baseString == "<NULL_DATA>")
						{
							// The single & evaluates both sides, so the EnableNoBarcodeReadEvent
							// getter and its native query run even when there is no handler.
							if (noBarcodeReadHandler != null & EnableNoBarcodeReadEvent)
							{
								// Built only when the slot is empty; NoBarcodeReadEventInfo
								// empties it after each raise.
								if (noBcReadArgs == null)
								{
									noBcReadArgs = new NoBarcodeReadEventArgs(0, "No barcode data was read", baseString, portId, 
										portName.ToString(), portDeviceType.ToString());
								}
								try
								{
									// Invoke blocks the worker until the handler finishes on the
									// control's thread, so the slot is not reused mid-raise.
									// Exceptions from the call or from handlers are swallowed.
									bcrFormsCtrl.Invoke(new EventHandler(NoBarcodeReadEventInfo));
								}
								catch (ArgumentException err){ err.ToString();}
								catch(Exception err)
								{ err.ToString();}
							}
						}
						else
						{
							// A fresh args object for every read, read by BarcodeReadEvent on the
							// control's thread.
							bcArgs = new BarcodeReadEventArgs(decodedData, decodedByteLength, baseString, dataType, 
								symbologyId, symbologyName.ToString(), portId, portName.ToString(), portDeviceType.ToString());
							// With no control, the handler runs directly on the worker thread.
							if (bcrFormsCtrl == null)
							{
								BarcodeReadEvent(this, bcArgs);
							}
							else
							{
								try
								{
									bcrFormsCtrl.Invoke(new EventHandler(BarcodeReadEvent));
								}
								catch (Exception err)
								{
									err.ToString();
								}
							}
						}
					}
				}
				catch (Exception err)
				{
					err.ToString();
				}
			}
		}

		/// <summary>
		/// Invoke target: raises BarcodeRead with the args left in bcArgs and then clears the slot.
		/// The EventArgs passed by Invoke are ignored.
		/// </summary>
		private void BarcodeReadEvent(object mySender, EventArgs myArgs)
		{
			if (barcodeReadHandler != null)
			{
				barcodeReadHandler(this, bcArgs);
			}
			bcArgs = null;
		}

		/// <summary>
		/// Invoke target for no-reads; clearing the slot makes the next no-read build new args.
		/// </summary>
		private void NoBarcodeReadEventInfo(object mySender, EventArgs myArgs)
		{
			if (noBarcodeReadHandler != null)
			{
				noBarcodeReadHandler(this, noBcReadArgs);
			}
			noBcReadArgs = null;
		}

		/// <summary>
		/// Marked unsafe because the native call writes the port id and state id through raw
		/// pointers to these locals.
		/// </summary>
		private unsafe void SendScanNotificationData(IntPtr ptrNotify)
		{
			int portId = 0;
			int portStateId = 0;
			StringBuilder portName = new StringBuilder(100);
			StringBuilder portDeviceType = new StringBuilder(100);
			StringBuilder portStateName = new StringBuilder(100);
			DllImportWrapper.ITCSCAN_GetNotificationValues(ptrNotify, &portId,
				portName, portDeviceType, &portStateId, portStateName);

			if (scannerNotifyHandler != null)
			{
				try
				{
					// Notifications with a port id of zero or below are dropped.
					if (portId > 0)
					{
						notifyArgs = new ScannerNotifyEventArgs(portId, portName.ToString(),
							portDeviceType.ToString(), portStateId, portStateName.ToString());
						if (bcrFormsCtrl == null)
						{
							ScannerNotifyEvent(this, notifyArgs);
						}
						else
						{
							try
							{
								bcrFormsCtrl.Invoke(new EventHandler(ScannerNotifyEvent));
							}
							catch (Exception err)
							{
								err.ToString();
							}
						}
					}
				}
				catch (Exception err)
				{
					err.ToString();
				}
			}
		}

		/// <summary>
		/// Invoke target for notifications; it raises with notifyArgs and then clears the slot.
		/// </summary>
		private void ScannerNotifyEvent(object mySender, EventArgs myArgs)
		{
			if (scannerNotifyHandler != null)
			{
				scannerNotifyHandler(this, notifyArgs);
			}
			notifyArgs = null;
		}

		private void SendScanError(IntPtr ReadDataPtr)
		{
			if (barcodeReadErrorHandler != null)
			{
				// delegate intance not yet created
				if (bcErrArgs == null)
				{
					String errorMessage;
					// The error code is formatted in hex; for example, -100 becomes FFFFFF9C,
					// since ToString("X") shows the 32-bit two's-complement bits.
					int numericalErrorNumber = (int)ReadDataPtr;
					if (numericalErrorNumber == ITCSCAN_E_SMALLBUFFER)
					{
						errorMessage = "Can't process request, insufficient response buffer size. COM Error = " + numericalErrorNumber.ToString("X");
					}
					else
					{
						errorMessage = "Barcode read error. COM Error = "+ numericalErrorNumber.ToString("X");
					}

					// Initialize the create the instance and assign it to the local variable.
					bcErrArgs = new BarcodeReadErrorEventArgs(numericalErrorNumber, errorMessage);
				}

				try
				{
						bcrFormsCtrl.Invoke(new EventHandler(BarcodeReadErrorEventInfo));
				}
				catch (ArgumentException e)
				{
					String str;				// Dummy statement
					str = e.Message;		// Dummy statement
				}
				catch (Exception e)
				{
					String str;				// Dummy statement
					str = e.Message;		// Dummy statement
				}
			}
		}

		/// <summary>
		/// Invoke target for errors; clearing the slot makes the next error build new args.
		/// </summary>
		private void BarcodeReadErrorEventInfo(object mySender, EventArgs myArgs)
		{
			if (barcodeReadErrorHandler != null)
			{
				barcodeReadErrorHandler(this, bcErrArgs);
			}
			bcErrArgs = null;
		}
		#endregion Receive Barcode Data methods

		#region Properties
		/// <summary>
		/// Write-only; forwards the flag to ITCSCAN_SetPostRead through the handle.
		/// </summary>
		public bool PostRead
		{
			set
			{
				// If we succesfully opened the barcode, and the pointer we
				// used to get the barcode data is still valid, then the barcode
				// hasn't been closed.
				if (!SuccessOpen || barCalledDispose)
				{		   
					MyHelper.BCResult = SCAN_E_INVALIDHANDLE;
				}
				DllImportWrapper.ITCSCAN_SetPostRead(bcrInstanceHandle, value);
			}
		}

		/// <summary>
		/// Read and written as a single configuration byte through ReadConfigInfo and
		/// WriteConfigInfo, using fixed group and field ids. Only a read-back value of 1 means
		/// enabled.
		/// </summary>
		public bool ScannerEnable 
		{
			get
			{
				// If we succesfully opened the barcode, and the pointer we
				// used to get the barcode data is still valid, then the barcode
				// hasn't been closed.
				if (!SuccessOpen || barCalledDispose)
				{		   
					MyHelper.BCResult = SCAN_E_INVALIDHANDLE;
				}
				bool Value = false;
				int ret = 0;
				BarcodeReader.ReadConfigInfo(bcrInstanceHandle, 0x70, 0x41, ref ret);
				if (ret == 1)
					Value = true;

				return Value;
			}
			set
			{
				// If we succesfully opened the barcode, and the pointer we
				// used to get the barcode data is still valid, then the barcode
				// hasn't been closed.
				if (!SuccessOpen || barCalledDispose)
				{		   
					MyHelper.BCResult = SCAN_E_INVALIDHANDLE;
				}
				// Encoded as 1 or 0 for the one-byte configuration write.
				byte byValue;
				if (value == true)
					byValue = 1;
				else
					byValue = 0;

				BarcodeReader.WriteConfigInfo(bcrInstanceHandle, 0x70, 0x41, byValue);
			
			}
		}

		public bool TriggerOn
		{
			set
			{
				// If we succesfully opened the barcode, and the pointer we
				// used to get the barcode data is still valid, then the barcode
				// hasn't been closed.
				if (!SuccessOpen || barCalledDispose)
				{		   
					MyHelper.BCResult = SCAN_E_INVALIDHANDLE;
				}

				// Only the Internal and Camera names are accepted; for those, the native return
				// code goes to MyHelper.BCResult.
				if ((CurrentScanName == INTERNAL) || (CurrentScanName == CAMERA))
				{
					MyHelper.BCResult = DllImportWrapper.ITCSCAN_SetTriggerScanner(bcrInstanceHandle, value);
				}
				else
				{
					// error Need Internal or Camera ScanName
					MyHelper.BCResult = ERROR_UNSUPPORTED_DEVICE;
				}
			}

		}

		/// <summary>
		/// Write-only LED switch; the enum below supplies the LED id passed to
		/// ITCSCAN_SetControlLED.
		/// </summary>
		public bool DataLed
		{
			set
			{
				// If we succesfully opened the barcode, and the pointer we
				// used to get the barcode data is still valid, then the barcode
				// hasn't been closed.
				if (!SuccessOpen || barCalledDispose)
				{		   
					MyHelper.BCResult = SCAN_E_INVALIDHANDLE;
				}
				MyHelper.BCResult = DllImportWrapper.ITCSCAN_SetControlLED(bcrInstanceHandle, (int) BARCODE_LASER_LED_ID.DataLed, value);
			}
		}

		public bool ReadLed
		{
			set
			{
				// If we succesfully opened the barcode, and the pointer we
				// used to get the barcode data is still valid, then the barcode
				// hasn't been closed.
				if (!SuccessOpen || barCalledDispose)
				{		   
					MyHelper.BCResult = SCAN_E_INVALIDHANDLE;
				}
				MyHelper.BCResult = DllImportWrapper.ITCSCAN_SetControlLED(bcrInstanceHandle, (int) BARCODE_LASER_LED_ID.GoodReadLed, value);
			}
		  
		}

		public string FilterGrid
		{
			get
			{
				// If we succesfully opened the barcode, and the pointer we
				// used to get the barcode data is still valid, then the barcode
				// hasn't been closed.
				if (!SuccessOpen || barCalledDispose)
				{		   
					MyHelper.BCResult = SCAN_E_INVALIDHANDLE;
				}
				int nSize = 255;
				StringBuilder lpFilterGrid = new StringBuilder(nSize);
				// Reads into a 255-character StringBuilder; nSize passes that capacity by
				// reference.
				MyHelper.BCResult = DllImportWrapper.ITCSCAN_GetFilterGrid(bcrInstanceHandle, lpFilterGrid, ref nSize);
				return lpFilterGrid.ToString();

			}
			set
			{
				// If we succesfully opened the barcode, and the pointer we
				// used to get the barcode data is still valid, then the barcode
				// hasn't been closed.
				if (!SuccessOpen || barCalledDispose)
				{		   
					MyHelper.BCResult = SCAN_E_INVALIDHANDLE;
				}
				// The setter rejects null and text of 240 characters or more; for example, 239
				// characters pass and 240 are reported as ERROR_INVALID_DATA.
				if (value == null)
				{
					MyHelper.BCResult = ERROR_INVALID_DATA;
				}
				if (value.Length >= 240)
				{
					MyHelper.BCResult = ERROR_INVALID_DATA;
				}
				MyHelper.BCResult = DllImportWrapper.ITCSCAN_SetFilterGrid(bcrInstanceHandle, value);

			}
		}

		/// <summary>
		/// Native LED ids: DataLed is 1 and GoodReadLed follows as 2.
		/// </summary>
		private enum BARCODE_LASER_LED_ID
		{
			DataLed = 1,
			GoodReadLed,
		}

		/// <summary>
		/// Whether the library reports reads without data; SendScanGetData queries this getter
		/// before raising NoBarcodeRead.
		/// </summary>
		public bool EnableNoBarcodeReadEvent
		{
			get
			{
				// If we succesfully opened the barcode, and the pointer we
				// used to get the barcode data is still valid, then the barcode
				// hasn't been closed.
				if (!SuccessOpen || barCalledDispose)
				{		   
					MyHelper.BCResult = SCAN_E_INVALIDHANDLE;
				}
				bool booleanValue = false;
				MyHelper.BCResult = DllImportWrapper.ITCSCAN_GetNoBarcodeReadEventStatus(bcrInstanceHandle, ref booleanValue);
				return booleanValue;

			}
			set
			{
				// If we succesfully opened the barcode, and the pointer we
				// used to get the barcode data is still valid, then the barcode
				// hasn't been closed.
				if (!SuccessOpen || barCalledDispose)
				{		   
					MyHelper.BCResult = SCAN_E_INVALIDHANDLE;
				}
				MyHelper.BCResult = DllImportWrapper.ITCSCAN_SetNoBarcodeReadEventStatus(bcrInstanceHandle, value);
			}
		}

		/// <summary>
		/// Camera only; the value travels as text through the view-finder attribute calls.
		/// </summary>
		public bool ViewFinderEnable
		{
			get
			{
				// If we succesfully opened the barcode, and the pointer we
				// used to get the barcode data is still valid, then the barcode
				// hasn't been closed.
				if (!SuccessOpen || barCalledDispose)
				{		   
					MyHelper.BCResult = SCAN_E_INVALIDHANDLE;
				}

				if (CurrentScanName != CAMERA)
				{
					// Only CAMERA can support this property.
					MyHelper.BCResult = ERROR_UNSUPPORTED_DEVICE;
				}

				int glReturn = 0;

				int capacity = 255;
				StringBuilder InOutBuffer = new StringBuilder(capacity);
				int iOutNumCharacters = 0;
				glReturn = DllImportWrapper.ITCSCAN_GetViewFinderAttribute(
					bcrInstanceHandle, 
					(int)ViewFinderAttributeID.Enable, 
					InOutBuffer, capacity, ref iOutNumCharacters);

				if (glReturn != 0)
				{
					MyHelper.bcmessage = "Failed on get ViewFinderEnable. ";
					MyHelper.BCResult = glReturn;
				}

				// bool.ToString gives True or False, so the reply is lowercased before the
				// comparison. Any other text, including an empty reply after a failed call, reads
				// as false.
				String tempView = InOutBuffer.ToString().ToLower();
				bool returnV = false;
				if (tempView == "true")
				{
					returnV = true;
				}
				else
				{
					returnV = false;
				}
				return returnV;
			}
			set
			{
				if (!SuccessOpen || barCalledDispose)
				{		   
					MyHelper.BCResult = SCAN_E_INVALIDHANDLE;
				}

				if (CurrentScanName != CAMERA)
				{
					// Only CAMERA can support this property.
					MyHelper.BCResult = ERROR_UNSUPPORTED_DEVICE;
				}

				int glReturn = 0;
				// Sent as True or False from bool.ToString, which matches the getter's
				// case-insensitive parse.
				string attribValue = value.ToString();
				StringBuilder pInBuffer = new StringBuilder(attribValue);
				glReturn = DllImportWrapper.ITCSCAN_SetViewFinderAttribute(bcrInstanceHandle, (int)ViewFinderAttributeID.Enable, pInBuffer);
				if (glReturn != 0)
				{
					MyHelper.bcmessage = "Failed on set ViewFinderEnable";
					MyHelper.BCResult = glReturn;
				}
			}
		}

		/// <summary>
		/// Set View Finder rectangle in pixel coordinate of the scanner.
		/// All positions must be non-negative.
		/// </summary>
		/// <param name="leftPosition">Left postion of the rectangle</param>
		/// <param name="topPositon">Top position of the rectangle</param>
		/// <param name="rightPosition">Right position of the rectangle</param>
		/// <param name="bottomPosition">Bottom position of the rectangle</param>
		public void SetViewFinderCoordinates(int leftPosition, int topPositon, 
			int rightPosition, int bottomPosition)
		{
			if (!SuccessOpen || barCalledDispose)
			{		   
				MyHelper.BCResult = SCAN_E_INVALIDHANDLE;
			}

			if (CurrentScanName != CAMERA)
			{
				// Only CAMERA can support this property.
				MyHelper.BCResult = ERROR_UNSUPPORTED_DEVICE;
			}

			// Coordinates must be non-negative, and the rectangle needs positive width and height;
			// for example, left 10 with right 10 gives width 0 and is reported as
			// ERROR_INVALID_DATA.
			if (leftPosition < 0 || topPositon < 0 
				|| rightPosition < 0 || bottomPosition < 0)
			{
				MyHelper.BCResult = ERROR_INVALID_DATA;
			}
			if ((rightPosition - leftPosition <= 0) || (bottomPosition - topPositon <= 0))
			{
				MyHelper.BCResult = ERROR_INVALID_DATA;
			}

			// Sent as comma-separated text; for example, (10, 20, 110, 220) becomes 10,20,110,220.
			string attribValue = leftPosition + "," + topPositon + "," 
				+ rightPosition + "," + bottomPosition;
			int glReturn = 0;
			StringBuilder pInBuffer = new StringBuilder(attribValue);
			glReturn = DllImportWrapper.ITCSCAN_SetViewFinderAttribute(bcrInstanceHandle, (int)ViewFinderAttributeID.Coordinate, pInBuffer);
			if (glReturn != 0)
			{
				MyHelper.bcmessage = "Failed on SetViewFinderCoordinates.";
				MyHelper.BCResult = glReturn;
			}
		}

		/// <summary>
		/// Returns the coordinate attribute text as the library writes it, or an empty string if
		/// nothing is written.
		/// </summary>
		public String GetViewFinderCoordinates()
		{
			if (!SuccessOpen || barCalledDispose)
			{		   
				MyHelper.BCResult = SCAN_E_INVALIDHANDLE;
			}

			if (CurrentScanName != CAMERA)
			{
				// Only CAMERA can support this property.
				MyHelper.BCResult = ERROR_UNSUPPORTED_DEVICE;
			}

			int glReturn = -1;
			String ViewFinderCoordinates = "";

			int capacity = 255;
			StringBuilder InOutBuffer = new StringBuilder(capacity);
			int iOutNumCharacters = 0;
			glReturn = DllImportWrapper.ITCSCAN_GetViewFinderAttribute(
				bcrInstanceHandle, 
				(int)ViewFinderAttributeID.Coordinate, 
				InOutBuffer, capacity, ref iOutNumCharacters);

			if (glReturn != 0)
			{
				MyHelper.bcmessage = "Failed on get GetViewFinderCoordinates.";
				MyHelper.BCResult = glReturn;
			}

			ViewFinderCoordinates = InOutBuffer.ToString();
			return ViewFinderCoordinates;
		}

		/// <summary>
		/// Native attribute ids for the view-finder get and set calls.
		/// </summary>
		private enum ViewFinderAttributeID
		{
			Enable = 15,
			Coordinate = 16
		}
		#endregion Properties

		#region methods

		/// <summary>
		///	Set keypad button action type
		/// </summary>
		/// <param name="inputButtonID">Input Keypad ID</param>
		/// <param name="inputButtonActionType">Input Action type to be set</param>
		public void SetButtonAction(ButtonId inputButtonID, ButtonActionType inputButtonActionType)
		{
			if (!SuccessOpen || barCalledDispose)
			{		   
				MyHelper.BCResult = SCAN_E_INVALIDHANDLE;
			}

			int glReturn = -1;

			// Button settings are device-wide: the call takes no scanner handle, only the button
			// and action ids cast to int.
			glReturn = DllImportWrapper.ITCSCAN_SetDeviceButtonAction(
					(int)inputButtonID, (int)inputButtonActionType);
			if (glReturn != 0)
			{
				MyHelper.bcmessage = "Failed on SetButtonAction with CKeypad.SetButtonAction().";
				MyHelper.BCResult = glReturn;
			}
		}

		/// <summary>
		///	Get keypad button action type
		/// </summary>
		/// <param name="inputButtonId">Input Keypad ID</param>
		/// <param name="returnButtonActionType">Return the Action type from the input Keypad ID</param>
		public void GetButtonAction(ButtonId inputButtonId, ref ButtonActionType returnButtonActionType)
		{
			if (!SuccessOpen || barCalledDispose)
			{		   
				MyHelper.BCResult = SCAN_E_INVALIDHANDLE;
			}
			int glReturn = -1;
			int retValue = 0;

			glReturn = DllImportWrapper.ITCSCAN_GetDeviceButtonAction((int)inputButtonId, ref retValue);
			if (glReturn != 0)
			{
				MyHelper.bcmessage = "Failed on GetButtonAction with CKeypad.GetButtonAction().";
				MyHelper.BCResult = glReturn;
				// On failure the ref argument keeps its previous value.
				return;
			}
			returnButtonActionType = (ButtonActionType)retValue;
		}


		/// <summary>
		///	 Retrieves the information associated with the specified port(s).
		/// </summary>
		public void GetPortInfo(PortInfo[] myPortInfo)
		{
			int retResult;
			int portID = -1;
			int numOfPorts = -1;
			int intStateID = -1;
			StringBuilder strPortDeviceType = new StringBuilder(250);
			StringBuilder strPortName = new StringBuilder(250);
			StringBuilder strStateName = new StringBuilder(250);

			// get num ports
			MyHelper.BCResult = DllImportWrapper.ITCSCAN_GetNumPorts(bcrInstanceHandle, ref numOfPorts);
			// The caller sizes the array, for instance with PortInfoArray; fewer slots than ports
			// is reported as ITCSCAN_E_INITNOTPERFORMED.
			if (numOfPorts > myPortInfo.Length)
			{
				MyHelper.BCResult = ITCSCAN_E_INITNOTPERFORMED;
			}

			// Walks the ports with the first/next iterator. The first id is fetched once, and each
			// pass fetches the id used by the following pass.
			for (int i = 0; i < numOfPorts; i++)
			{
				if (i == 0)
				{
					MyHelper.BCResult = DllImportWrapper.ITCSCAN_GetFirstPortID(bcrInstanceHandle, ref portID);
				}
				MyHelper.BCResult = DllImportWrapper.ITCSCAN_GetPortDetail(bcrInstanceHandle, portID, strPortDeviceType,
					strPortName, ref intStateID, strStateName);

				// PortInfo is a struct, so these assignments write the array element in place.
				myPortInfo[i].PortId = portID;
				myPortInfo[i].PortName = strPortName.ToString();
				myPortInfo[i].PortDeviceType = strPortDeviceType.ToString();
				myPortInfo[i].PortStateId = intStateID;
				myPortInfo[i].PortStateName = strStateName.ToString();

				retResult = DllImportWrapper.ITCSCAN_GetNextPortID(bcrInstanceHandle, ref portID);
				// A return of 1 from GetNextPortID before the last counted port is reported as
				// ITCSCAN_E_MOREPORTS.
				if (((retResult == 1) & (i < (numOfPorts - 1))))
				{
					MyHelper.BCResult = ITCSCAN_E_MOREPORTS;
				}
			}
		}


		/// <summary>
		/// This function allows an application to change the enabled state of a specified port. 
		/// </summary>
		public int SetPortState(int portID, int portState)
		{
			// Test value
			if ((portState > 3) || (portState < 1))
			{
				// The range 1 to 3 matches the PortState enum; values outside it go to
				// MyHelper.TestValues.
				MyHelper.TestValues(portState, 1, 3, "SetPortState");
			}
			int retResult = DllImportWrapper.ITCSCAN_SetPortState(bcrInstanceHandle, portID, portState);
			// The native result is both recorded and returned to the caller.
			MyHelper.BCResult = retResult;
			return retResult;
		}

		/// <summary>
		/// This function obtains the state of the specified port.
		/// </summary>
		public int GetPortState(int portID, ref int stateID, ref string portState)
		{
			int retResult;
			StringBuilder sbPortState = new StringBuilder(255);
			// The state text is copied out only on success; otherwise the ref string keeps its old
			// value.
			retResult = DllImportWrapper.ITCSCAN_GetPortStateString(
				bcrInstanceHandle, portID, ref stateID, sbPortState);
			if (retResult == SUCCESS)
			{
				portState = sbPortState.ToString();
			}
			else
			{
				MyHelper.BCResult = retResult;
			}
			return retResult;
		}
		#endregion methods

		#region Reserved Scanner_API
		/// <summary>
		/// Exposes the raw handle for the static configuration methods below, which take it as
		/// pHandle.
		/// </summary>
		public int CurrentBCHandle
		{
			get
			{
				return this.bcrInstanceHandle;
			}
		}

		public int NumgerOfPort
		{
			get
			{
				int numPorts = 0;
				// Queries the library on every read instead of caching the count.
				MyHelper.BCResult = DllImportWrapper.ITCSCAN_GetNumPorts(this.bcrInstanceHandle, ref numPorts);
				return numPorts;
			}
		}

		/// <summary>
		/// Port iterator primitives; GetPortInfo shows the order: first, then next after each port.
		/// </summary>
		public int GetFirstPortID(ref int portID)
		{
			return DllImportWrapper.ITCSCAN_GetFirstPortID(this.bcrInstanceHandle, ref portID);
		}
		public int GetNextPortID(ref int portID)
		{
			return DllImportWrapper.ITCSCAN_GetNextPortID(this.bcrInstanceHandle, ref portID);
		}
		/// <summary>
		/// The output string is assigned only when the call succeeds.
		/// </summary>
		public int GetPortDeviceType(int PortID, ref string DeviceType)
		{
			int retResult;
			StringBuilder sbDeviceType = new StringBuilder(255);
			retResult = DllImportWrapper.ITCSCAN_GetPortDeviceType(this.bcrInstanceHandle, PortID, sbDeviceType);
			if (retResult == SUCCESS)
			{
				DeviceType = sbDeviceType.ToString();
			}
			return retResult;
		}
		public int GetPortName(int PortID, ref string PortName)
		{
			int retResult;
			StringBuilder sbPortName = new StringBuilder(255);
			retResult = DllImportWrapper.ITCSCAN_GetPortName(this.bcrInstanceHandle, PortID, sbPortName);
			if (retResult == SUCCESS)
			{
				PortName = sbPortName.ToString();
			}
			return retResult;
		}

		/// <summary>
		/// The device type text is passed to the library in a StringBuilder, and the result is both
		/// recorded and returned.
		/// </summary>
		public int SetPortDeviceType(int PortID, string DeviceType)
		{
			int retResult;
			StringBuilder sbDeviceType = new StringBuilder(DeviceType);
			retResult = DllImportWrapper.ITCSCAN_SetPortDeviceType(this.bcrInstanceHandle, PortID, sbDeviceType);
			MyHelper.BCResult = retResult;
			return retResult;
		}

		/// <summary>
		/// Writes one configuration byte as the 3-byte command [GID, FID, value].
		/// </summary>
		public static void WriteConfigInfo(int pHandle, byte GID, byte FID, byte InValue)
		{
			int size = 3;
			byte [] senddata = new byte[size];
			senddata[0] = GID;
			senddata[1] = FID;
			senddata[2] = InValue;
			MyHelper.BCResult = DllImportWrapper.ITCSCAN_SetConfigInfo(pHandle, senddata, size);
		}

		/// <summary>
		/// Sends [GID, FID] and returns the byte at index 2 of a 10-byte reply; ScannerEnable
		/// relies on this position.
		/// </summary>
		public static void ReadConfigInfo(int pHandle, byte GID, byte FID, ref int retValue)
		{
			int cmdSize = 2;
			int bufSize = 10;
			byte [] cmd = new byte[cmdSize];
			byte [] buffer = new byte[bufSize];
			cmd[0] = GID;
			cmd[1] = FID;
			MyHelper.BCResult = DllImportWrapper.ITCSCAN_GetConfigInfo(pHandle, cmd, cmdSize, buffer, ref bufSize);
			retValue = buffer[2];
		}


		/// <summary>
		/// Same layout with two value bytes: [GID, FID, value1, value2].
		/// </summary>
		public static void WriteConfigInfoTwoBytes(int pHandle, byte GID, byte FID, byte InValue1, byte InValue2)
		{
			int size = 4;
			byte [] senddata = new byte[size];
			senddata[0] = GID;
			senddata[1] = FID;
			senddata[2] = InValue1;
			senddata[3] = InValue2;
			MyHelper.BCResult = DllImportWrapper.ITCSCAN_SetConfigInfo(pHandle, senddata, size);
		}

		// Please allocate the return byte array externally
		public static void ReadConfigInfo(int pHandle, byte GID, byte FID, byte [] retBuffer, ref int retBufferSize)
		{
			// The caller's buffer receives the whole reply; retBufferSize is passed by reference
			// to the native call.
			int cmdSize = 2;
			byte [] cmd = new byte[cmdSize];
			cmd[0] = GID;
			cmd[1] = FID;
			MyHelper.BCResult = DllImportWrapper.ITCSCAN_GetConfigInfo(pHandle, cmd, cmdSize, retBuffer, ref retBufferSize);
		}
		public static void WriteConfigInfoString(int pHandle, byte GID, byte FID, String InStrValue)
		{
			int lengthString = InStrValue.Length;
			// For example, "ABC" gives a 7-byte command whose length byte is 3.
			int cmdSize = 4+lengthString;
			// This cmdSize signifies the following 4 bytes + string length provided.
			// 1 Byte GID, 1 Byte FID, 1 Byte for Strlength = 0x00, 1 Byte Strlength(Actual Data)
			byte [] cmd = new byte[cmdSize];
			cmd[0] = GID;
			cmd[1] = FID;
			cmd[2] = 0x00; //this byte should be set as 0 all the time
			cmd[3] = (byte)lengthString;
			byte [] ByteStr = Encoding.ASCII.GetBytes(InStrValue);
			ByteStr.CopyTo(cmd,4);

			MyHelper.BCResult = DllImportWrapper.ITCSCAN_SetConfigInfo(pHandle, cmd, cmdSize);
		}
		// In this function, we will get the first byte for the String length
		// and then get the actual data after that respectively.
		public static void ReadConfigInfoString(int pHandle, byte GID, byte FID, ref String retString)
		{
			int lengthString = -1;
			int cmdSize = 2;
			byte [] cmd = new byte[cmdSize];
			// A 200-byte reply buffer; the text is read starting at index 4, for the length held
			// at index 3.
			byte []  tempBuffer = new byte[200];
			int  iSize = tempBuffer.Length;
			cmd[0] = GID;
			cmd[1] = FID;
			MyHelper.BCResult = DllImportWrapper.ITCSCAN_GetConfigInfo(pHandle, cmd, cmdSize, tempBuffer, ref iSize);
			lengthString = (int) tempBuffer[3];
			// Byte 0,1, and 2 are not to be used.
			retString = Encoding.ASCII.GetString(tempBuffer, 4, lengthString);
		}
		
		/// <summary>
		/// Raw variants: the caller builds the whole command and receives the native return code,
		/// which is not passed to MyHelper.BCResult.
		/// </summary>
		public static int WriteConfigInfo(int pHandle, byte[] InputCommand, int InputCommandSize)
		{
			int retVal;
			retVal = DllImportWrapper.ITCSCAN_SetConfigInfo(pHandle, InputCommand, InputCommandSize);
			return retVal;
		}
		public static int ReadConfigInfo(int pHandle, byte[] InputCommand, int InputCommandSize, byte[] retBuffer, ref int retBufferSize)
		{
			int retVal;
			retVal = DllImportWrapper.ITCSCAN_GetConfigInfo(pHandle, InputCommand, InputCommandSize, retBuffer, ref retBufferSize);
			return retVal;
		}
		/// <summary>
		/// A control command with the same [GID, FID, value] layout as WriteConfigInfo, sent
		/// through ITCSCAN_ControlCommandSettings.
		/// </summary>
		public static void WriteStatusCommand(int pHandle, byte GID, byte FID, byte InValue)
		{
			int size = 3;
			byte [] senddata = new byte[size];
			senddata[0] = GID;
			senddata[1] = FID;
			senddata[2] = InValue;
			MyHelper.BCResult = DllImportWrapper.ITCSCAN_ControlCommandSettings(pHandle, senddata, size);
		}
		public static int WriteStatusCommand(int pHandle, byte[] InputCommand, int InputCommandSize)
		{
			int retVal;
			retVal = DllImportWrapper.ITCSCAN_ControlCommandSettings(pHandle, InputCommand, InputCommandSize);
			return retVal;
		}
		/// <summary>
		/// Raw status query; the reply bytes land in the caller's buffer.
		/// </summary>
		public static int ReadStatus(int pHandle, byte [] InputCommand, int InputCommandSize, byte [] retBuffer, ref int retBufferSize)
		{
			int retVal;
			retVal = DllImportWrapper.ITCSCAN_StatusReadCommand(pHandle, InputCommand, InputCommandSize, retBuffer, ref retBufferSize);
			return retVal;
		}
		
		#endregion Reserved Scanner_API

		/// <summary>
		/// Filled by GetPortInfo from the native port detail call.
		/// </summary>
		public struct PortInfo
		{
			public int PortId;
			public string PortName;
			public string PortDeviceType;
			public int PortStateId;
			public string PortStateName;
		}

	  /// <summary>
	  /// Values 1 to 3 are the range SetPortState accepts.
	  /// </summary>
	  public enum PortState
		{
			Disabled = 1,
			Enabled = 2,
			Inoperative = 3,
		}

	  /// <summary>
	  /// Cast to int for the device-wide button calls.
	  /// </summary>
	  public enum ButtonId
		{
			Handle = 0,
			RightFront = 1,
			Left = 2,
			Center = 3,
			LeftFront = 4,
		}
	
		public enum ButtonActionType
		{
			Scan = 1,
			RFIDWedge = 2,
			BRI = 3,
			Camera = 4,
		}
	}//BarcodeReader
}
