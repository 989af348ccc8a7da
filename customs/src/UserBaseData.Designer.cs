namespace customs
{
    partial class UserBaseData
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserBaseData));
            this.MyFlowButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.Btn_5 = new MyControls.MyFlatButton();
            this.Btn_0 = new MyControls.MyFlatButton();
            this.Btn_3 = new MyControls.MyFlatButton();
            this.Btn_4 = new MyControls.MyFlatButton();
            this.FrmCsFee = new MyControls.MyFlatButton();
            this.FrmFee = new MyControls.MyFlatButton();
            this.Btn_6 = new MyControls.MyFlatButton();
            this.MyFlowButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.MyFlowButtons.Controls.Add(this.Btn_5);
            this.MyFlowButtons.Controls.Add(this.Btn_0);
            this.MyFlowButtons.Controls.Add(this.Btn_3);
            this.MyFlowButtons.Controls.Add(this.Btn_4);
            this.MyFlowButtons.Controls.Add(this.FrmCsFee);
            this.MyFlowButtons.Controls.Add(this.FrmFee);
            this.MyFlowButtons.Controls.Add(this.Btn_6);
            this.MyFlowButtons.Location = new System.Drawing.Point(24, 29);
            this.MyFlowButtons.Name = "MyFlowButtons";
            this.MyFlowButtons.Size = new System.Drawing.Size(909, 541);
            this.MyFlowButtons.TabIndex = 3;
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
            this.Btn_5.Location = new System.Drawing.Point(30, 20);
            this.Btn_5.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_5.Name = "Btn_5";
            this.Btn_5.Size = new System.Drawing.Size(92, 80);
            this.Btn_5.TabIndex = 2;
            this.Btn_5.Tag = "新增:";
            this.Btn_5.Text = "新增";
            this.Btn_5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_5.UseVisualStyleBackColor = false;
            this.Btn_5.Click += new System.EventHandler(this.ButtonItem_Click);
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
            this.Btn_0.Location = new System.Drawing.Point(172, 20);
            this.Btn_0.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_0.Name = "Btn_0";
            this.Btn_0.Size = new System.Drawing.Size(92, 80);
            this.Btn_0.TabIndex = 7;
            this.Btn_0.Tag = "备案资料录入:";
            this.Btn_0.Text = "备案资料录入";
            this.Btn_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_0.UseVisualStyleBackColor = false;
            this.Btn_0.Click += new System.EventHandler(this.ButtonItem_Click);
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
            this.Btn_3.Location = new System.Drawing.Point(314, 20);
            this.Btn_3.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_3.Name = "Btn_3";
            this.Btn_3.Size = new System.Drawing.Size(92, 80);
            this.Btn_3.TabIndex = 8;
            this.Btn_3.Tag = "备案料件管理:";
            this.Btn_3.Text = "备案料件管理";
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
            this.Btn_4.Location = new System.Drawing.Point(456, 20);
            this.Btn_4.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_4.Name = "Btn_4";
            this.Btn_4.Size = new System.Drawing.Size(92, 80);
            this.Btn_4.TabIndex = 5;
            this.Btn_4.Tag = "套料清单备案:";
            this.Btn_4.Text = "套料清单备案";
            this.Btn_4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_4.UseVisualStyleBackColor = false;
            this.Btn_4.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmCsFee
            // 
            this.FrmCsFee.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmCsFee.BackColor = System.Drawing.Color.Transparent;
            this.FrmCsFee.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmCsFee.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmCsFee.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmCsFee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FrmCsFee.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmCsFee.Image = ((System.Drawing.Image)(resources.GetObject("FrmCsFee.Image")));
            this.FrmCsFee.ImageHeight = 48;
            this.FrmCsFee.ImageWidth = 48;
            this.FrmCsFee.Location = new System.Drawing.Point(598, 20);
            this.FrmCsFee.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmCsFee.Name = "FrmCsFee";
            this.FrmCsFee.Size = new System.Drawing.Size(92, 80);
            this.FrmCsFee.TabIndex = 5;
            this.FrmCsFee.Tag = "货物税率录入:";
            this.FrmCsFee.Text = "货物税率录入";
            this.FrmCsFee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmCsFee.UseVisualStyleBackColor = false;
            this.FrmCsFee.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmFee
            // 
            this.FrmFee.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmFee.BackColor = System.Drawing.Color.Transparent;
            this.FrmFee.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmFee.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmFee.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmFee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FrmFee.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmFee.Image = ((System.Drawing.Image)(resources.GetObject("FrmFee.Image")));
            this.FrmFee.ImageHeight = 48;
            this.FrmFee.ImageWidth = 48;
            this.FrmFee.Location = new System.Drawing.Point(740, 20);
            this.FrmFee.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmFee.Name = "FrmFee";
            this.FrmFee.Size = new System.Drawing.Size(92, 80);
            this.FrmFee.TabIndex = 5;
            this.FrmFee.Tag = "物料编码对应费用录入:";
            this.FrmFee.Text = "物料编码对应费用录入";
            this.FrmFee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmFee.UseVisualStyleBackColor = false;
            this.FrmFee.Click += new System.EventHandler(this.ButtonItem_Click);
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
            this.Btn_6.Location = new System.Drawing.Point(30, 140);
            this.Btn_6.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_6.Name = "Btn_6";
            this.Btn_6.Size = new System.Drawing.Size(92, 80);
            this.Btn_6.TabIndex = 1;
            this.Btn_6.Tag = "进口日期:";
            this.Btn_6.Text = "进口日期";
            this.Btn_6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_6.UseVisualStyleBackColor = false;
            this.Btn_6.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // UserBaseData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.MyFlowButtons);
            this.Name = "UserBaseData";
            this.Size = new System.Drawing.Size(936, 607);
            this.Load += new System.EventHandler(this.UserBaseData_Load);
            this.MyFlowButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel MyFlowButtons;
        private MyControls.MyFlatButton Btn_0;
        private MyControls.MyFlatButton Btn_3;
        private MyControls.MyFlatButton Btn_4;
        private MyControls.MyFlatButton Btn_5;
        private MyControls.MyFlatButton Btn_6;
        private MyControls.MyFlatButton FrmCsFee;
        private MyControls.MyFlatButton FrmFee;
    }
}
