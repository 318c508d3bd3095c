/*
 * Exposes a barcode reader's message-format and multicode settings as properties that read and
 * write device configuration items through one integer handle. Each item is addressed by a group
 * id from GID and a field id from a class-local FID enum. Each getter or setter calls
 * BarcodeReader, or CSymbology for the code mark, once, so nothing is cached and every access goes
 * to the device. The constructor passes the same handle to CMulticode, which passes it on to
 * CBarcode1 through CBarcode8, one class per barcode position of a multicode sequence.
 */
using System;

namespace Intermec.DataCollection2
{
	/// <summary>
	/// Deriving from System.ComponentModel.Component lets the options object be treated as a
	/// component, but all settings live on the device behind symOptHandle, not in fields.
	/// </summary>
	public class CSymbologyOptions : System.ComponentModel.Component
	{
		/// <summary>
		/// Group ids shared by the outer and all nested classes: MessageFormat holds the
		/// identifier, preamble and postamble, and Multicode holds every setting under CMulticode.
		/// </summary>
		internal enum GID
		{
			Multicode = 89,
			MessageFormat = 96
		}

		/// <summary>
		/// The setter stores these as bytes 0 to 3, and the getter casts the raw device integer
		/// back, so an unknown device value becomes an unnamed enum value rather than an exception.
		/// </summary>
		public enum ESymbologyIdentifier
		{
			Disable,
			CodeMark,
			AIMFormat,
			UserDefined
		}

		/// <summary>
		/// The numbering has gaps: with the explicit values, Code39 is 13, Interleaved2Of5 15,
		/// Codabar 19, Pdf417 33, and counting on from there Infomail ends at 76, so every member
		/// fits in the byte the slot setters send.
		/// </summary>
		public enum SymbologyType
		{
			All,
			Ean13,
			Ean8,
			Upca,
			Upce,
			Ean13AddOn2,
			Ean8AddOn2,
			UpcaAddOn2,
			UpceAddOn2,
			Ean13AddOn5,
			Ean8AddOn5,
			UpcaAddOn5,
			UpceAddOn5,
			Code39,
			/// <summary>
			/// Value 14 is skipped, so members after this point do not equal their position in the
			/// list.
			/// </summary>
			Interleaved2Of5 = 15,
			Standard2Of5,
			Matrix2Of5,
			Codabar = 19,
			Msi = 21,
			Plessey,
			Code128,
			Code93 = 25,
			Code11,
			Telepen,
			CodablockA = 30,
			CodablockF,
			Pdf417 = 33,
			Gs1For128,
			Isbt128,
			MicroPdf,
			Gs1DatabarOmniDirectional,
			Gs1DatabarLimited,
			Gs1DatabarExpanded,
			DataMatrix,
			QrCode,
			Maxicode,
			Gs1DatabarOmniDirectionalCompositeCcA,
			Gs1DatabarLimitedCompositeCcA,
			Gs1DatabarExpandedCompositeCcA,
			Gs1Composite128CompositeCcA,
			Ean13CompositeCcA,
			Ean8CompositeCcA,
			UpcaCompositeCcA,
			UpceCompositeCcA,
			Gs1DatabarOmniDirectionalCompositeCcB,
			Gs1DatabarLimitedCompositeCcB,
			Gs1DatabarExpandedCompositeCcB,
			Gs1For128CompositeCcB,
			Ean13CompositeCcB,
			Ean8CompositeCcB,
			UpcaComposteCcB,
			UpceCompositeCcB,
			Gs1For128ComposteCcC,
			Isbn,
			Postnet,
			Planet,
			Bpo,
			CanadaPost,
			AustralianPost,
			JapanPost,
			DutchPost,
			ChinaPost,
			KoreanPost,
			Tlc39,
			Trioptic,
			Ismn,
			Issn,
			Aztec,
			SwedenPost,
			Infomail
		}

		/// <summary>
		/// Field ids inside the MessageFormat group; nested classes declare their own FID, which
		/// hides this one inside their bodies.
		/// </summary>
		private enum FID
		{
			SymbologyIdentifier = 64, // 0x0040
			EPreamble = 192,  // 0x00C0
			EPostamble = 193  // 0x00C1
		}

