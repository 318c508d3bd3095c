/*
 * Exception carrying a numeric result code, kept in public hResult, with its message.
 */
using System;

namespace Intermec.DataCollection2
{
	public class ImagerCaptureException : System.Exception
	{
        public int hResult;

		public ImagerCaptureException(int inputResult, string Message)
			: base(Message)
		{			
			hResult = inputResult;
		}
	}
}
