namespace core
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// Sets the tag layouts every lookup reads, then runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Tag_Layouts.Layouts = new Tag_Layouts();
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
