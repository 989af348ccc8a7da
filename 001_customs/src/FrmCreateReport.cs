namespace customs
{
    using customs_bll;
    using MyControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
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
        /// The header fields the document shows first, with their captions, in this order.
        /// </summary>
        private static readonly string[][] HeadColumns = new string[][]
        {
            new string[] { "billno", "单据编号" },
            new string[] { "stype", "类型" },
            new string[] { "customsdate", "报关日期" },
            new string[] { "declareno", "报关单号" },
            new string[] { "supper_name", "客户名称" },
            new string[] { "contractno", "合同号" },
            new string[] { "tradename", "经营单位" },
            new string[] { "vessel", "船名" },
            new string[] { "voyage", "航次" },
            new string[] { "currency", "币制" },
            new string[] { "packno", "件数" },
            new string[] { "gweight", "毛重" }
        };

        /// <summary>
        /// The goods columns the document shows, with their captions, in this order.
        /// </summary>
        private static readonly string[][] GoodsColumns = new string[][]
        {
            new string[] { "CargoDescriptionC", "品名" },
            new string[] { "CargoHSCode", "商品编码" },
            new string[] { "MaterialCode", "料号" },
            new string[] { "qty", "数量" },
            new string[] { "qtyunit", "单位" },
            new string[] { "InputPrice", "单价" },
            new string[] { "InputTotalPrice", "总价" }
        };

        private IContainer components;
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

        private void cmb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadList();
        }

        private void Btn_Query_Click(object sender, EventArgs e)
        {
            this.LoadList();
        }

        private void LoadList()
        {
            string stype = Convert.ToString(this.cmb_type.SelectedItem);
            this.dgv_list.DataSource = new CustomsLogic().RetrieveRowList(stype, "");
            // The list shows the main header fields under their captions.
            foreach (DataGridViewColumn col in this.dgv_list.Columns)
            {
                col.Visible = IsHeadColumn(col.Name);
                foreach (string[] head in HeadColumns)
                {
                    if (string.Equals(head[0], col.Name, StringComparison.OrdinalIgnoreCase))
                    {
                        col.HeaderText = head[1];
                    }
                }
            }
        }

        private void Btn_Create_Click(object sender, EventArgs e)
        {
            DataRowView current = this.dgv_list.CurrentRow == null ? null : this.dgv_list.CurrentRow.DataBoundItem as DataRowView;
            if (current == null)
            {
                BaseOp.Msg("请先选择一张报关单！");
                return;
            }
            long customsid = Convert.ToInt64(current["customsid"]);
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "生成单证";
                dialog.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
                dialog.FileName = MakeFileName(current.Row.Table.Columns.Contains("billno") ? Convert.ToString(current["billno"]) : "") + ".txt";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    WriteReport(customsid, dialog.FileName);
                }
                catch (Exception ex)
                {
                    BaseOp.Msg("单证生成失败：" + ex.Message);
                    return;
                }
                BaseOp.Msg("单证已生成：" + dialog.FileName);
            }
        }

        private static string MakeFileName(string billno)
        {
            string name = billno.Trim().Length > 0 ? billno.Trim() : "单证";
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            return name;
        }

        /// <summary>
        /// Writes the declaration's document to the path as UTF-8 text: the main header fields
        /// under their captions, the other filled-in ones under their column names, then a
        /// heading line and one tab-separated line per goods row.
        /// </summary>
        public static void WriteReport(long customsid, string path)
        {
            DataSet ds = new CustomsLogic().RetrieveRow(customsid);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                throw new Exception("找不到报关单（ID " + customsid + "）");
            }
            DataTable head = ds.Tables[0];
            DataRow row = head.Rows[0];
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("报关单证");
            sb.AppendLine(new string('=', 40));
            foreach (string[] col in HeadColumns)
            {
                sb.AppendLine(col[1] + "：" + (head.Columns.Contains(col[0]) ? FieldText(row[col[0]]) : ""));
            }
            // Every other header field that holds a value follows under its column name.
            foreach (DataColumn col in head.Columns)
            {
                string value = FieldText(row[col]);
                if (value.Length > 0 && col.ColumnName != "customsid" && !IsHeadColumn(col.ColumnName))
                {
                    sb.AppendLine(col.ColumnName + "：" + value);
                }
            }
            sb.AppendLine();
            sb.AppendLine("商品明细");
            sb.AppendLine(new string('-', 40));
            DataTable goods = ds.Tables.Count > 1 ? ds.Tables[1] : new DataTable();
            StringBuilder line = new StringBuilder("序号");
            foreach (string[] col in GoodsColumns)
            {
                line.Append('\t').Append(col[1]);
            }
            sb.AppendLine(line.ToString());
            int no = 0;
            foreach (DataRow detail in goods.Rows)
            {
                no++;
                line = new StringBuilder(no.ToString());
                foreach (string[] col in GoodsColumns)
                {
                    line.Append('\t').Append(goods.Columns.Contains(col[0]) ? FieldText(detail[col[0]]) : "");
                }
                sb.AppendLine(line.ToString());
            }
            sb.AppendLine(new string('-', 40));
            sb.AppendLine("共 " + no + " 行商品");
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        private static bool IsHeadColumn(string name)
        {
            foreach (string[] col in HeadColumns)
            {
                if (string.Equals(col[0], name, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        private static string FieldText(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture).Replace("\r", " ").Replace("\n", " ").Replace("\t", " ");
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            base.Close();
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
            this.cmb_type.SelectedIndexChanged += new EventHandler(this.cmb_type_SelectedIndexChanged);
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
