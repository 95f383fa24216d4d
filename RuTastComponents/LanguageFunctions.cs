using System;
using System.Resources;

namespace RuTastComponents
{
    /// <summary>
    /// LanguageFunctions class static class to help work with the Language class
    /// </summary>
    public static class LanguageFunctions
    {
        // set the cultures to work with, in the order supported by 
        // the Language enum 

        /// <summary>
        /// get the LCID for the language 
        /// from the internal list
        /// </summary>
        public static int GetLCID(Languages lang)
        {
            // The enum value is used directly as an index into code, so the Languages enum and the
            // code array must list languages in the same order. A value outside the array's range
            // throws IndexOutOfRangeException.
            return code[(int)lang];
        }

        /// <summary>
        /// get the keyboard layout LCID from the high word of an input language handle
        /// </summary>
        public static int GetKeyboardLCIDFromInputLanguageHandle(IntPtr handle)
        {
            // The high word holds the keyboard layout id. For example, a handle of 0x04190409
            // gives (0x04190409 >> 16) & 0xFFFF = 0x0419.
            return ((int)handle >> 16) & 0xFFFF;
        }

        /// <summary>
        /// get the input language LCID from the low word of an input language handle
        /// </summary>
        public static int GetInputLanguageLCIDFromInputLanguageHandle(IntPtr handle)
        {
            // The low word holds the input language id. For the same handle 0x04190409, 0x04190409
            // & 0xFFFF = 0x0409.
            return (int)handle & 0xFFFF;
        }

        /// <summary>
        /// get the language for the LCID from the internal list,
        /// English (United States) when the LCID is not in the list
        /// </summary>
        public static Languages GetLanguageFromLCID(int LCID)
        {
            // Fallback used for any LCID that is not in code, including zero and negative values.
            Languages defaultLanguage = Languages.EnglishUnitedStates;
            // IndexOf returns the first position that matches. If an LCID were listed twice, the
            // later entry could never be returned from this lookup.
            int index = Array.IndexOf<int>(code, LCID);
            if (index != -1)
                return (Languages)index;
            return defaultLanguage;
        }

