using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

namespace RuTastConf
{
    /// <summary>
    /// The application: one window per document, started from the command line's files; it ends
    /// after its last window closes.
    /// </summary>
    public class MultiSDIApplication : WindowsFormsApplicationBase
    {
        static MultiSDIApplication application;
        ProgComp progComp = new ProgComp();

        public static MultiSDIApplication Application
        {
            get
            {
                // Created on first access; Main reaches the instance only through this property.
                if (application == null)
                    application = new MultiSDIApplication();
                return application;
            }
        }

        MultiSDIApplication()
        {
            // The process ends when all windows close, not when MainForm does, since every
            // document has its own window.
            ShutdownStyle = ShutdownMode.AfterAllFormsClose;
        }

        protected override void OnCreateMainForm()
        {
            // The window of the last command-line file opened, or of a new document.
            MainForm = progComp.multiSDIDocList.OnCreateMainForm(CommandLineArgs);
        }

        public void SetMainForm(Form form)
        {
            MainForm = form;
        }

        public Form GetMainForm()
        {
            return MainForm;
        }

        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(args);
        }
    }
}
