using System;
using AdvancedForm;
using AdvancedControl;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using Microsoft.Win32;

namespace DaltaBex
{
    public class FormProgressInstall : ImagedForm
    {
        public FormProgressInstall()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        private void FormMain_Load(object sender, EventArgs e)
        {
            Program.cWork.InstallProgress += CWork_InstallProgress;
            dragRect = new Rectangle(12, 12, 390, 50);
            SetBackground(Properties.Resources.background);
            SetLanguage();
            ClassWin32.BringToFront(Handle);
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
            Program.cWork.StartInstall(InstallCompleted);
        }

        private void SetLanguage()
        {
            button1.Text = Program._lang(Name, "button1", "Отмена");
            label_caption1.Caption = Program._lang(Name, "label_caption1", "Установка...");
            label_caption2.Caption = Program._lang(Name, "label_caption2", "Пожалуйста, подождите, пока программа FenviTix Surf установится на ваш компьютер.");
            label_progress.Text = "";
            mainprogress.Value = 0;
        }

        #endregion

        #region Private variables, properties and methods

        private void button1_Click(object sender, EventArgs e)
        {
            if (ClassSystem.MessageQuestion(Program._lang(Name, "BreakInstall", "Вы хотите прервать установку программы?")) == DialogResult.Yes)
                Program.cWork.BreakInstall(BreakInstallCompleted);
            // Under Mono the form is disabled behind the question and ignores Close, so an install
            // that completed meanwhile closes it here.
            if (Program.cWork.CurrentState == ClassWork.StateEnum.InstallSuccess) Close();
        }

        private void FormMainScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!(e.CloseReason == CloseReason.UserClosing))
                Program.cWork.CurrentState = ClassWork.StateEnum.Exit;
        }
        private void CWork_InstallProgress(string text, int value)
        {
            if (InvokeRequired)
                Invoke(new Action(() =>
                {
                    CWork_InstallProgressAsync(text, value);
                }));
            else
                CWork_InstallProgressAsync(text, value);
        }
        private void CWork_InstallProgressAsync(string text, int value)
        {
            label_progress.Text = text;
            mainprogress.Value = value;
        }
        private void InstallCompleted()
        {
            if (InvokeRequired)
                Invoke(new Action(() =>
                {
                    InstallCompletedAsync();
                }));
            else
                InstallCompletedAsync();
        }
        private void InstallCompletedAsync()
        {
            // A failed unpack was rolled back, so the installer ends as after a cancel.
            Program.cWork.CurrentState = Program.cWork.IsBreak ? ClassWork.StateEnum.Exit : ClassWork.StateEnum.InstallSuccess;
            Close();
        }

        private void BreakInstallCompleted()
        {
            if (InvokeRequired)
                Invoke(new Action(() =>
                {
                    BreakInstallCompletedAsync();
                }));
            else
                BreakInstallCompletedAsync();
        }
        private void BreakInstallCompletedAsync()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProgressInstall));
            this.button1 = new AdvancedControl.CSimpleButton();
            this.but_close = new AdvancedControl.CSimpleButton();
            this.timer_initialize = new System.Windows.Forms.Timer(this.components);
            this.label_progress = new System.Windows.Forms.Label();
            this.mainprogress = new AdvancedControl.CProgressBar();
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
            this.button1.TabIndex = 2;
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
            // label_progress
            // 
            this.label_progress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.label_progress.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_progress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label_progress.Location = new System.Drawing.Point(29, 237);
            this.label_progress.Name = "label_progress";
            this.label_progress.Size = new System.Drawing.Size(427, 40);
            this.label_progress.TabIndex = 10;
            this.label_progress.Text = "label_progress";
            // 
            // mainprogress
            // 
            this.mainprogress.BackColor = System.Drawing.Color.White;
            this.mainprogress.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.mainprogress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.mainprogress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.mainprogress.Location = new System.Drawing.Point(30, 280);
            this.mainprogress.Name = "mainprogress";
            this.mainprogress.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.mainprogress.Size = new System.Drawing.Size(427, 27);
            this.mainprogress.TabIndex = 11;
            this.mainprogress.TabStop = false;
            this.mainprogress.TextStyle = AdvancedControl.CProgressBar.TextStyleType.None;
            this.mainprogress.Value = 0;
            // 
            // label_caption1
            // 
            this.label_caption1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(67)))), ((int)(((byte)(67)))));
            this.label_caption1.BorderWidth = 0;
            this.label_caption1.Caption = "Установка...";
            this.label_caption1.CaptionAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label_caption1.CornerRadius = 10;
            this.label_caption1.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_caption1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label_caption1.IsRounded = false;
            this.label_caption1.Location = new System.Drawing.Point(25, 93);
            this.label_caption1.Name = "label_caption1";
            this.label_caption1.Size = new System.Drawing.Size(426, 33);
            this.label_caption1.TabIndex = 0;
            this.label_caption1.TabStop = true;
            this.label_caption1.Text = "Установка...";
            // 
            // label_caption2
            // 
            this.label_caption2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(67)))), ((int)(((byte)(67)))));
            this.label_caption2.BorderWidth = 0;
            this.label_caption2.Caption = "Пожалуйста, подождите, пока программа FenviTix Surf установится на ваш компьютер.";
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
            this.label_caption2.Text = "Пожалуйста, подождите, пока программа FenviTix Surf установится на ваш компьютер.";
            // 
            // FormProgressInstall
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.ClientSize = new System.Drawing.Size(486, 586);
            this.ControlBox = false;
            this.Controls.Add(this.label_caption2);
            this.Controls.Add(this.label_caption1);
            this.Controls.Add(this.mainprogress);
            this.Controls.Add(this.label_progress);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.but_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProgressInstall";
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
        public CSimpleButton button1;
        private CSimpleButton but_close;
        private System.Windows.Forms.Timer timer_initialize;
        private System.Windows.Forms.Label label_progress;
        private CProgressBar mainprogress;
        private BorderPanel label_caption1;
        private BorderPanel label_caption2;
        #endregion
    }
}
