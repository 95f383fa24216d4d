using System;
using System.Globalization;
using System.Windows.Forms;
using RuTastComponents;

namespace RuTastComponentsExample
{
    /// <summary>
    /// Example of RuTastComponents: a keyboard with the pairs AutomaticKeyboardSettings builds for a
    /// master language, switched by a RuTastKeyboardSwitcher.
    /// Arguments: [master language LCID [phonetic]], by default the current culture, not phonetic.
    /// </summary>
    class ExampleForm : Form
    {
        KeyboardControl keyboardControl = new KeyboardControl();
        RuTastKeyboardSwitcher switcher = new RuTastKeyboardSwitcher();
        Label label = new Label();

        public ExampleForm(int masterLCID, bool phonetic)
        {
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Top;
            buttons.Height = 32;
            AddButton(buttons, "Next keyboard", delegate { switcher.SwitchToNextKeyboard(); });
            AddButton(buttons, "Synchronize with Windows", delegate { switcher.SynchronizeWithWindows(); });
            AddButton(buttons, "Default keyboard settings...", delegate { new DefaultKeyboardSettingsDlg().ShowDialog(this); });
            label.Dock = DockStyle.Bottom;
            label.Height = 40;
            keyboardControl.Dock = DockStyle.Fill;
            Controls.Add(keyboardControl);
            Controls.Add(buttons);
            Controls.Add(label);
            ClientSize = new System.Drawing.Size(560, 290);

            // The sender is the clicked key.
            keyboardControl.KeyClick += delegate(object sender, EventArgs e) { label.Text = "KeyClick: scan code " + ((KeyboardKeyControl)sender).Scancode; };
            keyboardControl.DoubleKeyClick += delegate(object sender, EventArgs e) { label.Text = "DoubleKeyClick: scan code " + ((KeyboardKeyControl)sender).Scancode; };
            switcher.keyboardControl = keyboardControl;
            // The handler casts the sender to KeyboardLayoutWithAuto, so the event must be raised
            // with such a sender.
            switcher.KeyboardSwitchEvent += delegate(object sender, EventArgs e)
            {
                label.Text = string.Format("KeyboardSwitchEvent: {0}, {1} layout active, OS layout used: {2}",
                    switcher.currentKeyboardPair.name, switcher.currentKeyboardPair.activeKeyboardLayout,
                    ((KeyboardLayoutWithAuto)sender).usingOSKeyboardLayout);
            };
            // The switcher gets its settings, built for the master language, before it is first
            // synchronized.
            switcher.KeyboardSettings = new AutomaticKeyboardSettings(masterLCID, phonetic, keyboardControl).Process();
            switcher.SynchronizeWithWindows();
        }

        void AddButton(FlowLayoutPanel panel, string text, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.AutoSize = true;
            button.Click += click;
            panel.Controls.Add(button);
        }

        [STAThread]
        static void Main(string[] args)
        {
            // The first argument is read as a decimal LCID, and a non-number throws
            // FormatException. Without arguments the current culture's LCID is used.
            int masterLCID = args.Length > 0 ? int.Parse(args[0]) : CultureInfo.CurrentCulture.LCID;
            // Phonetic only when the second argument is exactly "phonetic".
            Application.Run(new ExampleForm(masterLCID, args.Length > 1 && args[1] == "phonetic"));
        }
    }
}
