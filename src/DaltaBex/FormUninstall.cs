/*
 * Borderless window shown when the program is already installed, offering to reinstall, remove or
 * exit. Each choice writes ClassWork.CurrentState before closing the form, so the next step is
 * left in Program.cWork: MainScreen starts over and Exit ends. Removal runs StartUninstall on a
 * worker thread, and the form closes only when that callback is marshalled back to the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DaltaBex
{
    public class FormUninstall : AdvancedForm.ImagedForm
    {
        Point dragPoint;
        /// <summary>
        /// Only presses inside this strip start a drag; FormMain_Load sets it to 12,12,390,50.
        /// </summary>
        Rectangle dragRect = new Rectangle();
        bool dragYes = false;
        private AdvancedControl.CSimpleButton but_close;
        public AdvancedControl.CSimpleButton button1;
        private System.Windows.Forms.Timer timer_initialize;
        private Label label_delete;
        private Label label_reinstall;
        public AdvancedControl.CSimpleButton but_reinstall;
        public AdvancedControl.CSimpleButton but_delete;
        private Label label_caption3;
        private Label label3;
        private AdvancedControl.BorderPanel label_caption2;
        private IContainer components = null;

        public FormUninstall()
        {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            dragRect = new Rectangle(12, 12, 390, 50);
            SetBackground(Properties.Resources.background);
            ClassWin32.BringToFront(this.Handle);
            SetLanguage();
            timer_initialize.Start();
        }

        private void FormMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && dragRect.Contains(e.Location))
            {
                // The negated click point is the offset from the cursor to the form's corner.
                // Grabbing at (100,20) with the cursor at screen point (600,400) puts the form at
                // (500,380), which keeps the grabbed point under the cursor.
                dragPoint = new Point(-e.X, -e.Y);
                dragYes = true;
            }
        }

        private void FormMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (dragYes)
                {
                    Point mousePos = Control.MousePosition;
                    mousePos.Offset(dragPoint.X, dragPoint.Y);
                    this.Location = mousePos;
                }
            }
        }

        private void FormMain_MouseUp(object sender, MouseEventArgs e)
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
        /// <summary>
        /// The timer does nothing but stop itself on its first tick.
        /// </summary>
        private void timer_initialize_Tick(object sender, EventArgs e)
        {
            timer_initialize.Stop();
        }
        /// <summary>
        /// Each text is looked up under the form's Name and the control's name, with the Russian
        /// text passed as the third argument.
        /// </summary>
        private void SetLanguage()
        {
            button1.Text = Program._lang(this.Name, "button1", "Выйти");
            label_caption2.Caption = Program._lang(this.Name, "label_caption2", "Программа FenviTix Surf уже установлена на ваш компьютер.");
           label_caption3.Text = Program._lang(this.Name, "label_caption3", "Вы можете:");
            but_reinstall.Text = Program._lang(this.Name, "but_reinstall", "Исправить");
            label_reinstall.Text  = Program._lang(this.Name, "label_reinstall", "Переустановить программу  FenviTix Surf");
            but_delete.Text  = Program._lang(this.Name, "but_delete", "Удалить");
            label_delete.Text = Program._lang(this.Name, "label_delete", "Удалить программу FenviTix Surf");
        }
   
        private void button1_Click(object sender, EventArgs e)
        {
            Program.cWork.CurrentState = ClassWork.StateEnum.Exit;
            Close();
            
        }
        private void FormMainScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes that the user didn't start, such as a Windows shutdown, force Exit; a Close()
            // from the buttons keeps the state that button set.
            if (e.CloseReason != CloseReason.UserClosing) Program.cWork.CurrentState = ClassWork.StateEnum.Exit;
        }

        /// <summary>
        /// GetCurrentForm maps MainScreen back to the opening screen, and a later install clears
        /// the old files before unpacking.
        /// </summary>
        private void but_reinstall_Click(object sender, EventArgs e)
        {
            Program.cWork.CurrentState = ClassWork.StateEnum.MainScreen;
            Close();
        }

        /// <summary>
        /// All four buttons are disabled so that no other choice can run while the uninstall works
        /// on its worker thread.
        /// </summary>
        private void but_delete_Click(object sender, EventArgs e)
        {
            but_reinstall.Enabled = false;
            but_delete.Enabled = false;
            button1.Enabled = false;
            but_close.Enabled = false;
            Program.cWork.StartUninstall(
                ()=>UninstallCompleted());
        }
        /// <summary>
        /// StartUninstallAsync calls this on the worker thread, so the close is marshalled to the
        /// UI thread with Invoke.
        /// </summary>
        private void UninstallCompleted()
        {
            if (InvokeRequired) Invoke(new Action(()=>UninstallCompletedAsync()));
            else UninstallCompletedAsync();
        }
        private void UninstallCompletedAsync()
        {
            Program.cWork.CurrentState = ClassWork.StateEnum.Exit;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a fixed 486×586 client area; SetLanguage replaces the texts set here when the
        /// form loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUninstall));
            this.button1 = new AdvancedControl.CSimpleButton();
            this.but_close = new AdvancedControl.CSimpleButton();
            this.timer_initialize = new System.Windows.Forms.Timer(this.components);
            this.label_delete = new System.Windows.Forms.Label();
            this.label_reinstall = new System.Windows.Forms.Label();
            this.but_reinstall = new AdvancedControl.CSimpleButton();
            this.but_delete = new AdvancedControl.CSimpleButton();
            this.label_caption3 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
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
            this.button1.ImageDisable = global::DaltaBex.Properties.Resources.button2_disable;
            this.button1.IsOverAsDown = false;
            this.button1.Location = new System.Drawing.Point(177, 486);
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
            // label_delete
            // 
            this.label_delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.label_delete.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.label_delete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.label_delete.Location = new System.Drawing.Point(30, 416);
            this.label_delete.Name = "label_delete";
            this.label_delete.Size = new System.Drawing.Size(427, 33);
            this.label_delete.TabIndex = 6;
            this.label_delete.Text = "Удалить программу FenviTix Surf";
            this.label_delete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_reinstall
            // 
            this.label_reinstall.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.label_reinstall.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.label_reinstall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.label_reinstall.Location = new System.Drawing.Point(30, 325);
            this.label_reinstall.Name = "label_reinstall";
            this.label_reinstall.Size = new System.Drawing.Size(427, 33);
            this.label_reinstall.TabIndex = 4;
            this.label_reinstall.Text = "Переустановить программу  FenviTix Surf";
            this.label_reinstall.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // but_reinstall
            // 
            this.but_reinstall.AutoImageDown = true;
            this.but_reinstall.AutoImageOver = false;
            this.but_reinstall.BackColor = System.Drawing.Color.Transparent;
            this.but_reinstall.Checked = false;
            this.but_reinstall.CheckedRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_reinstall.CustomLineSpacing = 0F;
            this.but_reinstall.DialogResult = System.Windows.Forms.DialogResult.None;
            this.but_reinstall.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.but_reinstall.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.but_reinstall.ForeColor = System.Drawing.Color.White;
            this.but_reinstall.Image = global::DaltaBex.Properties.Resources.button4;
            this.but_reinstall.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_reinstall.ImageChecked = null;
            this.but_reinstall.ImageDisable = global::DaltaBex.Properties.Resources.button4_disable;
            this.but_reinstall.IsOverAsDown = false;
            this.but_reinstall.Location = new System.Drawing.Point(108, 277);
            this.but_reinstall.Name = "but_reinstall";
            this.but_reinstall.OverBackColor = System.Drawing.Color.Transparent;
            this.but_reinstall.OverRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_reinstall.RoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_reinstall.Size = new System.Drawing.Size(272, 46);
            this.but_reinstall.TabIndex = 3;
            this.but_reinstall.TabStop = true;
            this.but_reinstall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_reinstall.Click += new System.EventHandler(this.but_reinstall_Click);
            // 
            // but_delete
            // 
            this.but_delete.AutoImageDown = true;
            this.but_delete.AutoImageOver = false;
            this.but_delete.BackColor = System.Drawing.Color.Transparent;
            this.but_delete.Checked = false;
            this.but_delete.CheckedRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_delete.CustomLineSpacing = 0F;
            this.but_delete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.but_delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.but_delete.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.but_delete.ForeColor = System.Drawing.Color.White;
            this.but_delete.Image = global::DaltaBex.Properties.Resources.button3;
            this.but_delete.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_delete.ImageChecked = null;
            this.but_delete.ImageDisable = global::DaltaBex.Properties.Resources.button4_disable;
            this.but_delete.IsOverAsDown = false;
            this.but_delete.Location = new System.Drawing.Point(108, 367);
            this.but_delete.Name = "but_delete";
            this.but_delete.OverBackColor = System.Drawing.Color.Transparent;
            this.but_delete.OverRoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_delete.RoundedRectangleColor = System.Drawing.Color.Transparent;
            this.but_delete.Size = new System.Drawing.Size(272, 46);
            this.but_delete.TabIndex = 5;
            this.but_delete.TabStop = true;
            this.but_delete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_delete.Click += new System.EventHandler(this.but_delete_Click);
            // 
            // label_caption3
            // 
            this.label_caption3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.label_caption3.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.label_caption3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            this.label_caption3.Location = new System.Drawing.Point(31, 245);
            this.label_caption3.Name = "label_caption3";
            this.label_caption3.Size = new System.Drawing.Size(426, 23);
            this.label_caption3.TabIndex = 2;
            this.label_caption3.Text = "Вы можете:";
            this.label_caption3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 63.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(1)))), ((int)(((byte)(94)))));
            this.label3.Location = new System.Drawing.Point(50, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(386, 78);
            this.label3.TabIndex = 0;
            this.label3.Text = "FenviTix Surf";
            // 
            // label_caption2
            // 
            this.label_caption2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(67)))), ((int)(((byte)(67)))));
            this.label_caption2.BorderWidth = 0;
            this.label_caption2.Caption = "Программа FenviTix Surf уже установлена на ваш компьютер.";
            this.label_caption2.CaptionAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_caption2.CornerRadius = 10;
            this.label_caption2.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_caption2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            this.label_caption2.IsRounded = false;
            this.label_caption2.Location = new System.Drawing.Point(31, 175);
            this.label_caption2.Name = "label_caption2";
            this.label_caption2.Size = new System.Drawing.Size(426, 60);
            this.label_caption2.TabIndex = 1;
            this.label_caption2.TabStop = true;
            this.label_caption2.Text = "Программа FenviTix Surf уже установлена на ваш компьютер.";
            // 
            // FormUninstall
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ClientSize = new System.Drawing.Size(486, 586);
            this.ControlBox = false;
            this.Controls.Add(this.label_caption2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_caption3);
            this.Controls.Add(this.label_delete);
            this.Controls.Add(this.label_reinstall);
            this.Controls.Add(this.but_reinstall);
            this.Controls.Add(this.but_delete);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.but_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUninstall";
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
    }
}
