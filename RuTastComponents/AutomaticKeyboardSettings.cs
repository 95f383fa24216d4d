/*
 * Builds a KeyboardSettings with one KeyboardPair per installed Windows input language. A Russian
 * fallback pair is added when no installed keyboard reports the Russian LCID. Process chooses one
 * of four loaders from two inputs: whether masterLCID equals the Russian LCID, and the phonetic
 * flag. The loaders differ only in which .rtc files they read from the Data folder and in the
 * slave flag of the Russian-keyboard branch. A Russian keyboard is paired with two file layouts,
 * and any other language pairs a layout read live from Windows with a Russian file. All loaders
 * append to the one keyboardSettings field that Process returns.
 */
using System;
using System.Windows.Forms;

namespace RuTastComponents
{
    /// <summary>
    /// Every Process call appends to the same KeyboardSettings, so a second call on one instance
    /// adds every pair again to the object already returned.
    /// </summary>
    public class AutomaticKeyboardSettings
    {
        /// <summary>
        /// Selects the Russian or non-Russian loaders, picks the files in the non-Russian loaders,
        /// and seeds the master's handle lookup and the fallback pair's master tags.
        /// </summary>
        private int masterLCID;
        /// <summary>
        /// Chooses between the phonetic and non-phonetic loader in both branches; it changes the
        /// slave file and the slave flag of the Russian-keyboard pair.
        /// </summary>
        private bool phonetic;
        /// <summary>
        /// The only source of scan codes for layouts read live from Windows: each such layout gets
        /// exactly one key per KeyboardKeyControl child of this control.
        /// </summary>
        private KeyboardControl keyboardControl;
        /// <summary>
        /// Created once per instance and filled only by appending; nothing here clears it.
        /// </summary>
        private KeyboardSettings keyboardSettings = new KeyboardSettings();

        public AutomaticKeyboardSettings(int masterLCID, bool phonetic, KeyboardControl keyboardControl)
        {
            this.masterLCID = masterLCID;
            this.phonetic = phonetic;
            this.keyboardControl = keyboardControl;
        }

        /// <summary>
        /// Returns the field itself, so the caller and this instance share one KeyboardSettings.
        /// </summary>
        public KeyboardSettings Process()
        {
            // Only an exact match with the full Russian LCID takes the Russian branch; every other
            // value, zero included, goes to the non-Russian loaders.
            if (masterLCID == LanguageFunctions.GetLCID(Languages.Russian))  // russian
            {
                LoadDefaultKeyboardSettingsByRussianWindows();
            }
            else  // nonrussian
            {
                LoadDefaultKeyboardSettingsByNonRussianWindows();
            }
            return keyboardSettings;
        }

        private void LoadDefaultKeyboardSettingsByNonRussianWindows()
        {
            if (phonetic)
            {
                LoadDefaultPhoneticKeyboardSettingsByNonRussianWindows();
                return;
            }
            LoadDefaultNonphoneticKeyboardSettingsByNonRussianWindows();
        }

