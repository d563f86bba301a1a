/*
 * Holds one print job's settings as mutable auto-properties with no validation, so strings and
 * PaperSize start null and ints start at zero.
 */
namespace PelmeVex.Helper
{
	public class EasyPrinterSettingInfo
	{
		public DocumentType DocumentType
		{
			get;
			set;
		}

		public string PrinterName
		{
			get;
			set;
		}

		public System.Drawing.Printing.PaperSize PaperSize
		{
			get;
			set;
		}

		public string Color
		{
			get;
			set;
		}

		public string Duplex
		{
			get;
			set;
		}

		/// <summary>
		/// This is a plain int code whose meaning is not interpreted here. Pages, StartPage and
		/// EndPage sit beside it to describe which pages are printed.
		/// </summary>
		public int PrintRangeType
		{
			get;
			set;
		}

		public string Pages
		{
			get;
			set;
		}

		public int StartPage
		{
			get;
			set;
		}

		public int EndPage
		{
			get;
			set;
		}

		public int PageScale
		{
			get;
			set;
		}

		public int Copies
		{
			get;
			set;
		}

		public int Nup
		{
			get;
			set;
		}

		public int PrintZoomColumn
		{
			get;
			set;
		}

		public int PrintZoomRow
		{
			get;
			set;
		}

		public string FilePath
		{
			get;
			set;
		}
	}
}
