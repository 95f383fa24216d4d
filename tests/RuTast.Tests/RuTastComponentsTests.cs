/*
 * Tests the on-screen keyboard components: layouts read from the active system layout or from .rtc
 * files, typing into a text box, pairing installed languages with layout files, painting keys,
 * switching pairs, refusing wrong file contents, language code lookup and choosing characters
 * under Shift and Caps Lock. The tests share the active layout set through
 * BraretiaAPI.ActivateKeyboardLayout and the static KeyboardState flags. The constructor activates
 * English, and Dispose restores English and clears Shift and Caps Lock, so no test leaves state
 * behind for the next.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using BraretiaGlobal;
using RuTastComponents;
using Xunit;

namespace RuTast.Tests
{
    public class RuTastComponentsTests : IDisposable
    {
        /// <summary>
        /// These are handles for ActivateKeyboardLayout; the language test shows that a handle's
        /// high word is the keyboard LCID and its low word is the input language LCID.
        /// </summary>
        const int English = 0x04090409, German = 0x04070407, Russian = 0x04190419;
        /// <summary>
        /// Each child control of this control is one key, so a layout built from it has as many
        /// entries as the control has children.
        /// </summary>
        KeyboardControl keyboardControl = new KeyboardControl();

        public RuTastComponentsTests()
        {
            // The user32 stand-in's active layout is what handle 0 (Mono's only input language) means.
            BraretiaAPI.ActivateKeyboardLayout((IntPtr)English, 0);
        }

        public void Dispose()
        {
            BraretiaAPI.ActivateKeyboardLayout((IntPtr)English, 0);
            KeyboardState.Shift = KeyboardState.Capslock = false;
            keyboardControl.Dispose();
        }

        /// <summary>
        /// The handle is activated before the layout is filled, so GetDefaultKeyboard reads the
        /// characters of that layout; CreateKeyCollection first creates one entry for each key
        /// control.
        /// </summary>
        KeyboardLayout DefaultKeyboard(int handle)
        {
            BraretiaAPI.ActivateKeyboardLayout((IntPtr)handle, 0);
            KeyboardLayout layout = new KeyboardLayout();
            layout.CreateKeyCollection(keyboardControl);
            layout.GetDefaultKeyboard(InputLanguage.CurrentInputLanguage);
            return layout;
        }

        static string Data(string fileName)
        {
            // The path is built with a backslash separator, under a Data folder beside the
            // executable.
            return Global.AppExecPathWithSlash() + @"Data\" + fileName;
        }

        [Fact]
        public void GetDefaultKeyboardFillsTheKeysFromTheSystemLayout()
        {
            KeyboardLayout layout = DefaultKeyboard(German);
            Assert.Equal(keyboardControl.Controls.Count, layout.Count);

            KeyboardKey letter = layout[0x15];
            // A letter key produces lowercase and uppercase forms that also serve as its legends,
            // and it has no default behaviour.
            Assert.Equal(new object[] { 'z', 'Z', "z", "Z", false, false }, new object[] { letter.ch, letter.chShift, letter.buttonText, letter.buttonTextShift, letter.defaultBehavior, letter.ignoreCapslock });

            KeyboardKey digit = layout[0x07];
            // The shifted legend doubles the ampersand, because a single "&" in control text marks
            // a mnemonic and would not be shown; digits ignore Caps Lock.
            Assert.Equal(new object[] { '6', '&', "&&", true }, new object[] { digit.ch, digit.chShift, digit.buttonTextShift, digit.ignoreCapslock });

            KeyboardKey function = layout[0x3c];
            // A function key has no plain legend, shows its name only as the shifted legend, and
            // keeps the system's default behaviour.
            Assert.Equal(new object[] { "", "F2", true }, new object[] { function.buttonText, function.buttonTextShift, function.defaultBehavior });

            // A dead key shows its accent, and the key after it is not combined with that accent.
            KeyboardKey dead = layout[0x0d];
            Assert.Equal(new object[] { '´', '`', false }, new object[] { dead.ch, dead.chShift, dead.defaultBehavior });
            Assert.Equal('ß', layout[0x0c].ch);
            Assert.Equal('q', layout[0x10].ch);
        }

        [Fact]
        public void ProcessKeyTypesTheCharacterOfTheLayoutIntoTheTextBox()
        {
            KeyboardLayout layout = DefaultKeyboard(Russian);
            using (Form form = new Form())
            {
                RichTextBox textBox = new RichTextBox();
                form.Controls.Add(textBox);
                form.Show();
                // A character key is handled by the layout, while the key with default reaction is
                // left to the system.
                Assert.False(layout.KeyHasDefaultReaction(0x1e));
                Assert.True(layout.KeyHasDefaultReaction(0x0e));
                layout.ProcessKey(0x1e, textBox);
                layout.ProcessKey(0x10, textBox);
                // Each processed key types the Russian character of its position at the caret.
                Assert.Equal("фй", textBox.Text);
            }
        }

        static string Keys(KeyboardLayout layout)
        {
            // Each key's character is placed at its code in a 256-slot string, and unset slots
            // stay '\0', so two layouts compare equal only when every key maps to the same
            // character.
            char[] chars = new char[256];
            foreach (DictionaryEntry entry in layout)
                chars[(byte)entry.Key] = ((KeyboardKey)entry.Value).ch;
            return new string(chars);
        }

        [Theory]
        [InlineData(1031, false, "German.rtc", "Russian.rtc")]
        [InlineData(1036, true, "French.rtc", "RussianPhoneticForFrench.rtc")]
        [InlineData(0x419, false, "German.rtc", "Russian.rtc")]
        [InlineData(0x419, true, "English.rtc", "RussianPhoneticForEnglish.rtc")]
        public void ProcessPairsTheInstalledLanguageAndTheMasterFileWithRussian(int masterLCID, bool phonetic, string master, string slave)
        {
            // The master LCID and the phonetic flag choose which pair of .rtc files is used; the
            // cases map to file names as listed above.
            KeyboardSettings settings = new AutomaticKeyboardSettings(masterLCID, phonetic, keyboardControl).Process();

            // Mono lists one input language, which is not Russian: its pair is the system layout
            // with the Russian file, and a pair of the two files follows.
            Assert.Equal(2, settings.keyboardPairList.Count);
            KeyboardPair installed = settings.keyboardPairList[0];
            Assert.Equal(InputLanguage.CurrentInputLanguage.LayoutName, installed.name);
            Assert.Equal(ActiveKeyboardLayout.first, installed.activeKeyboardLayout);
            Assert.True(installed.firstKeyboard.usingOSKeyboardLayout);
            // English is active from the constructor, so the installed side must match the default
            // English layout.
            Assert.Equal(Keys(DefaultKeyboard(English)), Keys(installed.firstKeyboard.keyboardLayout));
            Assert.Equal(Keys(KeyboardLayout.LoadFromFile(Data(slave))), Keys(installed.secondKeyboard.keyboardLayout));

            KeyboardPair files = settings.keyboardPairList[1];
            // The pair of two files starts with its second side active, while the installed pair
            // starts with its first.
            Assert.Equal(ActiveKeyboardLayout.second, files.activeKeyboardLayout);
            Assert.Equal(Keys(KeyboardLayout.LoadFromFile(Data(master))), Keys(files.firstKeyboard.keyboardLayout));
            Assert.Equal(Keys(KeyboardLayout.LoadFromFile(Data(slave))), Keys(files.secondKeyboard.keyboardLayout));
            Assert.False(files.secondKeyboard.usingOSKeyboardLayout);
        }

        [Fact]
        public void KeysPaintTheirImagesAndLegendsWithoutASecondText()
        {
            // With no second text, each key must still paint; the test passes when no exception is
            // thrown.
            foreach (KeyboardKeyControl key in keyboardControl.Controls)
            {
                key.SecondText = null;
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(key.Width, key.Height))
                    key.DrawToBitmap(bitmap, key.ClientRectangle);
            }
        }

        [Fact]
        public void SwitcherCyclesThePairsAndActivatesTheirLayouts()
        {
            KeyboardLayout english = DefaultKeyboard(English);
            KeyboardLayout russian = DefaultKeyboard(Russian);
            KeyboardSettings settings = new KeyboardSettings();
            KeyboardLayoutWithAuto englishOS = new KeyboardLayoutWithAuto(english, true, Languages.EnglishUnitedStates, Languages.EnglishUnitedStates);
            KeyboardLayoutWithAuto russianOS = new KeyboardLayoutWithAuto(russian, true, Languages.Russian, Languages.Russian);
            // The Japanese language is paired with the English layout, and the test expects this
            // entry not to be activated.
            KeyboardLayoutWithAuto japaneseOS = new KeyboardLayoutWithAuto(english, true, Languages.Japanese, Languages.Japanese);
            settings.keyboardPairList.Add(new KeyboardPair("en", englishOS, russianOS, ActiveKeyboardLayout.first));
            settings.keyboardPairList.Add(new KeyboardPair("ru", englishOS, russianOS, ActiveKeyboardLayout.second));
            settings.keyboardPairList.Add(new KeyboardPair("ja", japaneseOS, russianOS, ActiveKeyboardLayout.first));

            RuTastKeyboardSwitcher switcher = new RuTastKeyboardSwitcher();
            switcher.keyboardControl = keyboardControl;
            switcher.KeyboardSettings = settings;
            KeyboardLayoutWithAuto reported = null;
            switcher.KeyboardSwitchEvent += delegate(object sender, EventArgs e) { reported = (KeyboardLayoutWithAuto)sender; };

            // The first switch lands on the second pair, so switching starts from the first; the
            // event sender is the newly active side of the pair.
            switcher.SwitchToNextKeyboard();
            Assert.Equal("ru", switcher.currentKeyboardPair.name);
            Assert.Same(russianOS, reported);
            Assert.Equal((IntPtr)Russian, BraretiaAPI.GetKeyboardLayout(0));
            // The keyboard control shows the active side of the new pair.
            Assert.Equal(ActiveKeyboardLayout.second, keyboardControl.ActiveText);

            // A layout that is not installed is not activated; a clone reports that the OS layout is not used.
            switcher.SwitchToNextKeyboard();
            Assert.Equal("ja", switcher.currentKeyboardPair.name);
            // For a language that is not installed, the switcher reports a copy marked as not
            // using the OS layout, leaves the original unchanged and keeps Russian active.
            Assert.NotSame(japaneseOS, reported);
            Assert.False(reported.usingOSKeyboardLayout);
            Assert.True(japaneseOS.usingOSKeyboardLayout);
            Assert.Equal((IntPtr)Russian, BraretiaAPI.GetKeyboardLayout(0));

            // After the last pair, switching wraps around to the first.
            switcher.SwitchToNextKeyboard();
            Assert.Equal("en", switcher.currentKeyboardPair.name);
            Assert.Equal((IntPtr)English, BraretiaAPI.GetKeyboardLayout(0));

            // Synchronizing picks the pair whose active side is the layout Windows has active.
            BraretiaAPI.ActivateKeyboardLayout((IntPtr)Russian, 0);
            switcher.SynchronizeWithWindows();
            Assert.Equal("ru", switcher.currentKeyboardPair.name);
        }

        [Fact]
        public void LoadFromFileRefusesAFileHoldingAnotherType()
        {
            // The temporary file is deleted in finally, even when the assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                using (Stream stream = File.Create(path))
                    new BinaryFormatter().Serialize(stream, new ArrayList());
                Assert.Throws<SerializationException>(delegate { KeyboardLayout.LoadFromFile(path); });
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void LanguageFunctionsLookUpCodesAndHandleWords()
        {
            Assert.Equal(0x409, LanguageFunctions.GetLCID(Languages.EnglishUnitedStates));
            Assert.Equal(0x419, LanguageFunctions.GetLCID(Languages.Russian));
            Assert.Equal(Languages.GermanStandard, LanguageFunctions.GetLanguageFromLCID(0x407));
            // An LCID without an entry falls back to EnglishUnitedStates.
            Assert.Equal(Languages.EnglishUnitedStates, LanguageFunctions.GetLanguageFromLCID(0x1234));
            Assert.Equal(0x0419, LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle((IntPtr)0x04190409));
            Assert.Equal(0x0409, LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle((IntPtr)0x04190409));
            // The code table has one entry for each value of the Languages enum, in the same
            // count.
            Assert.Equal(Enum.GetValues(typeof(Languages)).Length, LanguageFunctions.code.Length);
        }

        [Fact]
        public void GetCharTakesShiftAndCapsLockIntoAccount()
        {
            KeyboardKey letter = new KeyboardKey(0x1e, false, false, 'a', 'A');
            // The digit is built with its second flag set, which is why Caps Lock does not change
            // it below.
            KeyboardKey digit = new KeyboardKey(0x02, false, true, '1', '!');
            KeyboardState.Capslock = true;
            Assert.Equal('A', letter.GetChar());
            Assert.Equal('1', digit.GetChar());
            KeyboardState.Shift = true;
            // Shift together with Caps Lock gives a letter's lowercase form, while the digit
            // follows Shift alone.
            Assert.Equal('a', letter.GetChar());
            Assert.Equal('!', digit.GetChar());
        }
    }
}
