using System.Windows.Forms;

namespace BraretiaGlobal
{
    /// <summary>
    /// Shift and Caps Lock as they were at the last Update.
    /// </summary>
    public static class KeyboardState
    {
        public static bool Shift;
        public static bool Capslock;

        public static void Update()
        {
            Shift = (Control.ModifierKeys & Keys.Shift) == Keys.Shift;
            Capslock = Control.IsKeyLocked(Keys.CapsLock);
        }
    }
}
