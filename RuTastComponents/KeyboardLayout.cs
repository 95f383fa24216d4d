/*
 * Holds a keyboard layout as a dictionary from scan code to KeyboardKey, each key carrying an
 * unshifted and a shifted character, button texts and two behaviour flags. A layout is either
 * deserialized from a file by LoadFromFile or built live. For a live layout, CreateKeyCollection
 * adds one empty key per KeyboardKeyControl, and GetDefaultKeyboard then asks Windows through
 * ToUnicodeEx what each scan code yields plain, with Shift and with Caps Lock. The Populate
 * methods copy button texts onto controls, and ProcessKey sends a key's character to an edit
 * control based on the current Shift and Caps Lock state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;

namespace RuTastComponents
{
    /// <summary>
    /// Keys are serialized into layout files field by field, so renaming or retyping a field
    /// changes what LoadFromFile can read back.
    /// </summary>
    [Serializable]
    public class KeyboardKey
    {
        /// <summary>
        /// This is also the dictionary key; it must stay a byte, because lookups box a byte and a
        /// boxed int would not be equal to it.
        /// </summary>
        public byte scanCode;

        // this is for main text ------------------------------------
        public bool defaultBehavior = false;
        /// <summary>
        /// True when Caps Lock must not act like Shift for this key; GetDefaultKeyboard sets it by
        /// comparing the Caps Lock result with the Shift result.
        /// </summary>
        public bool ignoreCapslock = false;
        /// <summary>
        /// The box character stays for any key whose translation produced nothing.
        /// </summary>
        public char ch = '□';
        public char chShift = '□';
        public string buttonText = "□";
        public string buttonTextShift = "□";
        internal bool isDeadKey = false;
        internal bool isDeadKeyShift = false;
        // ----------------------------------------------------------

        public KeyboardKey(byte scanCode)
        {
            this.scanCode = scanCode;
        }

        /// <summary>
        /// auto is stored in defaultBehavior and capslockInfluence in ignoreCapslock; the button
        /// texts keep their box placeholder.
        /// </summary>
        public KeyboardKey(byte scanCode, bool auto, bool capslockInfluence, char ch, char chShift)
        {
            this.scanCode = scanCode;
            this.defaultBehavior = auto;
            this.ignoreCapslock = capslockInfluence;
            this.ch = ch;
            this.chShift = chShift;
        }

        /// <summary>
        /// Without ignoreCapslock, Caps Lock and Shift cancel each other through the XOR, as in
        /// ProcessKey. Otherwise only Shift picks the shifted character. Reads the global state as
        /// it is, without refreshing it.
        /// </summary>
        public char GetChar()
        {
            if (!ignoreCapslock)
            {
                // Example: with Caps Lock on and Shift held, true XOR true is false, so ch is
                // returned.
                if ( BraretiaGlobal.KeyboardState.Capslock ^ BraretiaGlobal.KeyboardState.Shift)
                {
                    return chShift;
                }
                return ch;
            }
            if (BraretiaGlobal.KeyboardState.Shift)
            {
                return chShift;
            }
            return ch;
        }
    }

    /// <summary>
    /// DictionaryBase keeps its entries in a Hashtable, which is why Hashtable appears among the
    /// types the binder below accepts.
    /// </summary>
    [Serializable]
    public class KeyboardLayout : DictionaryBase
    {
        public KeyboardKey this[byte scanCode]
        {
            get
            {
                // A missing scan code yields null instead of throwing, since the Hashtable indexer
                // returns null; only KeyHasDefaultReaction checks for it.
                return (KeyboardKey)Dictionary[scanCode];
            }
        }

        public void Add(KeyboardKey keyboardKey)
        {
            // Throws ArgumentException for a scan code already present; the key object itself is
            // stored.
            Dictionary.Add(keyboardKey.scanCode, keyboardKey);
        }

        /// <summary>
        /// Rewrites every existing key in place with three translations for input language il; keys
        /// must already exist, from CreateKeyCollection or a loaded file.
        /// </summary>
        public void GetDefaultKeyboard(InputLanguage il)
        {
            // One byte per virtual key, the key-state layout ToUnicodeEx reads.
            byte[] bytes = new byte[256];

            foreach (DictionaryEntry de in this)
            {
                KeyboardKey kk = de.Value as KeyboardKey;

                // without shift
                Array.Clear(bytes, 0, 256);
                // One temporary key serves all three translations. A translation that returns 0
                // leaves the earlier values in place, so a key with no shifted output copies its
                // unshifted text and dead-key flag. The Clear above also drops the Caps Lock entry
                // set for the previous key.
                KeyboardKey tempKey = new KeyboardKey(kk.scanCode);
                GetDefaultKeyboardKey(tempKey, bytes, il);
                kk.buttonText = tempKey.buttonText;
                kk.ch = tempKey.ch;
                // defaultBehavior is taken from the unshifted translation only.
                kk.defaultBehavior = tempKey.defaultBehavior;
                kk.isDeadKey = tempKey.isDeadKey;

                // with shift
                bytes[0x10] = 0x80;
                GetDefaultKeyboardKey(tempKey, bytes, il);
                kk.buttonTextShift = tempKey.buttonText;
                kk.chShift = tempKey.ch;
                kk.isDeadKeyShift = tempKey.isDeadKey;
                // Shift is reset so the next pass sees Caps Lock alone.
                bytes[0x10] = 0x00;

                // with capital
                bytes[0x14] = 0x01;
                GetDefaultKeyboardKey(tempKey, bytes, il);
                // Example: if Caps Lock gives 'A' and Shift gives 'A', the flag is false; if Caps
                // Lock gives '1' and Shift gives '!', it is true.
                if (kk.chShift != tempKey.ch)
                {
                    kk.ignoreCapslock = true;
                }
                else
                {
                    kk.ignoreCapslock = false;
                }

                // Runs last, so its fixed texts override whatever the translations produced.
                SetFunctionKey(kk);
            }
        }

        /// <summary>
        /// Fills tempKey from a single ToUnicodeEx call, using the return value: -1 for a dead key,
        /// 1 for one character, 0 for nothing.
        /// </summary>
        private void GetDefaultKeyboardKey(KeyboardKey tempKey, byte[] lpKeyState, InputLanguage il)
        {
            StringBuilder sBuilder = new StringBuilder(10);
            // Turns the scan code into the virtual-key code ToUnicodeEx needs, for this layout
            // handle.
            uint vkCode = BraretiaGlobal.BraretiaAPI.MapVirtualKeyEx(tempKey.scanCode, 1, il.Handle);
            int i = BraretiaGlobal.BraretiaAPI.ToUnicodeEx(vkCode, tempKey.scanCode, lpKeyState, sBuilder, 10, 0, il.Handle);  // exception possible !!!
            switch (i)
            {
                case -1:
                    // ToUnicodeEx keeps a pending dead key in the layout's state.
                    tempKey.buttonText = sBuilder[0].ToString();
                    tempKey.ch = sBuilder[0];
                    tempKey.defaultBehavior = false;
                    tempKey.isDeadKey = true;
                    // Translating another key consumes that pending state; its output is ignored,
                    // since tempKey was already filled from the first call.
                    vkCode = BraretiaGlobal.BraretiaAPI.MapVirtualKeyEx(0x02, 1, il.Handle);
                    BraretiaGlobal.BraretiaAPI.ToUnicodeEx(vkCode, 0x02, lpKeyState, sBuilder, 10, 0, il.Handle);
                    break;

                case 1:
                    // Control characters blank both texts and keep default handling; ch and
                    // isDeadKey are left untouched.
                    if (Char.GetUnicodeCategory(sBuilder[0]) == UnicodeCategory.Control)
                    {
                        tempKey.buttonText = "";
                        tempKey.buttonTextShift = "";
                        tempKey.defaultBehavior = true;
                        break;
                    }
                    if (sBuilder[0] == '&')
                    {
                        // The ampersand is doubled so control text that treats & as a mnemonic
                        // prefix shows it literally.
                        tempKey.buttonText = "&&";
                    }
                    else
                    {
                        tempKey.buttonText = sBuilder[0].ToString();
                    }
                    tempKey.ch = sBuilder[0];
                    tempKey.defaultBehavior = false;
                    tempKey.isDeadKey = false;
                    break;

                // Any other count, such as two or more characters written, throws a bare Exception
                // out through GetDefaultKeyboard.
                default:
                    throw new Exception();

                case 0:
                    break;
            }
        }

        /// <summary>
        /// For a fixed list of scan codes, as labelled, the texts are blanked and default handling
        /// is kept. The F keys show their names only in the shifted text, and ch, chShift and
        /// ignoreCapslock stay as translated.
        /// </summary>
        private void SetFunctionKey(KeyboardKey key)
        {
            switch (key.scanCode)
            {
                case 0x0e:  // BackSpace
                    key.buttonText = "";
                    key.buttonTextShift = "";
                    key.defaultBehavior = true;
                    break;
                case 0x0f:  // Tab
                    key.buttonText = "";
                    key.buttonTextShift = "";
                    key.defaultBehavior = true;
                    break;
                case 0x1c:  // Enter
                    key.buttonText = "";
                    key.buttonTextShift = "";
                    key.defaultBehavior = true;
                    break;
                case 0x3b:  // F1
                    key.buttonText = "";
                    key.buttonTextShift = "F1";
                    key.defaultBehavior = true;
                    break;
                case 0x3c:  // F2
                    key.buttonText = "";
                    key.buttonTextShift = "F2";
                    key.defaultBehavior = true;
                    break;
                case 0x3d:  // F3
                    key.buttonText = "";
                    key.buttonTextShift = "F3";
                    key.defaultBehavior = true;
                    break;
                case 0x3e:  // F4
                    key.buttonText = "";
                    key.buttonTextShift = "F4";
                    key.defaultBehavior = true;
                    break;
                case 0x3f:  // F5
                    key.buttonText = "";
                    key.buttonTextShift = "F5";
                    key.defaultBehavior = true;
                    break;
                case 0x40:  // F6
                    key.buttonText = "";
                    key.buttonTextShift = "F6";
                    key.defaultBehavior = true;
                    break;
                case 0x41:  // F7
                    key.buttonText = "";
                    key.buttonTextShift = "F7";
                    key.defaultBehavior = true;
                    break;
                case 0x42:  // F8
                    key.buttonText = "";
                    key.buttonTextShift = "F8";
                    key.defaultBehavior = true;
                    break;
                case 0x43:  // F9
                    key.buttonText = "";
                    key.buttonTextShift = "F9";
                    key.defaultBehavior = true;
                    break;
                case 0x44:  // F10
                    key.buttonText = "";
                    key.buttonTextShift = "F10";
                    key.defaultBehavior = true;
                    break;
                case 0x57:  // F11
                    key.buttonText = "";
                    key.buttonTextShift = "F11";
                    key.defaultBehavior = true;
                    break;
                case 0x58:  // F12
                    key.buttonText = "";
                    key.buttonTextShift = "F12";
                    key.defaultBehavior = true;
                    break;
                case 0x3a:  // Caps Lock
                    key.buttonText = "";
                    key.buttonTextShift = "";
                    key.defaultBehavior = true;
                    break;
                case 0x39:  // Space
                    key.buttonText = "";
                    key.buttonTextShift = "";
                    key.defaultBehavior = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only direct children are visited and non-key controls are skipped; every key control's
        /// scan code must exist in this layout, or the null lookup throws.
        /// </summary>
        public void PopulateFirstText(KeyboardControl keyboardControl)
        {
            foreach (Control c in keyboardControl.Controls)
            {
                KeyboardKeyControl keyKey = c as KeyboardKeyControl;
                if (keyKey != null)
                {
                    KeyboardKey kk = this[keyKey.Scancode];
                    keyKey.Text = kk.buttonText;
                    keyKey.FirstTextShift = kk.buttonTextShift;
                }
            }
        }

        /// <summary>
        /// An unknown scan code counts as default behaviour.
        /// </summary>
        public bool KeyHasDefaultReaction(byte scancode)
        {
            KeyboardKey kk = this[scancode];
            if (kk == null)
            {
                return true;
            }
            return kk.defaultBehavior;
        }

        /// <summary>
        /// There is no null check here: the scan code must be in the layout.
        /// </summary>
        public void ProcessKey(byte scancode, Control editControl)
        {
            KeyboardKey kk = this[scancode];
            // The state is refreshed first, unlike GetChar, so the choice matches the moment of
            // the key press.
            BraretiaGlobal.KeyboardState.Update();
            if (kk.ignoreCapslock)
            {
                if (BraretiaGlobal.KeyboardState.Shift)
                {
                    // The chosen character goes as wParam, with lParam 1, to the edit control's
                    // handle.
                    BraretiaGlobal.BraretiaAPI.SendMessage(editControl.Handle, 0x102, (IntPtr)kk.chShift, (IntPtr)1);
                }
                else
                {
                    BraretiaGlobal.BraretiaAPI.SendMessage(editControl.Handle, 0x102, (IntPtr)kk.ch, (IntPtr)1);
                }
            }
            else
            {
                if ( BraretiaGlobal.KeyboardState.Capslock ^ BraretiaGlobal.KeyboardState.Shift)
                {
                    BraretiaGlobal.BraretiaAPI.SendMessage(editControl.Handle, 0x102, (IntPtr)kk.chShift, (IntPtr)1);
                }
                else
                {
                    BraretiaGlobal.BraretiaAPI.SendMessage(editControl.Handle, 0x102, (IntPtr)kk.ch, (IntPtr)1);
                }
            }
        }

        /// <summary>
        /// Clear runs first, so a reused layout loses its old keys; two key controls with the same
        /// scan code make Add throw.
        /// </summary>
        public void CreateKeyCollection(KeyboardControl keyboardControl)
        {
            Clear();
            foreach (Control c in keyboardControl.Controls)
            {
                KeyboardKeyControl keyKey = c as KeyboardKeyControl;
                if (keyKey != null)
                {
                    Add(new KeyboardKey(keyKey.Scancode));
                }
            }
        }

        /// <summary>
        /// Mirrors PopulateFirstText but writes the second pair of texts, under the same
        /// precondition.
        /// </summary>
        public void PopulateSecondText(KeyboardControl keyboardControl)
        {
            foreach (Control c in keyboardControl.Controls)
            {
                KeyboardKeyControl keyKey = c as KeyboardKeyControl;
                if (keyKey != null)
                {
                    KeyboardKey kk = this[keyKey.Scancode];
                    keyKey.SecondText = kk.buttonText;
                    keyKey.SecondTextShift = kk.buttonTextShift;
                }
            }
        }

        /// <summary>
        /// A missing file throws from FileStream, and the stream is closed by the using block on
        /// every exit; a root object that is not a KeyboardLayout fails the cast.
        /// </summary>
        public static KeyboardLayout LoadFromFile(string fileName)
        {
            using (Stream layoutFileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                // The binder must be set before Deserialize so that every type in the stream goes
                // through it.
                binaryFormatter.Binder = new KeyboardLayoutBinder();
                return (KeyboardLayout)binaryFormatter.Deserialize(layoutFileStream);
            }
        }

        /// <summary>
        /// MemberwiseClone is shallow: the copy shares the same entries and KeyboardKey objects, so
        /// changing one layout changes the other.
        /// </summary>
        internal KeyboardLayout Clone()
        {
            return (KeyboardLayout)this.MemberwiseClone();
        }

        // only the types a layout file consists of may be read
        public sealed class KeyboardLayoutBinder : SerializationBinder
        {
            /// <summary>
            /// Only the full type name is compared and the assembly name is ignored; any other type
            /// throws, which aborts the whole deserialization.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(KeyboardLayout).FullName)
                {
                    return typeof(KeyboardLayout);
                }
                if (typeName == typeof(KeyboardKey).FullName)
                {
                    return typeof(KeyboardKey);
                }
                if (typeName == typeof(Hashtable).FullName)
                {
                    return typeof(Hashtable);
                }
                throw new SerializationException("Type not allowed in a layout file: " + typeName);
            }
        }
    }
}
