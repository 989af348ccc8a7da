namespace customs
{
    partial class UserFee
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserFee));
            this.MyFlowButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.Btn_0 = new MyControls.MyFlatButton();
            this.FrmBillIn = new MyControls.MyFlatButton();
            this.Btn_1 = new MyControls.MyFlatButton();
            this.FrmBllOut = new MyControls.MyFlatButton();
            this.Btn_2 = new MyControls.MyFlatButton();
            this.Btn_3 = new MyControls.MyFlatButton();
            this.Btn_4 = new MyControls.MyFlatButton();
            this.Btn_5 = new MyControls.MyFlatButton();
            this.Btn_6 = new MyControls.MyFlatButton();
            this.Btn_7 = new MyControls.MyFlatButton();
            this.Btn_9 = new MyControls.MyFlatButton();
            this.myFlatButton12 = new MyControls.MyFlatButton();
            this.myFlatButton15 = new MyControls.MyFlatButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Pic_Line = new System.Windows.Forms.PictureBox();
            this.myFlatButton16 = new MyControls.MyFlatButton();
            this.myFlatButton9 = new MyControls.MyFlatButton();
            this.myFlatButton8 = new MyControls.MyFlatButton();
            this.FrmAccount_Log = new MyControls.MyFlatButton();
            this.myFlatButton6 = new MyControls.MyFlatButton();
            this.myFlatButton5 = new MyControls.MyFlatButton();
            this.myFlatButton4 = new MyControls.MyFlatButton();
            this.myFlatButton3 = new MyControls.MyFlatButton();
            this.myFlatButton11 = new MyControls.MyFlatButton();
            this.myFlatButton2 = new MyControls.MyFlatButton();
            this.myFlatButton10 = new MyControls.MyFlatButton();
            this.Lbl_0 = new MyControls.MyFlatButton();
            this.MyFlowButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Line)).BeginInit();
            this.SuspendLayout();
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.MyFlowButtons.Controls.Add(this.Btn_0);
            this.MyFlowButtons.Controls.Add(this.FrmBillIn);
            this.MyFlowButtons.Controls.Add(this.FrmBllOut);
            this.MyFlowButtons.Controls.Add(this.Btn_1);
            this.MyFlowButtons.Controls.Add(this.Btn_2);
            this.MyFlowButtons.Controls.Add(this.Btn_3);
            this.MyFlowButtons.Controls.Add(this.Btn_4);
            this.MyFlowButtons.Controls.Add(this.Btn_5);
            this.MyFlowButtons.Controls.Add(this.Btn_6);
            this.MyFlowButtons.Controls.Add(this.Btn_7);
            this.MyFlowButtons.Controls.Add(this.Btn_9);
            this.MyFlowButtons.Controls.Add(this.myFlatButton12);
            this.MyFlowButtons.Controls.Add(this.myFlatButton15);
            this.MyFlowButtons.Location = new System.Drawing.Point(24, 17);
            this.MyFlowButtons.Name = Resources.StringTable.Get(0);
            this.MyFlowButtons.Size = new System.Drawing.Size(874, 583);
            this.MyFlowButtons.TabIndex = 3;
            // 
            // Btn_0
            // 
            this.Btn_0.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_0.BackColor = System.Drawing.Color.Transparent;
            this.Btn_0.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_0.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_0.BorderColor = System.Drawing.Color.FromArgb(119, 162, 199);
            this.Btn_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_0.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.Btn_0.Image = (System.Drawing.Image)resources.GetObject(Resources.StringTable.Get(1030));
            this.Btn_0.ImageHeight = 48;
            this.Btn_0.ImageWidth = 48;
            this.Btn_0.Location = new System.Drawing.Point(30, 20);
            this.Btn_0.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_0.Name = Resources.StringTable.Get(1056);
            this.Btn_0.Size = new System.Drawing.Size(92, 80);
            this.Btn_0.TabIndex = 7;
            this.Btn_0.Tag = Resources.StringTable.Get(8144);
            this.Btn_0.Text = Resources.StringTable.Get(8206);
            this.Btn_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_0.UseVisualStyleBackColor = false;
            this.Btn_0.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmBillIn
            // 
            this.FrmBillIn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmBillIn.BackColor = System.Drawing.Color.Transparent;
            this.FrmBillIn.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.FrmBillIn.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmBillIn.BorderColor = System.Drawing.Color.FromArgb(119, 162, 199);
            this.FrmBillIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FrmBillIn.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.FrmBillIn.Image = (System.Drawing.Image)resources.GetObject(Resources.StringTable.Get(8218));
            this.FrmBillIn.ImageHeight = 48;
            this.FrmBillIn.ImageWidth = 48;
            this.FrmBillIn.Location = new System.Drawing.Point(172, 20);
            this.FrmBillIn.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmBillIn.Name = Resources.StringTable.Get(8252);
            this.FrmBillIn.Size = new System.Drawing.Size(92, 80);
            this.FrmBillIn.TabIndex = 6;
            this.FrmBillIn.Tag = Resources.StringTable.Get(8274);
            this.FrmBillIn.Text = Resources.StringTable.Get(8336);
            this.FrmBillIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmBillIn.UseVisualStyleBackColor = false;
            this.FrmBillIn.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_1
            // 
            this.Btn_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_1.BackColor = System.Drawing.Color.Transparent;
            this.Btn_1.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_1.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_1.BorderColor = System.Drawing.Color.FromArgb(119, 162, 199);
            this.Btn_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_1.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.Btn_1.Image = (System.Drawing.Image)resources.GetObject(Resources.StringTable.Get(204));
            this.Btn_1.ImageHeight = 48;
            this.Btn_1.ImageWidth = 48;
            this.Btn_1.Location = new System.Drawing.Point(456, 20);
            this.Btn_1.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_1.Name = Resources.StringTable.Get(230);
            this.Btn_1.Size = new System.Drawing.Size(92, 80);
            this.Btn_1.TabIndex = 6;
            this.Btn_1.Tag = Resources.StringTable.Get(8348);
            this.Btn_1.Text = Resources.StringTable.Get(8408);
            this.Btn_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_1.UseVisualStyleBackColor = false;
            this.Btn_1.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmBllOut
            // 
            this.FrmBllOut.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmBllOut.BackColor = System.Drawing.Color.Transparent;
            this.FrmBllOut.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.FrmBllOut.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmBllOut.BorderColor = System.Drawing.Color.FromArgb(119, 162, 199);
            this.FrmBllOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FrmBllOut.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.FrmBllOut.Image = (System.Drawing.Image)resources.GetObject(Resources.StringTable.Get(8418));
            this.FrmBllOut.ImageHeight = 48;
            this.FrmBllOut.ImageWidth = 48;
            this.FrmBllOut.Location = new System.Drawing.Point(314, 20);
            this.FrmBllOut.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmBllOut.Name = Resources.StringTable.Get(8452);
            this.FrmBllOut.Size = new System.Drawing.Size(92, 80);
            this.FrmBllOut.TabIndex = 6;
            this.FrmBllOut.Tag = Resources.StringTable.Get(8474);
            this.FrmBllOut.Text = Resources.StringTable.Get(8536);
            this.FrmBllOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmBllOut.UseVisualStyleBackColor = false;
            this.FrmBllOut.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_2
            // 
            this.Btn_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_2.BackColor = System.Drawing.Color.Transparent;
            this.Btn_2.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_2.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_2.BorderColor = System.Drawing.Color.FromArgb(119, 162, 199);
            this.Btn_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_2.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.Btn_2.Image = (System.Drawing.Image)resources.GetObject(Resources.StringTable.Get(330));
            this.Btn_2.ImageHeight = 48;
            this.Btn_2.ImageWidth = 48;
            this.Btn_2.Location = new System.Drawing.Point(598, 20);
            this.Btn_2.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_2.Name = Resources.StringTable.Get(356);
            this.Btn_2.Size = new System.Drawing.Size(92, 80);
            this.Btn_2.TabIndex = 9;
            this.Btn_2.Tag = Resources.StringTable.Get(8548);
            this.Btn_2.Text = Resources.StringTable.Get(8610);
            this.Btn_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_2.UseVisualStyleBackColor = false;
            this.Btn_2.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_3
            // 
            this.Btn_3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_3.BackColor = System.Drawing.Color.Transparent;
            this.Btn_3.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_3.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_3.BorderColor = System.Drawing.Color.FromArgb(119, 162, 199);
            this.Btn_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_3.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.Btn_3.Image = (System.Drawing.Image)resources.GetObject(Resources.StringTable.Get(1192));
            this.Btn_3.ImageHeight = 48;
            this.Btn_3.ImageWidth = 48;
            this.Btn_3.Location = new System.Drawing.Point(740, 20);
            this.Btn_3.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_3.Name = Resources.StringTable.Get(1218);
            this.Btn_3.Size = new System.Drawing.Size(92, 80);
            this.Btn_3.TabIndex = 8;
            this.Btn_3.Tag = Resources.StringTable.Get(8620);
            this.Btn_3.Text = Resources.StringTable.Get(8686);
            this.Btn_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_3.UseVisualStyleBackColor = false;
            this.Btn_3.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_4
            // 
            this.Btn_4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_4.BackColor = System.Drawing.Color.Transparent;
            this.Btn_4.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_4.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_4.BorderColor = System.Drawing.Color.FromArgb(119, 162, 199);
            this.Btn_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_4.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.Btn_4.Image = (System.Drawing.Image)resources.GetObject(Resources.StringTable.Get(1268));
            this.Btn_4.ImageHeight = 48;
            this.Btn_4.ImageWidth = 48;
            this.Btn_4.Location = new System.Drawing.Point(30, 140);
            this.Btn_4.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_4.Name = Resources.StringTable.Get(1294);
            this.Btn_4.Size = new System.Drawing.Size(92, 80);
            this.Btn_4.TabIndex = 5;
            this.Btn_4.Tag = Resources.StringTable.Get(8698);
            this.Btn_4.Text = Resources.StringTable.Get(8774);
            this.Btn_4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_4.UseVisualStyleBackColor = false;
            this.Btn_4.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_5
            // 
            this.Btn_5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_5.BackColor = System.Drawing.Color.Transparent;
            this.Btn_5.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_5.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_5.BorderColor = System.Drawing.Color.FromArgb(119, 162, 199);
            this.Btn_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_5.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.Btn_5.Image = (System.Drawing.Image)resources.GetObject(Resources.StringTable.Get(1346));
            this.Btn_5.ImageHeight = 48;
            this.Btn_5.ImageWidth = 48;
            this.Btn_5.Location = new System.Drawing.Point(172, 140);
            this.Btn_5.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_5.Name = Resources.StringTable.Get(1372);
            this.Btn_5.Size = new System.Drawing.Size(92, 80);
            this.Btn_5.TabIndex = 2;
            this.Btn_5.Tag = Resources.StringTable.Get(8786);
            this.Btn_5.Text = Resources.StringTable.Get(8856);
            this.Btn_5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_5.UseVisualStyleBackColor = false;
            this.Btn_5.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_6
            // 
            this.Btn_6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_6.BackColor = System.Drawing.Color.Transparent;
            this.Btn_6.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_6.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_6.BorderColor = System.Drawing.Color.FromArgb(119, 162, 199);
            this.Btn_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_6.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.Btn_6.Image = (System.Drawing.Image)resources.GetObject(Resources.StringTable.Get(1432));
            this.Btn_6.ImageHeight = 48;
            this.Btn_6.ImageWidth = 48;
            this.Btn_6.Location = new System.Drawing.Point(314, 140);
            this.Btn_6.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_6.Name = Resources.StringTable.Get(1458);
            this.Btn_6.Size = new System.Drawing.Size(92, 80);
            this.Btn_6.TabIndex = 1;
            this.Btn_6.Tag = Resources.StringTable.Get(8866);
            this.Btn_6.Text = Resources.StringTable.Get(8936);
            this.Btn_6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_6.UseVisualStyleBackColor = false;
            this.Btn_6.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_7
            // 
            this.Btn_7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_7.BackColor = System.Drawing.Color.Transparent;
            this.Btn_7.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_7.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_7.BorderColor = System.Drawing.Color.FromArgb(119, 162, 199);
            this.Btn_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_7.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.Btn_7.Image = (System.Drawing.Image)resources.GetObject(Resources.StringTable.Get(7424));
            this.Btn_7.ImageHeight = 48;
            this.Btn_7.ImageWidth = 48;
            this.Btn_7.Location = new System.Drawing.Point(456, 140);
            this.Btn_7.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_7.Name = Resources.StringTable.Get(7450);
            this.Btn_7.Size = new System.Drawing.Size(92, 80);
            this.Btn_7.TabIndex = 4;
            this.Btn_7.Tag = Resources.StringTable.Get(8946);
            this.Btn_7.Text = Resources.StringTable.Get(9008);
            this.Btn_7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_7.UseVisualStyleBackColor = false;
            this.Btn_7.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_9
            // 
            this.Btn_9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_9.BackColor = System.Drawing.Color.Transparent;
            this.Btn_9.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_9.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_9.BorderColor = System.Drawing.Color.FromArgb(119, 162, 199);
            this.Btn_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_9.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.Btn_9.Image = (System.Drawing.Image)resources.GetObject(Resources.StringTable.Get(7574));
            this.Btn_9.ImageHeight = 48;
            this.Btn_9.ImageWidth = 48;
            this.Btn_9.Location = new System.Drawing.Point(598, 140);
            this.Btn_9.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_9.Name = Resources.StringTable.Get(7600);
            this.Btn_9.Size = new System.Drawing.Size(92, 80);
            this.Btn_9.TabIndex = 1;
            this.Btn_9.Tag = Resources.StringTable.Get(9020);
            this.Btn_9.Text = Resources.StringTable.Get(9092);
            this.Btn_9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_9.UseVisualStyleBackColor = false;
            this.Btn_9.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton12
            // 
            this.myFlatButton12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myFlatButton12.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton12.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.myFlatButton12.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.myFlatButton12.BorderColor = System.Drawing.Color.FromArgb(119, 162, 199);
            this.myFlatButton12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myFlatButton12.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myFlatButton12.Image = (System.Drawing.Image)resources.GetObject(Resources.StringTable.Get(9104));
            this.myFlatButton12.ImageHeight = 48;
            this.myFlatButton12.ImageWidth = 48;
            this.myFlatButton12.Location = new System.Drawing.Point(740, 140);
            this.myFlatButton12.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.myFlatButton12.Name = Resources.StringTable.Get(9148);
            this.myFlatButton12.Size = new System.Drawing.Size(92, 80);
            this.myFlatButton12.TabIndex = 7;
            this.myFlatButton12.Tag = Resources.StringTable.Get(9180);
            this.myFlatButton12.Text = Resources.StringTable.Get(9254);
            this.myFlatButton12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.myFlatButton12.UseVisualStyleBackColor = false;
            this.myFlatButton12.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton15
            // 
            this.myFlatButton15.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myFlatButton15.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton15.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.myFlatButton15.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.myFlatButton15.BorderColor = System.Drawing.Color.FromArgb(119, 162, 199);
            this.myFlatButton15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myFlatButton15.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myFlatButton15.Image = (System.Drawing.Image)resources.GetObject(Resources.StringTable.Get(9270));
            this.myFlatButton15.ImageHeight = 48;
            this.myFlatButton15.ImageWidth = 48;
            this.myFlatButton15.Location = new System.Drawing.Point(30, 260);
            this.myFlatButton15.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.myFlatButton15.Name = Resources.StringTable.Get(9314);
            this.myFlatButton15.Size = new System.Drawing.Size(92, 80);
            this.myFlatButton15.TabIndex = 7;
            this.myFlatButton15.Tag = Resources.StringTable.Get(9346);
            this.myFlatButton15.Text = Resources.StringTable.Get(9410);
            this.myFlatButton15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.myFlatButton15.UseVisualStyleBackColor = false;
            this.myFlatButton15.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.Image = (System.Drawing.Image)resources.GetObject(Resources.StringTable.Get(9426));
            this.pictureBox1.Location = new System.Drawing.Point(956, 16);
            this.pictureBox1.Name = Resources.StringTable.Get(9464);
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label1.Location = new System.Drawing.Point(999, 27);
            this.label1.Name = Resources.StringTable.Get(2308);
            this.label1.Size = new System.Drawing.Size(61, 19);
            this.label1.TabIndex = 6;
            this.label1.Text = Resources.StringTable.Get(9490);
            // 
            // Pic_Line
            // 
            this.Pic_Line.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Pic_Line.Image = (System.Drawing.Image)resources.GetObject(Resources.StringTable.Get(8066));
            this.Pic_Line.Location = new System.Drawing.Point(937, 17);
            this.Pic_Line.Name = Resources.StringTable.Get(8098);
            this.Pic_Line.Size = new System.Drawing.Size(3, 483);
            this.Pic_Line.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_Line.TabIndex = 38;
            this.Pic_Line.TabStop = false;
            // 
            // myFlatButton16
            // 
            this.myFlatButton16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myFlatButton16.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton16.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.myFlatButton16.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton16.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myFlatButton16.Location = new System.Drawing.Point(959, 55);
            this.myFlatButton16.Name = Resources.StringTable.Get(9502);
            this.myFlatButton16.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton16.TabIndex = 19;
            this.myFlatButton16.Tag = Resources.StringTable.Get(9534);
            this.myFlatButton16.Text = Resources.StringTable.Get(9618);
            this.myFlatButton16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton16.UseVisualStyleBackColor = true;
            this.myFlatButton16.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton9
            // 
            this.myFlatButton9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myFlatButton9.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton9.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.myFlatButton9.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton9.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myFlatButton9.Location = new System.Drawing.Point(959, 352);
            this.myFlatButton9.Name = Resources.StringTable.Get(9634);
            this.myFlatButton9.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton9.TabIndex = 7;
            this.myFlatButton9.Tag = Resources.StringTable.Get(9664);
            this.myFlatButton9.Text = Resources.StringTable.Get(9752);
            this.myFlatButton9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton9.UseVisualStyleBackColor = true;
            this.myFlatButton9.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton8
            // 
            this.myFlatButton8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myFlatButton8.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton8.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.myFlatButton8.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton8.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myFlatButton8.Location = new System.Drawing.Point(959, 325);
            this.myFlatButton8.Name = Resources.StringTable.Get(9768);
            this.myFlatButton8.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton8.TabIndex = 7;
            this.myFlatButton8.Tag = Resources.StringTable.Get(9798);
            this.myFlatButton8.Text = Resources.StringTable.Get(9880);
            this.myFlatButton8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton8.UseVisualStyleBackColor = true;
            this.myFlatButton8.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmAccount_Log
            // 
            this.FrmAccount_Log.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FrmAccount_Log.BackColor = System.Drawing.Color.Transparent;
            this.FrmAccount_Log.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.FrmAccount_Log.BaseColorEnd = System.Drawing.Color.Silver;
            this.FrmAccount_Log.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.FrmAccount_Log.Location = new System.Drawing.Point(959, 298);
            this.FrmAccount_Log.Name = Resources.StringTable.Get(9896);
            this.FrmAccount_Log.Size = new System.Drawing.Size(185, 21);
            this.FrmAccount_Log.TabIndex = 7;
            this.FrmAccount_Log.Tag = Resources.StringTable.Get(9928);
            this.FrmAccount_Log.Text = Resources.StringTable.Get(10000);
            this.FrmAccount_Log.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrmAccount_Log.UseVisualStyleBackColor = true;
            this.FrmAccount_Log.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton6
            // 
            this.myFlatButton6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myFlatButton6.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton6.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.myFlatButton6.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton6.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myFlatButton6.Location = new System.Drawing.Point(959, 271);
            this.myFlatButton6.Name = Resources.StringTable.Get(10018);
            this.myFlatButton6.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton6.TabIndex = 7;
            this.myFlatButton6.Tag = Resources.StringTable.Get(10048);
            this.myFlatButton6.Text = Resources.StringTable.Get(10118);
            this.myFlatButton6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton6.UseVisualStyleBackColor = true;
            this.myFlatButton6.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton5
            // 
            this.myFlatButton5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myFlatButton5.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton5.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.myFlatButton5.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton5.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myFlatButton5.Location = new System.Drawing.Point(959, 244);
            this.myFlatButton5.Name = Resources.StringTable.Get(10136);
            this.myFlatButton5.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton5.TabIndex = 7;
            this.myFlatButton5.Tag = Resources.StringTable.Get(10166);
            this.myFlatButton5.Text = Resources.StringTable.Get(10230);
            this.myFlatButton5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton5.UseVisualStyleBackColor = true;
            this.myFlatButton5.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton4
            // 
            this.myFlatButton4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myFlatButton4.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton4.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.myFlatButton4.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton4.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myFlatButton4.Location = new System.Drawing.Point(959, 217);
            this.myFlatButton4.Name = Resources.StringTable.Get(10246);
            this.myFlatButton4.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton4.TabIndex = 7;
            this.myFlatButton4.Tag = Resources.StringTable.Get(10276);
            this.myFlatButton4.Text = Resources.StringTable.Get(10344);
            this.myFlatButton4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton4.UseVisualStyleBackColor = true;
            this.myFlatButton4.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton3
            // 
            this.myFlatButton3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myFlatButton3.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton3.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.myFlatButton3.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton3.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myFlatButton3.Location = new System.Drawing.Point(959, 190);
            this.myFlatButton3.Name = Resources.StringTable.Get(6108);
            this.myFlatButton3.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton3.TabIndex = 7;
            this.myFlatButton3.Tag = Resources.StringTable.Get(10360);
            this.myFlatButton3.Text = Resources.StringTable.Get(10436);
            this.myFlatButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton3.UseVisualStyleBackColor = true;
            this.myFlatButton3.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton11
            // 
            this.myFlatButton11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myFlatButton11.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton11.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.myFlatButton11.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton11.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myFlatButton11.Location = new System.Drawing.Point(959, 109);
            this.myFlatButton11.Name = Resources.StringTable.Get(10452);
            this.myFlatButton11.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton11.TabIndex = 7;
            this.myFlatButton11.Tag = Resources.StringTable.Get(10484);
            this.myFlatButton11.Text = Resources.StringTable.Get(10572);
            this.myFlatButton11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton11.UseVisualStyleBackColor = true;
            this.myFlatButton11.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton2
            // 
            this.myFlatButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myFlatButton2.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton2.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.myFlatButton2.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton2.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myFlatButton2.Location = new System.Drawing.Point(959, 163);
            this.myFlatButton2.Name = Resources.StringTable.Get(6842);
            this.myFlatButton2.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton2.TabIndex = 7;
            this.myFlatButton2.Tag = Resources.StringTable.Get(10588);
            this.myFlatButton2.Text = Resources.StringTable.Get(10664);
            this.myFlatButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton2.UseVisualStyleBackColor = true;
            this.myFlatButton2.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton10
            // 
            this.myFlatButton10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myFlatButton10.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton10.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.myFlatButton10.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton10.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myFlatButton10.Location = new System.Drawing.Point(959, 82);
            this.myFlatButton10.Name = Resources.StringTable.Get(10680);
            this.myFlatButton10.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton10.TabIndex = 7;
            this.myFlatButton10.Tag = Resources.StringTable.Get(10712);
            this.myFlatButton10.Text = Resources.StringTable.Get(10786);
            this.myFlatButton10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton10.UseVisualStyleBackColor = true;
            this.myFlatButton10.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Lbl_0
            // 
            this.Lbl_0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Lbl_0.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_0.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Lbl_0.BaseColorEnd = System.Drawing.Color.Silver;
            this.Lbl_0.Font = new System.Drawing.Font(Resources.StringTable.Get(30), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.Lbl_0.Location = new System.Drawing.Point(959, 136);
            this.Lbl_0.Name = Resources.StringTable.Get(10802);
            this.Lbl_0.Size = new System.Drawing.Size(185, 21);
            this.Lbl_0.TabIndex = 7;
            this.Lbl_0.Tag = Resources.StringTable.Get(10816);
            this.Lbl_0.Text = Resources.StringTable.Get(10890);
            this.Lbl_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_0.UseVisualStyleBackColor = true;
            this.Lbl_0.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // UserFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Pic_Line);
            this.Controls.Add(this.myFlatButton16);
            this.Controls.Add(this.myFlatButton9);
            this.Controls.Add(this.myFlatButton8);
            this.Controls.Add(this.FrmAccount_Log);
            this.Controls.Add(this.myFlatButton6);
            this.Controls.Add(this.myFlatButton5);
            this.Controls.Add(this.myFlatButton4);
            this.Controls.Add(this.myFlatButton3);
            this.Controls.Add(this.myFlatButton11);
            this.Controls.Add(this.myFlatButton2);
            this.Controls.Add(this.myFlatButton10);
            this.Controls.Add(this.Lbl_0);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.MyFlowButtons);
            this.Name = Resources.StringTable.Get(10906);
            this.Size = new System.Drawing.Size(1153, 607);
            this.Load += new System.EventHandler(this.UserFee_Load);
            this.MyFlowButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Line)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel MyFlowButtons;
        private MyControls.MyFlatButton Btn_0;
        private MyControls.MyFlatButton Btn_1;
        private MyControls.MyFlatButton Btn_2;
        private MyControls.MyFlatButton Btn_3;
        private MyControls.MyFlatButton Btn_4;
        private MyControls.MyFlatButton Btn_5;
        private MyControls.MyFlatButton Btn_6;
        private MyControls.MyFlatButton Btn_7;
        private MyControls.MyFlatButton Btn_9;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private MyControls.MyFlatButton Lbl_0;
        private MyControls.MyFlatButton myFlatButton2;
        private MyControls.MyFlatButton myFlatButton3;
        private MyControls.MyFlatButton myFlatButton4;
        private MyControls.MyFlatButton myFlatButton5;
        private MyControls.MyFlatButton myFlatButton6;
        private MyControls.MyFlatButton FrmAccount_Log;
        private MyControls.MyFlatButton myFlatButton8;
        private MyControls.MyFlatButton myFlatButton9;
        private MyControls.MyFlatButton myFlatButton10;
        private MyControls.MyFlatButton myFlatButton11;
        private MyControls.MyFlatButton myFlatButton12;
        private MyControls.MyFlatButton myFlatButton15;
        private MyControls.MyFlatButton myFlatButton16;
        private System.Windows.Forms.PictureBox Pic_Line;
        private MyControls.MyFlatButton FrmBillIn;
        private MyControls.MyFlatButton FrmBllOut;
    }
}
