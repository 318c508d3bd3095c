/*
 * Exception that pairs a message with a numeric scanner error code.
 */
using System;

namespace Intermec.DataCollection2
{
	public class BarcodeReaderException : Exception
	{
		/// <summary>
		/// The numeric code given at construction, kept alongside the message.
		/// </summary>
		public int ErrorValue;

		//Constructors
		public BarcodeReaderException (int errValue, string errMessage) : base(errMessage)
		{
			ErrorValue = errValue;
		}

	}//BarcodeReaderException
}
