using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BraretiaGlobal;
using RuTastComponents;
using RuTastConf;
using Xunit;

namespace RuTast.Tests
{
    /// <summary>
    /// xUnit makes a new instance for every test, so each test gets its own ProgComp and its own
    /// empty temporary folder.
    /// </summary>
    public class ConfiguratorTests : IDisposable
    {
        ProgComp progComp = new ProgComp();
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ConfiguratorTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // Disposing a form removes it from Application.OpenForms, so the forms are copied into
            // a list first; enumerating the live collection while it shrinks would throw.
            foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                form.Dispose();
            Directory.Delete(folder, true);
        }

        TopLevelForm Start(params string[] args)
        {
            return (TopLevelForm)progComp.multiSDIDocList.OnCreateMainForm(new ReadOnlyCollection<string>(args));
        }

        /// <summary>
        /// Searches depth first through nested controls and returns the first key with that scan
        /// code, or null when no key has it.
        /// </summary>
        static KeyboardKeyControl KeyControl(Control parent, byte scancode)
        {
            foreach (Control control in parent.Controls)
            {
                KeyboardKeyControl key = control as KeyboardKeyControl;
                if (key != null && key.Scancode == scancode)
                    return key;
                key = KeyControl(control, scancode);
                if (key != null)
                    return key;
            }
            return null;
        }

        static object Invoke(object target, string method, params object[] args)
        {
            // GetMethod returns null for a public or misspelled name, and the call then fails with
            // a NullReferenceException rather than a clear message.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        string SavedDocument(TopLevelForm form, string name)
        {
            string path = Path.Combine(folder, name);
            form.docViewComponent.FileName = path;
            form.docViewComponent.Doc.IsNewFile = false;
            // FileSave reports success with true; the caller also relies on it to clear the
            // modified flag.
            Assert.True(form.docViewComponent.FileSave());
            return path;
        }

        [Fact]
        public void StartShowsTheSystemKeyboardAndOpensTheFilesGiven()
        {
            TopLevelForm form = Start();
            Assert.StartsWith("Document", form.Text);
            Assert.Equal("q", KeyControl(form, 0x10).Text);
            Assert.Equal("Q", KeyControl(form, 0x10).FirstTextShift);
            Assert.Same(form.KeyboardLayout, form.docViewComponent.Data);

            string path = Global.AppExecPathWithSlash() + @"Data\Russian.rtc";
            TopLevelForm opened = Start(path);
            Assert.StartsWith("Russian - ", opened.Text);
            Assert.Equal("й", KeyControl(opened, 0x10).Text);
            Assert.Equal('й', opened.KeyboardLayout[0x10].ch);
        }

