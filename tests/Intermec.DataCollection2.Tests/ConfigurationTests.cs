/*
 * Tests write scanner configuration through BarcodeReader's static configuration calls and through
 * the Symbology and SymbologyOptions objects, then read each value back. The constructor opens a
 * reader and resets the symbologies to factory defaults before every test, and the ScannerTest
 * base Dispose closes that reader afterward. Each setting is written first and asserted afterward,
 * so a read that returned a value from another setting would fail. Values that are too long are
 * checked to be refused: some throw BarcodeReaderException with -9900, while preamble and
 * postamble throw ArgumentException.
 */
using System;
using Xunit;

namespace Intermec.DataCollection2.Tests
{
	public class ConfigurationTests : ScannerTest
	{
		/// <summary>
		/// xUnit runs this constructor before each test, after the ScannerTest constructor has
		/// emptied the labels file.
		/// </summary>
		public ConfigurationTests()
		{
			reader = new BarcodeReader();
			// The reset makes every test start from factory values;
			// DisableAllTurnsEnablesOffAndResetForgetsSettings shows that it returns Code39
			// Length1 to 0.
			reader.Symbology.ResetFactoryDefault();
		}

		#region Configuration calls
		[Fact]
		public void ConfigurationCallsReadBackWhatWasWritten()
		{
			// The static configuration calls take the open reader's handle rather than the reader
			// itself.
			int handle = reader.CurrentBCHandle;
			int value = 0;
			BarcodeReader.WriteConfigInfo(handle, 0x42, 0x50, 7);
			BarcodeReader.ReadConfigInfo(handle, 0x42, 0x50, ref value);
			Assert.Equal(7, value);

			byte[] buffer = new byte[4];
			// size is passed by ref and must start at the buffer length.
			int size = buffer.Length;
			BarcodeReader.WriteConfigInfoTwoBytes(handle, 0x59, 0x90, 1, 44);
			BarcodeReader.ReadConfigInfo(handle, 0x59, 0x90, buffer, ref size);
			// The read returns the two command bytes followed by the two written values, filling
			// all four bytes.
			Assert.Equal(new byte[] { 0x59, 0x90, 1, 44 }, buffer);

			string text = null;
			BarcodeReader.WriteConfigInfoString(handle, 0x60, 0xC0, "[pre]");
			BarcodeReader.ReadConfigInfoString(handle, 0x60, 0xC0, ref text);
			Assert.Equal("[pre]", text);

			buffer = new byte[3];
			size = buffer.Length;
			// The byte-array form takes the two command bytes followed by the value, so the read
			// with only the two command bytes returns three bytes with the value at index 2.
			Assert.Equal(0, BarcodeReader.WriteConfigInfo(handle, new byte[] { 0x43, 0x40, 1 }, 3));
			Assert.Equal(0, BarcodeReader.ReadConfigInfo(handle, new byte[] { 0x43, 0x40 }, 2, buffer, ref size));
			Assert.Equal(1, buffer[2]);

			// size is reset because the previous read passed it by ref and may have changed it.
			size = buffer.Length;
			BarcodeReader.WriteStatusCommand(handle, 0x70, 0x50, 5);
			Assert.Equal(0, BarcodeReader.ReadStatus(handle, new byte[] { 0x70, 0x50 }, 2, buffer, ref size));
			Assert.Equal(5, buffer[2]);
			// size comes back as 3: the two command bytes plus the one status byte.
			Assert.Equal(3, size);
		}
		#endregion Configuration calls

		#region Symbologies
		[Fact]
		public void SymbologySettingsReadBack()
		{
			CSymbology symbology = reader.Symbology;
			symbology.Code39.Enable = CSymbology.CCode39.EEnable.Enable;
			symbology.Code39.Length1 = 12;
			symbology.Code39.CodeMark = "*";
			symbology.Code39.UserDefinedSymbologyId = "C39";
			symbology.KoreanPost.Enable = CSymbology.CKOREANPOST.EEnable.Enable;

			Assert.Equal(CSymbology.CCode39.EEnable.Enable, symbology.Code39.Enable);
			Assert.Equal(12, symbology.Code39.Length1);
			Assert.Equal("*", symbology.Code39.CodeMark);
			Assert.Equal("C39", symbology.Code39.UserDefinedSymbologyId);
			Assert.Equal(CSymbology.CKOREANPOST.EEnable.Enable, symbology.KoreanPost.Enable);
			// A one-character code mark is accepted, while two characters are refused.
			Assert.Equal(-9900, Refused(delegate { symbology.Code39.CodeMark = "**"; }).ErrorValue);
		}

		[Fact]
		public void DisableAllTurnsEnablesOffAndResetForgetsSettings()
		{
			CSymbology symbology = reader.Symbology;
			symbology.Code128.EnableCode128 = CSymbology.CCode128.EEnableCode128.Enable;
			symbology.Pdf417.EnablePdf417 = CSymbology.CPdf417.EEnablePdf417.Enable;
			symbology.Code39.Length1 = 12;
			// DisableAll switches off the enable settings of Code128 and Pdf417 but leaves Code39
			// Length1 at 12; only the reset returns it to 0.
			symbology.DisableAll();
			Assert.Equal(CSymbology.CCode128.EEnableCode128.Disable, symbology.Code128.EnableCode128);
			Assert.Equal(CSymbology.CPdf417.EEnablePdf417.Disable, symbology.Pdf417.EnablePdf417);
			Assert.Equal(12, symbology.Code39.Length1);

			symbology.ResetFactoryDefault();
			Assert.Equal(0, symbology.Code39.Length1);
		}
		#endregion Symbologies

