/*
 * Intercepts key-down messages before the rich text box handles them, passing each key's scancode
 * to the assigned keyboard layout, which either processes it itself or leaves it to the default
 * behaviour.
 */
using System.Windows.Forms;
using BraretiaGlobal;

namespace RuTastConf
{
    internal class RichTextBoxConf : VIKControls.RichTextBoxPrintCtrl
    {
        private const int WM_KEYDOWN = 0x0100;

        internal RuTastComponents.KeyboardLayout keyboardLayout = null;

        public override bool PreProcessMessage(ref Message msg)
        {
            if (msg.Msg == WM_KEYDOWN)
            {
                byte cScancode = BraretiaAPI.GetScancodeFromParam(msg.LParam);
                if (!keyboardLayout.KeyHasDefaultReaction(cScancode))
                {
                    keyboardLayout.ProcessKey(cScancode, this);
                    // Returning true marks the key as handled, so the base control never inserts
                    // or acts on it. keyboardLayout must be assigned before any key-down arrives.
                    return true;
                }
            }

            return base.PreProcessMessage(ref msg);
        }
    }
}
