using System;

namespace RuTastComponents
{
    /// <summary>
    /// The keyboard pairs the switcher cycles through.
    /// </summary>
    [Serializable]
    public class KeyboardSettings
    {
        public KeyboardPairList keyboardPairList = new KeyboardPairList();
    }

    /// <summary>
    /// A master (first) and a slave (second) layout shown together on the keyboard, and which of
    /// the two is active.
    /// </summary>
    [Serializable]
    public class KeyboardPair
    {
        public string name;
        public KeyboardLayoutWithAuto firstKeyboard;
        public KeyboardLayoutWithAuto secondKeyboard;
        public ActiveKeyboardLayout activeKeyboardLayout;

        public KeyboardPair(string name, KeyboardLayoutWithAuto firstKeyboard, KeyboardLayoutWithAuto secondKeyboard, ActiveKeyboardLayout activeKeyboardLayout)
        {
            this.name = name;
            this.firstKeyboard = firstKeyboard;
            this.secondKeyboard = secondKeyboard;
            this.activeKeyboardLayout = activeKeyboardLayout;
        }
    }
}