		/// <summary>
		/// Handle passed unchanged to every nested object, so all of them address the same device
		/// configuration.
		/// </summary>
		private int symOptHandle;

		/// <summary>
		/// Created once in the constructor and never reassigned by this class, so it stays bound to
		/// the handle given at construction.
		/// </summary>
		public CMulticode Multicode;
		/// <summary>
		/// Nothing checks bcHandle here; an invalid handle only shows up when a property first
		/// calls BarcodeReader.
		/// </summary>
		public CSymbologyOptions(int bcHandle)
		{
			symOptHandle = bcHandle;
			Multicode = new CMulticode(bcHandle);
		}

		public ESymbologyIdentifier SymbologyIdentifier
		{
			get
			{
				// The variable must be assigned before being passed by ref; it is the value
				// returned if the call does not overwrite it.
				int value = 0;
				BarcodeReader.ReadConfigInfo(symOptHandle, (byte)GID.MessageFormat, (byte)FID.SymbologyIdentifier, ref value);
				return (ESymbologyIdentifier)value;
			}
			set
			{
				// The cast to byte keeps all four members (0 to 3) unchanged.
				BarcodeReader.WriteConfigInfo(symOptHandle, (byte)GID.MessageFormat, (byte)FID.SymbologyIdentifier, (byte)value);
			}
		}

		public string Preamble
		{
			get
			{
				// Starts empty so the ref argument is assigned before the call fills it.
				string strPreamble = string.Empty;
				BarcodeReader.ReadConfigInfoString(symOptHandle, (int)GID.MessageFormat, (int)FID.EPreamble, ref strPreamble);
				return strPreamble;
			}
			set
			{
				// A null value throws on value.Length before anything is written; the length is
				// passed to TestValues with the bounds 0 and 20.
				MyHelper.TestValues(value.Length, 0, 20, "Preamble");
				BarcodeReader.WriteConfigInfoString(symOptHandle, (int)GID.MessageFormat, (int)FID.EPreamble, value);
			}
		}

		public string Postamble
		{
			get
			{
				string strPostamble = string.Empty;
				BarcodeReader.ReadConfigInfoString(symOptHandle, (int)GID.MessageFormat, (int)FID.EPostamble, ref strPostamble);
				return strPostamble;
			}
			set
			{
				// Checked the same way as Preamble, with its own name passed for any error
				// reported.
				MyHelper.TestValues(value.Length, 0, 20, "Postamble");
				BarcodeReader.WriteConfigInfoString(symOptHandle, (int)GID.MessageFormat, (int)FID.EPostamble, value);
			}
		}

		/// <summary>
		/// Groups the multicode settings; every property here uses GID.Multicode and the field ids
		/// of this class's own FID enum.
		/// </summary>
		public class CMulticode
		{
			private int MulticodeHandle;

			/// <summary>
			/// Hides the outer FID inside CMulticode, so FID.CodeMark here means 72, not a
			/// MessageFormat field.
			/// </summary>
			private enum FID
			{
				Activation = 64,                // 0x40
				NumberOfBarcodes = 65,          // 0x41
				IncompleteTransmission = 66,    // 0x42
				CodeMark = 72,                  // 0x48
				IncompleteTransmissionTimeout = 144,    // 0x90
				UDSI = 208,                             // 0xD0
				UDSIOfIncompleteUDMulticode = 209,      // 0xD1
				BarCodeSeparator = 210,                 // 0xD2
			}

			/// <summary>
			/// Sent to the device as bytes 0, 1 and 2.
			/// </summary>
			public enum EEnableMulticode
			{
				Disable,
				Enable,
				Exclusive
			}

			public enum EIncompleteTransmission
			{
				Disable,
				Enable,
			}

