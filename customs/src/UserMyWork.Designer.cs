namespace customs
{
    partial class UserMyWork
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserMyWork));
            this.MyFlowButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.Btn_0 = new MyControls.MyFlatButton();
            this.Btn_1 = new MyControls.MyFlatButton();
            this.Btn_2 = new MyControls.MyFlatButton();
            this.Btn_3 = new MyControls.MyFlatButton();
            this.Btn_4 = new MyControls.MyFlatButton();
            this.Btn_5 = new MyControls.MyFlatButton();
            this.Btn_6 = new MyControls.MyFlatButton();
            this.Btn_7 = new MyControls.MyFlatButton();
            this.Btn_8 = new MyControls.MyFlatButton();
            this.Btn_9 = new MyControls.MyFlatButton();
            this.Btn_10 = new MyControls.MyFlatButton();
            this.Btn_11 = new MyControls.MyFlatButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BackWork = new System.ComponentModel.BackgroundWorker();
            this.ShowText = new System.Windows.Forms.Label();
            this.Pic_Line = new System.Windows.Forms.PictureBox();
            this.Pic_Tip = new System.Windows.Forms.PictureBox();
            this.Btn_SetMyWork = new MyControls.MyFlatButton();
            this.Loading = new MyControls.LoadingCircle();
            this.NotRead = new MyControls.ButtonVTips();
            this.NotRetrieve = new MyControls.ButtonVTips();
            this.NotPay = new MyControls.ButtonVTips();
            this.NotReturn = new MyControls.ButtonVTips();
            this.NotComplete = new MyControls.ButtonVTips();
            this.LateFee = new MyControls.ButtonVTips();
            this.MyFlowButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Line)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Tip)).BeginInit();
            this.SuspendLayout();
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Controls.Add(this.Btn_0);
            this.MyFlowButtons.Controls.Add(this.Btn_1);
            this.MyFlowButtons.Controls.Add(this.Btn_2);
            this.MyFlowButtons.Controls.Add(this.Btn_3);
            this.MyFlowButtons.Controls.Add(this.Btn_4);
            this.MyFlowButtons.Controls.Add(this.Btn_5);
            this.MyFlowButtons.Controls.Add(this.Btn_6);
            this.MyFlowButtons.Controls.Add(this.Btn_7);
            this.MyFlowButtons.Controls.Add(this.Btn_8);
            this.MyFlowButtons.Controls.Add(this.Btn_9);
            this.MyFlowButtons.Controls.Add(this.Btn_10);
            this.MyFlowButtons.Controls.Add(this.Btn_11);
            this.MyFlowButtons.Location = new System.Drawing.Point(24, 29);
            this.MyFlowButtons.Name = "MyFlowButtons";
            this.MyFlowButtons.Size = new System.Drawing.Size(854, 232);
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
            this.Btn_0.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_0.Image = ((System.Drawing.Image)(resources.GetObject("Btn_0.Image")));
            this.Btn_0.ImageHeight = 48;
            this.Btn_0.ImageWidth = 48;
            this.Btn_0.Location = new System.Drawing.Point(30, 20);
            this.Btn_0.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_0.Name = "Btn_0";
            this.Btn_0.Size = new System.Drawing.Size(92, 80);
            this.Btn_0.TabIndex = 7;
            this.Btn_0.Text = "常用功能";
            this.Btn_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_0.UseVisualStyleBackColor = false;
            this.Btn_0.Visible = false;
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
            this.Btn_1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_1.Image = ((System.Drawing.Image)(resources.GetObject("Btn_1.Image")));
            this.Btn_1.ImageHeight = 48;
            this.Btn_1.ImageWidth = 48;
            this.Btn_1.Location = new System.Drawing.Point(172, 20);
            this.Btn_1.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_1.Name = "Btn_1";
            this.Btn_1.Size = new System.Drawing.Size(92, 80);
            this.Btn_1.TabIndex = 6;
            this.Btn_1.Text = "常用功能";
            this.Btn_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_1.UseVisualStyleBackColor = false;
            this.Btn_1.Visible = false;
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
            this.Btn_2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_2.Image = ((System.Drawing.Image)(resources.GetObject("Btn_2.Image")));
            this.Btn_2.ImageHeight = 48;
            this.Btn_2.ImageWidth = 48;
            this.Btn_2.Location = new System.Drawing.Point(314, 20);
            this.Btn_2.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_2.Name = "Btn_2";
            this.Btn_2.Size = new System.Drawing.Size(92, 80);
            this.Btn_2.TabIndex = 9;
            this.Btn_2.Text = "常用功能";
            this.Btn_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_2.UseVisualStyleBackColor = false;
            this.Btn_2.Visible = false;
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
            this.Btn_3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_3.Image = ((System.Drawing.Image)(resources.GetObject("Btn_3.Image")));
            this.Btn_3.ImageHeight = 48;
            this.Btn_3.ImageWidth = 48;
            this.Btn_3.Location = new System.Drawing.Point(456, 20);
            this.Btn_3.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_3.Name = "Btn_3";
            this.Btn_3.Size = new System.Drawing.Size(92, 80);
            this.Btn_3.TabIndex = 8;
            this.Btn_3.Text = "常用功能";
            this.Btn_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_3.UseVisualStyleBackColor = false;
            this.Btn_3.Visible = false;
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
            this.Btn_4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_4.Image = ((System.Drawing.Image)(resources.GetObject("Btn_4.Image")));
            this.Btn_4.ImageHeight = 48;
            this.Btn_4.ImageWidth = 48;
            this.Btn_4.Location = new System.Drawing.Point(598, 20);
            this.Btn_4.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_4.Name = "Btn_4";
            this.Btn_4.Size = new System.Drawing.Size(92, 80);
            this.Btn_4.TabIndex = 5;
            this.Btn_4.Text = "常用功能";
            this.Btn_4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_4.UseVisualStyleBackColor = false;
            this.Btn_4.Visible = false;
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
            this.Btn_5.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_5.Image = ((System.Drawing.Image)(resources.GetObject("Btn_5.Image")));
            this.Btn_5.ImageHeight = 48;
            this.Btn_5.ImageWidth = 48;
            this.Btn_5.Location = new System.Drawing.Point(740, 20);
            this.Btn_5.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_5.Name = "Btn_5";
            this.Btn_5.Size = new System.Drawing.Size(92, 80);
            this.Btn_5.TabIndex = 2;
            this.Btn_5.Text = "常用功能";
            this.Btn_5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_5.UseVisualStyleBackColor = false;
            this.Btn_5.Visible = false;
            this.Btn_5.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_6
            // 
            this.Btn_6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_6.BackColor = System.Drawing.Color.Transparent;
            this.Btn_6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_6.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_6.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_6.Image = ((System.Drawing.Image)(resources.GetObject("Btn_6.Image")));
            this.Btn_6.ImageHeight = 48;
            this.Btn_6.ImageWidth = 48;
            this.Btn_6.Location = new System.Drawing.Point(30, 140);
            this.Btn_6.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_6.Name = "Btn_6";
            this.Btn_6.Size = new System.Drawing.Size(92, 80);
            this.Btn_6.TabIndex = 1;
            this.Btn_6.Text = "常用功能";
            this.Btn_6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_6.UseVisualStyleBackColor = false;
            this.Btn_6.Visible = false;
            this.Btn_6.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_7
            // 
            this.Btn_7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_7.BackColor = System.Drawing.Color.Transparent;
            this.Btn_7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_7.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_7.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_7.Image = ((System.Drawing.Image)(resources.GetObject("Btn_7.Image")));
            this.Btn_7.ImageHeight = 48;
            this.Btn_7.ImageWidth = 48;
            this.Btn_7.Location = new System.Drawing.Point(172, 140);
            this.Btn_7.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_7.Name = "Btn_7";
            this.Btn_7.Size = new System.Drawing.Size(92, 80);
            this.Btn_7.TabIndex = 4;
            this.Btn_7.Text = "常用功能";
            this.Btn_7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_7.UseVisualStyleBackColor = false;
            this.Btn_7.Visible = false;
            this.Btn_7.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_8
            // 
            this.Btn_8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_8.BackColor = System.Drawing.Color.Transparent;
            this.Btn_8.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_8.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_8.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_8.Image = ((System.Drawing.Image)(resources.GetObject("Btn_8.Image")));
            this.Btn_8.ImageHeight = 48;
            this.Btn_8.ImageWidth = 48;
            this.Btn_8.Location = new System.Drawing.Point(314, 140);
            this.Btn_8.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_8.Name = "Btn_8";
            this.Btn_8.Size = new System.Drawing.Size(92, 80);
            this.Btn_8.TabIndex = 3;
            this.Btn_8.Text = "常用功能";
            this.Btn_8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_8.UseVisualStyleBackColor = false;
            this.Btn_8.Visible = false;
            this.Btn_8.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_9
            // 
            this.Btn_9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_9.BackColor = System.Drawing.Color.Transparent;
            this.Btn_9.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_9.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_9.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_9.Image = ((System.Drawing.Image)(resources.GetObject("Btn_9.Image")));
            this.Btn_9.ImageHeight = 48;
            this.Btn_9.ImageWidth = 48;
            this.Btn_9.Location = new System.Drawing.Point(456, 140);
            this.Btn_9.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_9.Name = "Btn_9";
            this.Btn_9.Size = new System.Drawing.Size(92, 80);
            this.Btn_9.TabIndex = 1;
            this.Btn_9.Text = "常用功能";
            this.Btn_9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_9.UseVisualStyleBackColor = false;
            this.Btn_9.Visible = false;
            this.Btn_9.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_10
            // 
            this.Btn_10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_10.BackColor = System.Drawing.Color.Transparent;
            this.Btn_10.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_10.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_10.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_10.Image = ((System.Drawing.Image)(resources.GetObject("Btn_10.Image")));
            this.Btn_10.ImageHeight = 48;
            this.Btn_10.ImageWidth = 48;
            this.Btn_10.Location = new System.Drawing.Point(598, 140);
            this.Btn_10.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_10.Name = "Btn_10";
            this.Btn_10.Size = new System.Drawing.Size(92, 80);
            this.Btn_10.TabIndex = 2;
            this.Btn_10.Text = "常用功能";
            this.Btn_10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_10.UseVisualStyleBackColor = false;
            this.Btn_10.Visible = false;
            this.Btn_10.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_11
            // 
            this.Btn_11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_11.BackColor = System.Drawing.Color.Transparent;
            this.Btn_11.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_11.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_11.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_11.Image = ((System.Drawing.Image)(resources.GetObject("Btn_11.Image")));
            this.Btn_11.ImageHeight = 48;
            this.Btn_11.ImageWidth = 48;
            this.Btn_11.Location = new System.Drawing.Point(740, 140);
            this.Btn_11.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_11.Name = "Btn_11";
            this.Btn_11.Size = new System.Drawing.Size(92, 80);
            this.Btn_11.TabIndex = 4;
            this.Btn_11.Text = "常用功能";
            this.Btn_11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_11.UseVisualStyleBackColor = false;
            this.Btn_11.Visible = false;
            this.Btn_11.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(906, 24);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label2.Location = new System.Drawing.Point(949, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 19);
            this.label2.TabIndex = 6;
            this.label2.Text = "我的提醒";
            // 
            // BackWork
            // 
            this.BackWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWork_DoWork);
            this.BackWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWork_RunWorkerCompleted);
            // 
            // ShowText
            // 
            this.ShowText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowText.BackColor = System.Drawing.Color.White;
            this.ShowText.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ShowText.ForeColor = System.Drawing.Color.Gray;
            this.ShowText.Location = new System.Drawing.Point(932, 571);
            this.ShowText.Name = "ShowText";
            this.ShowText.Size = new System.Drawing.Size(201, 25);
            this.ShowText.TabIndex = 27;
            this.ShowText.Text = "正在统计数据...";
            this.ShowText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ShowText.Visible = false;
            // 
            // Pic_Line
            // 
            this.Pic_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Line.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Line.Image")));
            this.Pic_Line.Location = new System.Drawing.Point(886, 34);
            this.Pic_Line.Name = "Pic_Line";
            this.Pic_Line.Size = new System.Drawing.Size(3, 483);
            this.Pic_Line.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_Line.TabIndex = 37;
            this.Pic_Line.TabStop = false;
            // 
            // Pic_Tip
            // 
            this.Pic_Tip.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Tip.BackColor = System.Drawing.Color.Transparent;
            this.Pic_Tip.Cursor = System.Windows.Forms.Cursors.Default;
            this.Pic_Tip.Location = new System.Drawing.Point(24, 265);
            this.Pic_Tip.Name = "Pic_Tip";
            this.Pic_Tip.Size = new System.Drawing.Size(854, 304);
            this.Pic_Tip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Pic_Tip.TabIndex = 38;
            this.Pic_Tip.TabStop = false;
            this.Pic_Tip.Visible = false;
            // 
            // Btn_SetMyWork
            // 
            this.Btn_SetMyWork.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_SetMyWork.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SetMyWork.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_SetMyWork.BaseColorEnd = System.Drawing.Color.Silver;
            this.Btn_SetMyWork.ForeColor = System.Drawing.Color.Gray;
            this.Btn_SetMyWork.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SetMyWork.Image")));
            this.Btn_SetMyWork.ImageHeight = 16;
            this.Btn_SetMyWork.ImageTextSpace = 6;
            this.Btn_SetMyWork.ImageWidth = 16;
            this.Btn_SetMyWork.Location = new System.Drawing.Point(69, 575);
            this.Btn_SetMyWork.Name = "Btn_SetMyWork";
            this.Btn_SetMyWork.Size = new System.Drawing.Size(101, 25);
            this.Btn_SetMyWork.TabIndex = 30;
            this.Btn_SetMyWork.Text = "设置常用功能";
            this.Btn_SetMyWork.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_SetMyWork.UseVisualStyleBackColor = true;
            this.Btn_SetMyWork.Click += new System.EventHandler(this.Btn_SetMyWork_Click);
            // 
            // Loading
            // 
            this.Loading.Active = false;
            this.Loading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Loading.Color = System.Drawing.Color.DarkGray;
            this.Loading.InnerCircleRadius = 5;
            this.Loading.Location = new System.Drawing.Point(884, 575);
            this.Loading.Name = "Loading";
            this.Loading.NumberSpoke = 12;
            this.Loading.OuterCircleRadius = 11;
            this.Loading.RotationSpeed = 68;
            this.Loading.Size = new System.Drawing.Size(38, 23);
            this.Loading.SpokeThickness = 2;
            this.Loading.StylePreset = MyControls.LoadingCircle.StylePresets.MacOSX;
            this.Loading.TabIndex = 28;
            this.Loading.Text = "Loading";
            this.Loading.Visible = false;
            // 
            // NotRead
            // 
            this.NotRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NotRead.BackColor = System.Drawing.Color.Transparent;
            this.NotRead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.NotRead.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.NotRead.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.NotRead.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.NotRead.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.NotRead.Location = new System.Drawing.Point(906, 61);
            this.NotRead.MText = "内部消息";
            this.NotRead.Name = "NotRead";
            this.NotRead.Size = new System.Drawing.Size(156, 28);
            this.NotRead.TabIndex = 39;
            this.NotRead.Click += new System.EventHandler(this.NotRead_Click);
            // 
            // NotRetrieve
            // 
            this.NotRetrieve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NotRetrieve.BackColor = System.Drawing.Color.Transparent;
            this.NotRetrieve.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.NotRetrieve.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.NotRetrieve.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.NotRetrieve.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.NotRetrieve.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.NotRetrieve.Location = new System.Drawing.Point(906, 97);
            this.NotRetrieve.MText = "待交保证金";
            this.NotRetrieve.Name = "NotRetrieve";
            this.NotRetrieve.Size = new System.Drawing.Size(156, 28);
            this.NotRetrieve.TabIndex = 39;
            this.NotRetrieve.Click += new System.EventHandler(this.NotRetrieve_Click);
            // 
            // NotPay
            // 
            this.NotPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NotPay.BackColor = System.Drawing.Color.Transparent;
            this.NotPay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.NotPay.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.NotPay.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.NotPay.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.NotPay.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.NotPay.Location = new System.Drawing.Point(906, 133);
            this.NotPay.MText = "待付款";
            this.NotPay.Name = "NotPay";
            this.NotPay.Size = new System.Drawing.Size(156, 28);
            this.NotPay.TabIndex = 39;
            this.NotPay.Click += new System.EventHandler(this.NotPay_Click);
            // 
            // NotReturn
            // 
            this.NotReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NotReturn.BackColor = System.Drawing.Color.Transparent;
            this.NotReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.NotReturn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.NotReturn.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.NotReturn.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.NotReturn.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.NotReturn.Location = new System.Drawing.Point(906, 169);
            this.NotReturn.MText = "待退税";
            this.NotReturn.Name = "NotReturn";
            this.NotReturn.Size = new System.Drawing.Size(156, 28);
            this.NotReturn.TabIndex = 39;
            this.NotReturn.Click += new System.EventHandler(this.NotReturn_Click);
            // 
            // NotComplete
            // 
            this.NotComplete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NotComplete.BackColor = System.Drawing.Color.Transparent;
            this.NotComplete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.NotComplete.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.NotComplete.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.NotComplete.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.NotComplete.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.NotComplete.Location = new System.Drawing.Point(906, 205);
            this.NotComplete.MText = "待核销";
            this.NotComplete.Name = "NotComplete";
            this.NotComplete.Size = new System.Drawing.Size(156, 28);
            this.NotComplete.TabIndex = 39;
            this.NotComplete.Click += new System.EventHandler(this.NotComplete_Click);
            // 
            // LateFee
            // 
            this.LateFee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LateFee.BackColor = System.Drawing.Color.Transparent;
            this.LateFee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.LateFee.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.LateFee.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.LateFee.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.LateFee.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.LateFee.Location = new System.Drawing.Point(906, 241);
            this.LateFee.MText = "滞纳金";
            this.LateFee.Name = "LateFee";
            this.LateFee.Size = new System.Drawing.Size(156, 28);
            this.LateFee.TabIndex = 39;
            this.LateFee.Click += new System.EventHandler(this.LateFee_Click);
            // 
            // UserMyWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.LateFee);
            this.Controls.Add(this.NotComplete);
            this.Controls.Add(this.NotReturn);
            this.Controls.Add(this.NotPay);
            this.Controls.Add(this.NotRetrieve);
            this.Controls.Add(this.NotRead);
            this.Controls.Add(this.Pic_Tip);
            this.Controls.Add(this.Pic_Line);
            this.Controls.Add(this.Btn_SetMyWork);
            this.Controls.Add(this.Loading);
            this.Controls.Add(this.ShowText);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MyFlowButtons);
            this.Name = "UserMyWork";
            this.Size = new System.Drawing.Size(1095, 607);
            this.Load += new System.EventHandler(this.UserMyWork_Load);
            this.MyFlowButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Line)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Tip)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel MyFlowButtons;
        private MyControls.MyFlatButton Btn_0;
        private MyControls.MyFlatButton Btn_1;
        private MyControls.MyFlatButton Btn_2;
        private MyControls.MyFlatButton Btn_3;
        private MyControls.MyFlatButton Btn_4;
        private MyControls.MyFlatButton Btn_5;
        private MyControls.MyFlatButton Btn_6;
        private MyControls.MyFlatButton Btn_7;
        private MyControls.MyFlatButton Btn_8;
        private MyControls.MyFlatButton Btn_9;
        private MyControls.MyFlatButton Btn_10;
        private MyControls.MyFlatButton Btn_11;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.BackgroundWorker BackWork;
        private MyControls.LoadingCircle Loading;
        private System.Windows.Forms.Label ShowText;
        private MyControls.MyFlatButton Btn_SetMyWork;
        private System.Windows.Forms.PictureBox Pic_Line;
        private System.Windows.Forms.PictureBox Pic_Tip;
        private MyControls.ButtonVTips NotRead;
        private MyControls.ButtonVTips NotRetrieve;
        private MyControls.ButtonVTips NotPay;
        private MyControls.ButtonVTips NotReturn;
        private MyControls.ButtonVTips NotComplete;
        private MyControls.ButtonVTips LateFee;
    }
}
