using System.Windows.Forms;

namespace VIKControls
{
    /// <summary>
    /// The rich text box the Configurator types into; nothing calls more than a RichTextBox has.
    /// </summary>
    public class RichTextBoxPrintCtrl : RichTextBox
    {
    }
}
