/*
 * Displays barcode reads in a window-filling list. The constructor builds the list, creates one
 * BarcodeReader and hooks its read event; each read appends an entry, and closing the form
 * disposes the reader.
 */
using System;
using System.Windows.Forms;
using Intermec.DataCollection2;

namespace ScanDemo
{
	/// <summary>
	/// Lists each barcode that the scanner reads: symbology name and data.
	/// </summary>
	public class ScanForm : Form
	{
		#region Fields
		private BarcodeReader reader;
		private ListBox readList;
		#endregion Fields

		#region Constructor
		public ScanForm()
		{
			Text = "ScanDemo";
			readList = new ListBox();
			readList.Dock = DockStyle.Fill;
			Controls.Add(readList);

			reader = new BarcodeReader();
			reader.BarcodeRead += new BarcodeReadEventHandler(OnBarcodeRead);
			Closed += new EventHandler(OnClosed);
		}
		#endregion Constructor

		#region Event handlers
		private void OnBarcodeRead(object sender, BarcodeReadEventArgs bre)
		{
			// Each read adds one entry: the symbology name, a colon, then the data.
			readList.Items.Add(bre.SymbologyName + ": " + bre.StrBarcodeData);
		}

		private void OnClosed(object sender, EventArgs e)
		{
			// Releases the reader created in the constructor.
			reader.Dispose();
		}
		#endregion Event handlers

		[STAThread]
		static void Main()
		{
			Application.Run(new ScanForm());
		}
	}
}