        /// <summary>
        /// Non-phonetic settings for a non-Russian master: the slave file is Russian.rtc for every
        /// master, and only the master file follows masterLCID.
        /// </summary>
        private void LoadDefaultNonphoneticKeyboardSettingsByNonRussianWindows()
        {
            string fileNameOfMaster;
            string fileNameOfSlave;

            // Both numbers of each case pair select the same files; any value not listed falls
            // through to the English files.
            switch (masterLCID)
            {
                case 7:
                case 1031:
                    // German
                    fileNameOfMaster = "German.rtc";
                    fileNameOfSlave = "Russian.rtc";
                    break;
                case 12:
                case 1036:
                    // French
                    fileNameOfMaster = "French.rtc";
                    fileNameOfSlave = "Russian.rtc";
                    break;
                default:
                    // English
                    fileNameOfMaster = "English.rtc";
                    fileNameOfSlave = "Russian.rtc";
                    break;
            }

            // Paths point into the Data folder under the executable's path; nothing is opened yet,
            // and a missing file throws from FileStream only when LoadFromFile first reads it,
            // leaving the pairs already appended in keyboardSettings.
            string fileNameFullOfMaster = BraretiaGlobal.Global.AppExecPathWithSlash() + @"Data\" + fileNameOfMaster;
            string fileNameFullOfSlave = BraretiaGlobal.Global.AppExecPathWithSlash() + @"Data\" + fileNameOfSlave;

            // Set by any Russian keyboard found in the loop below; while it stays false, the
            // fallback pair is added after the loop.
            bool russianLanguageInstalled = false;

            // Pairs are appended in the order InstalledInputLanguages yields them, so the fallback
            // pair, when present, is always last.
            foreach (InputLanguage il in InputLanguage.InstalledInputLanguages)
            {
                // A language counts as Russian when its keyboard LCID matches, whatever its input
                // language LCID is; several Russian layouts therefore give several pairs.
                if (LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(il.Handle) == LanguageFunctions.GetLCID(Languages.Russian))
                {
                    // For a Russian keyboard the master comes from the file, not from Windows, and
                    // both of its language tags come from GetFirstKeyboardHandlerFromMasterLCID.
                    // That method is called twice here and rescans the installed languages each
                    // time.
                    KeyboardLayoutWithAuto keyboardLayoutWithAutoOfMaster = new KeyboardLayoutWithAuto(
                        KeyboardLayout.LoadFromFile(fileNameFullOfMaster),
                        true,
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle(
                            GetFirstKeyboardHandlerFromMasterLCID())
                            ),
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(
                            GetFirstKeyboardHandlerFromMasterLCID())
                            )
                        );
                    // The slave is tagged from this Russian keyboard's own handle; its second
                    // argument is true in both non-phonetic loaders and false in both phonetic
                    // ones.
                    KeyboardLayoutWithAuto keyboardLayoutWithAutoOfSlave = new KeyboardLayoutWithAuto(
                        KeyboardLayout.LoadFromFile(fileNameFullOfSlave),
                        true,
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle(il.Handle)),
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(il.Handle))
                        );
                    // The pair is listed under the Russian keyboard's layout name and is marked
                    // second.
                    KeyboardPair keyboardPair = new KeyboardPair(
                        il.LayoutName,
                        keyboardLayoutWithAutoOfMaster,
                        keyboardLayoutWithAutoOfSlave,
                        ActiveKeyboardLayout.second);
                    keyboardSettings.keyboardPairList.Add(keyboardPair);
                    russianLanguageInstalled = true;
                }
                else
                {
                    // Live master: the new layout first gets one empty key per key control, and
                    // GetDefaultKeyboard then fills each one by asking Windows how il translates
                    // it. The order matters because GetDefaultKeyboard only updates keys already
                    // in the collection.
                    KeyboardLayout tempKeyboardLayout = new KeyboardLayout();
                    tempKeyboardLayout.CreateKeyCollection(keyboardControl);
                    tempKeyboardLayout.GetDefaultKeyboard(il);
                    KeyboardLayoutWithAuto keyboardLayoutWithAutoOfMaster = new KeyboardLayoutWithAuto(
                        tempKeyboardLayout,
                        true,
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle(il.Handle)),
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(il.Handle))
                        );
                    // The slave's tags come from GetRussianKeyboardHandler, which still returns a
                    // handle when no Russian keyboard is installed, so this branch never lacks
                    // one.
                    KeyboardLayoutWithAuto keyboardLayoutWithAutoOfSlave = new KeyboardLayoutWithAuto(
                        KeyboardLayout.LoadFromFile(fileNameFullOfSlave),
                        false,
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle(GetRussianKeyboardHandler())),
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(GetRussianKeyboardHandler()))
                        );
                    // Non-Russian languages are listed under their own layout name and are marked
                    // first.
                    KeyboardPair keyboardPair = new KeyboardPair(
                        il.LayoutName,
                        keyboardLayoutWithAutoOfMaster,
                        keyboardLayoutWithAutoOfSlave,
                        ActiveKeyboardLayout.first);
                    keyboardSettings.keyboardPairList.Add(keyboardPair);
                }
            }
            // Runs when no installed language reported the Russian keyboard LCID. The master is
            // read from the file and tagged with masterLCID for both tags, and the slave is tagged
            // Russian directly. The display name comes from the resources, and the pair is marked
            // second.
            if (!russianLanguageInstalled)
            {
                KeyboardLayoutWithAuto keyboardLayoutWithAutoOfMaster = new KeyboardLayoutWithAuto(
                    KeyboardLayout.LoadFromFile(fileNameFullOfMaster),
                    true,
                    LanguageFunctions.GetLanguageFromLCID(masterLCID),
                    LanguageFunctions.GetLanguageFromLCID(masterLCID)
                    );
                KeyboardLayoutWithAuto keyboardLayoutWithAutoOfSlave = new KeyboardLayoutWithAuto(
                    KeyboardLayout.LoadFromFile(fileNameFullOfSlave),
                    false,
                    Languages.Russian,
                    Languages.Russian
                    );
                KeyboardPair keyboardPair = new KeyboardPair(
                    RuTastComponents.Properties.Resources.zDisplayNameRussianByAutomaticKeyboardSettings,
                    keyboardLayoutWithAutoOfMaster,
                    keyboardLayoutWithAutoOfSlave,
                    ActiveKeyboardLayout.second);
                keyboardSettings.keyboardPairList.Add(keyboardPair);
            }
        }

        /// <summary>
        /// The same steps as the non-phonetic loader, except that the slave file also follows
        /// masterLCID and the Russian-keyboard branch builds its slave with false.
        /// </summary>
        private void LoadDefaultPhoneticKeyboardSettingsByNonRussianWindows()
        {
            string fileNameOfMaster;
            string fileNameOfSlave;

            // Each master file gets its own phonetic Russian slave file; values that are not
            // listed, zero included, use the English pair.
            switch (masterLCID)
            {
                case 7:
                case 1031:
                    // German
                    fileNameOfMaster = "German.rtc";
                    fileNameOfSlave = "RussianPhoneticForGerman.rtc";
                    break;
                case 12:
                case 1036:
                    // French
                    fileNameOfMaster = "French.rtc";
                    fileNameOfSlave = "RussianPhoneticForFrench.rtc";
                    break;
                default:
                    // English
                    fileNameOfMaster = "English.rtc";
                    fileNameOfSlave = "RussianPhoneticForEnglish.rtc";
                    break;
            }

            string fileNameFullOfMaster = BraretiaGlobal.Global.AppExecPathWithSlash() + @"Data\" + fileNameOfMaster;
            string fileNameFullOfSlave = BraretiaGlobal.Global.AppExecPathWithSlash() + @"Data\" + fileNameOfSlave;

            bool russianLanguageInstalled = false;

            foreach (InputLanguage il in InputLanguage.InstalledInputLanguages)
            {
                if (LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(il.Handle) == LanguageFunctions.GetLCID(Languages.Russian))
                {
                    KeyboardLayoutWithAuto keyboardLayoutWithAutoOfMaster = new KeyboardLayoutWithAuto(
                        KeyboardLayout.LoadFromFile(fileNameFullOfMaster),
                        true,
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle(
                            GetFirstKeyboardHandlerFromMasterLCID())
                            ),
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(
                            GetFirstKeyboardHandlerFromMasterLCID())
                            )
                        );
                    // Here the slave's second argument is false, which is the only difference from
                    // the non-phonetic branch at this point.
                    KeyboardLayoutWithAuto keyboardLayoutWithAutoOfSlave = new KeyboardLayoutWithAuto(
                        KeyboardLayout.LoadFromFile(fileNameFullOfSlave),
                        false,
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle(il.Handle)),
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(il.Handle))
                        );
                    KeyboardPair keyboardPair = new KeyboardPair(
                        il.LayoutName,
                        keyboardLayoutWithAutoOfMaster,
                        keyboardLayoutWithAutoOfSlave,
                        ActiveKeyboardLayout.second);
                    keyboardSettings.keyboardPairList.Add(keyboardPair);
                    russianLanguageInstalled = true;

                }
                else
                {
                    KeyboardLayout tempKeyboardLayout = new KeyboardLayout();
                    tempKeyboardLayout.CreateKeyCollection(keyboardControl);
                    tempKeyboardLayout.GetDefaultKeyboard(il);
                    KeyboardLayoutWithAuto keyboardLayoutWithAutoOfMaster = new KeyboardLayoutWithAuto(
                        tempKeyboardLayout,
                        true,
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle(il.Handle)),
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(il.Handle))
                        );
                    // This branch matches the non-phonetic loader's except for the slave file that
                    // is read.
                    KeyboardLayoutWithAuto keyboardLayoutWithAutoOfSlave = new KeyboardLayoutWithAuto(
                        KeyboardLayout.LoadFromFile(fileNameFullOfSlave),
                        false,
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle(GetRussianKeyboardHandler())),
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(GetRussianKeyboardHandler()))
                        );
                    KeyboardPair keyboardPair = new KeyboardPair(
                        il.LayoutName,
                        keyboardLayoutWithAutoOfMaster,
                        keyboardLayoutWithAutoOfSlave,
                        ActiveKeyboardLayout.first);
                    keyboardSettings.keyboardPairList.Add(keyboardPair);
                }
            }
            // This fallback is built exactly like the non-phonetic one but reads the phonetic
            // slave file.
            if (!russianLanguageInstalled)
            {
                KeyboardLayoutWithAuto keyboardLayoutWithAutoOfMaster = new KeyboardLayoutWithAuto(
                    KeyboardLayout.LoadFromFile(fileNameFullOfMaster),
                    true,
                    LanguageFunctions.GetLanguageFromLCID(masterLCID),
                    LanguageFunctions.GetLanguageFromLCID(masterLCID)
                    );
                KeyboardLayoutWithAuto keyboardLayoutWithAutoOfSlave = new KeyboardLayoutWithAuto(
                    KeyboardLayout.LoadFromFile(fileNameFullOfSlave),
                    false,
                    Languages.Russian,
                    Languages.Russian
                    );
                KeyboardPair keyboardPair = new KeyboardPair(
                    RuTastComponents.Properties.Resources.zDisplayNameRussianByAutomaticKeyboardSettings,
                    keyboardLayoutWithAutoOfMaster,
                    keyboardLayoutWithAutoOfSlave,
                    ActiveKeyboardLayout.second);
                keyboardSettings.keyboardPairList.Add(keyboardPair);
            }
        }

        /// <summary>
        /// Returns a handle from which the Russian slave's tags are derived. It tries an exact
        /// match on the standard handle, then the first installed language whose keyboard LCID is
        /// Russian, and otherwise returns the standard handle even though it is not installed.
        /// </summary>
        private IntPtr GetRussianKeyboardHandler()
        {
            // first trying the standard Russian handle
            IntPtr ipTry = (IntPtr)0x04190419;
            // This is exact handle equality: a Russian keyboard under a different handle fails
            // here and is found by the loop below.
            foreach (InputLanguage il in InputLanguage.InstalledInputLanguages)
            {
                if (il.Handle == ipTry)
                {
                    return ipTry;
                }
            }
            // then trying another LayoutName
            foreach (InputLanguage il in InputLanguage.InstalledInputLanguages)
            {
                // The first match in enumeration order wins when several Russian keyboards are
                // installed.
                if (LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(il.Handle) == LanguageFunctions.GetLCID(Languages.Russian))
                {
                    return il.Handle;
                }
            }
            // Reached only when no installed keyboard reports the Russian LCID.
            return ipTry;
        }

        /// <summary>
        /// Finds an installed handle for masterLCID in three steps: a handle with masterLCID in
        /// both halves, then any language whose keyboard LCID equals masterLCID, then a fixed
        /// fallback handle. Example: masterLCID 1031 gives (1031 &lt;&lt; 16) | 1031 = 0x04070407,
        /// so that handle wins if installed.
        /// </summary>
        private IntPtr GetFirstKeyboardHandlerFromMasterLCID()
        {
            // first trying the native LayoutName
            IntPtr ip = (IntPtr)(((masterLCID << 16) | masterLCID));  // fantastic ;-)
            // A small masterLCID such as 7 gives 0x00070007 here, so the second loop does the
            // matching.
            foreach (InputLanguage il in InputLanguage.InstalledInputLanguages)
            {
                if (il.Handle == ip)
                {
                    return ip;
                }
            }
            // then trying another LayoutName
            foreach (InputLanguage il in InputLanguage.InstalledInputLanguages)
            {
                // This compares the keyboard LCID, so a layout installed under another input
                // language still matches.
                if (LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(il.Handle) == masterLCID)
                {
                    return il.Handle;
                }
            }
            // last
            return (IntPtr)0x04090409;  // need to return something...
        }

        /// <summary>
        /// The Russian-branch counterpart of the dispatch above, with the same phonetic split.
        /// </summary>
        private void LoadDefaultKeyboardSettingsByRussianWindows()
        {
            if (phonetic)
            {
                LoadDefaultPhoneticKeyboardSettingsByRussianWindows();
                return;
            }
            LoadDefaultNonphoneticKeyboardSettingsByRussianWindows();
        }

        /// <summary>
        /// Russian master, non-phonetic: the files are fixed whatever masterLCID is. Process only
        /// gets here when masterLCID is the Russian LCID, so the master's tags come from a Russian
        /// keyboard handle in the loop, or from the Russian LCID itself in the fallback.
        /// </summary>
        private void LoadDefaultNonphoneticKeyboardSettingsByRussianWindows()
        {
            string fileNameOfMaster = "German.rtc";
            string fileNameOfSlave = "Russian.rtc";

            string fileNameFullOfMaster = BraretiaGlobal.Global.AppExecPathWithSlash() + @"Data\" + fileNameOfMaster;
            string fileNameFullOfSlave = BraretiaGlobal.Global.AppExecPathWithSlash() + @"Data\" + fileNameOfSlave;

            bool russianLanguageInstalled = false;

            foreach (InputLanguage il in InputLanguage.InstalledInputLanguages)
            {
                if (LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(il.Handle) == LanguageFunctions.GetLCID(Languages.Russian))
                {
                    KeyboardLayoutWithAuto keyboardLayoutWithAutoOfMaster = new KeyboardLayoutWithAuto(
                        KeyboardLayout.LoadFromFile(fileNameFullOfMaster),
                        true,
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle(
                            GetFirstKeyboardHandlerFromMasterLCID())
                            ),
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(
                            GetFirstKeyboardHandlerFromMasterLCID())
                            )
                        );
                    // As in the non-Russian non-phonetic loader, this slave is built with true.
                    KeyboardLayoutWithAuto keyboardLayoutWithAutoOfSlave = new KeyboardLayoutWithAuto(
                        KeyboardLayout.LoadFromFile(fileNameFullOfSlave),
                        true,
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle(il.Handle)),
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(il.Handle))
                        );
                    KeyboardPair keyboardPair = new KeyboardPair(
                        il.LayoutName,
                        keyboardLayoutWithAutoOfMaster,
                        keyboardLayoutWithAutoOfSlave,
                        ActiveKeyboardLayout.second);
                    keyboardSettings.keyboardPairList.Add(keyboardPair);
                    russianLanguageInstalled = true;
                }
                else
                {
                    KeyboardLayout tempKeyboardLayout = new KeyboardLayout();
                    tempKeyboardLayout.CreateKeyCollection(keyboardControl);
                    tempKeyboardLayout.GetDefaultKeyboard(il);
                    KeyboardLayoutWithAuto keyboardLayoutWithAutoOfMaster = new KeyboardLayoutWithAuto(
                        tempKeyboardLayout,
                        true,
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle(il.Handle)),
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(il.Handle))
                        );
                    // Other languages get the same live master and file slave as in the
                    // non-Russian loaders.
                    KeyboardLayoutWithAuto keyboardLayoutWithAutoOfSlave = new KeyboardLayoutWithAuto(
                        KeyboardLayout.LoadFromFile(fileNameFullOfSlave),
                        false,
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle(GetRussianKeyboardHandler())),
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(GetRussianKeyboardHandler()))
                        );
                    KeyboardPair keyboardPair = new KeyboardPair(
                        il.LayoutName,
                        keyboardLayoutWithAutoOfMaster,
                        keyboardLayoutWithAutoOfSlave,
                        ActiveKeyboardLayout.first);
                    keyboardSettings.keyboardPairList.Add(keyboardPair);
                }
            }
            // The fallback pair here tags the master with the Russian LCID, because masterLCID is
            // Russian on this path.
            if (!russianLanguageInstalled)
            {
                KeyboardLayoutWithAuto keyboardLayoutWithAutoOfMaster = new KeyboardLayoutWithAuto(
                    KeyboardLayout.LoadFromFile(fileNameFullOfMaster),
                    true,
                    LanguageFunctions.GetLanguageFromLCID(masterLCID),
                    LanguageFunctions.GetLanguageFromLCID(masterLCID)
                    );
                KeyboardLayoutWithAuto keyboardLayoutWithAutoOfSlave = new KeyboardLayoutWithAuto(
                    KeyboardLayout.LoadFromFile(fileNameFullOfSlave),
                    false,
                    Languages.Russian,
                    Languages.Russian
                    );
                KeyboardPair keyboardPair = new KeyboardPair(
                    RuTastComponents.Properties.Resources.zDisplayNameRussianByAutomaticKeyboardSettings,
                    keyboardLayoutWithAutoOfMaster,
                    keyboardLayoutWithAutoOfSlave,
                    ActiveKeyboardLayout.second);
                keyboardSettings.keyboardPairList.Add(keyboardPair);
            }
        }

        /// <summary>
        /// Russian master, phonetic: the English master and its phonetic Russian slave are used
        /// whatever masterLCID is.
        /// </summary>
        private void LoadDefaultPhoneticKeyboardSettingsByRussianWindows()
        {
            string fileNameOfMaster = "English.rtc";
            string fileNameOfSlave = "RussianPhoneticForEnglish.rtc";

            string fileNameFullOfMaster = BraretiaGlobal.Global.AppExecPathWithSlash() + @"Data\" + fileNameOfMaster;
            string fileNameFullOfSlave = BraretiaGlobal.Global.AppExecPathWithSlash() + @"Data\" + fileNameOfSlave;

            bool russianLanguageInstalled = false;

            foreach (InputLanguage il in InputLanguage.InstalledInputLanguages)
            {
                if (LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(il.Handle) == LanguageFunctions.GetLCID(Languages.Russian))
                {
                    KeyboardLayoutWithAuto keyboardLayoutWithAutoOfMaster = new KeyboardLayoutWithAuto(
                        KeyboardLayout.LoadFromFile(fileNameFullOfMaster),
                        true,
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle(
                            GetFirstKeyboardHandlerFromMasterLCID())
                            ),
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(
                            GetFirstKeyboardHandlerFromMasterLCID())
                            )
                        );
                    // Phonetic loaders build this slave with false.
                    KeyboardLayoutWithAuto keyboardLayoutWithAutoOfSlave = new KeyboardLayoutWithAuto(
                        KeyboardLayout.LoadFromFile(fileNameFullOfSlave),
                        false,
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle(il.Handle)),
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(il.Handle))
                        );
                    KeyboardPair keyboardPair = new KeyboardPair(
                        il.LayoutName,
                        keyboardLayoutWithAutoOfMaster,
                        keyboardLayoutWithAutoOfSlave,
                        ActiveKeyboardLayout.second);
                    keyboardSettings.keyboardPairList.Add(keyboardPair);
                    russianLanguageInstalled = true;

                }
                else
                {
                    KeyboardLayout tempKeyboardLayout = new KeyboardLayout();
                    tempKeyboardLayout.CreateKeyCollection(keyboardControl);
                    tempKeyboardLayout.GetDefaultKeyboard(il);
                    KeyboardLayoutWithAuto keyboardLayoutWithAutoOfMaster = new KeyboardLayoutWithAuto(
                        tempKeyboardLayout,
                        true,
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle(il.Handle)),
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(il.Handle))
                        );
                    KeyboardLayoutWithAuto keyboardLayoutWithAutoOfSlave = new KeyboardLayoutWithAuto(
                        KeyboardLayout.LoadFromFile(fileNameFullOfSlave),
                        false,
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetInputLanguageLCIDFromInputLanguageHandle(GetRussianKeyboardHandler())),
                        LanguageFunctions.GetLanguageFromLCID(LanguageFunctions.GetKeyboardLCIDFromInputLanguageHandle(GetRussianKeyboardHandler()))
                        );
                    KeyboardPair keyboardPair = new KeyboardPair(
                        il.LayoutName,
                        keyboardLayoutWithAutoOfMaster,
                        keyboardLayoutWithAutoOfSlave,
                        ActiveKeyboardLayout.first);
                    keyboardSettings.keyboardPairList.Add(keyboardPair);
                }
            }
            // This fallback is identical in form to the other loaders; only the two files it reads
            // differ.
            if (!russianLanguageInstalled)
            {
                KeyboardLayoutWithAuto keyboardLayoutWithAutoOfMaster = new KeyboardLayoutWithAuto(
                    KeyboardLayout.LoadFromFile(fileNameFullOfMaster),
                    true,
                    LanguageFunctions.GetLanguageFromLCID(masterLCID),
                    LanguageFunctions.GetLanguageFromLCID(masterLCID)
                    );
                KeyboardLayoutWithAuto keyboardLayoutWithAutoOfSlave = new KeyboardLayoutWithAuto(
                    KeyboardLayout.LoadFromFile(fileNameFullOfSlave),
                    false,
                    Languages.Russian,
                    Languages.Russian
                    );
                KeyboardPair keyboardPair = new KeyboardPair(
                    RuTastComponents.Properties.Resources.zDisplayNameRussianByAutomaticKeyboardSettings,
                    keyboardLayoutWithAutoOfMaster,
                    keyboardLayoutWithAutoOfSlave,
                    ActiveKeyboardLayout.second);
                keyboardSettings.keyboardPairList.Add(keyboardPair);
            }
        }
    }
}