			/// <summary>
			/// One object per barcode position; all eight share MulticodeHandle and differ only in
			/// the field ids they use.
			/// </summary>
			public CBarcode1 Barcode1;
			public CBarcode2 Barcode2;
			public CBarcode3 Barcode3;
			public CBarcode4 Barcode4;
			public CBarcode5 Barcode5;
			public CBarcode6 Barcode6;
			public CBarcode7 Barcode7;
			public CBarcode8 Barcode8;


			/// <summary>
			/// Called from the CSymbologyOptions constructor, which hands over the same handle it
			/// keeps.
			/// </summary>
			internal CMulticode(int inputHandle)
			{
				MulticodeHandle = inputHandle;
				Barcode1 = new CBarcode1(inputHandle);
				Barcode2 = new CBarcode2(inputHandle);
				Barcode3 = new CBarcode3(inputHandle);
				Barcode4 = new CBarcode4(inputHandle);
				Barcode5 = new CBarcode5(inputHandle);
				Barcode6 = new CBarcode6(inputHandle);
				Barcode7 = new CBarcode7(inputHandle);
				Barcode8 = new CBarcode8(inputHandle);
			}

			public EEnableMulticode EnableMulticode
			{
				get
				{
					int value = 0;
					BarcodeReader.ReadConfigInfo(MulticodeHandle, (byte)GID.Multicode, (byte)FID.Activation, ref value);
					return (EEnableMulticode)value;
				}
				set
				{
					BarcodeReader.WriteConfigInfo(MulticodeHandle, (byte)GID.Multicode, (byte)FID.Activation, (byte)value);
				}
			}

			public int NumberOfBarcodes
			{
				get
				{
					int value = 0;
					BarcodeReader.ReadConfigInfo(MulticodeHandle, (byte)GID.Multicode, (byte)FID.NumberOfBarcodes, ref value);
					return value;
				}
				set
				{
					// The count is cut to one byte: 300 is sent as 44 and -1 as 255, so useful
					// values lie in 0 to 255.
					BarcodeReader.WriteConfigInfo(MulticodeHandle, (byte)GID.Multicode, (byte)FID.NumberOfBarcodes, (byte)value);
				}
			}

			public EIncompleteTransmission IncompleteTransmission
			{
				get
				{
					int value = 0;
					BarcodeReader.ReadConfigInfo(MulticodeHandle, (byte)GID.Multicode, (byte)FID.IncompleteTransmission, ref value);
					return (EIncompleteTransmission)value;
				}
				set
				{
					BarcodeReader.WriteConfigInfo(MulticodeHandle,(byte)GID.Multicode, (byte)FID.IncompleteTransmission, (byte)value);
				}
			}

			/// <summary>
			/// Unlike the other properties, the code mark goes through CSymbology helpers, which
			/// take the group and field ids as ints.
			/// </summary>
			public string CodeMark
			{
				get
				{
					string strValue = string.Empty;
					// The out argument is assigned by the callee, so the empty initial value never
					// reaches the caller.
					CSymbology.GetCodeMarkValue(MulticodeHandle, (int)GID.Multicode, (int)FID.CodeMark, out strValue);
					return strValue;
				}
				set
				{
					CSymbology.SetCodeMarkValue(MulticodeHandle, (int)GID.Multicode, (int)FID.CodeMark, value);
				}
			}

			public int IncompleteTransmissionTimeout
			{
				get
				{
					int iValue = 0;
					// iSize is passed by ref with the buffer, so the call receives the buffer
					// length of 4.
					int iSize = 4;
					byte[] bArr = new byte[iSize];

					BarcodeReader.ReadConfigInfo(MulticodeHandle, (byte)GID.Multicode, (byte)FID.IncompleteTransmissionTimeout, bArr, ref iSize);
					// Only the last of the four bytes is returned, so the result is always 0 to
					// 255.
					iValue = bArr[3];
					return iValue;
				}
				set
				{
					// Written as two bytes, 0 and then the low byte of value: 10 is sent as 0 and
					// 10, while 256 is sent as 0 and 0 and reads back as 0.
					BarcodeReader.WriteConfigInfoTwoBytes(MulticodeHandle, (int)GID.Multicode, (int)FID.IncompleteTransmissionTimeout, 0, (byte)value);
				}
			}

