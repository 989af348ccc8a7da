namespace customs
{
    using customs_bll;
    using MyControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// 生成单证: lists the declarations of the chosen type and writes the chosen one's document,
    /// its header and then one line per goods row, to a text file the user names.
    /// </summary>
    public class FrmCreateReport : FrmBase
    {
        /// <summary>
        /// The goods columns each goods line shows, in this order.
        /// </summary>
        private static readonly string[] GoodsColumns = { "CargoDescriptionC", "CargoHSCode", "MaterialCode", "qty", "qtyunit", "InputPrice", "InputTotalPrice" };

        private MyPanel TopPanel;
        private Label label1;
        private ComboBox cmb_type;
        private MyButton Btn_Query;
        private MyButton Btn_Create;
        private MyButton Btn_Close;
        private MyDataGridView dgv_list;

        public FrmCreateReport()
        {
            this.InitializeComponent();
        }

        private void FrmCreateReport_Load(object sender, EventArgs e)
        {
            this.cmb_type.SelectedIndex = 0;
        }

        private void Btn_Query_Click(object sender, EventArgs e)
        {
            this.dgv_list.DataSource = new CustomsLogic().RetrieveRowList(Convert.ToString(this.cmb_type.SelectedItem), "");
        }

        private void Btn_Create_Click(object sender, EventArgs e)
        {
            if (this.dgv_list.CurrentRow == null)
            {
                BaseOp.Msg("请先选择一张报关单！");
                return;
            }
            DataRowView current = (DataRowView)this.dgv_list.CurrentRow.DataBoundItem;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "文本文件(*.txt)|*.txt";
                dialog.FileName = current["billno"] + ".txt";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    WriteReport(Convert.ToInt64(current["customsid"]), dialog.FileName);
                    BaseOp.Msg("单证已生成：" + dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Writes the declaration's document: each header field that holds a value, then one
        /// tab-separated line per goods row.
        /// </summary>
        public static void WriteReport(long customsid, string path)
        {
            DataSet ds = new CustomsLogic().RetrieveRow(customsid);
            StringBuilder sb = new StringBuilder("报关单证" + Environment.NewLine);
            DataRow head = ds.Tables[0].Rows[0];
            foreach (DataColumn col in ds.Tables[0].Columns)
            {
                if (head[col].ToString().Length > 0)
                {
                    sb.AppendLine(col.ColumnName + "：" + head[col]);
                }
            }
            sb.AppendLine().AppendLine("商品明细").AppendLine(string.Join("\t", GoodsColumns));
            foreach (DataRow goods in ds.Tables[1].Rows)
            {
                sb.AppendLine(string.Join("\t", Array.ConvertAll(GoodsColumns, c => goods[c].ToString())));
            }
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void InitializeComponent()
        {
            this.TopPanel = new MyPanel();
            this.label1 = new Label();
            this.cmb_type = new ComboBox();
            this.Btn_Query = new MyButton();
            this.Btn_Create = new MyButton();
            this.Btn_Close = new MyButton();
            this.dgv_list = new MyDataGridView();
            this.TopPanel.SuspendLayout();
            ((ISupportInitialize)this.dgv_list).BeginInit();
            base.SuspendLayout();
            this.TopPanel.BackColor = Color.WhiteSmoke;
            this.TopPanel.Controls.Add(this.label1);
            this.TopPanel.Controls.Add(this.cmb_type);
            this.TopPanel.Controls.Add(this.Btn_Query);
            this.TopPanel.Controls.Add(this.Btn_Create);
            this.TopPanel.Controls.Add(this.Btn_Close);
            this.TopPanel.Dock = DockStyle.Top;
            this.TopPanel.ForeColor = Color.Black;
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.ShowBorder = true;
            this.TopPanel.Size = new Size(700, 40);
            this.TopPanel.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(14, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "类型：";
            this.cmb_type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_type.Items.AddRange(new object[] { "IN", "OUT" });
            this.cmb_type.Location = new Point(58, 10);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new Size(90, 20);
            this.cmb_type.TabIndex = 1;
            this.cmb_type.SelectedIndexChanged += new EventHandler(this.Btn_Query_Click);
            this.Btn_Query.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Query.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.Btn_Query.ForeColor = Color.Black;
            this.Btn_Query.Location = new Point(164, 8);
            this.Btn_Query.Name = "Btn_Query";
            this.Btn_Query.Size = new Size(73, 23);
            this.Btn_Query.TabIndex = 2;
            this.Btn_Query.Text = "刷新(&R)";
            this.Btn_Query.UseVisualStyleBackColor = false;
            this.Btn_Query.Click += new EventHandler(this.Btn_Query_Click);
            this.Btn_Create.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Create.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.Btn_Create.ForeColor = Color.Black;
            this.Btn_Create.Location = new Point(245, 8);
            this.Btn_Create.Name = "Btn_Create";
            this.Btn_Create.Size = new Size(73, 23);
            this.Btn_Create.TabIndex = 3;
            this.Btn_Create.Text = "生成(&G)";
            this.Btn_Create.UseVisualStyleBackColor = false;
            this.Btn_Create.Click += new EventHandler(this.Btn_Create_Click);
            this.Btn_Close.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Close.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.Btn_Close.ForeColor = Color.Black;
            this.Btn_Close.Location = new Point(326, 8);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(73, 23);
            this.Btn_Close.TabIndex = 4;
            this.Btn_Close.Text = "关闭(&X)";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.dgv_list.AllowUserToAddRows = false;
            this.dgv_list.AllowUserToDeleteRows = false;
            this.dgv_list.BackgroundColor = Color.White;
            this.dgv_list.Dock = DockStyle.Fill;
            this.dgv_list.MultiSelect = false;
            this.dgv_list.Name = "dgv_list";
            this.dgv_list.Numno = true;
            this.dgv_list.ReadOnly = true;
            this.dgv_list.RowTemplate.Height = 23;
            this.dgv_list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_list.TabIndex = 5;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(700, 420);
            base.Controls.Add(this.dgv_list);
            base.Controls.Add(this.TopPanel);
            base.Name = "FrmCreateReport";
            this.Text = "生成单证";
            base.Load += new EventHandler(this.FrmCreateReport_Load);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((ISupportInitialize)this.dgv_list).EndInit();
            base.ResumeLayout(false);
        }
    }
}
