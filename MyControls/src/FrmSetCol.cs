/*
 * Lets the user choose which columns of another grid are listed and in what order, and keeps that
 * choice in an XML file named after the owning form and grid. On load, the table is read from that
 * file, or built from the grid's visible, titled columns if no file exists. The table is then
 * bound to MainList and sorted by its order key. The up and down buttons swap order values between
 * neighbouring rows, save writes the table to the file, and restore deletes the file so the next
 * load rebuilds it from the grid.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
#endregion

namespace MyControls
{
    /// <summary>
    /// Dialog that edits which columns of a grid are shown and in what order, and stores that
    /// layout in one XML file per form and grid.
    /// </summary>
    public class FrmSetCol : Form
    {
        private DataGridView MyView;
        /// <summary>
        /// Holds one row per listed column and starts with no columns; ReadXml or CreateTable
        /// supplies them before binding.
        /// </summary>
        private DataTable Mytable = new DataTable(StringTable.Get(192));

        /// <summary>
        /// Folder under the startup path that holds every layout file; Btn_Ok_Click creates it when
        /// it is missing.
        /// </summary>
        private string FilePath;
        private string FileName;

        /// <summary>
        /// Public grid created in InitializeComponent; its designer columns bind to Mytable through
        /// DataPropertyName.
        /// </summary>
        public MyDataGridView MainList;

        public FrmSetCol(DataGridView argView)
        {
							FilePath = Application.StartupPath + StringTable.Get(208);
							FileName = "";
            InitializeComponent();

            MyView = argView;
						// The file name joins the owning form's name and the grid's name, so each
						// form and grid pair gets its own file. The grid must already sit on a
						// form, or FindForm returns null and reading Name throws.
						FileName = FilePath + StringTable.Get(226) + argView.FindForm().Name + argView.Name + StringTable.Get(232);
        }

        private void FrmSetCol_Load(object sender, EventArgs e)
        {
            if (File.Exists(FileName))
            {
                // The file is written with its schema, so ReadXml rebuilds the columns and their
                // types. CreateTable is needed only when no file exists.
                Mytable.ReadXml(FileName);
            }
            else
            {
                CreateTable(Mytable);
            }
            
            // This must come before DataSource, or the grid would add its own columns next to the
            // designer columns, which bind through DataPropertyName.
            MainList.AutoGenerateColumns = false;
            MainList.DataSource = Mytable;
            // Sorting the view by the Order key makes grid row positions follow the stored order,
            // which MoveUp and MoveDown rely on.
            Mytable.DefaultView.Sort = StringTable.Get(244);
        }

        /// <summary>
        /// Defines four columns: two for header text and column name, and two for the visible flag
        /// and the order, then adds one row for each qualifying column of MyView.
        /// </summary>
        private void CreateTable(DataTable arg_table)
        {
            string strText = ""; 
            string strName = "";
            int    intDispIdx = 0;
            arg_table.Columns.Add(StringTable.Get(258), Type.GetType(StringTable.Get(276)));
            arg_table.Columns.Add(StringTable.Get(306), Type.GetType(StringTable.Get(276)));
            arg_table.Columns.Add(StringTable.Get(324), Type.GetType(StringTable.Get(348)));
            arg_table.Columns.Add(StringTable.Get(244), Type.GetType(StringTable.Get(348)));

            DataRow dr;

            foreach (DataGridViewColumn c in MyView.Columns)
            {
                strText    = c.HeaderText;
                strName    = c.Name;
                intDispIdx = c.DisplayIndex;
                // Hidden columns and ones with an empty header get no row, so they never appear in
                // the list.
                if ((c.Visible == true) && (strText != ""))
                {
                    dr = arg_table.NewRow();
                    dr[StringTable.Get(258)] = strText;
                    dr[StringTable.Get(306)] = strName;
                    dr[StringTable.Get(324)] = 1;  // visible
                    // DisplayIndex is kept as is, so gaps remain: display indexes 0, 2 and 5 stay
                    // 0, 2 and 5, and the sorted view still lists them in that sequence.
                    dr[StringTable.Get(244)] = intDispIdx;

                    Mytable.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Writes whatever Mytable holds at this moment, including check box edits and swapped
        /// order values.
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // WriteXml does not create missing folders, so the folder is created first.
                DirectoryInfo dir = new DirectoryInfo(FilePath);

                if (!dir.Exists)
                {
                    dir.Create();
                }

                Mytable.WriteXml(FileName, XmlWriteMode.WriteSchema);

                MessageBox.Show(StringTable.Get(376), StringTable.Get(390), MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);

                Close();
            }
            catch (Exception EE)
            {
                // On failure the dialog stays open, so the user can retry or close it.
                MessageBox.Show(StringTable.Get(402) + EE.Message, StringTable.Get(390), MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Draws the number 10 pixels right of and 6 pixels below the row's top-left corner, inside
        /// the 40-pixel row header, using the row's inherited font.
        /// </summary>
        private void MainList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Paints a 1-based row number into the row header, so row index 0 shows "1".
            using (SolidBrush wb = new SolidBrush(Color.Black))
            {
                //指定开始画的序数位置
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, wb, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 6);
            }

        }

        /// <summary>
        /// Asks first; a No answer changes nothing.
        /// </summary>
        private void Btn_Retstore_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(StringTable.Get(422), StringTable.Get(390), MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (File.Exists(FileName))
                {
                    // With the file gone, the next load falls back to CreateTable and the grid's
                    // current columns.
                    File.Delete(FileName);

                    MessageBox.Show(StringTable.Get(444), StringTable.Get(390), MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);

                    Close();
                }
                else
                {
                    // With no saved file there is nothing to delete, so only a message is shown
                    // and the dialog stays open.
                    MessageBox.Show(StringTable.Get(482), StringTable.Get(390), MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Closes without writing, so changes made since load are not stored.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void Btn_Up_Click(object sender, EventArgs e)
        {
            MoveUp();
        }

        private void Btn_Down_Click(object sender, EventArgs e)
        {
            MoveDown();
        }

        /// <summary>
        /// Rewrites each row's order cell with its current position, giving values 0 to RowCount-1
        /// with no gaps; for example, orders 0, 2 and 5 become 0, 1 and 2.
        /// </summary>
        private void SetOrder()
        {
            for (int i = 0; i < MainList.RowCount; i++)
            {
                MainList[StringTable.Get(244), i].Value = i;
            }
        }

        /// <summary>
        /// Swaps order values between the current row and the row above it. Because the view is
        /// sorted by order, index minus one holds the next smaller value. If both rows hold the
        /// same value, the swap changes nothing.
        /// </summary>
        private void MoveUp()
        {
            // With no current row there is nothing to move.
            if (MainList.CurrentRow == null)
            {
                return;
            }

            int row = MainList.CurrentRow.Index;

            // The grid is bound to the table, so each row's DataBoundItem is a DataRowView;
            // editing its underlying DataRow is what the sorted view reacts to.
            DataRow dr = ((DataRowView) MainList.Rows[row].DataBoundItem).Row;

            string strOrd = dr[StringTable.Get(244)].ToString();

            // The first row has no row above it, so nothing moves.
            int iOrd = row - 1;
            if (iOrd > -1)
            {
                DataRow dr2 = ((DataRowView) MainList.Rows[iOrd].DataBoundItem).Row;
                string strOrd2 = dr2[StringTable.Get(244)].ToString();
                
                dr2[StringTable.Get(244)] = strOrd;
                dr[StringTable.Get(244)] = strOrd2;

                // Committing both edits makes the sorted view re-sort. For example, if the current
                // row holds order 4 at index 2 and the row above holds 3, they swap values and the
                // current row moves to index 1.
                dr.EndEdit();
                dr2.EndEdit();
            }
        }

        /// <summary>
        /// Mirrors MoveUp with the row below. For example, a current row at index 1 holding order
        /// 3, next to a row holding 4, swaps values and moves to index 2.
        /// </summary>
        private void MoveDown()
        {
            if (MainList.CurrentRow == null)
            {
                return;
            }

            int row = MainList.CurrentRow.Index;

            DataRow dr = ((DataRowView)MainList.Rows[row].DataBoundItem).Row;
            string strOrd = dr[StringTable.Get(244)].ToString();

            int iOrd = row + 1;
            // The last row has no row below it, so nothing moves.
            if (iOrd < MainList.Rows.Count)
            {
                DataRow dr2 = ((DataRowView)MainList.Rows[iOrd].DataBoundItem).Row;
                string strOrd2 = dr2[StringTable.Get(244)].ToString();

                dr2[StringTable.Get(244)] = strOrd;
                dr[StringTable.Get(244)] = strOrd2;

                dr.EndEdit();
                dr2.EndEdit();
            }
        }

        #region 清理所有正在使用的资源
        /// <summary>
        /// Disposes the component container created in InitializeComponent, then lets the base form
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the grid and buttons. AllowUserToAddRows is off, so every grid row is bound to a
        /// table row, which the casts in MoveUp and MoveDown need. Single selection with full-row
        /// select gives one current row. ColText is read-only and ColName and Order are hidden, so
        /// only the visible check box can be edited; it stores "1" or "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            this.MainList = new MyControls.MyDataGridView();
            this.ColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVisible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyGrid = new System.Windows.Forms.GroupBox();
            this.Btn_Up = new MyControls.MyButton();
            this.Btn_Down = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Retstore = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MyGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                      | System.Windows.Forms.AnchorStyles.Left)
                                                     | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle9.Font = new Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColText,
            this.ColVisible,
            this.ColName,
            this.Order,
            this.Column});
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Window;
            dataGridViewCellStyle10.Font = new Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            dataGridViewCellStyle10.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle10;
            this.MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = Color.Silver;
            this.MainList.Location = new System.Drawing.Point(3, 8);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.Numno = false;
            this.MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = Color.White;
            dataGridViewCellStyle11.Font = new Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            dataGridViewCellStyle11.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(213)), ((System.Byte)(141)));
            dataGridViewCellStyle11.SelectionForeColor = Color.Black;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.MainList.RowHeadersWidth = 40;
            dataGridViewCellStyle12.ForeColor = Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(213)), ((System.Byte)(141)));
            dataGridViewCellStyle12.SelectionForeColor = Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(585, 300);
            this.MainList.TabIndex = 333;
            this.MainList.TabStop = false;
            this.MainList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.MainList_RowPostPaint);
            // 
            // ColText
            // 
            this.ColText.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColText.DataPropertyName = StringTable.Get(258);
            this.ColText.FillWeight = 50F;
            this.ColText.HeaderText = "显示文本";
            this.ColText.Name = StringTable.Get(258);
            this.ColText.ReadOnly = true;
            this.ColText.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColText.Width = 168;
            // 
            // ColVisible
            // 
            this.ColVisible.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColVisible.DataPropertyName = StringTable.Get(324);
            this.ColVisible.FalseValue = "0";
            this.ColVisible.FillWeight = 40F;
            this.ColVisible.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ColVisible.HeaderText = "显示";
            this.ColVisible.Name = StringTable.Get(324);
            this.ColVisible.Resizable = DataGridViewTriState.True;
            this.ColVisible.TrueValue = "1";
            this.ColVisible.Width = 50;
            // 
            // ColName
            // 
            this.ColName.DataPropertyName = StringTable.Get(306);
            this.ColName.HeaderText = StringTable.Get(306);
            this.ColName.Name = StringTable.Get(306);
            this.ColName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColName.Visible = false;
            // 
            // Order
            // 
            this.Order.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Order.DataPropertyName = StringTable.Get(244);
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.ForeColor = Color.Blue;
            dataGridViewCellStyle13.NullValue = null;
            this.Order.DefaultCellStyle = dataGridViewCellStyle13;
            this.Order.FillWeight = 30F;
            this.Order.HeaderText = StringTable.Get(244);
            this.Order.Name = StringTable.Get(244);
            this.Order.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Order.Visible = false;
            this.Order.Width = 37;
            // 
            // Column
            // 
            this.Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column.HeaderText = "";
            this.Column.Name = "Colunm";
            this.Column.ReadOnly = true;
            // 
            // MyGrid
            // 
            this.MyGrid.Controls.Add(this.MainList);
            this.MyGrid.Location = new System.Drawing.Point(11, 2);
            this.MyGrid.Name = "MyGrid";
            this.MyGrid.Size = new System.Drawing.Size(591, 311);
            this.MyGrid.TabIndex = 334;
            this.MyGrid.TabStop = false;
            // 
            // Btn_Up
            // 
            this.Btn_Up.BackColor = Color.Transparent;
            this.Btn_Up.Location = new System.Drawing.Point(222, 322);
            this.Btn_Up.Name = "Btn_Up";
            this.Btn_Up.Size = new System.Drawing.Size(65, 24);
            this.Btn_Up.TabIndex = 335;
            this.Btn_Up.TabStop = false;
            this.Btn_Up.Text = "上 移";
            this.Btn_Up.UseVisualStyleBackColor = true;
            this.Btn_Up.Click += new System.EventHandler(this.Btn_Up_Click);
            // 
            // Btn_Down
            // 
            this.Btn_Down.BackColor = Color.Transparent;
            this.Btn_Down.Location = new System.Drawing.Point(292, 322);
            this.Btn_Down.Name = "Btn_Down";
            this.Btn_Down.Size = new System.Drawing.Size(65, 24);
            this.Btn_Down.TabIndex = 335;
            this.Btn_Down.TabStop = false;
            this.Btn_Down.Text = "下 移";
            this.Btn_Down.UseVisualStyleBackColor = true;
            this.Btn_Down.Click += new System.EventHandler(this.Btn_Down_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.BackColor = Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(362, 322);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(74, 24);
            this.Btn_Ok.TabIndex = 335;
            this.Btn_Ok.Text = "保 存";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Retstore
            // 
            this.Btn_Retstore.BackColor = Color.Transparent;
            this.Btn_Retstore.Location = new System.Drawing.Point(441, 322);
            this.Btn_Retstore.Name = "Btn_Retstore";
            this.Btn_Retstore.Size = new System.Drawing.Size(74, 24);
            this.Btn_Retstore.TabIndex = 335;
            this.Btn_Retstore.TabStop = false;
            this.Btn_Retstore.Text = "恢复默认值";
            this.Btn_Retstore.UseVisualStyleBackColor = true;
            this.Btn_Retstore.Click += new System.EventHandler(this.Btn_Retstore_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(520, 322);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(74, 24);
            this.Btn_Close.TabIndex = 335;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关 闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // FrmSetCol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(204)))),((int)(((byte)(217)))),((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(611, 358);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.Btn_Retstore);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Btn_Down);
            this.Controls.Add(this.Btn_Up);
            this.Controls.Add(this.MyGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetCol";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "列设置";
            this.Load += new System.EventHandler(this.FrmSetCol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MyGrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Group box that holds MainList; the five buttons sit below it, and each Click handler is
        /// wired in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.GroupBox MyGrid;
        private MyButton Btn_Up;
        private MyButton Btn_Down;
        private MyButton Btn_Ok;
        private MyButton Btn_Retstore;
        private MyButton Btn_Close;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColText;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColVisible;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Order;
        /// <summary>
        /// Has no DataPropertyName, so it shows no table data and only fills the leftover width.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column;
        #endregion
    }
}