			/// <summary>
			/// Stored in the UDSI field; IncompleteMulticode below uses the neighbouring field for
			/// the incomplete case.
			/// </summary>
			public string CompleteMulticode
			{
				get
				{
					string strValue = String.Empty;
					BarcodeReader.ReadConfigInfoString(MulticodeHandle, (int)GID.Multicode, (int)FID.UDSI, ref strValue);
					return strValue;
				}
				set
				{
					// No length check is made here, unlike Preamble, Postamble and
					// BarcodeSeparator.
					BarcodeReader.WriteConfigInfoString(MulticodeHandle, (int)GID.Multicode, (int)FID.UDSI, value);
				}
			}

			public string IncompleteMulticode
			{
				get
				{
					string strValue = String.Empty;
					BarcodeReader.ReadConfigInfoString(MulticodeHandle, (int)GID.Multicode, (int)FID.UDSIOfIncompleteUDMulticode, ref strValue);
					return strValue;
				}
				set
				{
					BarcodeReader.WriteConfigInfoString(MulticodeHandle, (int)GID.Multicode, (int)FID.UDSIOfIncompleteUDMulticode, value);
				}
			}

			public string BarcodeSeparator
			{
				get
				{
					string strValue = String.Empty;
					BarcodeReader.ReadConfigInfoString(MulticodeHandle, (int)GID.Multicode, (int)FID.BarCodeSeparator, ref strValue);
					return strValue;
				}
				set
				{
					// A separator longer than four characters records ERROR_INVALID_DATA in
					// MyHelper.BCResult; the write call after the check runs in both cases.
					if (value.Length > 4)
						MyHelper.BCResult = BarcodeReader.ERROR_INVALID_DATA;
					BarcodeReader.WriteConfigInfoString(MulticodeHandle, (int)GID.Multicode, (int)FID.BarCodeSeparator, value);
				}
			}

			/// <summary>
			/// Settings for barcode position 1. Slot n uses field ids 79+n for Symbology, 127+n for
			/// Length and 191+n for Mask, under GID.Multicode and the shared handle.
			/// </summary>
			public class CBarcode1
			{
				private int Barcode1Handle;

				private enum FID
				{
					Symbology = 80,		// 0x50
					Length = 128,		// 0x80
					Mask  = 192,		// 0xC0                 
				}

				internal CBarcode1(int inputHandle)
				{
					Barcode1Handle = inputHandle;
				}

				/// <summary>
				/// The getter casts the raw device integer to SymbologyType, so a value in one of
				/// the enum's gaps, such as 14, comes back unnamed.
				/// </summary>
				public SymbologyType Symbology
				{
					get
					{
						int iValue = 0;
						BarcodeReader.ReadConfigInfo(Barcode1Handle, (byte)GID.Multicode, (byte)FID.Symbology, ref iValue);
						return (SymbologyType)iValue;
					}
					set
					{
						// Every SymbologyType member is 76 or less, so the byte cast does not
						// change it.
						BarcodeReader.WriteConfigInfo(Barcode1Handle, (byte)GID.Multicode, (byte)FID.Symbology, (byte)value);
					}
				}

                /// <summary>
                /// Uses the same four-byte read and two-byte write as
                /// IncompleteTransmissionTimeout, so lengths are limited to 0 to 255 and larger
                /// ones wrap.
                /// </summary>
                public int Length
				{
					get
					{
						int iValue = 0;
						int iSize = 4;
						byte[] bArr = new byte[iSize];

						BarcodeReader.ReadConfigInfo(Barcode1Handle, (byte)GID.Multicode, (byte)FID.Length, bArr, ref iSize);
						iValue = bArr[3];
						return iValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfoTwoBytes(Barcode1Handle, (int)GID.Multicode, (int)FID.Length, 0, (byte)value);
					}
				}

				/// <summary>
				/// Passed to the device as given, with no length check in this class.
				/// </summary>
				public string Mask
				{
					get
					{
						string strValue = String.Empty;
						BarcodeReader.ReadConfigInfoString(Barcode1Handle, (int)GID.Multicode, (int)FID.Mask, ref strValue);
						return strValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfoString(Barcode1Handle, (int)GID.Multicode, (int)FID.Mask, value);
					}
				}
			}