		#region Symbology options
		[Fact]
		public void SymbologyOptionsReadBack()
		{
			CSymbologyOptions options = reader.SymbologyOptions;
			options.SymbologyIdentifier = CSymbologyOptions.ESymbologyIdentifier.AIMFormat;
			options.Preamble = "<";
			options.Postamble = ">";
			Assert.Equal(CSymbologyOptions.ESymbologyIdentifier.AIMFormat, options.SymbologyIdentifier);
			Assert.Equal("<", options.Preamble);
			Assert.Equal(">", options.Postamble);
			// A 21-character preamble or postamble throws ArgumentException.
			Assert.Throws<ArgumentException>(delegate { options.Preamble = new string('p', 21); });
			Assert.Throws<ArgumentException>(delegate { options.Postamble = new string('p', 21); });
		}

		[Fact]
		public void MulticodeSettingsReadBack()
		{
			CSymbologyOptions.CMulticode multicode = reader.SymbologyOptions.Multicode;
			multicode.EnableMulticode = CSymbologyOptions.CMulticode.EEnableMulticode.Exclusive;
			multicode.NumberOfBarcodes = 3;
			multicode.IncompleteTransmission = CSymbologyOptions.CMulticode.EIncompleteTransmission.Enable;
			multicode.CodeMark = "#";
			multicode.IncompleteTransmissionTimeout = 25;
			multicode.CompleteMulticode = "MC";
			multicode.IncompleteMulticode = "IM";
			multicode.BarcodeSeparator = "|";
			// Each of the eight slots gets a distinct symbology, length and mask, so a read that
			// returned another slot's value would break the array comparisons below.
			multicode.Barcode1.Symbology = CSymbologyOptions.SymbologyType.Code128;
			multicode.Barcode2.Symbology = CSymbologyOptions.SymbologyType.Code39;
			multicode.Barcode3.Symbology = CSymbologyOptions.SymbologyType.Ean13;
			multicode.Barcode4.Symbology = CSymbologyOptions.SymbologyType.Upca;
			multicode.Barcode5.Symbology = CSymbologyOptions.SymbologyType.Pdf417;
			multicode.Barcode6.Symbology = CSymbologyOptions.SymbologyType.DataMatrix;
			multicode.Barcode7.Symbology = CSymbologyOptions.SymbologyType.Aztec;
			multicode.Barcode8.Symbology = CSymbologyOptions.SymbologyType.QrCode;
			multicode.Barcode1.Length = 1;
			multicode.Barcode2.Length = 2;
			multicode.Barcode3.Length = 3;
			multicode.Barcode4.Length = 4;
			multicode.Barcode5.Length = 5;
			multicode.Barcode6.Length = 6;
			multicode.Barcode7.Length = 7;
			multicode.Barcode8.Length = 8;
			multicode.Barcode1.Mask = "1*";
			multicode.Barcode2.Mask = "2*";
			multicode.Barcode3.Mask = "3*";
			multicode.Barcode4.Mask = "4*";
			multicode.Barcode5.Mask = "5*";
			multicode.Barcode6.Mask = "6*";
			multicode.Barcode7.Mask = "7*";
			multicode.Barcode8.Mask = "8*";

			Assert.Equal(CSymbologyOptions.CMulticode.EEnableMulticode.Exclusive, multicode.EnableMulticode);
			Assert.Equal(3, multicode.NumberOfBarcodes);
			Assert.Equal(CSymbologyOptions.CMulticode.EIncompleteTransmission.Enable, multicode.IncompleteTransmission);
			Assert.Equal("#", multicode.CodeMark);
			Assert.Equal(25, multicode.IncompleteTransmissionTimeout);
			Assert.Equal("MC", multicode.CompleteMulticode);
			Assert.Equal("IM", multicode.IncompleteMulticode);
			Assert.Equal("|", multicode.BarcodeSeparator);
			Assert.Equal(new CSymbologyOptions.SymbologyType[] { CSymbologyOptions.SymbologyType.Code128, CSymbologyOptions.SymbologyType.Code39,
				CSymbologyOptions.SymbologyType.Ean13, CSymbologyOptions.SymbologyType.Upca, CSymbologyOptions.SymbologyType.Pdf417,
				CSymbologyOptions.SymbologyType.DataMatrix, CSymbologyOptions.SymbologyType.Aztec, CSymbologyOptions.SymbologyType.QrCode },
				new CSymbologyOptions.SymbologyType[] { multicode.Barcode1.Symbology, multicode.Barcode2.Symbology, multicode.Barcode3.Symbology,
				multicode.Barcode4.Symbology, multicode.Barcode5.Symbology, multicode.Barcode6.Symbology, multicode.Barcode7.Symbology,
				multicode.Barcode8.Symbology });
			Assert.Equal(new int[] { 1, 2, 3, 4, 5, 6, 7, 8 }, new int[] { multicode.Barcode1.Length, multicode.Barcode2.Length,
				multicode.Barcode3.Length, multicode.Barcode4.Length, multicode.Barcode5.Length, multicode.Barcode6.Length,
				multicode.Barcode7.Length, multicode.Barcode8.Length });
			Assert.Equal(new string[] { "1*", "2*", "3*", "4*", "5*", "6*", "7*", "8*" }, new string[] { multicode.Barcode1.Mask,
				multicode.Barcode2.Mask, multicode.Barcode3.Mask, multicode.Barcode4.Mask, multicode.Barcode5.Mask, multicode.Barcode6.Mask,
				multicode.Barcode7.Mask, multicode.Barcode8.Mask });
			// A single-character separator is accepted, while five characters are refused with
			// -9900.
			Assert.Equal(-9900, Refused(delegate { multicode.BarcodeSeparator = "-----"; }).ErrorValue);
		}
		#endregion Symbology options
	}
}
