namespace customs
{
    using customs_bll;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 提醒列表: the base of the windows that my work page's reminders open. A read-only grid
    /// that Load fills with the rows the reminder counts, read by ListSql with ListArgs.
    /// </summary>
    public class FrmWorkList : FrmBase
    {
        protected DataGridView Grid_List;

        /// <summary>
        /// The select of the rows behind the count: the count's own conditions.
        /// </summary>
        protected string ListSql = "";

        /// <summary>
        /// The values of @p0, @p1, ... in ListSql, in order.
        /// </summary>
        protected object[] ListArgs = new object[0];

        public FrmWorkList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reads the rows again and shows them.
        /// </summary>
        protected DataTable LoadList()
        {
            DataTable dt = new CallService().ReturnDataTable(this.ListSql, this.ListArgs);
            this.Grid_List.DataSource = dt;
            return dt;
        }

        private void FrmWorkList_Load(object sender, EventArgs e)
        {
            // The designer creates the form too, and has no server to read from.
            if (!base.DesignMode)
            {
                this.LoadList();
            }
        }

        private void InitializeComponent()
        {
            this.Grid_List = new DataGridView();
            ((System.ComponentModel.ISupportInitialize) this.Grid_List).BeginInit();
            base.SuspendLayout();
            this.Grid_List.AllowUserToAddRows = false;
            this.Grid_List.AllowUserToDeleteRows = false;
            this.Grid_List.AutoGenerateColumns = true;
            this.Grid_List.BackgroundColor = Color.White;
            this.Grid_List.Dock = DockStyle.Fill;
            this.Grid_List.MultiSelect = false;
            this.Grid_List.Name = "Grid_List";
            this.Grid_List.ReadOnly = true;
            this.Grid_List.RowHeadersWidth = 24;
            this.Grid_List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid_List.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(760, 420);
            base.Controls.Add(this.Grid_List);
            base.Name = "FrmWorkList";
            base.Load += new EventHandler(this.FrmWorkList_Load);
            ((System.ComponentModel.ISupportInitialize) this.Grid_List).EndInit();
            base.ResumeLayout(false);
        }
    }
}
