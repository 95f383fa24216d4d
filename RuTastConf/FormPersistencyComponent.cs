using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace FormPersistencyControlLibrary
{
    /// <summary>
    /// Gives the hosting form back the position and size it had when it last closed, kept in the
    /// user's application registry key. With MoveToNextCascadePosition and a LastForm, the form
    /// opens one cascade step below and right of LastForm instead.
    /// </summary>
    public class FormPersistencyComponent : Component, ISupportInitialize
    {
        public FormPersistencyComponent()
        {
        }
        public FormPersistencyComponent(IContainer container)
        {
            container.Add(this);
        }

        #region HostingForm
        Form host;
        [Browsable(false)]
        public Form HostingForm
        {
            get { return host; }
            set
            {
                // Must be set before the form's Load fires, or no position is restored.
                host = value;
                host.Load += host_Load;
                host.FormClosing += host_FormClosing;
            }
        }
        #endregion

        Form lastForm;
        [DefaultValue(null)]
        public Form LastForm
        {
            get { return lastForm; }
            set { lastForm = value; }
        }

        bool moveToNextCascadePosition;
        [DefaultValue(false)]
        public bool MoveToNextCascadePosition
        {
            get { return moveToNextCascadePosition; }
            set { moveToNextCascadePosition = value; }
        }

        RegistryKey OpenKey()
        {
            // One key per form Name, so forms sharing a Name share one saved position.
            return Application.UserAppDataRegistry.CreateSubKey(@"FormPersistency\" + host.Name);
        }

        void host_Load(object sender, System.EventArgs e)
        {
            if (DesignMode) return;
            using (RegistryKey key = OpenKey())
            {
                host.StartPosition = FormStartPosition.Manual;
                // Missing values fall back to the form's current size and place. The casts expect
                // the integers written by host_FormClosing.
                Size size = new Size((int)key.GetValue("Width", host.Width), (int)key.GetValue("Height", host.Height));
                Point location = new Point((int)key.GetValue("Left", host.Left), (int)key.GetValue("Top", host.Top));
                if (MoveToNextCascadePosition && LastForm != null)
                {
                    // One caption height per step: with a caption of 23 and LastForm at (100, 50),
                    // the form opens at (123, 73) with its saved size.
                    int step = SystemInformation.CaptionHeight;
                    location = new Point(LastForm.Left + step, LastForm.Top + step);
                }
                host.Bounds = new Rectangle(location, size);
            }
        }

        void host_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close already cancelled by an earlier handler saves nothing.
            if (e.Cancel) return;
            // A minimized or maximized form saves its RestoreBounds, so it reopens at its normal
            // size.
            Rectangle bounds = host.WindowState == FormWindowState.Normal ? host.Bounds : host.RestoreBounds;
            using (RegistryKey key = OpenKey())
            {
                key.SetValue("Left", bounds.Left);
                key.SetValue("Top", bounds.Top);
                key.SetValue("Width", bounds.Width);
                key.SetValue("Height", bounds.Height);
            }
        }

        #region ISupportInitialize Members

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion
    }
}
