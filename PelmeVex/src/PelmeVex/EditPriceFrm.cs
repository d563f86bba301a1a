/*
 * Lets an operator change the page counts of one print record and recompute its charge. The record
 * passed to the constructor is kept in _printResultDTO. On load, its file name, black-and-white
 * and colour page counts and amount fill the controls, and any change or keystroke in either
 * counter recomputes the price shown in txtPrice. On OK the price is computed again from the
 * counters, compared with the record's server amount, written back into the record and sent
 * through Common.Commands.EditPrice. The dialog returns OK only when that call reports success.
 */
using TalmeLor;
using System;
using System.Windows.Forms;

namespace PelmeVex
{
    public partial class EditPriceFrm : SkinEx.Forms.FrmDialogBase
    {
        /// <summary>
        /// Leaves _printResultDTO unset; the Load, counter and OK handlers all read it, so they
        /// need the constructor below.
        /// </summary>
        public EditPriceFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Record being edited; the OK handler writes the operator, new amount and update time into
        /// it before submitting it.
        /// </summary>
        private SpoolerMasterUltimate.UserPrintDto _printResultDTO;
        public EditPriceFrm(SpoolerMasterUltimate.UserPrintDto printResultDTO)
        {
            InitializeComponent();
            this._printResultDTO = printResultDTO;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Negative counts end the click without any message.
            if (this.numCaiSe.Value < 0 || this.numHeiBai.Value < 0)
            {
                return;
            }

            // The price comes from the counters, not from txtPrice, so text typed into the price
            // box is not what gets saved.
            decimal price = CalNewPrintPrice(this._printResultDTO.Color, this._printResultDTO.TotalPages); // 计算新的价格
            // The new total may equal the stored server amount but not fall below it.
            if (price < this._printResultDTO.AmountServer)
            {
                SkinEx.Msg.ShowWarning(Common.ShowText("退款金额不能小于原价"));
                return;
            }

            // All three fields are set before the call so EditPrice receives the operator, amount
            // and time together.
            this._printResultDTO.OperatorUser = Common.UserName;
            this._printResultDTO.AmountServer = price;
            this._printResultDTO.UpdateTime = DateTime.Now;

            if (Common.Commands.EditPrice(this._printResultDTO))
            {
                // Setting DialogResult closes the modal dialog; when EditPrice returns false the
                // dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void EditPriceFrm_Load(object sender, EventArgs e)
        {
            this.lblPaperKind.Text = Common.ShowText("平台IPP服务默认是A4纸张");
            this.lblFileName.Text = this._printResultDTO.FileName;
            this.numHeiBai.Value = this._printResultDTO.BlackCountes; // 黑白页
            this.numCaiSe.Value = this._printResultDTO.ColorCountes; // 彩色页
            // The starting price is the stored Amount rounded to four decimals, so 3.14159 shows
            // as 3.1416.
            this.txtPrice.Text = System.Math.Round(this._printResultDTO.Amount, 4).ToString();

            // The remark text starts from a saved default; the loop below only adds choices to the
            // list.
            this.combRemark.Text = DictReadHelper.Instance.GetValue("PriceEditRemark");
            // 初始化退款原因
            UrlValue urlValue = ConfigTools.Instance.GetDictValueFromName("退款原因");
            // Without the reason dictionary, the combo box keeps just the default text.
            if (urlValue != null)
            {
                foreach (var dict in urlValue.buildList)
                {
                    this.combRemark.Items.Add(dict);
                }
            }
        }

        /// <summary>
        /// This handler and the three below share one rule: skip when the other counter is
        /// negative, otherwise refresh txtPrice.
        /// </summary>
        private void numHeiBai_ValueChanged(object sender, EventArgs e)
        {
            if (this.numCaiSe.Value < 0)
            {
                return;
            }

            decimal money = this.CalNewPrintPrice(this._printResultDTO.Color, this._printResultDTO.TotalPages);
            this.txtPrice.Text = money.ToString(); ;
        }
        private void numCaiSe_ValueChanged(object sender, EventArgs e)
        {
            if (this.numHeiBai.Value < 0)
            {
                return;
            }

            decimal money = this.CalNewPrintPrice(this._printResultDTO.Color, this._printResultDTO.TotalPages);
            this.txtPrice.Text = money.ToString();
        }

        private void numHeiBai_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.numCaiSe.Value < 0)
            {
                return;
            }

            decimal money = this.CalNewPrintPrice(this._printResultDTO.Color, this._printResultDTO.TotalPages);
            this.txtPrice.Text = money.ToString(); ;
        }

        private void numCaiSe_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.numHeiBai.Value < 0)
            {
                return;
            }

            decimal money = this.CalNewPrintPrice(this._printResultDTO.Color, this._printResultDTO.TotalPages);
            this.txtPrice.Text = money.ToString();
        }

        /// <summary>
        /// 计算新的打印价格
        /// </summary>
        /// <param name="color"></param>
        /// <param name="totalPages"></param>
        /// <returns></returns>
        private decimal CalNewPrintPrice(string color, int totalPages)
        {
            // Per-page prices come from the "PagesPrice" setting as "black,colour"; parsing throws
            // if either part is missing or is not a decimal.
            decimal blackPrice = 0;
            decimal colorPrice = 0;
            string[] pInfo = DictReadHelper.Instance.GetValue("PagesPrice").Split(',');
            blackPrice = decimal.Parse(pInfo[0]);
            colorPrice = decimal.Parse(pInfo[1]);

            // Only the counters decide the result. With per-page prices 0.2 and 1.0, 10 black and
            // 2 colour pages give 10*0.2 + 2*1.0 = 4.0. With no colour pages only the black term
            // is used, and both counts at zero give 0.
            if (this.numCaiSe.Value > 0 && this.numHeiBai.Value > 0)
            {
                return this.numHeiBai.Value * blackPrice
                    + this.numCaiSe.Value * colorPrice;
            }
            else if (this.numCaiSe.Value > 0)
            {
                return colorPrice * this.numCaiSe.Value; // 全彩
            }
            else
            {
                return blackPrice * this.numHeiBai.Value; // 全黑白 
            }
        }
    }
}