			/// <summary>
			/// Position 2, with the same members and steps as CBarcode1; a change to one slot class
			/// has to be repeated in all eight.
			/// </summary>
			public class CBarcode2
			{
				private int Barcode2Handle;

				private enum FID
				{
					Symbology = 81,     // 0x51
					Length = 129,       // 0x81
					Mask   = 193,       // 0xC1
				}

				internal CBarcode2(int inputHandle)
				{
					Barcode2Handle = inputHandle;
				}

				public SymbologyType Symbology
				{
					get
					{
						int iValue = 0;
						BarcodeReader.ReadConfigInfo(Barcode2Handle, (byte)GID.Multicode, (byte)FID.Symbology, ref iValue);
						return (SymbologyType)iValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfo(Barcode2Handle, (byte)GID.Multicode, (byte)FID.Symbology, (byte)value);
					}
				}

				public int Length
				{
					get
					{
						int iValue = 0;
						int iSize = 4;
						byte[] bArr = new byte[iSize];

						BarcodeReader.ReadConfigInfo(Barcode2Handle, (byte)GID.Multicode, (byte)FID.Length, bArr, ref iSize);
						iValue = bArr[3];
						return iValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfoTwoBytes(Barcode2Handle, (int)GID.Multicode, (int)FID.Length, 0, (byte)value);
					}
				}

				public string Mask
				{
					get
					{
						string strValue = String.Empty;
						BarcodeReader.ReadConfigInfoString(Barcode2Handle, (int)GID.Multicode, (int)FID.Mask, ref strValue);
						return strValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfoString(Barcode2Handle, (int)GID.Multicode, (int)FID.Mask, value);
					}
				}
			}

			/// <summary>
			/// Position 3; only the field ids differ from CBarcode1.
			/// </summary>
			public class CBarcode3
			{
				private int Barcode3Handle;

				private enum FID
				{
					Symbology = 82,		// 0x52
					Length = 130,		// 0x82
					Mask   = 194, 		// 0xC2                    
				}

				internal CBarcode3(int inputHandle)
				{
					Barcode3Handle = inputHandle;
				}

				public SymbologyType Symbology
				{
					get
					{
						int iValue = 0;
						BarcodeReader.ReadConfigInfo(Barcode3Handle, (byte)GID.Multicode, (byte)FID.Symbology, ref iValue);
						return (SymbologyType)iValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfo(Barcode3Handle, (byte)GID.Multicode, (byte)FID.Symbology, (byte)value);
					}
				}

				public int Length
				{
					get
					{
						int iValue = 0;
						int iSize = 4;
						byte[] bArr = new byte[iSize];

						BarcodeReader.ReadConfigInfo(Barcode3Handle, (byte)GID.Multicode, (byte)FID.Length, bArr, ref iSize);
						iValue = bArr[3];
						return iValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfoTwoBytes(Barcode3Handle, (int)GID.Multicode, (int)FID.Length, 0, (byte)value);
					}
				}

				public string Mask
				{
					get
					{
						string strValue = String.Empty;
						BarcodeReader.ReadConfigInfoString(Barcode3Handle, (int)GID.Multicode, (int)FID.Mask, ref strValue);
						return strValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfoString(Barcode3Handle, (int)GID.Multicode, (int)FID.Mask, value);
					}
				}
			}

			/// <summary>
			/// Position 4; only the field ids differ from CBarcode1.
			/// </summary>
			public class CBarcode4
			{
				private int Barcode4Handle;

				private enum FID
				{
					Symbology = 83,		// 0x53
					Length = 131,		// 0x83
					Mask   = 195, 		// 0xC3                   
				}

				internal CBarcode4(int inputHandle)
				{
					Barcode4Handle = inputHandle;
				}

