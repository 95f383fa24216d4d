using System;
using BraretiaGlobal;
using System.Collections.Generic;

namespace RuTastComponents
{
    /// <summary>
    /// Keeps the current keyboard pair and activates the matching Windows input language. It also
    /// refreshes the on-screen keyboard and raises KeyboardSwitchEvent with the layout that is now
    /// in effect.
    /// </summary>
    public class RuTastKeyboardSwitcher
    {
        private KeyboardSettings keyboardSettings;
        public KeyboardPair currentKeyboardPair;
        /// <summary>
        /// The sender is the KeyboardLayoutWithAuto now in use. When the OS layout could not be
        /// activated, the sender is a clone with usingOSKeyboardLayout set to false.
        /// </summary>
        public event EventHandler KeyboardSwitchEvent;

        /// <summary>
        /// Must be assigned before any switch method is called, because
        /// SwitchToNextKeyboard(KeyboardPair) uses it without a null check.
        /// </summary>
        public KeyboardControl keyboardControl;
        /// <summary>
        /// variable to indicate that the KeyboardLayout switching command came from within RuTast
        /// </summary>
        public bool switchCommandFromRuTast;
        /// <summary>
        /// variable to indicate that the KeyboardLayout switching was from an RT+1 type sequence and not from a RT^H type command
        /// This is used to determine whether the text format should be which one or the autotext specified in the clipping.
        /// </summary>
        public bool keySequencePressed;

        /// <summary>
        /// Assigning settings resets the current pair to the first entry in the list, or to null
        /// when the list is empty. It does not activate anything in Windows. A null value throws,
        /// because the setter reads its pair list.
        /// </summary>
        public KeyboardSettings KeyboardSettings
        {
            set
            {
                keyboardSettings = value;
                if (keyboardSettings.keyboardPairList.Count > 0)
                    currentKeyboardPair = keyboardSettings.keyboardPairList[0];
                else
                    currentKeyboardPair = null;
            }
            get
            {
                return keyboardSettings;
            }
        }

        private void SwitchToFirstKeyboard()
        {
            if (keyboardSettings.keyboardPairList.Count > 0)
            {
                // Does nothing when the list is empty, so no event is raised in that case.
                SwitchToNextKeyboard(keyboardSettings.keyboardPairList[0]);
            }
        }

        public void SwitchToNextKeyboard()
        {
            // With no current pair, cycling starts at the first entry.
            int currentIndex = 0;

            if (currentKeyboardPair != null)
            {
                // If the current pair is no longer in the list, IndexOf returns -1, and
                // incrementing it gives 0, the first entry.
                currentIndex = keyboardSettings.keyboardPairList.IndexOf(currentKeyboardPair);
                currentIndex++;
                // Wraps around after the last pair. For example, with three pairs the index goes
                // 2, then 3, then back to 0.
                if (currentIndex >= keyboardSettings.keyboardPairList.Count)
                    currentIndex = 0;
            }
            // Only false when the list is empty; in that case no switch happens and no event is
            // raised.
            if (currentIndex < keyboardSettings.keyboardPairList.Count)
                SwitchToNextKeyboard(keyboardSettings.keyboardPairList[currentIndex]);
        }

