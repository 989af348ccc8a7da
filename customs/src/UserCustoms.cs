/*
 * Builds a white panel with two areas: a wrapping grid of image-above-text buttons on the left,
 * and a to-do column of three text buttons on the right, separated by a stretched line image.
 * Every button carries its own numeric string Tag. Every button's Click is routed to
 * ButtonItem_Click, which forwards to BaseOp.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace customs
{
    /// <summary>
    /// UserCustoms 的摘要说明。
    /// </summary>
    public class UserCustoms : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Display order follows the Controls.Add calls rather than the field order, so
        /// myFlatButton2 appears between Btn_3 and Btn_4.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel MyFlowButtons;
		private MyControls.MyFlatButton Btn_0;
		private MyControls.MyFlatButton Btn_1;
		private MyControls.MyFlatButton Btn_2;
		private MyControls.MyFlatButton Btn_3;
		private MyControls.MyFlatButton Btn_4;
		private MyControls.MyFlatButton Btn_5;
		private MyControls.MyFlatButton Btn_6;
		private MyControls.MyFlatButton Btn_7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private MyControls.MyFlatButton NotComplete;
        private MyControls.MyFlatButton NotRetrieve;
        private System.Windows.Forms.Label label2;
        private MyControls.MyFlatButton myFlatButton1;
        private System.Windows.Forms.PictureBox Pic_Line;
        private MyControls.MyFlatButton FrmCustomsDetail;
        private MyControls.MyFlatButton myFlatButton2;
        private MyControls.MyFlatButton Btn_9;

        public UserCustoms()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
		}
        

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, the designer container is left alone.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserCustoms));
            this.MyFlowButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.Btn_0 = new MyControls.MyFlatButton();
            this.Btn_1 = new MyControls.MyFlatButton();
            this.Btn_2 = new MyControls.MyFlatButton();
            this.Btn_3 = new MyControls.MyFlatButton();
            this.myFlatButton2 = new MyControls.MyFlatButton();
            this.Btn_4 = new MyControls.MyFlatButton();
            this.Btn_5 = new MyControls.MyFlatButton();
            this.Btn_6 = new MyControls.MyFlatButton();
            this.FrmCustomsDetail = new MyControls.MyFlatButton();
            this.Btn_7 = new MyControls.MyFlatButton();
            this.Btn_9 = new MyControls.MyFlatButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.NotComplete = new MyControls.MyFlatButton();
            this.NotRetrieve = new MyControls.MyFlatButton();
            this.label2 = new System.Windows.Forms.Label();
            this.myFlatButton1 = new MyControls.MyFlatButton();
            this.Pic_Line = new System.Windows.Forms.PictureBox();
            this.MyFlowButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Line)).BeginInit();
            this.SuspendLayout();
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.MyFlowButtons.Controls.Add(this.Btn_0);
            this.MyFlowButtons.Controls.Add(this.Btn_1);
            this.MyFlowButtons.Controls.Add(this.Btn_2);
            this.MyFlowButtons.Controls.Add(this.Btn_3);
            this.MyFlowButtons.Controls.Add(this.myFlatButton2);
            this.MyFlowButtons.Controls.Add(this.Btn_4);
            this.MyFlowButtons.Controls.Add(this.Btn_5);
            this.MyFlowButtons.Controls.Add(this.Btn_6);
            this.MyFlowButtons.Controls.Add(this.FrmCustomsDetail);
            this.MyFlowButtons.Controls.Add(this.Btn_7);
            this.MyFlowButtons.Controls.Add(this.Btn_9);
            this.MyFlowButtons.Location = new System.Drawing.Point(24, 29);
            this.MyFlowButtons.Name = "MyFlowButtons";
            this.MyFlowButtons.Size = new System.Drawing.Size(858, 549);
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
            this.Btn_0.Tag = "32";
            this.Btn_0.Text = "企业备案";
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
            this.Btn_1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_1.Image = ((System.Drawing.Image)(resources.GetObject("Btn_1.Image")));
            this.Btn_1.ImageHeight = 48;
            this.Btn_1.ImageWidth = 48;
            this.Btn_1.Location = new System.Drawing.Point(172, 20);
            this.Btn_1.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_1.Name = "Btn_1";
            this.Btn_1.Size = new System.Drawing.Size(92, 80);
            this.Btn_1.TabIndex = 6;
            this.Btn_1.Tag = "33";
            this.Btn_1.Text = "企业免税";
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
            this.Btn_2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_2.Image = ((System.Drawing.Image)(resources.GetObject("Btn_2.Image")));
            this.Btn_2.ImageHeight = 48;
            this.Btn_2.ImageWidth = 48;
            this.Btn_2.Location = new System.Drawing.Point(314, 20);
            this.Btn_2.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_2.Name = "Btn_2";
            this.Btn_2.Size = new System.Drawing.Size(92, 80);
            this.Btn_2.TabIndex = 9;
            this.Btn_2.Tag = "34";
            this.Btn_2.Text = "企业核销";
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
            this.Btn_3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_3.Image = ((System.Drawing.Image)(resources.GetObject("Btn_3.Image")));
            this.Btn_3.ImageHeight = 48;
            this.Btn_3.ImageWidth = 48;
            this.Btn_3.Location = new System.Drawing.Point(456, 20);
            this.Btn_3.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_3.Name = "Btn_3";
            this.Btn_3.Size = new System.Drawing.Size(92, 80);
            this.Btn_3.TabIndex = 8;
            this.Btn_3.Tag = "35";
            this.Btn_3.Text = "档案备案";
            this.Btn_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_3.UseVisualStyleBackColor = false;
            this.Btn_3.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton2
            // 
            this.myFlatButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myFlatButton2.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton2.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.myFlatButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.myFlatButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myFlatButton2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton2.Image = ((System.Drawing.Image)(resources.GetObject("myFlatButton2.Image")));
            this.myFlatButton2.ImageHeight = 48;
            this.myFlatButton2.ImageWidth = 48;
            this.myFlatButton2.Location = new System.Drawing.Point(598, 20);
            this.myFlatButton2.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.myFlatButton2.Name = "myFlatButton2";
            this.myFlatButton2.Size = new System.Drawing.Size(92, 80);
            this.myFlatButton2.TabIndex = 8;
            this.myFlatButton2.Tag = "36";
            this.myFlatButton2.Text = "高级认证";
            this.myFlatButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.myFlatButton2.UseVisualStyleBackColor = false;
            this.myFlatButton2.Click += new System.EventHandler(this.ButtonItem_Click);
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
            this.Btn_4.Location = new System.Drawing.Point(740, 20);
            this.Btn_4.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_4.Name = "Btn_4";
            this.Btn_4.Size = new System.Drawing.Size(92, 80);
            this.Btn_4.TabIndex = 5;
            this.Btn_4.Tag = "37";
            this.Btn_4.Text = "员工备案";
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
            this.Btn_5.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_5.Image = ((System.Drawing.Image)(resources.GetObject("Btn_5.Image")));
            this.Btn_5.ImageHeight = 48;
            this.Btn_5.ImageWidth = 48;
            this.Btn_5.Location = new System.Drawing.Point(30, 140);
            this.Btn_5.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_5.Name = "Btn_5";
            this.Btn_5.Size = new System.Drawing.Size(92, 80);
            this.Btn_5.TabIndex = 2;
            this.Btn_5.Tag = "38";
            this.Btn_5.Text = "我的预录入";
            this.Btn_5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_5.UseVisualStyleBackColor = false;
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
            this.Btn_6.Location = new System.Drawing.Point(172, 140);
            this.Btn_6.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_6.Name = "Btn_6";
            this.Btn_6.Size = new System.Drawing.Size(92, 80);
            this.Btn_6.TabIndex = 1;
            this.Btn_6.Tag = "39";
            this.Btn_6.Text = "我的订单";
            this.Btn_6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_6.UseVisualStyleBackColor = false;
            this.Btn_6.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmCustomsDetail
            // 
            this.FrmCustomsDetail.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmCustomsDetail.BackColor = System.Drawing.Color.Transparent;
            this.FrmCustomsDetail.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmCustomsDetail.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmCustomsDetail.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmCustomsDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FrmCustomsDetail.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmCustomsDetail.Image = ((System.Drawing.Image)(resources.GetObject("FrmCustomsDetail.Image")));
            this.FrmCustomsDetail.ImageHeight = 48;
            this.FrmCustomsDetail.ImageWidth = 48;
            this.FrmCustomsDetail.Location = new System.Drawing.Point(314, 140);
            this.FrmCustomsDetail.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.FrmCustomsDetail.Name = "FrmCustomsDetail";
            this.FrmCustomsDetail.Size = new System.Drawing.Size(92, 80);
            this.FrmCustomsDetail.TabIndex = 8;
            this.FrmCustomsDetail.Tag = "44";
            this.FrmCustomsDetail.Text = "我的报关单";
            this.FrmCustomsDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmCustomsDetail.UseVisualStyleBackColor = false;
            this.FrmCustomsDetail.Click += new System.EventHandler(this.ButtonItem_Click);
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
            this.Btn_7.Location = new System.Drawing.Point(456, 140);
            this.Btn_7.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_7.Name = "Btn_7";
            this.Btn_7.Size = new System.Drawing.Size(92, 80);
            this.Btn_7.TabIndex = 4;
            this.Btn_7.Tag = "40";
            this.Btn_7.Text = "已报关单";
            this.Btn_7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_7.UseVisualStyleBackColor = false;
            this.Btn_7.Click += new System.EventHandler(this.ButtonItem_Click);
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
            this.Btn_9.Location = new System.Drawing.Point(598, 140);
            this.Btn_9.Margin = new System.Windows.Forms.Padding(30, 20, 20, 20);
            this.Btn_9.Name = "Btn_9";
            this.Btn_9.Size = new System.Drawing.Size(92, 80);
            this.Btn_9.TabIndex = 1;
            this.Btn_9.Tag = "41";
            this.Btn_9.Text = "未通关单";
            this.Btn_9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_9.UseVisualStyleBackColor = false;
            this.Btn_9.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(922, 29);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 18;
            this.pictureBox2.TabStop = false;
            // 
            // NotComplete
            // 
            this.NotComplete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NotComplete.BackColor = System.Drawing.Color.Transparent;
            this.NotComplete.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.NotComplete.BaseColorEnd = System.Drawing.Color.Silver;
            this.NotComplete.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NotComplete.ForeColor = System.Drawing.Color.Black;
            this.NotComplete.Location = new System.Drawing.Point(925, 131);
            this.NotComplete.Name = "NotComplete";
            this.NotComplete.Size = new System.Drawing.Size(185, 21);
            this.NotComplete.TabIndex = 15;
            this.NotComplete.Tag = "43";
            this.NotComplete.Text = " 报关单(未完成数)";
            this.NotComplete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NotComplete.UseVisualStyleBackColor = true;
            this.NotComplete.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // NotRetrieve
            // 
            this.NotRetrieve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NotRetrieve.BackColor = System.Drawing.Color.Transparent;
            this.NotRetrieve.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.NotRetrieve.BaseColorEnd = System.Drawing.Color.Silver;
            this.NotRetrieve.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NotRetrieve.ForeColor = System.Drawing.Color.Black;
            this.NotRetrieve.Location = new System.Drawing.Point(925, 102);
            this.NotRetrieve.Name = "NotRetrieve";
            this.NotRetrieve.Size = new System.Drawing.Size(185, 21);
            this.NotRetrieve.TabIndex = 16;
            this.NotRetrieve.Tag = "45";
            this.NotRetrieve.Text = " 海关领取状态(未领数)";
            this.NotRetrieve.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NotRetrieve.UseVisualStyleBackColor = true;
            this.NotRetrieve.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label2.Location = new System.Drawing.Point(965, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 19);
            this.label2.TabIndex = 12;
            this.label2.Text = "待办事项";
            // 
            // myFlatButton1
            // 
            this.myFlatButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlatButton1.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton1.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton1.ForeColor = System.Drawing.Color.Black;
            this.myFlatButton1.Location = new System.Drawing.Point(925, 73);
            this.myFlatButton1.Name = "myFlatButton1";
            this.myFlatButton1.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton1.TabIndex = 15;
            this.myFlatButton1.Tag = "42";
            this.myFlatButton1.Text = "预约单(未领取数)";
            this.myFlatButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton1.UseVisualStyleBackColor = true;
            this.myFlatButton1.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Pic_Line
            // 
            this.Pic_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Line.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Line.Image")));
            this.Pic_Line.Location = new System.Drawing.Point(905, 29);
            this.Pic_Line.Name = "Pic_Line";
            this.Pic_Line.Size = new System.Drawing.Size(3, 491);
            this.Pic_Line.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_Line.TabIndex = 39;
            this.Pic_Line.TabStop = false;
            // 
            // UserCustoms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Pic_Line);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.myFlatButton1);
            this.Controls.Add(this.NotComplete);
            this.Controls.Add(this.NotRetrieve);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MyFlowButtons);
            this.Name = "UserCustoms";
            this.Size = new System.Drawing.Size(1122, 615);
            this.Load += new System.EventHandler(this.UserCustoms_Load);
            this.MyFlowButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Line)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// The Load event is subscribed to this empty handler in InitializeComponent, so deleting
        /// this method also requires deleting that subscription.
        /// </summary>
        private void UserCustoms_Load(object sender, System.EventArgs e)
        {
        }


        private void ButtonItem_Click(object sender, System.EventArgs e)
		{
            // The sender is passed through unchanged, so the receiver can tell the buttons apart,
            // for example by their distinct Tags.
            BaseOp.ButtonItem_Click(sender, e);
		}
    }
}