        /// <summary>
        /// LCID for the languages
        /// </summary>
        public static int[] code = {
									   // Locales updated on 2002/06/02 (yyyy/mm/dd).of standard codes from http://unicode.org/onlinedat/languages.html
									   // list of locales from http://unicode.org/onlinedat/languages.html
									   // with hexidecimal codes from MSDN http://www.microsoft.com/globaldev/reference/lcid-all.aspx
									   // and this because the list does NOT have Tatar, Bosinian and Montenegrin

                                       0x436, // af-ZA-Afrikaans-South-Africa
                                       0x41c, // sq-AL-Albanian-Albania
                                       0x401, // ar-SA-Arabic-Saudi-Arabia
                                       0x801, // ar-IQ-Arabic-Iraq
                                       0xc01, // ar-EG-Arabic-Egypt
                                       0x1001, // ar-LY-Arabic-Libya
                                       0x1401, // ar-DZ-Arabic-Algeria
                                       0x1801, // ar-MA-Arabic-Morocco
                                       0x1c01, // ar-TN-Arabic-Tunisia
                                       0x2001, // ar-OM-Arabic-Oman
                                       0x2401, // ar-YE-Arabic-Yemen
                                       0x2801, // ar-SY-Arabic-Syria
                                       0x2c01, // ar-JO-Arabic-Jordan
                                       0x3001, // ar-LB-Arabic-Lebanon
                                       0x3401, // ar-KW-Arabic-Kuwait
                                       0x3801, // ar-AE-Arabic-UAE
                                       0x3c01, // ar-BH-Arabic-Bahrain
                                       0x4001, // ar-QA-Arabic-Qatar
                                       0x42b, // hy-AM-Armenian-Armenia
                                       0x42c, // az-AZ-Azeri (Latin)-Azerbaijan
                                       0x82c, // az-AZ-Azeri (Cyrillic)-Azerbaijan
                                       0x42d, // eu-ES-Basque-Basque
                                       0x423, // be-BY-Belarusian-Belarus
                                       0x445, // bn-IN-Bengali-India
                                       0x141a, // bs-Cyrl-BA-Bosnian-Bosnia and Herzegovina
                                       0x402, // bg-BG-Bulgarian-Bulgaria
                                       0x455, // my-MM-Burmese-Myanmar
                                       0x403,  // ca-ES-Catalan-Catalan
                                       0x404, // zh-TW-Chinese-Taiwan
                                       0x804, // zh-CN-Chinese-China
                                       0xc04, // zh-HK-Chinese-Hong Kong SAR, PRC
                                       0x1004, // zh-SG-Chinese-Singapore
                                       0x1404, // zh-MO-Chinese-Macao SAR
                                       0x41A, // hr-HR-Croatian-Croatia
                                       0x101A, // hr-BA-Croatian (Latin)-Bosnia and Herzegovina
                                       0x405, // cs-CZ-Czech-Czech Republic
                                       0x406, // da-DK-Danish-Denmark
                                       0x465, // dv-MV-Divehi-Maldives
                                       0x413, // nl-NL-Dutch-Netherlands
                                       0x813, // nl-BE-Dutch-Belgium
                                       0x409, // en-US-English-United States
                                       0x809, // en-GB-English-United Kingdom
                                       0xc09, // en-AU-English-Australia
                                       0x1009, // en-CA-English-Canada
                                       0x1409, // en-NZ-English-New Zealand
                                       0x1809, // en-IE-English-Ireland
                                       0x1c09, // en-ZA-English-South Africa
                                       0x2009, // en-JM-English-Jamaica
                                       0x2409, // en-029-English-Caribbean
                                       0x2809, // en-BZ-English-Belize
                                       0x2c09, // en-TT-English-Trinidad and Tobago
                                       0x3009, // en-ZW-English-Zimbabwe
                                       0x3409, // en-PH-English-Philippines
                                       0x425, // et-EE-Estonian-Estonia
                                       0x438, // fo-FO-Faroese-Faroe Islands
                                       0x429, // fa-IR-Farsi-Iran
                                       0x40b, // fi-FI-Finnish-Finland
                                       0x40c, // fr-FR-French-France
                                       0x80c, // fr-BE-French-Belgium
                                       0xc0c, // fr-CA-French-Canada
                                       0x100c, // fr-CH-French-Switzerland
                                       0x140c, // fr-LU-French-Luxembourg
                                       0x180c, // fr-MC-French-Monaco
                                       0x456, // gl-ES-Galician-Galician
                                       0x437, // ka-GE-Georgian-Georgia
                                       0x407, // de-DE-German-Germany
                                       0x807, // de-CH-German-Switzerland
                                       0xc07, // de-AT-German-Austria
                                       0x1007, // de-LU-German-Luxembourg
                                       0x1407, // de-LI-German-Liechtenstein
                                       0x408, // el-GR-Greek-Greece
                                       0x447, // gu-IN-Gujarati-India
                                       0x40d, // he-IL-Hebrew-Israel
                                       0x439, // hi-IN-Hindi-India
                                       0x40e, // hu-HU-Hungarian-Hungary
                                       0x40f, // is-IS-Icelandic-Iceland
                                       0x421, // id-ID-Indonesian-Indonesia
                                       0x434, // xh-ZA-isiXhosa-Xhosa-South Africa
                                       0x435, // zu-ZA-isiZulu-Zulu-South Africa
                                       0x410, // it-IT-Italian-Italy
                                       0x810, // it-CH-Italian-Switzerland
                                       0x411, // ja-JP-Japanese-Japan
                                       0x44b, // kn-IN-Kannada-India
                                       0x457, // kok-IN-Konkani-India
                                       0x412, // ko-KR-Korean-Korea
                                       0x812, // ko-KR-Korean-Korea
                                       0x440, // ky-KG-Kyrgyz-Kyrgyzstan
                                       0x426, // lv-LV-Latvian-Latvia
                                       0x427, // lt-LT-Lithuanian-Lithuania
                                       0x827, // lt-LT-Lithuanian (Classic)-Lithuania
                                       0x42f, // mk-MK-Macedonian-FYROM
                                       0x43e, // ms-MY-Malay-Malaysia
                                       0x83e, // ms-BN-Malay-Brunei Darussalam
                                       0x44c, // ml-IN-Malayalam-India
                                       0x481, // mi-NZ-Maori-New Zealand
                                       0x43a, // mt-MT-Maltese-Malta
                                       0x44e, // mr-IN-Marathi-India
                                       0x450, // mn-MN-Mongolian-Mongolia
                                       0x414, // nb-NO-Norwegian (Bokmål)-Norway
                                       0x814, // nn-NO-Norwegian (Nynorsk)-Norway
                                       0x415, // pl-PL-Polish-Poland
                                       0x416, // pt-BR-Portuguese-Brazil
                                       0x816, // pt-PT-Portuguese-Portugal
                                       0x446, // pa-IN-Punjabi-India
                                       0x46b, // quz-BO-Quechua (Bolivia)-Bolivia
                                       0x86b, // quz-EC-Quechua (Ecuador)-Ecuador
                                       0xc6b, // quz-PE-Quechua (Peru)-Peru
                                       0x418, // ro-RO-Romanian-Romania
                                       0x419, // ru-RU-Russian-Russia
                                       0x44f, // sa-IN-Sanskrit-India
                                       0x43b, // se-NO-Sami (Northern)-Norway
                                       0x83b, // se-SE-Sami (Northern)-Sweden
                                       0xc3b, // se-FI-Sami (Northern)-Finland
                                       0x103b, // smj-NO-Sami (Lule)-Norway
                                       0x143b, // smj-SE-Sami (Lule)-Sweden
                                       0x183b, // sma-NO-Sami (Southern)-Norway
                                       0x1c3b, // sma-SE-Sami (Southern)-Sweden
                                       0x203b, // sms-FI-Sami (Skolt)-Finland
                                       0x243b, // smn-FI-Sami (Inari)-Finland
                                       0xc1a, // sr-SP-Serbian (Cyrillic)-Serbia and Montenegro (Former)
                                       0x1c1a,// sr-BA-Serbian (Cyrillic)-Bosnia and Herzegovina
                                       0x81a, // sr-SP-Serbian (Latin)-Serbia and Montenegro (Former)
                                       0x181a, // sr-BA-Bosnian (Latin)-Bosnia and Herzegovina
                                       0x46c, // nso-ZA-Sesotho (Sutu)-Northern Sothon-South Africa
                                       0x432, // tn-ZA-Setswana-Tswana-South Africa
                                       0x41b, // sk-SK-Slovak-Slovakia
                                       0x424, // sl-SI-Slovenian-Slovenia
                                       0x40a, // es-ES-Spanish-Spain-Traditional-Sort
                                       0x80a, // es-MX-Spanish-Mexico
                                       0xc0a, // es-ES-Spanish-Spain-Modern-Sort
                                       0x100a, // es-GT-Spanish-Guatemala
                                       0x140a, // es-CR-Spanish-Costa Rica
                                       0x180a, // es-PA-Spanish-Panama
                                       0x1c0a, // es-DO-Spanish-Dominican Republic
                                       0x200a, // es-VE-Spanish-Venezuela
                                       0x240a, // es-CO-Spanish-Colombia
                                       0x280a, // es-PE-Spanish-Peru
                                       0x2c0a, // es-AR-Spanish-Argentina
                                       0x300a, // es-EC-Spanish-Ecuador
                                       0x340a, // es-CL-Spanish-Chile
                                       0x380a, // es-UY-Spanish-Uruguay
                                       0x3c0a, // es-PY-Spanish-Paraguay
                                       0x400a, // es-BO-Spanish-Bolivia
                                       0x440a, // es-SV-Spanish-El Salvador
                                       0x480a, // es-HN-Spanish-Honduras
                                       0x4c0a, // es-NI-Spanish-Nicaragua
                                       0x500a, // es-PR-Spanish-Puerto Rico
                                       0x430, // st-ZA-Sesotho (Sutu)-Southern Sotho-South Africa
                                       0x441 ,// sw-KE-Swahili-Kenya
                                       0x41d, // sv-SE-Swedish-Sweden
                                       0x81d, // sv-FI-Swedish-Finland
                                       0x45a, // syr-SY-Syriac-Syria
                                       0x449, // ta-IN-Tamil-India
                                       0x444, // tt-RU-Tatar-Russia
                                       0x44a, // te-IN-Telugu-India
                                       0x41e, // th-TH-Thai-Thailand
                                       0x41f, // tr-TR-Turkish-Turkey
                                       0x422, // uk-UA-Ukrainian-Ukraine
                                       0x420, // ur-PK-Urdu-Islamic Republic of Pakistan
                                       0x820, // ur-IN-Urdu-India
                                       0x443, // uz-UZ-Uzbek (Latin)-Uzbekistan
                                       0x843, // uz-UZ-Uzbek (Cyrillic)-Uzbekistan
                                       0x42a, // vi-VN-Vietnamese-Viet Nam
                                       0x452 // cy-GB-Welsh-United Kingdom
								   };
    }
}
