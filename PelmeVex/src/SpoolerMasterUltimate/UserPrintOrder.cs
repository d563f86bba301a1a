/*
 * Groups the print records of one payment order with its price figures and payment QR code.
 * OrderCount has its own setter, so nothing here keeps it equal to UserPrints.Count. The four
 * price fields are likewise set separately, and none is summed from the items' TotalPrice.
 */
using System.Collections.Generic;
using System.Drawing;

namespace SpoolerMasterUltimate
{
    /// <summary>
    /// 用户打印订单
    /// </summary>
    public class UserPrintOrder
    {
        /// <summary>
        /// 总打印订单数量
        /// </summary>
        public int OrderCount
        {
            get;
            set;
        }

        /// <summary>
        /// 打印文档列表
        /// </summary>
        public List<UserPrintDto> UserPrints
        {
            // There is no initializer, so the list is null until it is assigned.
            get;
            set;
        }

        /// <summary>
        /// 应付的价格
        /// </summary>
        public decimal TotalPayPrice
        {
            get;
            set;
        }

        /// <summary>
        /// 最终实际支付价格（修改价格后的）
        /// </summary>
        public decimal ActualPayPrice
        {
            get;
            set;
        }

        /// <summary>
        /// 默认应付的价格（扣除了优惠后的价格）
        /// </summary>
        public decimal DefaultTotalPayPrice
        {
            get;
            set;
        }

        /// <summary>
        /// 支付二维码
        /// </summary>
        public Image QRCode
        {
            // A System.Drawing.Image holds GDI+ resources that are freed only by Dispose, and this
            // class never disposes it.
            get;
            set;
        }

        public string Remark
        {
            get;
            set;
        }

        /// <summary>
        /// 其他费用
        /// </summary>
        public decimal OtherChargePrice
        {
            get;
            set;
        }

        /// <summary>
        /// This id is stored apart from QRCode and is not read from the image.
        /// </summary>
        public long QRId
        {
            get;
            set;
        }
    }
}
