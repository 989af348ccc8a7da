using MyControls;

namespace customs
{
    public partial class UserSystem
    {
        /// 必需的设计器变量。
        private System.ComponentModel.IContainer components = null;

        /// 清理所有正在使用的资源。
        /// 如果应释放托管资源，为 true；否则为 false。
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserSystem));
            this.MyFlowButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.Btn_0 = new MyControls.MyFlatButton();
            this.Btn_1 = new MyControls.MyFlatButton();
            this.Btn_2 = new MyControls.MyFlatButton();
            this.Btn_3 = new MyControls.MyFlatButton();
            this.Btn_4 = new MyControls.MyFlatButton();
            this.Btn_5 = new MyControls.MyFlatButton();
            this.myFlatButton1 = new MyControls.MyFlatButton();
            this.FrmExportList = new MyControls.MyFlatButton();
            this.FrmImportList = new MyControls.MyFlatButton();
            this.myFlatButton3 = new MyControls.MyFlatButton();
            this.Btn_6 = new MyControls.MyFlatButton();
            this.Btn_DatabaseBackup = new MyControls.MyFlatButton();
            this.Btn_UpPrograme = new MyControls.MyFlatButton();
            this.Btn_CreatReport = new MyControls.MyFlatButton();
            this.MyFlowButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.MyFlowButtons.Controls.Add(this.Btn_0);
            this.MyFlowButtons.Controls.Add(this.Btn_1);
            this.MyFlowButtons.Controls.Add(this.Btn_2);
            this.MyFlowButtons.Controls.Add(this.Btn_3);
            this.MyFlowButtons.Controls.Add(this.Btn_4);
            this.MyFlowButtons.Controls.Add(this.Btn_5);
            this.MyFlowButtons.Controls.Add(this.myFlatButton1);
            this.MyFlowButtons.Controls.Add(this.FrmExportList);
            this.MyFlowButtons.Controls.Add(this.FrmImportList);
            this.MyFlowButtons.Controls.Add(this.myFlatButton3);
            this.MyFlowButtons.Controls.Add(this.Btn_6);
            this.MyFlowButtons.Controls.Add(this.Btn_DatabaseBackup);
            this.MyFlowButtons.Controls.Add(this.Btn_UpPrograme);
            this.MyFlowButtons.Controls.Add(this.Btn_CreatReport);
            this.MyFlowButtons.Location = new System.Drawing.Point(24, 29);
            this.MyFlowButtons.Name = "MyFlowButtons";
            this.MyFlowButtons.Size = new System.Drawing.Size(909, 541);
            this.MyFlowButtons.TabIndex = 3;
            // 
            // Btn_0
            // 
            this.Btn_0.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_0.BackColor = System.Drawing.Color.Transparent;
            this.Btn_0.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_0.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_0.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_0.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_0.Image = ((System.Drawing.Image)(resources.GetObject("Btn_0.Image")));
            this.Btn_0.ImageHeight = 48;
            this.Btn_0.ImageWidth = 48;
            this.Btn_0.Location = new System.Drawing.Point(30, 20);
            this.Btn_0.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_0.Name = "Btn_0";
            this.Btn_0.Size = new System.Drawing.Size(92, 80);
            this.Btn_0.TabIndex = 7;
            this.Btn_0.Tag = "单位资料";
            this.Btn_0.Text = "<资料>";
            this.Btn_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_0.UseVisualStyleBackColor = false;
            this.Btn_0.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_1
            // 
            this.Btn_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_1.BackColor = System.Drawing.Color.Transparent;
            this.Btn_1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_1.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_1.Image = ((System.Drawing.Image)(resources.GetObject("Btn_1.Image")));
            this.Btn_1.ImageHeight = 48;
            this.Btn_1.ImageWidth = 48;
            this.Btn_1.Location = new System.Drawing.Point(172, 20);
            this.Btn_1.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_1.Name = "Btn_1";
            this.Btn_1.Size = new System.Drawing.Size(92, 80);
            this.Btn_1.TabIndex = 6;
            this.Btn_1.Tag = "运输工具";
            this.Btn_1.Text = "<运输工具>";
            this.Btn_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_1.UseVisualStyleBackColor = false;
            this.Btn_1.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_2
            // 
            this.Btn_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_2.BackColor = System.Drawing.Color.Transparent;
            this.Btn_2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_2.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_2.Image = ((System.Drawing.Image)(resources.GetObject("Btn_2.Image")));
            this.Btn_2.ImageHeight = 48;
            this.Btn_2.ImageWidth = 48;
            this.Btn_2.Location = new System.Drawing.Point(314, 20);
            this.Btn_2.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_2.Name = "Btn_2";
            this.Btn_2.Size = new System.Drawing.Size(92, 80);
            this.Btn_2.TabIndex = 9;
            this.Btn_2.Tag = "许可证据";
            this.Btn_2.Text = "<许可证据>";
            this.Btn_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_2.UseVisualStyleBackColor = false;
            this.Btn_2.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_3
            // 
            this.Btn_3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_3.BackColor = System.Drawing.Color.Transparent;
            this.Btn_3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_3.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_3.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_3.Image = ((System.Drawing.Image)(resources.GetObject("Btn_3.Image")));
            this.Btn_3.ImageHeight = 48;
            this.Btn_3.ImageWidth = 48;
            this.Btn_3.Location = new System.Drawing.Point(456, 20);
            this.Btn_3.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_3.Name = "Btn_3";
            this.Btn_3.Size = new System.Drawing.Size(92, 80);
            this.Btn_3.TabIndex = 8;
            this.Btn_3.Tag = "通关提单";
            this.Btn_3.Text = "<通关提单>";
            this.Btn_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_3.UseVisualStyleBackColor = false;
            this.Btn_3.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_4
            // 
            this.Btn_4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_4.BackColor = System.Drawing.Color.Transparent;
            this.Btn_4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_4.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_4.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_4.Image = ((System.Drawing.Image)(resources.GetObject("Btn_4.Image")));
            this.Btn_4.ImageHeight = 48;
            this.Btn_4.ImageWidth = 48;
            this.Btn_4.Location = new System.Drawing.Point(598, 20);
            this.Btn_4.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_4.Name = "Btn_4";
            this.Btn_4.Size = new System.Drawing.Size(92, 80);
            this.Btn_4.TabIndex = 5;
            this.Btn_4.Tag = "进料合同";
            this.Btn_4.Text = "<进料合同>";
            this.Btn_4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_4.UseVisualStyleBackColor = false;
            this.Btn_4.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_5
            // 
            this.Btn_5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_5.BackColor = System.Drawing.Color.Transparent;
            this.Btn_5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_5.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_5.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_5.Image = ((System.Drawing.Image)(resources.GetObject("Btn_5.Image")));
            this.Btn_5.ImageHeight = 48;
            this.Btn_5.ImageWidth = 48;
            this.Btn_5.Location = new System.Drawing.Point(740, 20);
            this.Btn_5.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_5.Name = "Btn_5";
            this.Btn_5.Size = new System.Drawing.Size(92, 80);
            this.Btn_5.TabIndex = 2;
            this.Btn_5.Tag = "原料合同";
            this.Btn_5.Text = "<原料合同>";
            this.Btn_5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_5.UseVisualStyleBackColor = false;
            this.Btn_5.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton1
            // 
            this.myFlatButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myFlatButton1.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton1.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.myFlatButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.myFlatButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myFlatButton1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton1.Image = ((System.Drawing.Image)(resources.GetObject("myFlatButton1.Image")));
            this.myFlatButton1.ImageHeight = 48;
            this.myFlatButton1.ImageWidth = 48;
            this.myFlatButton1.Location = new System.Drawing.Point(30, 140);
            this.myFlatButton1.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.myFlatButton1.Name = "myFlatButton1";
            this.myFlatButton1.Size = new System.Drawing.Size(92, 80);
            this.myFlatButton1.TabIndex = 1;
            this.myFlatButton1.Tag = "境内客户";
            this.myFlatButton1.Text = "<境内合作伙伴>";
            this.myFlatButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.myFlatButton1.UseVisualStyleBackColor = false;
            this.myFlatButton1.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmExportList
            // 
            this.FrmExportList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmExportList.BackColor = System.Drawing.Color.Transparent;
            this.FrmExportList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmExportList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmExportList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmExportList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FrmExportList.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmExportList.Image = ((System.Drawing.Image)(resources.GetObject("FrmExportList.Image")));
            this.FrmExportList.ImageHeight = 48;
            this.FrmExportList.ImageWidth = 48;
            this.FrmExportList.Location = new System.Drawing.Point(172, 140);
            this.FrmExportList.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmExportList.Name = "FrmExportList";
            this.FrmExportList.Size = new System.Drawing.Size(92, 80);
            this.FrmExportList.TabIndex = 10;
            this.FrmExportList.Tag = "出口报关";
            this.FrmExportList.Text = "<出口报关>";
            this.FrmExportList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmExportList.UseVisualStyleBackColor = false;
            this.FrmExportList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmImportList
            // 
            this.FrmImportList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmImportList.BackColor = System.Drawing.Color.Transparent;
            this.FrmImportList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmImportList.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmImportList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmImportList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FrmImportList.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmImportList.Image = ((System.Drawing.Image)(resources.GetObject("FrmImportList.Image")));
            this.FrmImportList.ImageHeight = 48;
            this.FrmImportList.ImageWidth = 48;
            this.FrmImportList.Location = new System.Drawing.Point(314, 140);
            this.FrmImportList.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmImportList.Name = "FrmImportList";
            this.FrmImportList.Size = new System.Drawing.Size(92, 80);
            this.FrmImportList.TabIndex = 10;
            this.FrmImportList.Tag = "进口报关";
            this.FrmImportList.Text = "<进口报关>";
            this.FrmImportList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmImportList.UseVisualStyleBackColor = false;
            this.FrmImportList.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton3
            // 
            this.myFlatButton3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myFlatButton3.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton3.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.myFlatButton3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.myFlatButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myFlatButton3.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton3.Image = ((System.Drawing.Image)(resources.GetObject("myFlatButton3.Image")));
            this.myFlatButton3.ImageHeight = 48;
            this.myFlatButton3.ImageWidth = 48;
            this.myFlatButton3.Location = new System.Drawing.Point(456, 140);
            this.myFlatButton3.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.myFlatButton3.Name = "myFlatButton3";
            this.myFlatButton3.Size = new System.Drawing.Size(92, 80);
            this.myFlatButton3.TabIndex = 1;
            this.myFlatButton3.Tag = "";
            this.myFlatButton3.Text = "<幂表设置>";
            this.myFlatButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.myFlatButton3.UseVisualStyleBackColor = false;
            this.myFlatButton3.Click += new System.EventHandler(this.myFlatButton3_Click);
            // 
            // Btn_6
            // 
            this.Btn_6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_6.BackColor = System.Drawing.Color.Transparent;
            this.Btn_6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_6.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_6.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_6.Image = ((System.Drawing.Image)(resources.GetObject("Btn_6.Image")));
            this.Btn_6.ImageHeight = 48;
            this.Btn_6.ImageWidth = 48;
            this.Btn_6.Location = new System.Drawing.Point(598, 140);
            this.Btn_6.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_6.Name = "Btn_6";
            this.Btn_6.Size = new System.Drawing.Size(92, 80);
            this.Btn_6.TabIndex = 1;
            this.Btn_6.Tag = "材料收发";
            this.Btn_6.Text = "<材料收发>";
            this.Btn_6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_6.UseVisualStyleBackColor = false;
            this.Btn_6.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_DatabaseBackup
            // 
            this.Btn_DatabaseBackup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_DatabaseBackup.BackColor = System.Drawing.Color.Transparent;
            this.Btn_DatabaseBackup.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_DatabaseBackup.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_DatabaseBackup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_DatabaseBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_DatabaseBackup.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_DatabaseBackup.Image = ((System.Drawing.Image)(resources.GetObject("Btn_DatabaseBackup.Image")));
            this.Btn_DatabaseBackup.ImageHeight = 48;
            this.Btn_DatabaseBackup.ImageWidth = 48;
            this.Btn_DatabaseBackup.Location = new System.Drawing.Point(740, 140);
            this.Btn_DatabaseBackup.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_DatabaseBackup.Name = "Btn_DatabaseBackup";
            this.Btn_DatabaseBackup.Size = new System.Drawing.Size(92, 80);
            this.Btn_DatabaseBackup.TabIndex = 1;
            this.Btn_DatabaseBackup.Tag = "";
            this.Btn_DatabaseBackup.Text = "<数据库备份>";
            this.Btn_DatabaseBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_DatabaseBackup.UseVisualStyleBackColor = false;
            this.Btn_DatabaseBackup.Click += new System.EventHandler(this.Btn_DatabaseBackup_Click);
            // 
            // Btn_UpPrograme
            // 
            this.Btn_UpPrograme.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_UpPrograme.BackColor = System.Drawing.Color.Transparent;
            this.Btn_UpPrograme.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_UpPrograme.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_UpPrograme.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_UpPrograme.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_UpPrograme.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_UpPrograme.Image = ((System.Drawing.Image)(resources.GetObject("Btn_UpPrograme.Image")));
            this.Btn_UpPrograme.ImageHeight = 48;
            this.Btn_UpPrograme.ImageWidth = 48;
            this.Btn_UpPrograme.Location = new System.Drawing.Point(30, 260);
            this.Btn_UpPrograme.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_UpPrograme.Name = "Btn_UpPrograme";
            this.Btn_UpPrograme.Size = new System.Drawing.Size(92, 80);
            this.Btn_UpPrograme.TabIndex = 1;
            this.Btn_UpPrograme.Tag = "";
            this.Btn_UpPrograme.Text = "<程序升级>";
            this.Btn_UpPrograme.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_UpPrograme.UseVisualStyleBackColor = false;
            this.Btn_UpPrograme.Click += new System.EventHandler(this.Btn_UpPrograme_Click);
            // 
            // Btn_CreatReport
            // 
            this.Btn_CreatReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_CreatReport.BackColor = System.Drawing.Color.Transparent;
            this.Btn_CreatReport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_CreatReport.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_CreatReport.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_CreatReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_CreatReport.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_CreatReport.Image = ((System.Drawing.Image)(resources.GetObject("Btn_CreatReport.Image")));
            this.Btn_CreatReport.ImageHeight = 48;
            this.Btn_CreatReport.ImageWidth = 48;
            this.Btn_CreatReport.Location = new System.Drawing.Point(172, 260);
            this.Btn_CreatReport.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_CreatReport.Name = "Btn_CreatReport";
            this.Btn_CreatReport.Size = new System.Drawing.Size(92, 80);
            this.Btn_CreatReport.TabIndex = 1;
            this.Btn_CreatReport.Tag = "生成单证";
            this.Btn_CreatReport.Text = "<生成单证>";
            this.Btn_CreatReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_CreatReport.UseVisualStyleBackColor = false;
            this.Btn_CreatReport.Click += new System.EventHandler(this.Btn_CreatReport_Click);
            // 
            // UserSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.MyFlowButtons);
            this.Name = "UserSystem";
            this.Size = new System.Drawing.Size(936, 607);
            this.Load += new System.EventHandler(this.UserSystem_Load);
            this.MyFlowButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel MyFlowButtons;
        private MyFlatButton Btn_0;
        private MyFlatButton Btn_1;
        private MyFlatButton Btn_2;
        private MyFlatButton Btn_3;
        private MyFlatButton Btn_4;
        private MyFlatButton Btn_5;
        private MyFlatButton Btn_6;
        private MyFlatButton Btn_DatabaseBackup;
        private MyFlatButton Btn_UpPrograme;
        private MyFlatButton myFlatButton3;
        private MyFlatButton Btn_CreatReport;
        private MyFlatButton myFlatButton1;
        private MyFlatButton FrmExportList;
        private MyFlatButton FrmImportList;
    }
}
