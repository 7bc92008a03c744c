using System;
using System.IO;
using System.Windows.Forms;

namespace DaltaBex
{
    public class ClassSystem
    {
        /// <summary>
        /// A missing or non-numeric value gives -1.
        /// </summary>
        public static int ToInt32(object value)
        {
            if (value == null) return -1;
            try
            {
                return Convert.ToInt32(value);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Deletes every file and folder inside the folder, and keeps the folder itself.
        /// </summary>
        public static void ClearDirectory(string path)
        {
            DirectoryInfo dir = new DirectoryInfo(path);
            foreach (FileInfo file in dir.GetFiles())
                file.Delete();
            foreach (DirectoryInfo sub in dir.GetDirectories())
                sub.Delete(true);
        }

        public static DialogResult MessageQuestion(string text)
        {
            return MessageBox.Show(text, "DaltaBex", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
