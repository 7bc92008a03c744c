/*
 * Shows the license step of the installer in a borderless window and stores the user's choice in
 * Program.cWork.CurrentState before closing. Load sets the background and localized texts, then
 * starts a timer whose first tick selects the accept option. The accept and decline options act as
 * a radio pair, and the pair decides whether button2 is enabled. Pressing and dragging the top
 * strip moves the window, using three fields shared by the mouse handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AdvancedControl;
using AdvancedForm;

namespace DaltaBex
{
    public partial class FormConfirmLicense : ImagedForm
    {
        /// <summary>
        /// Negated press offset inside the form, added to the screen cursor position while
        /// dragging.
        /// </summary>
        Point dragPoint;
        Rectangle dragRect = new Rectangle();
        /// <summary>
        /// True from a left press inside dragRect until the mouse button is released.
        /// </summary>
        bool dragYes = false;

        #region Constructor, Initialize
        public FormConfirmLicense()
        {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Only the strip from (12,12) to (402,62) starts a drag, so presses on the controls
            // below do not move the window.
            dragRect = new Rectangle(12, 12, 390, 50);

            SetBackground(Properties.Resources.background);
            ClassWin32.BringToFront(Handle);

            SetLanguage();

            // No interval is set in the designer, so the timer uses the Windows Forms default, and
            // its handler stops it on the first tick.
            timer_initialize.Start();
        }

        private void FormMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && dragRect.Contains(e.Location))
            {
                // With no border, client and window origins match: a press at (100,20) with the
                // cursor later at screen (500,300) puts the form at (400,280).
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
                    Point p = Control.MousePosition;
                    p.Offset(dragPoint.X, dragPoint.Y);
                    Location = p;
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

        private void timer_initialize_Tick(object sender, EventArgs e)
        {
            timer_initialize.Stop();

            // Calls the accept handler directly, so accept is selected and button2 enabled without
            // a click.
            but_yeslicense_Click(null, null);
        }

        private void SetLanguage()
        {
            // Each text comes from Program._lang with the form Name, a key and the Russian
            // designer text.
            button1.Text = Program._lang(Name, "button1", "Отмена");
            button2.Text = Program._lang(Name, "button2", "Дальше");
            label_caption1.Caption = Program._lang(Name, "label_caption1", "Лицензионное соглашение");
            label_caption2.Caption = Program._lang(Name, "label_caption2", "Пожалуйста, прочтите следующее Лицензионное Соглашение. Вы должны принять условия данного соглашения перед тем, как продолжить.");            
            label_yeslicense.Text = Program._lang(Name, "label_yeslicense", "Я принимаю условия соглашения");            
            label_nolicense.Text = Program._lang(Name, "label_nolicense", "Я не принимаю условия соглашения");            
            // The radio buttons show only images, but their Text is kept equal to the label beside
            // them.
            but_yeslicense.Text = label_yeslicense.Text;
            but_nolicense.Text = label_nolicense.Text;

            if (Program.cLanguage.Current == ClassLanguage.LanguageEnum.ru)
                text_license.Text = Properties.Resources.license_ru;
            else
                text_license.Text = Properties.Resources.license_en;
            // Puts the caret at the start with nothing highlighted after the text is replaced.
            text_license.SelectionStart = 0;
            text_license.SelectionLength = 0;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Program.cWork.CurrentState = ClassWork.StateEnum.Exit;
            Close();
        }

        private void FormMainScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Close() called from code reports UserClosing, so the state a button set before
            // closing is kept; other reasons, such as system shutdown, force Exit.
            if (e.CloseReason != CloseReason.UserClosing)
                Program.cWork.CurrentState = ClassWork.StateEnum.Exit;
        }
        #endregion

        #region Events
        private void button2_Click(object sender, EventArgs e)
        {
            Program.cWork.CurrentState = ClassWork.StateEnum.SelectInstall;
            Close();
        }

        private void but_yeslicense_Click(object sender, EventArgs e)
        {
            but_yeslicense.Checked = true;
            but_nolicense.Checked = false;
            // Both handlers set button2 from the accept check, so the next step is reachable only
            // while accept is selected.
            button2.Enabled = but_yeslicense.Checked;
        }

        private void but_nolicense_Click(object sender, EventArgs e)
        {
            // The label beside this option also uses this handler, so clicking the text selects it
            // too.
            but_nolicense.Checked = true;
            but_yeslicense.Checked = false;
            button2.Enabled = but_yeslicense.Checked;
        }
        #endregion
    }
}
