/*
 * Holds one print job's record as plain get/set properties: identity, file and printer, page and
 * copy counts, print settings, prices, order and payment references, and the print outcome.
 * Newtonsoft.Json reads and writes it. PrintJob and Amount are left out of the JSON, and PrintDate
 * passes through ChinaDateTimeConverter. Amount is the only member computed from another: it
 * returns TotalPrice. Nothing checks that related values, such as the price fields or the page
 * counts, agree with each other.
 */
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

		
		/// <summary>
		/// Json.NET uses ChinaDateTimeConverter for this property instead of its default date
		/// handling; FormatPrintDate below is a separate string that this class never derives from
		/// PrintDate.
		/// </summary>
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

		/// <summary>
		/// Amount returns this value, so setting TotalPrice changes Amount too; DefaultTotalPrice
		/// and AmountServer are independent and are never compared with it here.
		/// </summary>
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

		/// <summary>
		/// This int is separate from JobId and from the string PrintJobId, and no conversion links
		/// them.
		/// </summary>
		public int OneByteJobID
		{
			get;
			set;
		}

		/// <summary>
		/// The initializer runs in the default constructor, and Json.NET uses that constructor, so
		/// the value stays true when the JSON has no IsCanPrint field.
		/// </summary>
		public bool IsCanPrint
		{
			get;
			set;
		} = true;


		/// <summary>
		/// This property is left out of the JSON, so after deserialization it stays null until code
		/// assigns a live PrintJob.
		/// </summary>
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

		/// <summary>
		/// 证件照片所在目录（{证件号}_人像面.jpeg、_国徽面.jpeg）
		/// </summary>
		public string TakeImgPath
		{
			get;
			set;
		}

		/// <summary>
		/// 证件合成的人员
		/// </summary>
		public System.Collections.Generic.List<SignData> _signData
		{
			// There is no initializer, so the list is null until it is assigned or read from JSON.
			get;
			set;
		}

		/// <summary>
		/// 打印结果（失败原因）
		/// </summary>
		public string PrintResult
		{
			get;
			set;
		}

		/// <summary>
		/// 打印份数
		/// </summary>
		public int PrintNum
		{
			get;
			set;
		}

		/// <summary>
		/// 打印任务号
		/// </summary>
		public string PrintJobId
		{
			get;
			set;
		}

		/// <summary>
		/// 支付订单的 token（查询订单状态用）
		/// </summary>
		public string _PrintOrder
		{
			get;
			set;
		}

		/// <summary>
		/// 支付订单号
		/// </summary>
		public string _OrderNum
		{
			get;
			set;
		}

		/// <summary>
		/// 支付单价
		/// </summary>
		public decimal _PrintPrice
		{
			get;
			set;
		}

		/// <summary>
		/// 打印出错的原因
		/// </summary>
		public string InnerException
		{
			get;
			set;
		}

		/// <summary>
		/// 证件合成的人员：_code 证件号，_name 姓名
		/// </summary>
		public class SignData
		{
			public string _code
			{
				get;
				set;
			}

			public string _name
			{
				get;
				set;
			}
		}
	}
}
