/*
 * Tests drive a BarcodeReader through its constructors, events, scanner settings and port calls,
 * using the labels file and helpers of the ScannerTest base. Each test assigns the inherited
 * reader field, so the base Dispose closes whatever reader is open when the test ends. Tests that
 * expect events first write label lines with Scan, then call PumpUntil so that queued events reach
 * the handlers before the lists are checked. Refused runs a call that must throw
 * BarcodeReaderException and returns that exception, so a test can assert its ErrorValue or
 * Message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Intermec.DataCollection2.Tests
{
	public class BarcodeReaderTests : ScannerTest
	{
		#region Event handlers
		/// <summary>
		/// xUnit builds a new instance for each test, so these four lists start empty in every test
		/// and never carry events over from another one.
		/// </summary>
		List<BarcodeReadEventArgs> reads = new List<BarcodeReadEventArgs>();
		List<NoBarcodeReadEventArgs> noReads = new List<NoBarcodeReadEventArgs>();
		List<BarcodeReadErrorEventArgs> readErrors = new List<BarcodeReadErrorEventArgs>();
		List<ScannerNotifyEventArgs> notifications = new List<ScannerNotifyEventArgs>();

		/// <summary>
		/// Each handler is attached by a test with += and only records its argument; asserts read
		/// the lists only after PumpUntil has pumped the messages that carry the events.
		/// </summary>
		void OnBarcodeRead(object sender, BarcodeReadEventArgs bre)
		{
			reads.Add(bre);
		}

		void OnNoBarcodeRead(object sender, NoBarcodeReadEventArgs noBre)
		{
			noReads.Add(noBre);
		}

		void OnBarcodeReadError(object sender, BarcodeReadErrorEventArgs breErr)
		{
			readErrors.Add(breErr);
		}

		void OnScannerNotify(object sender, ScannerNotifyEventArgs snotify)
		{
			notifications.Add(snotify);
		}
		#endregion Event handlers

		#region Open and close
		/// <summary>
		/// The Dispose after each constructor is required, because a second reader is refused with
		/// -100 while one is open. The "All" source opens three ports, and PortInfoArray is sized
		/// to match.
		/// </summary>
		[Fact]
		public void EachConstructorOpensAndDisposeLetsTheNextOpen()
		{
			reader = new BarcodeReader();
			Assert.Equal(1, reader.NumgerOfPort);
			reader.Dispose();
			reader = new BarcodeReader("External");
			Assert.Equal(1, reader.NumgerOfPort);
			reader.Dispose();
			reader = new BarcodeReader("Camera", 4096);
			Assert.Equal(1, reader.NumgerOfPort);
			reader.Dispose();
			reader = new BarcodeReader(new Control(), "All", 2048);
			Assert.Equal(3, reader.NumgerOfPort);
			Assert.Equal(3, reader.PortInfoArray.Length);

			// A second Dispose frees no other place, and a using block frees its own.
			reader.Dispose();
			reader.Dispose();
			// Inside the using block, the first reader holds the single place, so a second
			// constructor is refused; the reader opened after the block proves that the using
			// block released it.
			using (BarcodeReader first = new BarcodeReader())
			{
				Assert.Equal(-100, Refused(delegate { new BarcodeReader("External"); }).ErrorValue);
			}
			reader = new BarcodeReader();
		}

		[Fact]
		public void RefusesASecondReaderASmallBufferAnUnknownSourceAndNoName()
		{
			// A 129-byte buffer is refused, while ALabelLongerThanTheBufferRaisesBarcodeReadError
			// opens successfully with 130.
			Assert.Equal(-20, Refused(delegate { new BarcodeReader("Internal", 129); }).ErrorValue);
			Assert.Equal("Invalid scanner source.", Refused(delegate { new BarcodeReader("Laser"); }).Message);
			Assert.Equal(-1051852800, Refused(delegate { new BarcodeReader(null, null, 2048); }).ErrorValue);

			reader = new BarcodeReader();
			// -100 is paired with this message, so tests can check either one.
			BarcodeReaderException second = Refused(delegate { new BarcodeReader("External"); });
			Assert.Equal(-100, second.ErrorValue);
			Assert.Equal("Only one BarcodeReader client allowed", second.Message);

			// A refused reader, once collected, neither frees the open reader's place nor closes it.
			GC.Collect();
			// Waiting for pending finalizers ensures that any finalizer of the refused objects has
			// already run before the next refusal is checked; setting ScannerEnable then shows the
			// open reader still responds.
			GC.WaitForPendingFinalizers();
			Assert.Equal(-100, Refused(delegate { new BarcodeReader("External"); }).ErrorValue);
			reader.ScannerEnable = true;
		}
		#endregion Open and close

		#region Events
		/// <summary>
		/// Each Scan line has the form "ID NAME DATA": 13 becomes SymbologyId, Code39 becomes
		/// SymbologyName, and everything after the name becomes the data, so "hello world" keeps
		/// its space.
		/// </summary>
		[Fact]
		public void LabelsArriveInOrderAsBarcodeRead()
		{
			reader = new BarcodeReader();
			reader.BarcodeRead += new BarcodeReadEventHandler(OnBarcodeRead);
			Scan("13 Code39 ABC-123");
			Scan("23 Code128 hello world");
			PumpUntil(reads, 2);

			Assert.Equal(2, reads.Count);
			Assert.Equal("ABC-123", reads[0].StrBarcodeData);
			// 7 is the length of "ABC-123".
			Assert.Equal(7, reads[0].BytesInBuffer);
			Assert.Equal(13, reads[0].SymbologyId);
			Assert.Equal("Code39", reads[0].SymbologyName);
			// The default constructor reads through port 1, the internal imager.
			Assert.Equal(1, reads[0].PortId);
			Assert.Equal("Internal Scanner", reads[0].PortName);
			Assert.Equal("Imager", reads[0].PortDeviceType);
			Assert.Equal("hello world", reads[1].StrBarcodeData);
			Assert.Equal("Code128", reads[1].SymbologyName);
		}

		[Fact]
		public void APullThatReadNothingRaisesNoBarcodeReadOnlyWhenEnabled()
		{
			reader = new BarcodeReader();
			reader.BarcodeRead += new BarcodeReadEventHandler(OnBarcodeRead);
			reader.NoBarcodeRead += new NoBarcodeReadEventHandler(OnNoBarcodeRead);
			// An empty line is a trigger pull that read nothing.
			Scan("");
			Scan("13 Code39 A");
			// Pumping until the later label arrives ensures that the earlier empty pull has been
			// handled, so the empty noReads list shows that the event was suppressed and not
			// merely still pending.
			PumpUntil(reads, 1);
			Assert.Empty(noReads);

			reader.EnableNoBarcodeReadEvent = true;
			Scan("");
			PumpUntil(noReads, 1);
			Assert.Single(noReads);
			Assert.Equal("No barcode data was read", noReads[0].ErrorMessage);
			Assert.Single(reads);
		}

		[Fact]
		public void ALabelLongerThanTheBufferRaisesBarcodeReadError()
		{
			// A buffer of 130 bytes and a label of 131 nines leave the data one byte too long.
			reader = new BarcodeReader("Internal", 130);
			reader.BarcodeReadError += new BarcodeReadErrorEventHandler(OnBarcodeReadError);
			Scan("13 Code39 " + new string('9', 131));
			PumpUntil(readErrors, 1);

			Assert.Single(readErrors);
			Assert.Equal(-1056702437, readErrors[0].ErrorValue);
			Assert.Contains("insufficient response buffer size", readErrors[0].ErrorMessage);
		}

		[Fact]
		public void SetPortStateRaisesScannerNotify()
		{
			reader = new BarcodeReader();
			reader.ScannerNotify += new ScannerNotifyEventHandler(OnScannerNotify);
			reader.SetPortState(1, (int)BarcodeReader.PortState.Disabled);
			reader.SetPortState(1, (int)BarcodeReader.PortState.Enabled);
			PumpUntil(notifications, 2);

			Assert.Equal(2, notifications.Count);
			Assert.Equal(1, notifications[0].PortId);
			Assert.Equal("Internal Scanner", notifications[0].PortName);
			Assert.Equal("Imager", notifications[0].PortDeviceType);
			// Disabled reports state id 1.
			Assert.Equal(1, notifications[0].PortStateId);
			Assert.Equal("Disabled", notifications[0].PortStateName);
			Assert.Equal("Enabled", notifications[1].PortStateName);
		}
		#endregion Events

		#region Scanner control
		[Fact]
		public void ScannerSettingsReadBackWhatWasSet()
		{
			reader = new BarcodeReader();
			reader.ScannerEnable = true;
			Assert.True(reader.ScannerEnable);
			reader.ScannerEnable = false;
			Assert.False(reader.ScannerEnable);
			reader.FilterGrid = "<grid>2s</grid>";
			Assert.Equal("<grid>2s</grid>", reader.FilterGrid);
			reader.EnableNoBarcodeReadEvent = true;
			Assert.True(reader.EnableNoBarcodeReadEvent);
			// A 240-character grid is refused, and the previous grid read above remains the one
			// set.
			Assert.Equal(-9900, Refused(delegate { reader.FilterGrid = new string('x', 240); }).ErrorValue);
		}

		[Fact]
		public void TriggerAndLedsReachTheScanner()
		{
			reader = new BarcodeReader();
			// DriverOutput captures what the driver writes to standard error while the delegate
			// runs; the expected text has one line per property, in the order the properties were
			// set.
			string output = DriverOutput(delegate
			{
				reader.TriggerOn = true;
				reader.DataLed = true;
				reader.ReadLed = false;
				reader.PostRead = true;
			});
			Assert.Equal("ITCScan2 stand-in: trigger on\nITCScan2 stand-in: data LED on\n"
				+ "ITCScan2 stand-in: good-read LED off\nITCScan2 stand-in: post-read on\n", output);
			reader.Dispose();

			reader = new BarcodeReader("External");
			// On the External source, the trigger is refused with -9999.
			Assert.Equal(-9999, Refused(delegate { reader.TriggerOn = true; }).ErrorValue);
		}

		[Fact]
		public void ViewFinderWorksOnTheCameraOnly()
		{
			reader = new BarcodeReader("Camera");
			reader.ViewFinderEnable = true;
			Assert.True(reader.ViewFinderEnable);
			reader.SetViewFinderCoordinates(10, 20, 300, 200);
			Assert.Equal("10,20,300,200", reader.GetViewFinderCoordinates());
			// Coordinates where the first x, 300, exceeds the third, 10, are refused.
			Assert.Equal(-9900, Refused(delegate { reader.SetViewFinderCoordinates(300, 20, 10, 200); }).ErrorValue);
			reader.Dispose();

			reader = new BarcodeReader();
			// The default reader has no camera, so the view finder is refused.
			Assert.Equal(-9999, Refused(delegate { reader.ViewFinderEnable = true; }).ErrorValue);
		}

		[Fact]
		public void ButtonActionReadsBack()
		{
			reader = new BarcodeReader();
			// action starts as Scan, so reading back Camera shows that GetButtonAction overwrote
			// it.
			BarcodeReader.ButtonActionType action = BarcodeReader.ButtonActionType.Scan;
			reader.SetButtonAction(BarcodeReader.ButtonId.Center, BarcodeReader.ButtonActionType.Camera);
			reader.GetButtonAction(BarcodeReader.ButtonId.Center, ref action);
			Assert.Equal(BarcodeReader.ButtonActionType.Camera, action);
		}

		[Fact]
		public void ErrorMessagesNameTheirOwnErrorOnly()
		{
			reader = new BarcodeReader();
			string first = Refused(delegate { reader.SetPortDeviceType(9, "Laser"); }).Message;
			// Raising the same error twice must give identical text, so a message never carries
			// text left over from an earlier error.
			string second = Refused(delegate { reader.SetPortDeviceType(9, "Laser"); }).Message;
			Assert.Equal(" COM Interface error code: INVALID_PORT: (C1600002)", first);
			Assert.Equal(first, second);
			Assert.Equal("Failed on SetButtonAction with CKeypad.SetButtonAction(). COM Interface error code: INVALID_PARAM (C160000B)",
				Refused(delegate { reader.SetButtonAction((BarcodeReader.ButtonId)9, BarcodeReader.ButtonActionType.Scan); }).Message);
		}
		#endregion Scanner control

		#region Ports
		[Fact]
		public void PortsAreListedAndChanged()
		{
			reader = new BarcodeReader(null, "All", 2048);
			// GetPortInfo fills the passed array in place; with three ports, a two-element array
			// is refused below.
			reader.GetPortInfo(reader.PortInfoArray);
			Assert.Equal(new int[] { 1, 2, 3 }, new int[] { reader.PortInfoArray[0].PortId, reader.PortInfoArray[1].PortId, reader.PortInfoArray[2].PortId });
			Assert.Equal("External Scanner", reader.PortInfoArray[1].PortName);
			Assert.Equal("Color Camera", reader.PortInfoArray[2].PortDeviceType);
			Assert.Equal("Enabled", reader.PortInfoArray[2].PortStateName);
			Assert.Equal("Invalid port buffer size.", Refused(delegate { reader.GetPortInfo(new BarcodeReader.PortInfo[2]); }).Message);

			int portId = 0;
			// Trace: GetFirstPortID returns 0 with port 1, GetNextPortID returns 0 for ports 2 and
			// 3, then returns 1 and leaves portId at 3.
			Assert.Equal(0, reader.GetFirstPortID(ref portId));
			Assert.Equal(1, portId);
			Assert.Equal(0, reader.GetNextPortID(ref portId));
			Assert.Equal(0, reader.GetNextPortID(ref portId));
			Assert.Equal(1, reader.GetNextPortID(ref portId));
			Assert.Equal(3, portId);

			string deviceType = null;
			string portName = null;
			reader.SetPortDeviceType(2, "Ring Scanner");
			// Both values are read while the type is Ring Scanner; the next set does not change
			// the strings already read.
			reader.GetPortDeviceType(2, ref deviceType);
			reader.GetPortName(2, ref portName);
			reader.SetPortDeviceType(2, "Tethered Scanner");
			Assert.Equal("Ring Scanner", deviceType);
			Assert.Equal("External Scanner", portName);

			int stateId = 0;
			string state = null;
			reader.SetPortState(3, (int)BarcodeReader.PortState.Inoperative);
			reader.GetPortState(3, ref stateId, ref state);
			reader.SetPortState(3, (int)BarcodeReader.PortState.Enabled);
			Assert.Equal(3, stateId);
			Assert.Equal("Inoperative", state);
			// State 4 is outside the PortState values and raises ArgumentException, not
			// BarcodeReaderException; Inoperative maps to 3.
			Assert.Throws<ArgumentException>(delegate { reader.SetPortState(1, 4); });
		}
		#endregion Ports
	}
}