        /// <summary>
        /// Clicks the key, which shows Key Properties; once the dialog is up, fill sets its fields
        /// and presses OK. A dialog still open after that is cancelled.
        /// </summary>
        static void EditKey(KeyboardKeyControl keyControl, Action<KeyProperties> fill)
        {
            KeyProperties filled = null;
            // OnClick does not return while the dialog is open, so the test can only reach the
            // dialog from Idle passes of the message loop that runs meanwhile.
            EventHandler idle = delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    KeyProperties dialog = open as KeyProperties;
                    if (dialog == null || !dialog.Visible)
                        continue;
                    // Seeing the same dialog again means OK did not close it, as with an empty
                    // character; closing it then cancels the edit.
                    if (dialog == filled)
                    {
                        dialog.Close();
                        return;
                    }
                    filled = dialog;
                    fill(dialog);
                    dialog.AcceptButton.PerformClick();
                    return;
                }
            };
            Application.Idle += idle;
            try
            {
                Invoke(keyControl, "OnClick", EventArgs.Empty);
            }
            finally
            {
                // Removed in finally so a failing fill leaves no handler behind to act on the
                // dialogs of later tests.
                Application.Idle -= idle;
            }
            // Null here means no visible Key Properties dialog was ever seen.
            Assert.NotNull(filled);
        }

        [Fact]
        public void KeyPropertiesChangeTheKeyAndRefuseAnEmptyCharacter()
        {
            TopLevelForm form = Start();
            KeyboardKeyControl keyControl = KeyControl(form, 0x10);
            EditKey(keyControl, delegate(KeyProperties dialog)
            {
                // The scan code is shown in decimal: 0x10 is 16.
                Assert.Equal("16", dialog.scancodeTextBox.Text);
                dialog.chTextBox.Text = "";
            });
            // The refused edit changes neither the key nor the modified flag.
            Assert.Equal('q', form.KeyboardLayout[0x10].ch);
            Assert.False(form.docViewComponent.Modified);

            EditKey(keyControl, delegate(KeyProperties dialog)
            {
                dialog.buttonTextTextBox.Text = "я";
                dialog.buttonTextShiftTextBox.Text = "Я";
                dialog.chShiftTextBox.Text = "Я";
                dialog.chTextBox.Text = "я";
            });
            KeyboardKey key = form.KeyboardLayout[0x10];
            // Comparing arrays reports all four fields in one failure message.
            Assert.Equal(new object[] { 'я', 'Я', "я", "Я" }, new object[] { key.ch, key.chShift, key.buttonText, key.buttonTextShift });
            Assert.Equal("я", keyControl.Text);
            Assert.True(form.docViewComponent.Modified);
            Assert.Contains("* - ", form.Text);
        }

        [Fact]
        public void SavedDocumentOpensAgainWithItsKeys()
        {
            TopLevelForm form = Start();
            form.KeyboardLayout[0x1e].ch = 'ф';
            string path = SavedDocument(form, "layout.rtc");
            Assert.False(form.docViewComponent.Modified);

            TopLevelForm opened = Start(path);
            Assert.Equal('ф', opened.KeyboardLayout[0x1e].ch);
            Assert.Equal('q', opened.KeyboardLayout[0x10].ch);
        }

        [Fact]
        public void SecondLayoutShowsOnTheKeysAndLettersTransferFromIt()
        {
            TopLevelForm form = Start();
            ToolStripMenuItem transfer = (ToolStripMenuItem)typeof(TopLevelForm).GetField("transferFromSecondKeyToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            KeyboardKeyControl key = KeyControl(form, 0x10);
            // The transfer acts on the key held in the Tag of the menu that owns the item.
            transfer.Owner.Tag = key;

            // What Keyboard > Load second keyboard from > File... does with the file chosen.
            KeyboardLayout second = KeyboardLayout.LoadFromFile(Global.AppExecPathWithSlash() + @"Data\Russian.rtc");
            typeof(TopLevelForm).GetField("secondKeyboardLayout", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, second);
            // Fills SecondText and SecondTextShift of each key from the second layout.
            second.PopulateSecondText((KeyboardControl)key.Parent);
            Assert.Equal("й", key.SecondText);
            Assert.Equal("Й", key.SecondTextShift);

            Invoke(form, "transferFromSecondKeyToolStripMenuItem_Click", transfer, EventArgs.Empty);
            Assert.Equal('й', form.KeyboardLayout[0x10].ch);
            Assert.Equal("й", key.Text);
            Assert.True(form.docViewComponent.Modified);
        }

        [Fact]
        public void NewWindowCascadesFromTheLastOneAndWindowsKeepTheirPlace()
        {
            TopLevelForm first = Start();
            first.Location = new System.Drawing.Point(100, 120);
            MultiSDIApplication.Application.SetMainForm(first);
            first.docViewComponent.FileNew();
            // Items[1] is the document that FileNew added, and ViewList[0] is its only view.
            TopLevelForm second = (TopLevelForm)progComp.multiSDIDocList.Items[1].ViewList[0].HostingForm;
            // Each new window moves down and right by one caption height; with a height of 23 it
            // goes from (100, 120) to (123, 143).
            int step = SystemInformation.CaptionHeight;
            Assert.Equal(new System.Drawing.Point(100 + step, 120 + step), second.Location);

            // A window that is not cascaded opens where the last one closed.
            second.Location = new System.Drawing.Point(70, 80);
            second.Close();
            TopLevelForm third = new TopLevelForm();
            third.Show();
            Assert.Equal(new System.Drawing.Point(70, 80), third.Location);
        }

        [Fact]
        public void TypingInTheTextBoxWritesTheCharactersOfTheLayout()
        {
            // The form takes its keys from the layout that is active when it is created. Switching
            // to another layout before typing shows that the typed character comes from the form's
            // layout, not from the system layout.
            BraretiaAPI.ActivateKeyboardLayout((IntPtr)0x04190419, 0);
            TopLevelForm form = Start();
            BraretiaAPI.ActivateKeyboardLayout((IntPtr)0x04090409, 0);
            RichTextBoxConf textBox = (RichTextBoxConf)typeof(TopLevelForm).GetField("richTextBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

            // WM_KEYDOWN with the scan code in bits 16-23, plus 8 as Mono's X11 driver puts it: a
            // letter is typed from the layout, a key with default behaviour is left to the text box.
            int offset = Type.GetType("Mono.Runtime") != null ? 8 : 0;
            Message letter = Message.Create(textBox.Handle, 0x100, (IntPtr)'A', (IntPtr)((0x1e + offset) << 16 | 1));
            Assert.True(textBox.PreProcessMessage(ref letter));
            Message enter = Message.Create(textBox.Handle, 0x100, (IntPtr)13, (IntPtr)((0x1c + offset) << 16 | 1));
            // False leaves Enter to the text box. PreProcessMessage only decides and dispatches
            // nothing, so no newline is added to the text.
            Assert.False(textBox.PreProcessMessage(ref enter));
            Assert.Equal("ф", textBox.Text);
        }
    }
}
