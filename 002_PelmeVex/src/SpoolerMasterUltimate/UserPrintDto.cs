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

		/// <summary>
		/// 黑白页数
		/// </summary>
		public int BlackCountes
		{
			get;
			set;
		}

		/// <summary>
		/// 彩色页数
		/// </summary>
		public int ColorCountes
		{
			get;
			set;
		}

		/// <summary>
		/// 订单金额，即 TotalPrice
		/// </summary>
		[JsonIgnore]
		public decimal Amount => TotalPrice;

		/// <summary>
		/// 服务端记录的订单金额
		/// </summary>
		public decimal AmountServer
		{
			get;
			set;
		}

		/// <summary>
		/// 修改订单的操作员
		/// </summary>
		public string OperatorUser
		{
			get;
			set;
		}

		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime UpdateTime
		{
			get;
			set;
		}
	}
}
