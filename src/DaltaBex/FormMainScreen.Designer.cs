namespace DaltaBex
{
    partial class FormMainScreen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainScreen));
            this.button1 = new AdvancedControl.CSimpleButton();
            this.but_close = new AdvancedControl.CSimpleButton();
            this.button2 = new AdvancedControl.CSimpleButton();
            this.timer_initialize = new System.Windows.Forms.Timer(this.components);
            this.label_startshortcut = new System.Windows.Forms.Label();
            this.label_desktopshortcut = new System.Windows.Forms.Label();
            this.but_startshortcut = new AdvancedControl.CSimpleButton();
            this.but_desktopshortcut = new AdvancedControl.CSimpleButton();
            this.but_ptLang = new AdvancedControl.CSimpleButton();
            this.but_esLang = new AdvancedControl.CSimpleButton();
            this.but_enLang = new AdvancedControl.CSimpleButton();
            this.but_ruLang = new AdvancedControl.CSimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new AdvancedControl.BorderPanel();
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
            this.button1.Size = new System.Drawing.Size(132, 46);
            this.button1.TabIndex = 7;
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
            this.but_close.Size = new System.Drawing.Size(16, 16);
            this.but_close.TabIndex = 10;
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
            this.button2.ImageDisable = null;
            this.button2.IsOverAsDown = false;
            this.button2.Location = new System.Drawing.Point(249, 486);
            this.button2.Name = "button2";
            this.button2.OverBackColor = System.Drawing.Color.Transparent;
            this.button2.OverRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.button2.RoundedRectangleColor = System.Drawing.Color.Transparent;
            this.button2.Size = new System.Drawing.Size(132, 46);
            this.button2.TabIndex = 8;
            this.button2.TabStop = true;
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // timer_initialize
            // 
            this.timer_initialize.Tick += new System.EventHandler(this.timer_initialize_Tick);
            // 
            // label_startshortcut
            // 
            this.label_startshortcut.AutoSize = true;
            this.label_startshortcut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.label_startshortcut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_startshortcut.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.label_startshortcut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label_startshortcut.Location = new System.Drawing.Point(120, 390);
            this.label_startshortcut.Name = "label_startshortcut";
            this.label_startshortcut.Size = new System.Drawing.Size(221, 17);
            this.label_startshortcut.TabIndex = 16;
            this.label_startshortcut.Text = "Создать папку в меню \"Пуск\"";
            this.label_startshortcut.Click += new System.EventHandler(this.but_startshortcut_Click);
            // 
            // label_desktopshortcut
            // 
            this.label_desktopshortcut.AutoSize = true;
            this.label_desktopshortcut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.label_desktopshortcut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_desktopshortcut.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.label_desktopshortcut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label_desktopshortcut.Location = new System.Drawing.Point(120, 349);
            this.label_desktopshortcut.Name = "label_desktopshortcut";
            this.label_desktopshortcut.Size = new System.Drawing.Size(266, 17);
            this.label_desktopshortcut.TabIndex = 15;
            this.label_desktopshortcut.Text = "Установить ярлык на рабочий стол";
            this.label_desktopshortcut.Click += new System.EventHandler(this.but_desktopshortcut_Click);
            // 
            // but_startshortcut
            // 
            this.but_startshortcut.AutoImageDown = false;
            this.but_startshortcut.AutoImageOver = false;
            this.but_startshortcut.BackColor = System.Drawing.Color.Transparent;
            this.but_startshortcut.Checked = true;
            this.but_startshortcut.CheckedRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_startshortcut.CustomLineSpacing = 0F;
            this.but_startshortcut.DialogResult = System.Windows.Forms.DialogResult.None;
            this.but_startshortcut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_startshortcut.Image = global::DaltaBex.Properties.Resources.check_off;
            this.but_startshortcut.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_startshortcut.ImageChecked = global::DaltaBex.Properties.Resources.check_on;
            this.but_startshortcut.ImageDisable = null;
            this.but_startshortcut.IsOverAsDown = false;
            this.but_startshortcut.Location = new System.Drawing.Point(90, 386);
            this.but_startshortcut.Name = "but_startshortcut";
            this.but_startshortcut.OverBackColor = System.Drawing.Color.Transparent;
            this.but_startshortcut.OverRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_startshortcut.RoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_startshortcut.Size = new System.Drawing.Size(24, 24);
            this.but_startshortcut.TabIndex = 6;
            this.but_startshortcut.TabStop = true;
            this.but_startshortcut.Text = "Создать папку в меню \"Пуск\"";
            this.but_startshortcut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_startshortcut.Click += new System.EventHandler(this.but_startshortcut_Click);
            // 
            // but_desktopshortcut
            // 
            this.but_desktopshortcut.AutoImageDown = false;
            this.but_desktopshortcut.AutoImageOver = false;
            this.but_desktopshortcut.BackColor = System.Drawing.Color.Transparent;
            this.but_desktopshortcut.Checked = true;
            this.but_desktopshortcut.CheckedRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_desktopshortcut.CustomLineSpacing = 0F;
            this.but_desktopshortcut.DialogResult = System.Windows.Forms.DialogResult.None;
            this.but_desktopshortcut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_desktopshortcut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.but_desktopshortcut.Image = global::DaltaBex.Properties.Resources.check_off;
            this.but_desktopshortcut.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_desktopshortcut.ImageChecked = global::DaltaBex.Properties.Resources.check_on;
            this.but_desktopshortcut.ImageDisable = null;
            this.but_desktopshortcut.IsOverAsDown = false;
            this.but_desktopshortcut.Location = new System.Drawing.Point(90, 345);
            this.but_desktopshortcut.Name = "but_desktopshortcut";
            this.but_desktopshortcut.OverBackColor = System.Drawing.Color.Transparent;
            this.but_desktopshortcut.OverRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_desktopshortcut.RoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_desktopshortcut.Size = new System.Drawing.Size(24, 24);
            this.but_desktopshortcut.TabIndex = 5;
            this.but_desktopshortcut.TabStop = true;
            this.but_desktopshortcut.Text = "Установить ярлык на рабочий стол";
            this.but_desktopshortcut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_desktopshortcut.Click += new System.EventHandler(this.but_desktopshortcut_Click);
            // 
            // but_ptLang
            // 
            this.but_ptLang.AutoImageDown = false;
            this.but_ptLang.AutoImageOver = false;
            this.but_ptLang.BackColor = System.Drawing.Color.Transparent;
            this.but_ptLang.Checked = false;
            this.but_ptLang.CheckedRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_ptLang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_ptLang.CustomLineSpacing = 0F;
            this.but_ptLang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.but_ptLang.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.but_ptLang.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.but_ptLang.Image = global::DaltaBex.Properties.Resources.pt_disable;
            this.but_ptLang.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but_ptLang.ImageChecked = global::DaltaBex.Properties.Resources.pt_enable;
            this.but_ptLang.ImageDisable = null;
            this.but_ptLang.IsOverAsDown = false;
            this.but_ptLang.Location = new System.Drawing.Point(351, 284);
            this.but_ptLang.Name = "but_ptLang";
            this.but_ptLang.OverBackColor = System.Drawing.Color.Transparent;
            this.but_ptLang.OverRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_ptLang.RoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_ptLang.Size = new System.Drawing.Size(115, 23);
            this.but_ptLang.TabIndex = 4;
            this.but_ptLang.TabStop = true;
            this.but_ptLang.Text = "Português";
            this.but_ptLang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but_ptLang.Click += new System.EventHandler(this.but_ptLang_Click);
            // 
            // but_esLang
            // 
            this.but_esLang.AutoImageDown = false;
            this.but_esLang.AutoImageOver = false;
            this.but_esLang.BackColor = System.Drawing.Color.Transparent;
            this.but_esLang.Checked = false;
            this.but_esLang.CheckedRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_esLang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_esLang.CustomLineSpacing = 0F;
            this.but_esLang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.but_esLang.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.but_esLang.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.but_esLang.Image = global::DaltaBex.Properties.Resources.es_disable;
            this.but_esLang.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but_esLang.ImageChecked = global::DaltaBex.Properties.Resources.es_enable;
            this.but_esLang.ImageDisable = null;
            this.but_esLang.IsOverAsDown = false;
            this.but_esLang.Location = new System.Drawing.Point(245, 284);
            this.but_esLang.Name = "but_esLang";
            this.but_esLang.OverBackColor = System.Drawing.Color.Transparent;
            this.but_esLang.OverRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_esLang.RoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_esLang.Size = new System.Drawing.Size(100, 23);
            this.but_esLang.TabIndex = 3;
            this.but_esLang.TabStop = true;
            this.but_esLang.Text = "Español";
            this.but_esLang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but_esLang.Click += new System.EventHandler(this.but_esLang_Click);
            // 
            // but_enLang
            // 
            this.but_enLang.AutoImageDown = false;
            this.but_enLang.AutoImageOver = false;
            this.but_enLang.BackColor = System.Drawing.Color.Transparent;
            this.but_enLang.Checked = false;
            this.but_enLang.CheckedRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_enLang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_enLang.CustomLineSpacing = 0F;
            this.but_enLang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.but_enLang.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.but_enLang.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.but_enLang.Image = global::DaltaBex.Properties.Resources.en_disable;
            this.but_enLang.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but_enLang.ImageChecked = global::DaltaBex.Properties.Resources.en_enable;
            this.but_enLang.ImageDisable = null;
            this.but_enLang.IsOverAsDown = false;
            this.but_enLang.Location = new System.Drawing.Point(138, 284);
            this.but_enLang.Name = "but_enLang";
            this.but_enLang.OverBackColor = System.Drawing.Color.Transparent;
            this.but_enLang.OverRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_enLang.RoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_enLang.Size = new System.Drawing.Size(97, 23);
            this.but_enLang.TabIndex = 2;
            this.but_enLang.TabStop = true;
            this.but_enLang.Text = "English";
            this.but_enLang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but_enLang.Click += new System.EventHandler(this.but_enLang_Click);
            // 
            // but_ruLang
            // 
            this.but_ruLang.AutoImageDown = false;
            this.but_ruLang.AutoImageOver = false;
            this.but_ruLang.BackColor = System.Drawing.Color.Transparent;
            this.but_ruLang.Checked = false;
            this.but_ruLang.CheckedRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_ruLang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_ruLang.CustomLineSpacing = 0F;
            this.but_ruLang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.but_ruLang.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.but_ruLang.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.but_ruLang.Image = global::DaltaBex.Properties.Resources.ru_disable;
            this.but_ruLang.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but_ruLang.ImageChecked = global::DaltaBex.Properties.Resources.ru_enable;
            this.but_ruLang.ImageDisable = null;
            this.but_ruLang.IsOverAsDown = false;
            this.but_ruLang.Location = new System.Drawing.Point(22, 284);
            this.but_ruLang.Name = "but_ruLang";
            this.but_ruLang.OverBackColor = System.Drawing.Color.Transparent;
            this.but_ruLang.OverRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_ruLang.RoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_ruLang.Size = new System.Drawing.Size(105, 23);
            this.but_ruLang.TabIndex = 1;
            this.but_ruLang.TabStop = true;
            this.but_ruLang.Text = "Русский";
            this.but_ruLang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but_ruLang.Click += new System.EventHandler(this.but_ruLang_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 63.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(1)))), ((int)(((byte)(94)))));
            this.label3.Location = new System.Drawing.Point(50, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(386, 78);
            this.label3.TabIndex = 100;
            this.label3.Text = "FenviTix Surf";
            // 
            // label2
            // 
            this.label2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(67)))), ((int)(((byte)(67)))));
            this.label2.BorderWidth = 0;
            this.label2.Caption = "Выберите язык | Choose language";
            this.label2.CaptionAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.CornerRadius = 10;
            this.label2.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.IsRounded = false;
            this.label2.Location = new System.Drawing.Point(83, 242);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(320, 35);
            this.label2.TabIndex = 0;
            this.label2.TabStop = true;
            this.label2.Text = "Выберите язык | Choose language";
            // 
            // FormMainScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ClientSize = new System.Drawing.Size(486, 586);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_startshortcut);
            this.Controls.Add(this.label_desktopshortcut);
            this.Controls.Add(this.but_startshortcut);
            this.Controls.Add(this.but_desktopshortcut);
            this.Controls.Add(this.but_ptLang);
            this.Controls.Add(this.but_esLang);
            this.Controls.Add(this.but_enLang);
            this.Controls.Add(this.but_ruLang);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.but_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMainScreen";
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
        private System.Windows.Forms.Label label_startshortcut;
        private System.Windows.Forms.Label label_desktopshortcut;
        private AdvancedControl.CSimpleButton but_startshortcut;
        private AdvancedControl.CSimpleButton but_desktopshortcut;
        private AdvancedControl.CSimpleButton but_ptLang;
        private AdvancedControl.CSimpleButton but_esLang;
        private AdvancedControl.CSimpleButton but_enLang;
        private AdvancedControl.CSimpleButton but_ruLang;
        private System.Windows.Forms.Label label3;
        private AdvancedControl.BorderPanel label2;
    }
}
