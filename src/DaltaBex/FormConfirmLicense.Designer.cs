namespace DaltaBex
{
    partial class FormConfirmLicense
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConfirmLicense));
            this.button1 = new AdvancedControl.CSimpleButton();
            this.but_close = new AdvancedControl.CSimpleButton();
            this.button2 = new AdvancedControl.CSimpleButton();
            this.timer_initialize = new System.Windows.Forms.Timer(this.components);
            this.text_license = new System.Windows.Forms.TextBox();
            this.label_nolicense = new System.Windows.Forms.Label();
            this.label_yeslicense = new System.Windows.Forms.Label();
            this.but_nolicense = new AdvancedControl.CSimpleButton();
            this.but_yeslicense = new AdvancedControl.CSimpleButton();
            this.label_caption1 = new AdvancedControl.BorderPanel();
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
            this.button1.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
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
            this.button1.TabIndex = 5;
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
            this.button2.Enabled = false;
            this.button2.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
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
            this.button2.TabIndex = 6;
            this.button2.TabStop = true;
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // timer_initialize
            // 
            this.timer_initialize.Tick += new System.EventHandler(this.timer_initialize_Tick);
            // 
            // text_license
            // 
            this.text_license.BackColor = System.Drawing.Color.White;
            this.text_license.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.text_license.Location = new System.Drawing.Point(33, 220);
            this.text_license.Multiline = true;
            this.text_license.Name = "text_license";
            this.text_license.ReadOnly = true;
            this.text_license.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.text_license.Size = new System.Drawing.Size(423, 150);
            this.text_license.TabIndex = 2;
            // 
            // label_nolicense
            // 
            this.label_nolicense.AutoSize = true;
            this.label_nolicense.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.label_nolicense.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_nolicense.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.label_nolicense.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label_nolicense.Location = new System.Drawing.Point(63, 425);
            this.label_nolicense.Name = "label_nolicense";
            this.label_nolicense.Size = new System.Drawing.Size(275, 17);
            this.label_nolicense.TabIndex = 20;
            this.label_nolicense.Text = "Я не принимаю условия соглашения";
            this.label_nolicense.Click += new System.EventHandler(this.but_nolicense_Click);
            // 
            // label_yeslicense
            // 
            this.label_yeslicense.AutoSize = true;
            this.label_yeslicense.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.label_yeslicense.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_yeslicense.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.label_yeslicense.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label_yeslicense.Location = new System.Drawing.Point(63, 395);
            this.label_yeslicense.Name = "label_yeslicense";
            this.label_yeslicense.Size = new System.Drawing.Size(253, 17);
            this.label_yeslicense.TabIndex = 19;
            this.label_yeslicense.Text = "Я принимаю условия соглашения";
            this.label_yeslicense.Click += new System.EventHandler(this.but_yeslicense_Click);
            // 
            // but_nolicense
            // 
            this.but_nolicense.AutoImageDown = false;
            this.but_nolicense.AutoImageOver = false;
            this.but_nolicense.BackColor = System.Drawing.Color.Transparent;
            this.but_nolicense.Checked = false;
            this.but_nolicense.CheckedRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_nolicense.Cursor = System.Windows.Forms.Cursors.Default;
            this.but_nolicense.CustomLineSpacing = 0F;
            this.but_nolicense.DialogResult = System.Windows.Forms.DialogResult.None;
            this.but_nolicense.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_nolicense.Image = global::DaltaBex.Properties.Resources.radio_off;
            this.but_nolicense.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_nolicense.ImageChecked = global::DaltaBex.Properties.Resources.radio_on;
            this.but_nolicense.ImageDisable = null;
            this.but_nolicense.IsOverAsDown = false;
            this.but_nolicense.Location = new System.Drawing.Point(33, 421);
            this.but_nolicense.Name = "but_nolicense";
            this.but_nolicense.OverBackColor = System.Drawing.Color.Transparent;
            this.but_nolicense.OverRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_nolicense.RoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_nolicense.ShowFocus = true;
            this.but_nolicense.Size = new System.Drawing.Size(24, 24);
            this.but_nolicense.TabIndex = 4;
            this.but_nolicense.TabStop = true;
            this.but_nolicense.Text = "Я не принимаю условия соглашения";
            this.but_nolicense.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_nolicense.Click += new System.EventHandler(this.but_nolicense_Click);
            // 
            // but_yeslicense
            // 
            this.but_yeslicense.AutoImageDown = false;
            this.but_yeslicense.AutoImageOver = false;
            this.but_yeslicense.BackColor = System.Drawing.Color.Transparent;
            this.but_yeslicense.Checked = true;
            this.but_yeslicense.CheckedRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_yeslicense.Cursor = System.Windows.Forms.Cursors.Default;
            this.but_yeslicense.CustomLineSpacing = 0F;
            this.but_yeslicense.DialogResult = System.Windows.Forms.DialogResult.None;
            this.but_yeslicense.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_yeslicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.but_yeslicense.Image = global::DaltaBex.Properties.Resources.radio_off;
            this.but_yeslicense.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_yeslicense.ImageChecked = global::DaltaBex.Properties.Resources.radio_on;
            this.but_yeslicense.ImageDisable = null;
            this.but_yeslicense.IsOverAsDown = false;
            this.but_yeslicense.Location = new System.Drawing.Point(33, 391);
            this.but_yeslicense.Name = "but_yeslicense";
            this.but_yeslicense.OverBackColor = System.Drawing.Color.Transparent;
            this.but_yeslicense.OverRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_yeslicense.RoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_yeslicense.ShowFocus = true;
            this.but_yeslicense.Size = new System.Drawing.Size(24, 24);
            this.but_yeslicense.TabIndex = 3;
            this.but_yeslicense.TabStop = true;
            this.but_yeslicense.Text = "Я принимаю условия соглашения";
            this.but_yeslicense.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_yeslicense.Click += new System.EventHandler(this.but_yeslicense_Click);
            // 
            // label_caption1
            // 
            this.label_caption1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(67)))), ((int)(((byte)(67)))));
            this.label_caption1.BorderWidth = 0;
            this.label_caption1.Caption = "Лицензионное соглашение";
            this.label_caption1.CaptionAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label_caption1.CornerRadius = 10;
            this.label_caption1.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_caption1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label_caption1.IsRounded = false;
            this.label_caption1.Location = new System.Drawing.Point(25, 93);
            this.label_caption1.Name = "label_caption1";
            this.label_caption1.Size = new System.Drawing.Size(426, 38);
            this.label_caption1.TabIndex = 0;
            this.label_caption1.TabStop = true;
            this.label_caption1.Text = "Лицензионное соглашение";
            // 
            // label_caption2
            // 
            this.label_caption2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(67)))), ((int)(((byte)(67)))));
            this.label_caption2.BorderWidth = 0;
            this.label_caption2.Caption = "Пожалуйста, прочтите следующее Лицензионное Соглашение. Вы должны принять условия данного соглашения перед тем, как продолжить.";
            this.label_caption2.CaptionAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label_caption2.CornerRadius = 10;
            this.label_caption2.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_caption2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label_caption2.IsRounded = false;
            this.label_caption2.Location = new System.Drawing.Point(30, 153);
            this.label_caption2.Name = "label_caption2";
            this.label_caption2.Size = new System.Drawing.Size(426, 63);
            this.label_caption2.TabIndex = 1;
            this.label_caption2.TabStop = true;
            this.label_caption2.Text = "Пожалуйста, прочтите следующее Лицензионное Соглашение. Вы должны принять условия данного соглашения перед тем, как продолжить.";
            // 
            // FormConfirmLicense
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ClientSize = new System.Drawing.Size(486, 586);
            this.ControlBox = false;
            this.Controls.Add(this.label_caption2);
            this.Controls.Add(this.label_caption1);
            this.Controls.Add(this.label_nolicense);
            this.Controls.Add(this.label_yeslicense);
            this.Controls.Add(this.but_nolicense);
            this.Controls.Add(this.but_yeslicense);
            this.Controls.Add(this.text_license);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.but_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfirmLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DaltaBex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainScreen_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormMain_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormMain_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormMain_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private AdvancedControl.CSimpleButton but_close;
        public AdvancedControl.CSimpleButton button1;
        public AdvancedControl.CSimpleButton button2;
        private System.Windows.Forms.Timer timer_initialize;
        private System.Windows.Forms.TextBox text_license;
        private System.Windows.Forms.Label label_nolicense;
        private System.Windows.Forms.Label label_yeslicense;
        private AdvancedControl.CSimpleButton but_nolicense;
        private AdvancedControl.CSimpleButton but_yeslicense;
        private AdvancedControl.BorderPanel label_caption1;
        private AdvancedControl.BorderPanel label_caption2;
    }
}