        public void SwitchToNextKeyboard(KeyboardPair nextKeyboardPair)
        {
            bool isKeyboardLayoutActivated = false;
            IntPtr activeHKL = BraretiaAPI.GetKeyboardLayout(0);
            KeyboardLayoutWithAuto currentLayout;
            // The current pair is recorded before any work is done. It stays changed even if
            // Windows activation fails later.
            currentKeyboardPair = nextKeyboardPair;

            // BeginUpdate and EndUpdate wrap the changes to both texts so the on-screen keyboard
            // is redrawn once rather than after each change.
            keyboardControl.BeginUpdate();
            keyboardControl.ActiveText = currentKeyboardPair.activeKeyboardLayout;

            // Only the active side of the pair (first or second) is the one that gets activated in
            // Windows and reported to listeners.
            if (currentKeyboardPair.activeKeyboardLayout == ActiveKeyboardLayout.first)
                currentLayout = currentKeyboardPair.firstKeyboard;
            else
                currentLayout = currentKeyboardPair.secondKeyboard;

            // Both sides are populated every time, so the on-screen keyboard always shows both
            // layouts of the pair.
            currentKeyboardPair.firstKeyboard.keyboardLayout.PopulateFirstText(keyboardControl);
            currentKeyboardPair.secondKeyboard.keyboardLayout.PopulateSecondText(keyboardControl);

            keyboardControl.EndUpdate();

            // No activation call is needed when Windows already has this layout active for the
            // thread.
            if (activeHKL == currentLayout.GetLangID())
                isKeyboardLayoutActivated = true;
            else
            {
                // if current inputlang is not loaded in window
                // then don't just call ActivateKeyboardLayout
                // because it will load the hkl and it will
                // force the UI language to change for Vista
                // (might change for other OSs)
                if (RuTastInputLanguageIsInWindowsList(currentLayout))
                {
                    // This flag is set before activation so that the Windows layout-change
                    // notification caused by this call can be told apart from a change the user
                    // made.
                    switchCommandFromRuTast = true;
                    // A non-zero returned handle means activation succeeded; a zero handle means
                    // it failed and is treated as not activated.
                    isKeyboardLayoutActivated = (BraretiaAPI.ActivateKeyboardLayout(currentLayout.GetLangID(), 0x00000100) != IntPtr.Zero);//KLF_SETFORPROCESS = 0x00000100
                }
                else
                    isKeyboardLayoutActivated = false;
            }
            // if it's the RT+1 sequence then use the autotext
            // else then it will use the which one regardless
            if (currentLayout.usingOSKeyboardLayout)
            {
                if (isKeyboardLayoutActivated)
                {
                    if (KeyboardSwitchEvent != null)
                        KeyboardSwitchEvent(currentLayout, EventArgs.Empty);
                }
                else // change to which one text format to render properly
                {
                    // A clone is changed, not the configured layout, so the stored setting still
                    // asks for the OS layout the next time this pair is chosen.
                    KeyboardLayoutWithAuto currentLayoutClone = currentLayout.Clone();
                    currentLayoutClone.usingOSKeyboardLayout = false;
                    if (KeyboardSwitchEvent != null)
                        KeyboardSwitchEvent(currentLayoutClone, EventArgs.Empty);
                }
            }
            else // it's which one so pass along the original
            {
                if (KeyboardSwitchEvent != null)
                    KeyboardSwitchEvent(currentLayout, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Makes the current pair match whatever layout Windows currently has active. Only the
        /// active side of each pair is compared, and the first pair that matches wins. If nothing
        /// matches, the first pair is chosen; with an empty list, nothing happens.
        /// </summary>
        public void SynchronizeWithWindows()
        {
            int nextpairindex = -1;

            foreach (KeyboardPair nextkeyboardpair in keyboardSettings.keyboardPairList)
            {
                if (nextkeyboardpair.activeKeyboardLayout == ActiveKeyboardLayout.first)
                {
                    // The active Windows layout is read again on each iteration rather than once
                    // before the loop.
                    if (nextkeyboardpair.firstKeyboard.GetLangID() == BraretiaAPI.GetKeyboardLayout(0))
                    {
                        nextpairindex = keyboardSettings.keyboardPairList.IndexOf(nextkeyboardpair);
                        break;
                    }
                }
                else
                {
                    if (nextkeyboardpair.secondKeyboard.GetLangID() == BraretiaAPI.GetKeyboardLayout(0))
                    {
                        nextpairindex = keyboardSettings.keyboardPairList.IndexOf(nextkeyboardpair);
                        break;
                    }
                }
            }
            // nextpairindex comes from IndexOf on the same list, so the upper-bound check only
            // matters if the list changes while this runs.
            if (nextpairindex == -1)
                SwitchToFirstKeyboard();
            else if (nextpairindex < keyboardSettings.keyboardPairList.Count)
                SwitchToNextKeyboard(keyboardSettings.keyboardPairList[nextpairindex]);
        }

        /// <summary>
        /// Check to determine if temporary changed keyboard layouts for whatever reason that 
        /// they are stored as something other than the original
        /// </summary>
        /// <param name="keyboardLayoutWithAuto"></param>
        /// <returns>True if said keyboard layout is in the Windows List; ; otherwise false</returns>
        private bool RuTastInputLanguageIsInWindowsList(KeyboardLayoutWithAuto keyboardLayoutWithAuto)
        {
            // Only the first 200 installed layouts are checked. Unused slots stay zero and would
            // only match a layout whose id is zero.
            IntPtr[] listofinputlanguagehkl = new IntPtr[200];
            BraretiaAPI.GetKeyboardLayoutList(200, listofinputlanguagehkl);
            bool retval = false;
            foreach (IntPtr hkl in listofinputlanguagehkl)
            {
                if (hkl == keyboardLayoutWithAuto.GetLangID())
                {
                    retval = true;
                    break;
                }
            }
            return retval;
        }
    }
}
