using System;
using AdvancedForm;
using AdvancedControl;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using Microsoft.Win32;

namespace DaltaBex
{
    public class FormInstallSuccess : ImagedForm
    {
        public FormInstallSuccess()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        private void FormMain_Load(object sender, EventArgs e)
        {
            dragRect = new Rectangle(12, 12, 390, 50);
            SetBackground(Properties.Resources.background);
            ClassWin32.BringToFront(Handle);
            SetLanguage();
            timer_initialize.Start();
        }

        private void FormMain_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left) && (dragRect.Contains(e.Location)))
            {
                dragPoint = new Point(-e.X, -e.Y);
                dragYes = true;
            }
        }
        private void FormMain_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                if (dragYes)
                {
                    Point tmpPoint = System.Windows.Forms.Control.MousePosition;
                    tmpPoint.Offset(dragPoint.X, dragPoint.Y);
                    Location = tmpPoint;
                }
        }
        private void FormMain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (dragYes)
            {
                dragYes = false;
            }
        }
        private void but_close_Click(object sender, EventArgs e)
        {
            Program.cWork.CurrentState = ClassWork.StateEnum.Exit;
            Close();
        }

        private void timer_initialize_Tick(object sender, EventArgs e)
        {
            timer_initialize.Stop();
        }

        #endregion

        #region Private variables, properties and methods

        private void SetLanguage()
        {
            button1.Text = Program._lang(Name, "button1", "Завершить");
            label_caption1.Caption = Program._lang(Name, "label_caption1", "Программа FenviTix Surf успешно установлена на ваш компьютер!");
            label_caption2.Caption = Program._lang(Name, "label_caption2", "Нажмите \"Завершить\", чтобы выйти из программы установки.");
            but_start_ipwebpro.Text = Program._lang(Name, "but_start_ipwebsurf", "Запустить FenviTix Surf");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Program.cWork.CurrentState = ClassWork.StateEnum.Exit;
            Close();
        }

        private void FormMainScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!(e.CloseReason == CloseReason.UserClosing))
                Program.cWork.CurrentState = ClassWork.StateEnum.Exit;
        }

        private void but_start_ipwebpro_Click(object sender, EventArgs e)
        {
            ClassHelper.StartProgramSurf();
            Program.cWork.CurrentState = ClassWork.StateEnum.Exit;
            Close();
        }
        Point dragPoint;
        Rectangle dragRect = new Rectangle();
        bool dragYes = false;

    #endregion

    #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInstallSuccess));
            this.but_close = new AdvancedControl.CSimpleButton();
            this.timer_initialize = new System.Windows.Forms.Timer(this.components);
            this.button1 = new AdvancedControl.CSimpleButton();
            this.but_start_ipwebpro = new AdvancedControl.CSimpleButton();
            this.label_caption1 = new AdvancedControl.BorderPanel();
            this.label_caption2 = new AdvancedControl.BorderPanel();
            this.SuspendLayout();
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
            this.but_close.TabIndex = 20;
            this.but_close.TabStop = true;
            this.but_close.Text = "Закрыть установщик";
            this.but_close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_close.Click += new System.EventHandler(this.but_close_Click);
            // 
            // timer_initialize
            // 
            this.timer_initialize.Tick += new System.EventHandler(this.timer_initialize_Tick);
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
            this.button1.Location = new System.Drawing.Point(177, 486);
            this.button1.Name = "button1";
            this.button1.OverBackColor = System.Drawing.Color.Transparent;
            this.button1.OverRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.button1.RoundedRectangleColor = System.Drawing.Color.Transparent;
            this.button1.Size = new System.Drawing.Size(132, 46);
            this.button1.TabIndex = 3;
            this.button1.TabStop = true;
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // but_start_ipwebpro
            // 
            this.but_start_ipwebpro.AutoImageDown = true;
            this.but_start_ipwebpro.AutoImageOver = false;
            this.but_start_ipwebpro.BackColor = System.Drawing.Color.Transparent;
            this.but_start_ipwebpro.Checked = false;
            this.but_start_ipwebpro.CheckedRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_start_ipwebpro.CustomLineSpacing = 0F;
            this.but_start_ipwebpro.DialogResult = System.Windows.Forms.DialogResult.None;
            this.but_start_ipwebpro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.but_start_ipwebpro.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.but_start_ipwebpro.ForeColor = System.Drawing.Color.White;
            this.but_start_ipwebpro.Image = global::DaltaBex.Properties.Resources.button3;
            this.but_start_ipwebpro.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_start_ipwebpro.ImageChecked = null;
            this.but_start_ipwebpro.ImageDisable = null;
            this.but_start_ipwebpro.IsOverAsDown = false;
            this.but_start_ipwebpro.Location = new System.Drawing.Point(107, 235);
            this.but_start_ipwebpro.Name = "but_start_ipwebpro";
            this.but_start_ipwebpro.OverBackColor = System.Drawing.Color.Transparent;
            this.but_start_ipwebpro.OverRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_start_ipwebpro.RoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_start_ipwebpro.Size = new System.Drawing.Size(272, 46);
            this.but_start_ipwebpro.TabIndex = 2;
            this.but_start_ipwebpro.TabStop = true;
            this.but_start_ipwebpro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_start_ipwebpro.Click += new System.EventHandler(this.but_start_ipwebpro_Click);
            // 
            // label_caption1
            // 
            this.label_caption1.BorderColor = System.Drawing.Color.FromArgb(67, 67, 67);
            this.label_caption1.BorderWidth = 0;
            this.label_caption1.Caption = "Программа FenviTix Surf успешно установлена на ваш компьютер!";
            this.label_caption1.CaptionAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label_caption1.CornerRadius = 10;
            this.label_caption1.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_caption1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label_caption1.IsRounded = false;
            this.label_caption1.Location = new System.Drawing.Point(25, 73);
            this.label_caption1.Name = "label_caption1";
            this.label_caption1.Size = new System.Drawing.Size(426, 73);
            this.label_caption1.TabIndex = 0;
            this.label_caption1.TabStop = true;
            this.label_caption1.Text = "Программа FenviTix Surf успешно установлена на ваш компьютер!";
            // 
            // label_caption2
            // 
            this.label_caption2.BorderColor = System.Drawing.Color.FromArgb(67, 67, 67);
            this.label_caption2.BorderWidth = 0;
            this.label_caption2.Caption = "Нажмите \"Завершить\", чтобы выйти из программы установки.";
            this.label_caption2.CaptionAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label_caption2.CornerRadius = 10;
            this.label_caption2.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_caption2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label_caption2.IsRounded = false;
            this.label_caption2.Location = new System.Drawing.Point(30, 156);
            this.label_caption2.Name = "label_caption2";
            this.label_caption2.Size = new System.Drawing.Size(426, 49);
            this.label_caption2.TabIndex = 1;
            this.label_caption2.TabStop = true;
            this.label_caption2.Text = "Нажмите \"Завершить\", чтобы выйти из программы установки.";
            // 
            // FormInstallSuccess
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.ClientSize = new System.Drawing.Size(486, 586);
            this.ControlBox = false;
            this.Controls.Add(this.label_caption2);
            this.Controls.Add(this.label_caption1);
            this.Controls.Add(this.but_start_ipwebpro);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.but_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInstallSuccess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DaltaBex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainScreen_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormMain_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormMain_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormMain_MouseUp);
            this.ResumeLayout(false);

        }


        private System.ComponentModel.IContainer components = null;
        private CSimpleButton but_close;
        private System.Windows.Forms.Timer timer_initialize;
        public CSimpleButton button1;
        private BorderPanel label_caption1;
        private BorderPanel label_caption2;
        public CSimpleButton but_start_ipwebpro;
        #endregion
    }
}