				public SymbologyType Symbology
				{
					get
					{
						int iValue = 0;
						BarcodeReader.ReadConfigInfo(Barcode4Handle, (byte)GID.Multicode, (byte)FID.Symbology, ref iValue);
						return (SymbologyType)iValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfo(Barcode4Handle, (byte)GID.Multicode, (byte)FID.Symbology, (byte)value);
					}
				}

				public int Length
				{
					get
					{
						int iValue = 0;
						int iSize = 4;
						byte[] bArr = new byte[iSize];

						BarcodeReader.ReadConfigInfo(Barcode4Handle, (byte)GID.Multicode, (byte)FID.Length, bArr, ref iSize);
						iValue = bArr[3];
						return iValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfoTwoBytes(Barcode4Handle, (int)GID.Multicode, (int)FID.Length, 0, (byte)value);
					}
				}

				public string Mask
				{
					get
					{
						string strValue = String.Empty;
						BarcodeReader.ReadConfigInfoString(Barcode4Handle, (int)GID.Multicode, (int)FID.Mask, ref strValue);
						return strValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfoString(Barcode4Handle, (int)GID.Multicode, (int)FID.Mask, value);
					}
				}
			}

			/// <summary>
			/// Position 5; only the field ids differ from CBarcode1.
			/// </summary>
			public class CBarcode5
			{
				private int Barcode5Handle;

				private enum FID
				{
					Symbology = 84,		// 0x54
					Length = 132,		// 0x84
					Mask   = 196, 		// 0xC4                   
				}

				internal CBarcode5(int inputHandle)
				{
					Barcode5Handle = inputHandle;
				}

				public SymbologyType Symbology
				{
					get
					{
						int iValue = 0;
						BarcodeReader.ReadConfigInfo(Barcode5Handle, (byte)GID.Multicode, (byte)FID.Symbology, ref iValue);
						return (SymbologyType)iValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfo(Barcode5Handle, (byte)GID.Multicode, (byte)FID.Symbology, (byte)value);
					}
				}

								/// <summary>
								/// Like every slot's Length, the getter returns only bArr[3], so a
								/// value written above 255 reads back reduced modulo 256.
								/// </summary>
								public int Length
				{
					get
					{
						int iValue = 0;
						int iSize = 4;
						byte[] bArr = new byte[iSize];

						BarcodeReader.ReadConfigInfo(Barcode5Handle, (byte)GID.Multicode, (byte)FID.Length, bArr, ref iSize);
						iValue = bArr[3];
						return iValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfoTwoBytes(Barcode5Handle, (int)GID.Multicode, (int)FID.Length, 0, (byte)value);
					}
				}

				public string Mask
				{
					get
					{
						string strValue = String.Empty;
						BarcodeReader.ReadConfigInfoString(Barcode5Handle, (int)GID.Multicode, (int)FID.Mask, ref strValue);
						return strValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfoString(Barcode5Handle, (int)GID.Multicode, (int)FID.Mask, value);
					}
				}
			}

			/// <summary>
			/// Position 6; only the field ids differ from CBarcode1.
			/// </summary>
			public class CBarcode6
			{
				private int Barcode6Handle;

				private enum FID
				{
					Symbology = 85,		// 0x55
					Length = 133,		// 0x85
					Mask   = 197, 		// 0xC5                   
				}

				internal CBarcode6(int inputHandle)
				{
					Barcode6Handle = inputHandle;
				}

				public SymbologyType Symbology
				{
					get
					{
						int iValue = 0;
						BarcodeReader.ReadConfigInfo(Barcode6Handle, (byte)GID.Multicode, (byte)FID.Symbology, ref iValue);
						return (SymbologyType)iValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfo(Barcode6Handle, (byte)GID.Multicode, (byte)FID.Symbology, (byte)value);
					}
				}

				public int Length
				{
					get
					{
						int iValue = 0;
						int iSize = 4;
						byte[] bArr = new byte[iSize];

						BarcodeReader.ReadConfigInfo(Barcode6Handle, (byte)GID.Multicode, (byte)FID.Length, bArr, ref iSize);
						iValue = bArr[3];
						return iValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfoTwoBytes(Barcode6Handle, (int)GID.Multicode, (int)FID.Length, 0, (byte)value);
					}
				}

