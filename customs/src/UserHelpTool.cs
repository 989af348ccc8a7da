/*
 * Builds a WinForms control that shows six flat buttons in a flow panel and sends each click to an
 * action. Btn_0, Btn_3 and Btn_5 pass through to BaseOp. Btn_1 and Btn_2 open modal dialogs. Btn_4
 * starts a process. Every name, text and resource key is read from StringTable by index.
 */
using Resources;
using MyControls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace customs
{
    public class UserHelpTool : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel MyFlowButtons;
        private MyFlatButton Btn_0;
        private MyFlatButton Btn_1;
        private MyFlatButton Btn_2;
        private MyFlatButton Btn_3;
        private MyFlatButton Btn_4;
        private MyFlatButton Btn_5;

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended until every button is configured and added. Each Location steps
        /// by 142, which is a 92 width plus a 20 right margin plus a 30 left margin.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserHelpTool));
            this.MyFlowButtons = new FlowLayoutPanel();
            this.Btn_0 = new MyFlatButton();
            this.Btn_1 = new MyFlatButton();
            this.Btn_2 = new MyFlatButton();
            this.Btn_3 = new MyFlatButton();
            this.Btn_4 = new MyFlatButton();
            this.Btn_5 = new MyFlatButton();
            this.MyFlowButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.MyFlowButtons.Controls.Add(this.Btn_0);
            this.MyFlowButtons.Controls.Add(this.Btn_1);
            this.MyFlowButtons.Controls.Add(this.Btn_2);
            this.MyFlowButtons.Controls.Add(this.Btn_3);
            this.MyFlowButtons.Controls.Add(this.Btn_4);
            this.MyFlowButtons.Controls.Add(this.Btn_5);
            this.MyFlowButtons.Location = new Point(24, 29);
            this.MyFlowButtons.Name = StringTable.Get(0);
            this.MyFlowButtons.Size = new Size(909, 541);
            this.MyFlowButtons.TabIndex = 3;
            // 
            // Btn_0
            // 
            this.Btn_0.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_0.BackColor = Color.Transparent;
            this.Btn_0.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.Btn_0.BaseColorEnd = Color.LightSteelBlue;
            this.Btn_0.BorderColor = Color.FromArgb(119, 162, 199);
            this.Btn_0.Cursor = Cursors.Hand;
            this.Btn_0.Font = new Font(StringTable.Get(30), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn_0.Image = ((Image)(resources.GetObject(StringTable.Get(1030))));
            this.Btn_0.ImageHeight = 48;
            this.Btn_0.ImageWidth = 48;
            this.Btn_0.Location = new Point(30, 20);
            this.Btn_0.Margin = new Padding(30, 20, 20, 20);
            this.Btn_0.Name = StringTable.Get(1056);
            this.Btn_0.Size = new Size(92, 80);
            this.Btn_0.TabIndex = 7;
            this.Btn_0.Tag = StringTable.Get(11056);
            this.Btn_0.Text = StringTable.Get(11124);
            this.Btn_0.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Btn_0.UseVisualStyleBackColor = false;
            this.Btn_0.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // Btn_1
            // 
            this.Btn_1.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_1.BackColor = Color.Transparent;
            this.Btn_1.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.Btn_1.BaseColorEnd = Color.LightSteelBlue;
            this.Btn_1.BorderColor = Color.FromArgb(119, 162, 199);
            this.Btn_1.Cursor = Cursors.Hand;
            this.Btn_1.Font = new Font(StringTable.Get(30), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn_1.Image = ((Image)(resources.GetObject(StringTable.Get(204))));
            this.Btn_1.ImageHeight = 48;
            this.Btn_1.ImageWidth = 48;
            this.Btn_1.Location = new Point(172, 20);
            this.Btn_1.Margin = new Padding(30, 20, 20, 20);
            this.Btn_1.Name = StringTable.Get(230);
            this.Btn_1.Size = new Size(92, 80);
            this.Btn_1.TabIndex = 6;
            this.Btn_1.Tag = StringTable.Get(11136);
            this.Btn_1.Text = StringTable.Get(11198);
            this.Btn_1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Btn_1.UseVisualStyleBackColor = false;
            this.Btn_1.Click += new EventHandler(this.Btn_1_Click);
            // 
            // Btn_2
            // 
            this.Btn_2.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_2.BackColor = Color.Transparent;
            this.Btn_2.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.Btn_2.BaseColorEnd = Color.LightSteelBlue;
            this.Btn_2.BorderColor = Color.FromArgb(119, 162, 199);
            this.Btn_2.Cursor = Cursors.Hand;
            this.Btn_2.Font = new Font(StringTable.Get(30), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn_2.Image = ((Image)(resources.GetObject(StringTable.Get(330))));
            this.Btn_2.ImageHeight = 48;
            this.Btn_2.ImageWidth = 48;
            this.Btn_2.Location = new Point(314, 20);
            this.Btn_2.Margin = new Padding(30, 20, 20, 20);
            this.Btn_2.Name = StringTable.Get(356);
            this.Btn_2.Size = new Size(92, 80);
            this.Btn_2.TabIndex = 9;
            this.Btn_2.Tag = StringTable.Get(11210);
            this.Btn_2.Text = StringTable.Get(11272);
            this.Btn_2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Btn_2.UseVisualStyleBackColor = false;
            this.Btn_2.Click += new EventHandler(this.Btn_2_Click);
            // 
            // Btn_3
            // 
            this.Btn_3.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_3.BackColor = Color.Transparent;
            this.Btn_3.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.Btn_3.BaseColorEnd = Color.LightSteelBlue;
            this.Btn_3.BorderColor = Color.FromArgb(119, 162, 199);
            this.Btn_3.Cursor = Cursors.Hand;
            this.Btn_3.Font = new Font(StringTable.Get(30), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn_3.Image = ((Image)(resources.GetObject(StringTable.Get(1192))));
            this.Btn_3.ImageHeight = 48;
            this.Btn_3.ImageWidth = 48;
            this.Btn_3.Location = new Point(456, 20);
            this.Btn_3.Margin = new Padding(30, 20, 20, 20);
            this.Btn_3.Name = StringTable.Get(1218);
            this.Btn_3.Size = new Size(92, 80);
            this.Btn_3.TabIndex = 8;
            this.Btn_3.Tag = StringTable.Get(11282);
            this.Btn_3.Text = StringTable.Get(11354);
            this.Btn_3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Btn_3.UseVisualStyleBackColor = false;
            this.Btn_3.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // Btn_4
            // 
            this.Btn_4.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_4.BackColor = Color.Transparent;
            this.Btn_4.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.Btn_4.BaseColorEnd = Color.LightSteelBlue;
            this.Btn_4.BorderColor = Color.FromArgb(119, 162, 199);
            this.Btn_4.Cursor = Cursors.Hand;
            this.Btn_4.Font = new Font(StringTable.Get(30), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn_4.Image = ((Image)(resources.GetObject(StringTable.Get(1268))));
            this.Btn_4.ImageHeight = 48;
            this.Btn_4.ImageWidth = 48;
            this.Btn_4.Location = new Point(598, 20);
            this.Btn_4.Margin = new Padding(30, 20, 20, 20);
            this.Btn_4.Name = StringTable.Get(1294);
            this.Btn_4.Size = new Size(92, 80);
            this.Btn_4.TabIndex = 5;
            this.Btn_4.Tag = "";
            this.Btn_4.Text = StringTable.Get(11364);
            this.Btn_4.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Btn_4.UseVisualStyleBackColor = false;
            this.Btn_4.Click += new EventHandler(this.Btn_4_Click);
            // 
            // Btn_5
            // 
            this.Btn_5.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_5.BackColor = Color.Transparent;
            this.Btn_5.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.Btn_5.BaseColorEnd = Color.LightSteelBlue;
            this.Btn_5.BorderColor = Color.FromArgb(119, 162, 199);
            this.Btn_5.Cursor = Cursors.Hand;
            this.Btn_5.Font = new Font(StringTable.Get(30), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn_5.Image = ((Image)(resources.GetObject(StringTable.Get(1346))));
            this.Btn_5.ImageHeight = 48;
            this.Btn_5.ImageWidth = 48;
            this.Btn_5.Location = new Point(740, 20);
            this.Btn_5.Margin = new Padding(30, 20, 20, 20);
            this.Btn_5.Name = StringTable.Get(1372);
            this.Btn_5.Size = new Size(92, 80);
            this.Btn_5.TabIndex = 2;
            this.Btn_5.Tag = StringTable.Get(11374);
            this.Btn_5.Text = StringTable.Get(11432);
            this.Btn_5.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Btn_5.UseVisualStyleBackColor = false;
            this.Btn_5.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // UserHelpTool
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.MyFlowButtons);
            this.Name = StringTable.Get(11446);
            this.Size = new Size(936, 607);
            this.Load += new EventHandler(this.UserHelpTool_Load);
            this.MyFlowButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public UserHelpTool()
        {
            InitializeComponent();
        }

        #region 窗体事件

        private void UserHelpTool_Load(object sender, EventArgs e)
        {
        }
        #endregion

        private void ButtonItem_Click(object sender, EventArgs e)
        {
            // Btn_0, Btn_3 and Btn_5 share this handler; each carries its own Tag, which BaseOp
            // receives through sender.
            BaseOp.ButtonItem_Click(sender, e);
        }

        private void Btn_1_Click(object sender, EventArgs e)
        {
            // Each dialog is modal and disposed on close, so a new one is created per click.
            using (FrmSetEmail frm = new FrmSetEmail())
            {
                frm.ShowDialog();
            }
        }

        private void Btn_2_Click(object sender, EventArgs e)
        {
            using (FrmSendMail frm = new FrmSendMail())
            {
                frm.ShowDialog();
            }
        }

        private void Btn_4_Click(object sender, EventArgs e)
        {
            // Btn_4 has an empty Tag, so it opens its target directly instead of going through
            // BaseOp.
            System.Diagnostics.Process.Start(StringTable.Get(11474));
        }
    }
}
