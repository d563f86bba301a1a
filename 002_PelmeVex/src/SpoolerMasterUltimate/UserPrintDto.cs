using System;
using PelmeVex;
using Newtonsoft.Json;
using YintPrinter;
namespace SpoolerMasterUltimate
{
	public class UserPrintDto
	{
		public int JobId
		{
			get;
			set;
		}

		public int StoreId
		{
			get;
			set;
		}

		public string Document
		{
			get;
			set;
		}

		public string FileName
		{
			get;
			set;
		}

		public string PrinterName
		{
			get;
			set;
		}

		public string MachineName
		{
			get;
			set;
		}

		public int TotalPages
		{
			get;
			set;
		}

		public int PrintPages
		{
			get;
			set;
		}

		public int Copies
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

		public string PaperKind
		{
			get;
			set;
		}

		
		[JsonConverter(typeof(ChinaDateTimeConverter))]
		public DateTime PrintDate
		{
			get;
			set;
		}

		public string FormatPrintDate
		{
			get;
			set;
		}

		public decimal SinglePrice
		{
			get;
			set;
		}

		public decimal TotalPrice
		{
			get;
			set;
		}

		public decimal DefaultTotalPrice
		{
			get;
			set;
		}

		public string CalPriceToolTip
		{
			get;
			set;
		}

		public int Status
		{
			get;
			set;
		}

		public string OrderNo
		{
			get;
			set;
		}

		public string LocalKey
		{
			get;
			set;
		}

		public string ProductCode
		{
			get;
			set;
		}

		public string ProductName
		{
			get;
			set;
		}

		public int OneByteJobID
		{
			get;
			set;
		}

		public bool IsCanPrint
		{
			get;
			set;
		} = true;


		[JsonIgnore]
		public PrintJob PrintJob
		{
			get;
			set;
		}

		public bool IsSharePrintJob
		{
			get;
			set;
		}

		public int Nup
		{
			get;
			set;
		}

		public int TotalPrintPaperCount
		{
			get;
			set;
		}

		public int TotalPrintDanMianPaperCount
		{
			get;
			set;
		}

		public bool IsManagerPrint
		{
			get;
			set;
		}

		public string Memo
		{
			get;
			set;
		}

		public string Remark
		{
			get;
			set;
		}

		public bool IsStoreSpecialCharges
		{
			get;
			set;
		}

		public decimal DefaultPaperTotalPrice
		{
			get;
			set;
		}

		public string PaperType
		{
			get;
			set;
		}
	}
}
