using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Intermec.DataCollection2.Tests
{
	/// <summary>
	/// Base of the tests: the stand-in scanner's labels file, the reader under test,
	/// and a message pump for the events that the reader hands to this thread.
	/// </summary>
	public abstract class ScannerTest : IDisposable
	{
		#region Labels file
		/// <summary>
		/// The name is unique per process, so separate test runs never share a labels file.
		/// </summary>
		static readonly string labelsFile = Path.Combine(Path.GetTempPath(), "itcscan-labels-" + Guid.NewGuid().ToString("N") + ".txt");

		protected BarcodeReader reader;

		protected ScannerTest()
		{
			// This runs in the base constructor, before any derived constructor opens a reader.
			Environment.SetEnvironmentVariable("ITCSCAN_LABELS", labelsFile);
			// The stand-in reads the file from its start when a reader opens.
			File.WriteAllText(labelsFile, string.Empty);
		}

		/// <summary>
		/// One trigger pull: "ID NAME DATA", or an empty line for a pull that read nothing.
		/// </summary>
		protected static void Scan(string line)
		{
			File.AppendAllText(labelsFile, line + "\n");
		}

		public void Dispose()
		{
			if (reader != null)
			{
				reader.Dispose();
			}
		}
		#endregion Labels file

		#region Helpers
		/// <summary>
		/// Pumps this thread's messages until the list holds count items or five seconds pass.
		/// </summary>
		protected static void PumpUntil(IList received, int count)
		{
			DateTime end = DateTime.Now.AddSeconds(5);
			while (received.Count < count && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			// One more pass delivers events beyond count, so checks such as Single can see them.
			Application.DoEvents();
		}

		protected static BarcodeReaderException Refused(ThreadStart call)
		{
			// Assert.Throws takes an Action, so the delegate is wrapped.
			return Assert.Throws<BarcodeReaderException>(new Action(call));
		}

		[DllImport("libc")]
		static extern int dup(int fd);

		[DllImport("libc")]
		static extern int dup2(int fd, int fd2);

		[DllImport("libc")]
		static extern int creat(string path, int mode);

		[DllImport("libc")]
		static extern int close(int fd);

		/// <summary>
		/// What the scanner driver writes to the process's standard error during the call.
		/// </summary>
		protected static string DriverOutput(ThreadStart call)
		{
			string path = Path.GetTempFileName();
			// A copy of descriptor 2 is kept so standard error can be restored afterwards.
			int saved = dup(2);
			int file = creat(path, 420);
			dup2(file, 2);
			// Descriptor 2 now refers to the file, so this extra descriptor is no longer needed.
			close(file);
			try
			{
				call();
			}
			finally
			{
				// This is restored in finally so a throwing call does not leave standard error
				// redirected.
				dup2(saved, 2);
				close(saved);
			}
			string output = File.ReadAllText(path);
			File.Delete(path);
			return output;
		}
		#endregion Helpers
	}
}