				public string Mask
				{
					get
					{
						string strValue = String.Empty;
						BarcodeReader.ReadConfigInfoString(Barcode6Handle, (int)GID.Multicode, (int)FID.Mask, ref strValue);
						return strValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfoString(Barcode6Handle, (int)GID.Multicode, (int)FID.Mask, value);
					}
				}
			}

			/// <summary>
			/// Position 7; only the field ids differ from CBarcode1.
			/// </summary>
			public class CBarcode7
			{
				private int Barcode7Handle;

				private enum FID
				{
					Symbology = 86,		// 0x56
					Length = 134,		// 0x86
					Mask   = 198,		// 0xC6                   
				}

				internal CBarcode7(int inputHandle)
				{
					Barcode7Handle = inputHandle;
				}

				public SymbologyType Symbology
				{
					get
					{
						int iValue = 0;
						BarcodeReader.ReadConfigInfo(Barcode7Handle, (byte)GID.Multicode, (byte)FID.Symbology, ref iValue);
						return (SymbologyType)iValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfo(Barcode7Handle, (byte)GID.Multicode, (byte)FID.Symbology, (byte)value);
					}
				}

				public int Length
				{
					get
					{
						int iValue = 0;
						int iSize = 4;
						byte[] bArr = new byte[iSize];

						BarcodeReader.ReadConfigInfo(Barcode7Handle, (byte)GID.Multicode, (byte)FID.Length, bArr, ref iSize);
						iValue = bArr[3];
						return iValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfoTwoBytes(Barcode7Handle, (int)GID.Multicode, (int)FID.Length, 0, (byte)value);
					}
				}

				public string Mask
				{
					get
					{
						string strValue = String.Empty;
						BarcodeReader.ReadConfigInfoString(Barcode7Handle, (int)GID.Multicode, (int)FID.Mask, ref strValue);
						return strValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfoString(Barcode7Handle, (int)GID.Multicode, (int)FID.Mask, value);
					}
				}
			}

			/// <summary>
			/// Position 8, the last slot that CMulticode creates; only the field ids differ from
			/// CBarcode1.
			/// </summary>
			public class CBarcode8
			{
				private int Barcode8Handle;

				private enum FID
				{
					Symbology = 87,		// 0x57
					Length = 135,		// 0x87
					Mask   = 199, 		// 0xC7                   
				}

				internal CBarcode8(int inputHandle)
				{
					Barcode8Handle = inputHandle;
				}

				public SymbologyType Symbology
				{
					get
					{
						int iValue = 0;
						BarcodeReader.ReadConfigInfo(Barcode8Handle, (byte)GID.Multicode, (byte)FID.Symbology, ref iValue);
						return (SymbologyType)iValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfo(Barcode8Handle, (byte)GID.Multicode, (byte)FID.Symbology, (byte)value);
					}
				}

				public int Length
				{
					get
					{
						int iValue = 0;
						int iSize = 4;
						byte[] bArr = new byte[iSize];

						// The buffer size passed here must stay 4, because the getter reads index
						// 3.
						BarcodeReader.ReadConfigInfo(Barcode8Handle, (byte)GID.Multicode, (byte)FID.Length, bArr, ref iSize);
						iValue = bArr[3];
						return iValue;
					}
					set
					{
						// The leading zero byte and the one-byte cast mirror the other Length
						// setters: 200 is sent as 0 and 200.
						BarcodeReader.WriteConfigInfoTwoBytes(Barcode8Handle, (int)GID.Multicode, (int)FID.Length, 0, (byte)value);
					}
				}

				public string Mask
				{
					get
					{
						string strValue = String.Empty;
						BarcodeReader.ReadConfigInfoString(Barcode8Handle, (int)GID.Multicode, (int)FID.Mask, ref strValue);
						return strValue;
					}
					set
					{
						BarcodeReader.WriteConfigInfoString(Barcode8Handle, (int)GID.Multicode, (int)FID.Mask, value);
					}
				}
			}
		}
	}
}
