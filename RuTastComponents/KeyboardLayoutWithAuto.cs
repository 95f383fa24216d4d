/*
 * Holds one keyboard layout choice: the layout, whether the OS layout is used instead, and the
 * input and layout languages.
 */
using System;
using BraretiaGlobal;

namespace RuTastComponents
{
	[Serializable]
	public class KeyboardLayoutWithAuto
	{
		public bool usingOSKeyboardLayout;
		public KeyboardLayout keyboardLayout;

		internal Languages inputLanguage;
		internal Languages keyboardLayoutLanguage;

		public KeyboardLayoutWithAuto(KeyboardLayout keyboardLayout, bool auto, Languages inputLanguage, Languages keyboardLayoutLanguage)
		{
			this.keyboardLayout = keyboardLayout;
			this.usingOSKeyboardLayout = auto;
			this.inputLanguage = inputLanguage;
			this.keyboardLayoutLanguage = keyboardLayoutLanguage;
		}

		internal KeyboardLayoutWithAuto Clone()
		{
			// Shallow copy: reference-type fields are shared with the original.
			return (KeyboardLayoutWithAuto)MemberwiseClone();
		}

		internal IntPtr GetLangID()
		{
			// Looks up each language's code by its enum value and passes both to MakeLong, the
			// input language first.
			return (IntPtr)BraretiaAPI.MakeLong(LanguageFunctions.code[(int)inputLanguage], LanguageFunctions.code[(int)keyboardLayoutLanguage]);
		}
	}
}
