namespace DaltaBex
{
    partial class FormSelectInstall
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelectInstall));
            this.button1 = new AdvancedControl.CSimpleButton();
            this.but_close = new AdvancedControl.CSimpleButton();
            this.button2 = new AdvancedControl.CSimpleButton();
            this.timer_initialize = new System.Windows.Forms.Timer(this.components);
            this.label_caption2 = new AdvancedControl.BorderPanel();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.AutoImageDown = true;
            this.button1.AutoImageOver = false;
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.Checked = false;
            this.button1.CheckedRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.button1.CustomLineSpacing = 0F;
            this.button1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.button1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.button1.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button1.Image = global::DaltaBex.Properties.Resources.button1;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.ImageChecked = null;
            this.button1.ImageDisable = null;
            this.button1.IsOverAsDown = false;
            this.button1.Location = new System.Drawing.Point(105, 486);
            this.button1.Name = "button1";
            this.button1.OverBackColor = System.Drawing.Color.Transparent;
            this.button1.OverRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.button1.RoundedRectangleColor = System.Drawing.Color.Transparent;
            this.button1.ShowFocus = true;
            this.button1.Size = new System.Drawing.Size(132, 46);
            this.button1.TabIndex = 3;
            this.button1.TabStop = true;
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // but_close
            // 
            this.but_close.AutoImageDown = true;
            this.but_close.AutoImageOver = false;
            this.but_close.BackColor = System.Drawing.Color.Transparent;
            this.but_close.Checked = false;
            this.but_close.CheckedRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_close.CustomLineSpacing = 0F;
            this.but_close.DialogResult = System.Windows.Forms.DialogResult.None;
            this.but_close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_close.Image = global::DaltaBex.Properties.Resources.but_close;
            this.but_close.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_close.ImageChecked = null;
            this.but_close.ImageDisable = null;
            this.but_close.IsOverAsDown = false;
            this.but_close.Location = new System.Drawing.Point(440, 31);
            this.but_close.Name = "but_close";
            this.but_close.OverBackColor = System.Drawing.Color.Transparent;
            this.but_close.OverRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_close.RoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_close.ShowFocus = true;
            this.but_close.Size = new System.Drawing.Size(16, 16);
            this.but_close.TabIndex = 20;
            this.but_close.TabStop = true;
            this.but_close.Text = "Закрыть установщик";
            this.but_close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_close.Click += new System.EventHandler(this.but_close_Click);
            // 
            // button2
            // 
            this.button2.AutoImageDown = true;
            this.button2.AutoImageOver = false;
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.Checked = false;
            this.button2.CheckedRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.button2.CustomLineSpacing = 0F;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.button2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.button2.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Image = global::DaltaBex.Properties.Resources.button2;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button2.ImageChecked = null;
            this.button2.ImageDisable = global::DaltaBex.Properties.Resources.button2_disable;
            this.button2.IsOverAsDown = false;
            this.button2.Location = new System.Drawing.Point(249, 486);
            this.button2.Name = "button2";
            this.button2.OverBackColor = System.Drawing.Color.Transparent;
            this.button2.OverRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.button2.RoundedRectangleColor = System.Drawing.Color.Transparent;
            this.button2.ShowFocus = true;
            this.button2.Size = new System.Drawing.Size(132, 46);
            this.button2.TabIndex = 4;
            this.button2.TabStop = true;
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // timer_initialize
            // 
            this.timer_initialize.Tick += new System.EventHandler(this.timer_initialize_Tick);
            // 
            // label_caption2
            // 
            this.label_caption2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(67)))), ((int)(((byte)(67)))));
            this.label_caption2.BorderWidth = 0;
            this.label_caption2.Caption = "Необходимые для работы программы компоненты:";
            this.label_caption2.CaptionAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label_caption2.CornerRadius = 10;
            this.label_caption2.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_caption2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label_caption2.IsRounded = false;
            this.label_caption2.Location = new System.Drawing.Point(25, 81);
            this.label_caption2.Name = "label_caption2";
            this.label_caption2.Size = new System.Drawing.Size(426, 60);
            this.label_caption2.TabIndex = 0;
            this.label_caption2.TabStop = true;
            this.label_caption2.Text = "Необходимые для работы программы компоненты:";
            // 
            // FormSelectInstall
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ClientSize = new System.Drawing.Size(486, 586);
            this.ControlBox = false;
            this.Controls.Add(this.label_caption2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.but_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectInstall";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DaltaBex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainScreen_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormMain_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormMain_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormMain_MouseUp);
            this.ResumeLayout(false);
        }
        #endregion

        private AdvancedControl.CSimpleButton but_close;
        public AdvancedControl.CSimpleButton button1;
        public AdvancedControl.CSimpleButton button2;
        private System.Windows.Forms.Timer timer_initialize;
        private AdvancedControl.BorderPanel label_caption2;
    }
}
