using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MyControls;

namespace customs
{
    public partial class UserMyWork : UserControl
    {
        /// <summary>
        /// 待交保证金
        /// </summary>
        private int int_NotRetrieve=0;
        /// <summary>
        /// 待付款
        /// </summary>
        private int int_NotPay=0;
        /// <summary>
        /// 待退税
        /// </summary>
        private int int_NotReturn=0;
        /// <summary>
        /// 待核销
        /// </summary>
        private int int_NotComplete=0;
        /// <summary>
        /// 滞纳金
        /// </summary>
        private int int_LateFee=0;
        /// <summary>
        /// 消息提醒
        /// </summary>
        private int int_EmailCount = 0;
        public UserMyWork()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The buttons are built first. The worker is then started, so the tip check below runs on
        /// the UI thread while the counts are computed.
        /// </summary>
        private void UserMyWork_Load(object sender, EventArgs e)
        {
            //初始化模块
            SetMyWork();
            //获取统计数据
            BeginWork();
            //加载说明图
            customs_bll.CallService serve = new customs_bll.CallService();
            // The file is checked through the service, but the picture loads from TipUrl. Pic_Tip
            // stays hidden unless the check succeeds.
            if (serve.FileExists(@"wwwroot\Print\Tip", @"申报台账说明.png"))
            {
                Pic_Tip.ImageLocation = GlobaVariable.Var.TipUrl;
                Pic_Tip.Visible = true;
            }
        }

        /// <summary>
        /// 自定义模块
        /// </summary>
        private void SetMyWork()
        {
            // Rows of BaseOp.MyWork map to Btn_0 to Btn_11 by position. Buttons with no row stay
            // hidden, as set in the designer. Rows past the twelfth match no case and are skipped.
            int intindex = 0;
            // Buttons are only ever switched on here. Only Load reads BaseOp.MyWork, so nothing
            // here rebuilds them after FrmSetMyWork closes.
            foreach(DataRow dr in BaseOp.MyWork.Rows)
            {
                switch (intindex)
                {
                    case 0:
                        this.Btn_0.Visible = true;
                        this.Btn_0.Text = dr["ConfigName"].ToString();
                        // Tag keeps the row's ModuleXh as a string.
                        this.Btn_0.Tag = dr["ModuleXh"].ToString();
                        break;
                    case 1:
                        this.Btn_1.Visible = true;
                        this.Btn_1.Text = dr["ConfigName"].ToString();
                        this.Btn_1.Tag = dr["ModuleXh"].ToString();
                        break;
                    case 2:
                        this.Btn_2.Visible = true;
                        this.Btn_2.Text = dr["ConfigName"].ToString();
                        this.Btn_2.Tag = dr["ModuleXh"].ToString();
                        break;
                    case 3:
                        this.Btn_3.Visible = true;
                        this.Btn_3.Text = dr["ConfigName"].ToString();
                        this.Btn_3.Tag = dr["ModuleXh"].ToString();
                        break;
                    case 4:
                        this.Btn_4.Visible = true;
                        this.Btn_4.Text = dr["ConfigName"].ToString();
                        this.Btn_4.Tag = dr["ModuleXh"].ToString();
                        break;
                    case 5:
                        this.Btn_5.Visible = true;
                        this.Btn_5.Text = dr["ConfigName"].ToString();
                        this.Btn_5.Tag = dr["ModuleXh"].ToString();
                        break;
                    case 6:
                        this.Btn_6.Visible = true;
                        this.Btn_6.Text = dr["ConfigName"].ToString();
                        this.Btn_6.Tag = dr["ModuleXh"].ToString();
                        break;
                    case 7:
                        this.Btn_7.Visible = true;
                        this.Btn_7.Text = dr["ConfigName"].ToString();
                        this.Btn_7.Tag = dr["ModuleXh"].ToString();
                        break;
                    case 8:
                        this.Btn_8.Visible = true;
                        this.Btn_8.Text = dr["ConfigName"].ToString();
                        this.Btn_8.Tag = dr["ModuleXh"].ToString();
                        break;
                    case 9:
                        this.Btn_9.Visible = true;
                        this.Btn_9.Text = dr["ConfigName"].ToString();
                        this.Btn_9.Tag = dr["ModuleXh"].ToString();
                        break;
                    case 10:
                        this.Btn_10.Visible = true;
                        this.Btn_10.Text = dr["ConfigName"].ToString();
                        this.Btn_10.Tag = dr["ModuleXh"].ToString();
                        break;
                    case 11:
                        this.Btn_11.Visible = true;
                        this.Btn_11.Text = dr["ConfigName"].ToString();
                        this.Btn_11.Tag = dr["ModuleXh"].ToString();
                        break;
                }
                // This counts every row, including those past the last button.
                intindex++;
            }
        }

        private void ButtonItem_Click(object sender,EventArgs e)
        {
            // All twelve shortcut buttons share this handler, and sender tells them apart.
            BaseOp.ButtonItem_Click(sender,e);
        }

