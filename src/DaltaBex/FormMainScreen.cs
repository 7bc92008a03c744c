/*
 * Runs the first installer screen. It is a borderless form that the user can drag by a strip near
 * its top. On it the user picks one of four interface languages, toggles the desktop and
 * Start-menu shortcut options, and then either cancels or continues. A language choice is written
 * to Program.cLanguage, and SetLanguage then repaints the language buttons and re-reads the
 * captions through Program._lang. The form never picks the next step itself: every exit path sets
 * Program.cWork.CurrentState before closing, and the loop in Program.Main reads that state.
 */
using AdvancedForm;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DaltaBex
{
    public partial class FormMainScreen : ImagedForm
    {
        /// <summary>
        /// Only presses inside this client-area rectangle start a drag. FormMain_Load sets it to x
        /// 12..402 and y 12..62, so a press at (200, 30) drags the form and a press at (200, 100)
        /// does not.
        /// </summary>
        Rectangle dragRect = new Rectangle();
        /// <summary>
        /// Holds the negated press position in client coordinates, so adding it to the screen
        /// cursor gives the form's new top-left corner; a press at (50, 20) with the cursor at
        /// screen (800, 400) puts the form at (750, 380).
        /// </summary>
        Point dragPoint;
        /// <summary>
        /// True only between a left press inside dragRect and the next mouse-up.
        /// </summary>
        Boolean dragYes = false;
        //--------------------------
        public FormMainScreen()
        {
            InitializeComponent();
        }
        private void FormMain_Load(object sender, EventArgs e)
        {
            dragRect = new Rectangle(12, 12, 390, 50);
            this.SetBackground(Properties.Resources.background);
            ClassWin32.BringToFront(this.Handle); // Выводим на первый план
            // Runs before the form is shown so the buttons and captions match whatever language
            // cLanguage already holds.
            SetLanguage();
            timer_initialize.Start();

        }
        private void FormMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && dragRect.Contains(e.Location))
            {
                dragPoint = new Point(-e.X, -e.Y);
                dragYes = true;
            }
        }
        private void FormMain_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves with no left button held are ignored, even while dragYes is still set.
            if (e.Button == MouseButtons.Left)
            {
                if (dragYes)
                {
                    Point newPoint = Control.MousePosition;
                    newPoint.Offset(dragPoint.X, dragPoint.Y);
                    this.Location = newPoint;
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
        #region Button
        /// <summary>
        /// Exit is set before Close because Program.Main keeps showing forms until the state is
        /// Exit.
        /// </summary>
        private void but_close_Click(object sender, EventArgs e)
        {
            Program.cWork.CurrentState = ClassWork.StateEnum.Exit;
            this.Close();
        }
        /// <summary>
        /// The timer is stopped on its first tick and does nothing else.
        /// </summary>
        private void timer_initialize_Tick(object sender, EventArgs e)
        {
            timer_initialize.Stop();
        }
        /// <summary>
        /// Exactly one language button ends up checked. The values en, es and pt are matched
        /// explicitly, and any other value, ru included, falls through to Russian. Captions come
        /// from Program._lang with the Russian text as the fallback, and each shortcut toggle
        /// copies its label's text.
        /// </summary>
        private void SetLanguage()
        {
            if(Program.cLanguage.Current == ClassLanguage.LanguageEnum.en)
            {
                CheckedButton(but_enLang, but_ruLang, but_esLang, but_ptLang);
            }
            else
            if (Program.cLanguage.Current == ClassLanguage.LanguageEnum.es)
            {
                CheckedButton(but_esLang, but_enLang, but_ruLang, but_ptLang);
            }
            else
            if (Program.cLanguage.Current == ClassLanguage.LanguageEnum.pt)
            {
                CheckedButton(but_ptLang, but_enLang, but_ruLang, but_esLang);
            }
            else
                CheckedButton(but_ruLang, but_enLang, but_esLang, but_ptLang);


            this.button1.Text = Program._lang(this.Name, "button1", "Отмена");
            this.button2.Text = Program._lang(this.Name, "button2", "Дальше");
            this.label_desktopshortcut.Text = Program._lang(this.Name, "label_desktopshortcut", "Установить ярлык на рабочий стол");
            this.label_startshortcut.Text = Program._lang(this.Name, "label_startshortcut", "Создать папку в меню \"Пуск\"");
            this.but_desktopshortcut.Text = this.label_desktopshortcut.Text;
            this.but_startshortcut.Text = this.label_startshortcut.Text;
        }
        /// <summary>
        /// Checks but1 in black and unchecks the other three in grey (136, 136, 136); callers pass
        /// all four language buttons with the chosen one first.
        /// </summary>
        private void CheckedButton(AdvancedControl.CSimpleButton but1, AdvancedControl.CSimpleButton but2, AdvancedControl.CSimpleButton but3, AdvancedControl.CSimpleButton but4)
        {
            but1.ForeColor = Color.FromArgb(0, 0, 0);
            but1.Checked = true;

            but2.ForeColor = Color.FromArgb(136, 136, 136);
            but2.Checked = false;

            but3.ForeColor = Color.FromArgb(136, 136, 136);
            but3.Checked = false;

            but4.ForeColor = Color.FromArgb(136, 136, 136);
            but4.Checked = false;
   }
        #endregion

        
        /// <summary>
        /// Each language handler stores the choice before SetLanguage so that Program._lang looks
        /// up captions in the new language.
        /// </summary>
        private void but_ruLang_Click(object sender, EventArgs e)
        {
            Program.cLanguage.Current = ClassLanguage.LanguageEnum.ru;
            SetLanguage();
        }
        private void but_enLang_Click(object sender, EventArgs e)
        {
            Program.cLanguage.Current = ClassLanguage.LanguageEnum.en;
            SetLanguage();

        }
        private void but_esLang_Click(object sender, EventArgs e)
        {
            Program.cLanguage.Current = ClassLanguage.LanguageEnum.es;
            SetLanguage();

        }
        private void but_ptLang_Click(object sender, EventArgs e)
        {
            Program.cLanguage.Current = ClassLanguage.LanguageEnum.pt;
            SetLanguage();

        }
        /// <summary>
        /// The label and the 24-pixel toggle share this handler, so clicking either one flips the
        /// same Checked value that button2_Click later reads.
        /// </summary>
        private void but_desktopshortcut_Click(object sender, EventArgs e)
        {
            this.but_desktopshortcut.Checked = !this.but_desktopshortcut.Checked;
        }
        private void but_startshortcut_Click(object sender, EventArgs e)
        {
            this.but_startshortcut.Checked = !this.but_startshortcut.Checked;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            Program.cWork.CurrentState = ClassWork.StateEnum.Exit;
            this.Close();
        }
        /// <summary>
        /// Closes not started by the user force Exit so Main's loop does not open another form;
        /// user closes keep the state the button handlers set.
        /// </summary>
        private void FormMainScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!(e.CloseReason == CloseReason.UserClosing))
                Program.cWork.CurrentState = ClassWork.StateEnum.Exit;
            
        }
        /// <summary>
        /// Copies both shortcut choices into cWork and selects ConfirmLicense, which Main's loop
        /// uses to choose the next form.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Program.cWork.IsDesktopShortcut = this.but_desktopshortcut.Checked;
            Program.cWork.IsStartShortcut = this.but_startshortcut.Checked;
            Program.cWork.CurrentState = ClassWork.StateEnum.ConfirmLicense;
            this.Close();
        }
    }
}
