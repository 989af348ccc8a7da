/*
 * The grid, its CurrentRow and LoadList come from FrmWorkList; the constructor only sets the
 * query, and confirming updates one row and then reloads the list.
 */
namespace customs
{
    using customs_bll;
    using MyControls;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 滞纳金确认: the late fees behind the count; confirming the chosen one marks it paid.
    /// </summary>
    public class FrmLatePayFee : FrmWorkList
    {
        private Panel BottomPanel;
        private MyButton Btn_Confirm;
        private MyButton Btn_Close;

        public FrmLatePayFee()
        {
            this.InitializeComponent();
            // Lists unpaid, not excluded fees of G0307 modules whose end date is still ahead or
            // whose late days are zero.
            this.ListSql = "select LateFeeID,ModId,BillNo,LateDay,LateAmt,EndDate from LateFee where (EndDate>getdate() or LateDay=0) and IfExclude=0 and IfPay=0 and ModId like 'G0307%' order by LateFeeID";
        }

        private void Btn_Confirm_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty or has no row selected.
            if (this.Grid_List.CurrentRow == null)
            {
                BaseOp.Msg("请选择要确认的滞纳金！");
                return;
            }
            object id = this.Grid_List.CurrentRow.Cells["LateFeeID"].Value;
            new CallService().ExcStr("update LateFee set IfPay=1 where LateFeeID=@p0", id);
            // Reloading drops the confirmed fee, because the query keeps only IfPay=0 rows.
            this.LoadList();
            BaseOp.Msg("滞纳金确认完成！");
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void InitializeComponent()
        {
            this.BottomPanel = new Panel();
            this.Btn_Confirm = new MyButton();
            this.Btn_Close = new MyButton();
            this.BottomPanel.SuspendLayout();
            base.SuspendLayout();
            this.BottomPanel.Controls.Add(this.Btn_Confirm);
            this.BottomPanel.Controls.Add(this.Btn_Close);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new Size(760, 40);
            this.BottomPanel.TabIndex = 1;
            this.Btn_Confirm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Btn_Confirm.Location = new Point(580, 8);
            this.Btn_Confirm.Name = "Btn_Confirm";
            this.Btn_Confirm.Size = new Size(75, 23);
            this.Btn_Confirm.TabIndex = 0;
            this.Btn_Confirm.Text = "确认(&O)";
            this.Btn_Confirm.Click += new EventHandler(this.Btn_Confirm_Click);
            this.Btn_Close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Btn_Close.Location = new Point(670, 8);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(75, 23);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "关闭(&X)";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // Added after the grid, so the grid fills what the panel leaves.
            base.Controls.Add(this.BottomPanel);
            base.Name = "FrmLatePayFee";
            this.Text = "滞纳金确认";
            this.BottomPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
