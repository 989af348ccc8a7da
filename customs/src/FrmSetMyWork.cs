namespace customs
{
    using customs_bll;
    using MyControls;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// 设置常用功能: the user ticks the modules that my work page shows as shortcuts, at most as
    /// many as the page has buttons.
    /// </summary>
    public class FrmSetMyWork : FrmBase
    {
        /// <summary>
        /// Btn_0 to Btn_11 of UserMyWork.
        /// </summary>
        private const int MaxCount = 12;

        private DataGridView Grid_Module;
        private Panel BottomPanel;
        private MyButton Btn_Save;
        private MyButton Btn_Close;

        public FrmSetMyWork()
        {
            this.InitializeComponent();
        }

        private void FrmSetMyWork_Load(object sender, EventArgs e)
        {
            DataTable dt = new CallService().ReturnDataTable("select ModuleXh,ModuleName from sys_module order by ModuleXh");
            // The tick column is moved to the front and filled from the user's current shortcuts.
            DataColumn check = dt.Columns.Add("选择", typeof(bool));
            check.SetOrdinal(0);
            foreach (DataRow dr in dt.Rows)
            {
                dr["选择"] = this.ConfigName(dr["ModuleXh"]) != null;
            }
            // Marks the preset ticks as unchanged rows, not as edits.
            dt.AcceptChanges();
            this.Grid_Module.DataSource = dt;
            foreach (DataGridViewColumn col in this.Grid_Module.Columns)
            {
                // Only the tick column can be edited.
                col.ReadOnly = col.Name != "选择";
            }
        }

        /// <summary>
        /// The name the user's shortcut to the module has, or null when the module is not one.
        /// </summary>
        private string ConfigName(object moduleXh)
        {
            foreach (DataRow dr in BaseOp.MyWork.Rows)
            {
                // Compared as strings so the two tables need not type ModuleXh the same way.
                if (Convert.ToString(dr["ModuleXh"]) == Convert.ToString(moduleXh))
                {
                    return dr["ConfigName"].ToString();
                }
            }
            return null;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // A box just clicked is still being edited; this hands its value to the row.
            this.Grid_Module.EndEdit();
            // Commits the current row's pending edit to its DataRow.
            this.BindingContext[this.Grid_Module.DataSource].EndCurrentEdit();
            DataTable dt = (DataTable) this.Grid_Module.DataSource;
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow dr in dt.Rows)
            {
                // A null or DBNull tick counts as unticked.
                if (dr["选择"] is bool && (bool) dr["选择"])
                {
                    rows.Add(dr);
                }
            }
            // Over the limit, nothing is saved.
            if (rows.Count > MaxCount)
            {
                BaseOp.Msg("常用功能最多只能设置" + MaxCount + "个！");
                return;
            }
            // One batch: the user's old shortcuts go and the ticked ones come in, in list order.
            StringBuilder sql = new StringBuilder("delete from Customs_MyWork where UserId=@p0;\n");
            // @p0 is the user id, then three per row; e.g. 2 rows give 7 args, and the second row
            // uses @p4, @p5, @p6.
            object[] args = new object[1 + rows.Count * 3];
            args[0] = GlobaVariable.Var.Userid;
            for (int i = 0; i < rows.Count; i++)
            {
                int p = 1 + i * 3;
                sql.Append("insert into Customs_MyWork (UserId,ModuleXh,ConfigName,OrderNo) values (@p0,@p" + p + ",@p" + (p + 1) + ",@p" + (p + 2) + ");\n");
                args[p] = rows[i]["ModuleXh"];
                // An existing shortcut keeps its name, and a new one takes the module name; this
                // reads MyWork before the reload below.
                args[p + 1] = this.ConfigName(rows[i]["ModuleXh"]) ?? rows[i]["ModuleName"].ToString();
                // OrderNo runs from 1 in module number order.
                args[p + 2] = i + 1;
            }
            new CallService().ExcStr(sql.ToString(), args);
            // Reloaded so the shortcuts match what was just saved.
            BaseOp.LoadMyWork();
            BaseOp.Msg("保存完成！");
            base.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void InitializeComponent()
        {
            this.Grid_Module = new DataGridView();
            this.BottomPanel = new Panel();
            this.Btn_Save = new MyButton();
            this.Btn_Close = new MyButton();
            ((System.ComponentModel.ISupportInitialize) this.Grid_Module).BeginInit();
            this.BottomPanel.SuspendLayout();
            base.SuspendLayout();
            this.Grid_Module.AllowUserToAddRows = false;
            this.Grid_Module.AllowUserToDeleteRows = false;
            this.Grid_Module.AutoGenerateColumns = true;
            this.Grid_Module.BackgroundColor = Color.White;
            this.Grid_Module.Dock = DockStyle.Fill;
            this.Grid_Module.MultiSelect = false;
            this.Grid_Module.Name = "Grid_Module";
            this.Grid_Module.RowHeadersWidth = 24;
            this.Grid_Module.TabIndex = 0;
            this.BottomPanel.Controls.Add(this.Btn_Save);
            this.BottomPanel.Controls.Add(this.Btn_Close);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new Size(400, 40);
            this.BottomPanel.TabIndex = 1;
            this.Btn_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Btn_Save.Location = new Point(220, 8);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new Size(75, 23);
            this.Btn_Save.TabIndex = 0;
            this.Btn_Save.Text = "保存(&S)";
            this.Btn_Save.Click += new EventHandler(this.Btn_Save_Click);
            this.Btn_Close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Btn_Close.Location = new Point(310, 8);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(75, 23);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "关闭(&X)";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(400, 460);
            base.Controls.Add(this.Grid_Module);
            base.Controls.Add(this.BottomPanel);
            base.Name = "FrmSetMyWork";
            this.Text = "设置常用功能";
            base.Load += new EventHandler(this.FrmSetMyWork_Load);
            ((System.ComponentModel.ISupportInitialize) this.Grid_Module).EndInit();
            this.BottomPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
