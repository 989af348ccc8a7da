namespace customs.setsystem
{
    using customs_bll;
    using MyControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 幂表设置: the sys_qp table in a grid; rows can be added, edited and deleted there, and the
    /// save button writes the pending changes back to the server. Rows are added by the 新增
    /// button rather than the grid's own new row, whose editing ends the program under Mono.
    /// </summary>
    public class FrmSetQp : FrmBase
    {
        private IContainer components;
        private MyPanel TopPanel;
        private MyButton Btn_Add;
        private MyButton Btn_Delete;
        private MyButton Btn_Save;
        private MyButton Btn_Close;
        private MyDataGridView dgv_qp;
        private DataTable table;

        public FrmSetQp()
        {
            this.InitializeComponent();
        }

        private void FrmSetQp_Load(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void LoadData()
        {
            this.table = new CallService().ReturnDataTable("select * from sys_qp order by QpId");
            // New rows get their id on save, so the key may stay empty until then.
            this.table.PrimaryKey = new DataColumn[0];
            this.table.Columns["QpId"].AllowDBNull = true;
            this.table.Columns["QpId"].Unique = false;
            this.table.Columns["QpId"].ReadOnly = false;
            this.dgv_qp.DataSource = this.table;
            // The id column is read-only because ids are assigned from GetTableId at save time.
            this.SetColumn("QpId", "编号", true);
            this.SetColumn("QpName", "名称", false);
            this.SetColumn("QpValue", "数值", false);
            this.SetColumn("Memo", "备注", false);
        }

        private void SetColumn(string name, string header, bool readOnly)
        {
            DataGridViewColumn col = this.dgv_qp.Columns[name];
            if (col != null)
            {
                col.HeaderText = header;
                col.ReadOnly = readOnly;
            }
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited first, so its value stays with the row it was typed
            // into.
            this.dgv_qp.EndEdit();
            this.table.Rows.Add(this.table.NewRow());
            // The grid shows the table in row order, so the appended row is the last grid row.
            int index = this.dgv_qp.Rows.Count - 1;
            if (index >= 0 && this.dgv_qp.Columns["QpName"] != null)
            {
                this.dgv_qp.CurrentCell = this.dgv_qp.Rows[index].Cells["QpName"];
                // Passing true selects the cell's whole text for typing.
                this.dgv_qp.BeginEdit(true);
            }
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            DataRowView current = this.dgv_qp.CurrentRow == null ? null : this.dgv_qp.CurrentRow.DataBoundItem as DataRowView;
            if (current == null)
            {
                BaseOp.Msg("请先选择要删除的行！");
                return;
            }
            this.dgv_qp.EndEdit();
            // A row added since the last save vanishes at once. A loaded row stays as deleted
            // until the save writes its removal.
            current.Row.Delete();
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            this.dgv_qp.EndEdit();
            // Pushes an edit still open on the binding's current row into the table, so the Added
            // rows below include it.
            this.BindingContext[this.table].EndCurrentEdit();
            CallService serve = new CallService();
            // Select returns an array, so deleting rows inside the loop does not disturb the
            // iteration. Each kept row costs one id request.
            foreach (DataRow row in this.table.Select("", "", DataViewRowState.Added))
            {
                if (IsBlank(row))
                {
                    // A row added and left empty is dropped, not saved.
                    row.Delete();
                }
                else
                {
                    row["QpId"] = serve.GetTableId("sys_qp");
                }
            }
            string sql = serve.SaveSql(this.table, "sys_qp", "QpId");
            if (sql.Length == 0)
            {
                BaseOp.Msg("没有需要保存的修改！");
                return;
            }
            serve.ExcStr(sql);
            // Changes are accepted only after ExcStr returns, so a save that throws leaves them
            // pending and the user can save again.
            this.table.AcceptChanges();
            BaseOp.Msg("保存完成！");
        }

        private static bool IsBlank(DataRow row)
        {
            foreach (DataColumn col in row.Table.Columns)
            {
                // QpId is skipped because new rows have no id yet. DBNull converts to an empty
                // string, so null cells count as blank.
                if (col.ColumnName != "QpId" && Convert.ToString(row[col]).Trim().Length > 0)
                {
                    return false;
                }
            }
            return true;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void dgv_qp_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value the column cannot hold (text in the number column) is refused and the
            // cell stays in edit.
            e.ThrowException = false;
            BaseOp.Msg("输入的值不正确：" + e.Exception.Message);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TopPanel = new MyPanel();
            this.Btn_Add = new MyButton();
            this.Btn_Delete = new MyButton();
            this.Btn_Save = new MyButton();
            this.Btn_Close = new MyButton();
            this.dgv_qp = new MyDataGridView();
            this.TopPanel.SuspendLayout();
            ((ISupportInitialize)this.dgv_qp).BeginInit();
            base.SuspendLayout();
            this.TopPanel.BackColor = Color.WhiteSmoke;
            this.TopPanel.Controls.Add(this.Btn_Add);
            this.TopPanel.Controls.Add(this.Btn_Delete);
            this.TopPanel.Controls.Add(this.Btn_Save);
            this.TopPanel.Controls.Add(this.Btn_Close);
            this.TopPanel.Dock = DockStyle.Top;
            this.TopPanel.ForeColor = Color.Black;
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.ShowBorder = true;
            this.TopPanel.Size = new Size(700, 40);
            this.TopPanel.TabIndex = 0;
            this.Btn_Add.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Add.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.Btn_Add.ForeColor = Color.Black;
            this.Btn_Add.Location = new Point(12, 8);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new Size(73, 23);
            this.Btn_Add.TabIndex = 1;
            this.Btn_Add.Text = "新增(&A)";
            this.Btn_Add.UseVisualStyleBackColor = false;
            this.Btn_Add.Click += new EventHandler(this.Btn_Add_Click);
            this.Btn_Delete.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Delete.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.Btn_Delete.ForeColor = Color.Black;
            this.Btn_Delete.Location = new Point(93, 8);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Size = new Size(73, 23);
            this.Btn_Delete.TabIndex = 2;
            this.Btn_Delete.Text = "删除(&D)";
            this.Btn_Delete.UseVisualStyleBackColor = false;
            this.Btn_Delete.Click += new EventHandler(this.Btn_Delete_Click);
            this.Btn_Save.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Save.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.Btn_Save.ForeColor = Color.Black;
            this.Btn_Save.Location = new Point(174, 8);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new Size(73, 23);
            this.Btn_Save.TabIndex = 3;
            this.Btn_Save.Text = "保存(&S)";
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new EventHandler(this.Btn_Save_Click);
            this.Btn_Close.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Close.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.Btn_Close.ForeColor = Color.Black;
            this.Btn_Close.Location = new Point(255, 8);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(73, 23);
            this.Btn_Close.TabIndex = 5;
            this.Btn_Close.Text = "关闭(&X)";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.dgv_qp.AllowUserToAddRows = false;
            this.dgv_qp.AllowUserToDeleteRows = true;
            this.dgv_qp.BackgroundColor = Color.White;
            this.dgv_qp.Dock = DockStyle.Fill;
            this.dgv_qp.Name = "dgv_qp";
            this.dgv_qp.Numno = true;
            this.dgv_qp.RowTemplate.Height = 23;
            this.dgv_qp.TabIndex = 6;
            this.dgv_qp.DataError += new DataGridViewDataErrorEventHandler(this.dgv_qp_DataError);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(700, 420);
            base.Controls.Add(this.dgv_qp);
            base.Controls.Add(this.TopPanel);
            base.Name = "FrmSetQp";
            this.Text = "幂表设置";
            base.Load += new EventHandler(this.FrmSetQp_Load);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((ISupportInitialize)this.dgv_qp).EndInit();
            base.ResumeLayout(false);
        }
    }
}