        /// <summary>
        /// 计算统计数据 普通用户本地计算
        /// </summary>
        private void BeginWork()
        {

            // Counts are computed only when ifaudit is "否" or Userid is zero or less. Otherwise
            // the worker never starts and the tip buttons keep the Num they start with.
            if (GlobaVariable.Var.ifaudit == "否" || GlobaVariable.Var.Userid <= 0)
            {
                // RunWorkerAsync throws if the worker is already running, so a repeat call while a
                // count is in progress does nothing.
                if (!this.BackWork.IsBusy)
                {
                    this.BackWork.RunWorkerAsync();
                    // The spinner and text are hidden again only in BackWork_RunWorkerCompleted.
                    this.Loading.Visible = true;
                    this.Loading.Active = true;
                    this.ShowText.Visible = true;
                }
            }
        }

        /// <summary>
        /// 异步计算统计数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackWork_DoWork(object sender, DoWorkEventArgs e)
        {
            //待交保证金
            this.int_NotRetrieve = int.Parse(BaseOp .ReturnValue("select count(BGShipID) from BGShipRecord where WorkStatus<>'保证金退回' and  isnull(PayStatus,'未支付')='已支付' and FeeType='保证金' and ModId like 'G0102%'"));
            
            //待付款
            this.int_NotPay = int.Parse(BaseOp.ReturnValue("select count(BGShipID) from BGShipRecord where WorkStatus<>'保证金退回' and  isnull(PayStatus,'未支付')<>'已支付' and ModId like 'G0102%'"));

            //待退税
            this.int_NotReturn = int.Parse(BaseOp .ReturnValue("select count(BGShipID) from BGShipRecord where WorkStatus<>'保证金退回' and isnull(TaxReturnStatus,'未退税') in ('未退税','保存')  and PayStatus='已支付' and ModId like 'G0102%'"));

            //待保证金退还
            this.int_NotComplete = int.Parse(BaseOp.ReturnValue("select count(BGShipID) from BGShipRecord where WorkStatus not in('保证金退回','已核销') and isnull(RetrieveStatus,'未退还') in ('未退还','退还中') and FeeType='保证金' and BGShipBatch in(select BGShipBatch from BGShipRecord where isnull(WorkStatus,'未知')='保证金退回' and ModId like 'G02%') and ModId like 'G0102%'"));

            //滞纳金
            this.int_LateFee = int.Parse(BaseOp.ReturnValue("select COUNT(LateFeeID) from LateFee where (EndDate>getdate() or LateDay=0) and IfExclude=0 and IfPay=0 and ModId like 'G0307%'"));

            //消息提醒
            this.int_EmailCount = int.Parse(BaseOp.ReturnValue("select count(0) from Customs_UserEmail where UserId="+GlobaVariable .Var .Userid .ToString ()+" and IfRead=0"));
        }

        /// <summary>
        /// WinForms raises this on the thread that started the worker, so controls can be touched
        /// here. It also runs when a query in DoWork throws. The error then goes to e.Error; it is
        /// shown, and the tip buttons keep the counts they had.
        /// </summary>
        private void BackWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Loading.Visible = false;
            this.Loading.Active = false;
            this.ShowText.Visible = false;
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // The fields were written on the worker thread. They are read only here, after DoWork
            // has returned.
            this.NotRetrieve.Num = this.int_NotRetrieve;
            this.NotPay.Num = this.int_NotPay;
            this.NotReturn.Num = this.int_NotReturn;
            this.NotComplete.Num = this.int_NotComplete;
            this.LateFee.Num = this.int_LateFee;
            this.NotRead.Num = this.int_EmailCount;
        }

        /// <summary>
        /// 待交保证金
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotRetrieve_Click(object sender, EventArgs e)
        {
            // The same window class serves both this count and 待付款. The title string passed in is
            // the only difference here.
            FrmNotRetrieve frm = new FrmNotRetrieve("待交保证金");
            // An owned window stays above its owner and closes with it. Every click opens a new
            // window.
            frm.Owner = this.ParentForm;
            frm.Show();
        }

        /// <summary>
        /// 待付款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotPay_Click(object sender, EventArgs e)
        {
            FrmNotRetrieve frm = new FrmNotRetrieve("待付款");
            frm.Owner = this.ParentForm;
            frm.Show();
        }

        /// <summary>
        /// 待退税
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotReturn_Click(object sender, EventArgs e)
        {
            FrmNotReturn frm = new FrmNotReturn();
            frm.Owner = this.ParentForm;
            frm.Show();
        }

        /// <summary>
        /// 待核销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotComplete_Click(object sender, EventArgs e)
        {
            FrmNotComplete frm = new FrmNotComplete();
            frm.Owner = this.ParentForm;
            frm.Show();
        }

        /// <summary>
        /// 设置常用功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_SetMyWork_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so using disposes it.
            using (FrmSetMyWork frm = new FrmSetMyWork())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 滞纳金确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LateFee_Click(object sender, EventArgs e)
        {
            FrmLatePayFee frm = new FrmLatePayFee();
            frm.Owner = this.ParentForm;
            frm.Show();
        }

        /// <summary>
        /// 内部消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotRead_Click(object sender, EventArgs e)
        {
            FrmTrend frm = new FrmTrend();
            // This window goes through BaseOp.Addtab instead of getting an Owner like the other
            // count windows.
            BaseOp.Addtab(frm);
            frm.Show();
        }
    }
}
