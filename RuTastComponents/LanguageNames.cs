/*
 * Builds a list of localized language display names, read from the project's string resources in a
 * fixed locale order. ComboBoxLanguage.Populate creates a new instance and copies Items into the
 * combo box in this order, so a combo box index is also a position in this list. The order follows
 * LanguageFunctions.code, where the same position holds that locale's LCID, and
 * GetLanguageFromLCID turns an LCID back into that position as a Languages value. Keeping the two
 * lists in step is what lets a selected index, an LCID and a display name refer to one locale.
 */
using System.Collections;

namespace RuTastComponents
{
    /// <summary>
    /// Clas to return the ArrayList of all the display names of the cultures recognised by .NET
    /// </summary>
    public class LanguageNames
    {
        /// <summary>
        /// Untyped ArrayList that ComboBoxLanguage.Populate walks with foreach (string item ...),
        /// which casts each element to string, so an element of any other type added here would
        /// throw InvalidCastException there. Positions, not values, carry the link to
        /// LanguageFunctions.code.
        /// </summary>
        internal ArrayList Items = new ArrayList();

        /// <summary>
        /// The strings are fetched from Properties.Resources while this constructor runs, so the
        /// text follows the resource culture in effect at that moment; ComboBoxLanguage.Populate
        /// builds a new instance on each call, so calling it again after a culture change reloads
        /// the names. The constructor adds 164 entries, positions 0 to 163, in the same order as
        /// code.
        /// </summary>
        public LanguageNames()
        {
            // NOTE: This list is not the same length as the Language
            // enum, but the order should be the same

            Items.Add(Properties.Resources.Afrikaans);  // af-ZA-Afrikaans-South-Africa
            // Position 1 pairs with code[1] = 0x41c; a line added or dropped here without the same
            // change in code shifts every later pairing by one.
            Items.Add(Properties.Resources.Albanian);  // sq-AL-Albanian-Albania
            // The Arabic block runs from position 2 (0x401) to position 17 (0x4001); a country
            // inserted inside it must go in at the same spot in LanguageFunctions.code.
            Items.Add(Properties.Resources.ArabicSaudiArabia);   // ar-SA-Arabic-Saudi-Arabia
            Items.Add(Properties.Resources.ArabicIraq);  // ar-IQ-Arabic-Iraq
            Items.Add(Properties.Resources.ArabicEgypt);   // ar-EG-Arabic-Egypt
            Items.Add(Properties.Resources.ArabicLibya);  // ar-LY-Arabic-Libya
            Items.Add(Properties.Resources.ArabicAlgeria);  // ar-DZ-Arabic-Algeria
            Items.Add(Properties.Resources.ArabicMorocco);   // ar-MA-Arabic-Morocco
            Items.Add(Properties.Resources.ArabicTunisia);  // ar-TN-Arabic-Tunisia
            Items.Add(Properties.Resources.ArabicOman);  // ar-OM-Arabic-Oman
            Items.Add(Properties.Resources.ArabicYemen);  // ar-YE-Arabic-Yemen
            Items.Add(Properties.Resources.ArabicSyria);  // ar-SY-Arabic-Syria
            Items.Add(Properties.Resources.ArabicJordan);  // ar-JO-Arabic-Jordan
            Items.Add(Properties.Resources.ArabicLebanon);  // ar-LB-Arabic-Lebanon
            Items.Add(Properties.Resources.ArabicKuwait);  // ar-KW-Arabic-Kuwait
            Items.Add(Properties.Resources.ArabicUAE);  // ar-AE-Arabic-UAE
            Items.Add(Properties.Resources.ArabicBahrain);  // ar-BH-Arabic-Bahrain
            Items.Add(Properties.Resources.ArabicQatar);  // ar-QA-Arabic-Qatar
            Items.Add(Properties.Resources.Armenian);  // hy-AM-Armenian-Armenia
            // Both Azeri entries carry the az-AZ tag in their trailing comments, so only their
            // positions, 19 and 20, tell them apart, matching 0x42c and 0x82c.
            Items.Add(Properties.Resources.AzeriLatin);  // az-AZ-Azeri (Latin)-Azerbaijan
            Items.Add(Properties.Resources.AzeriCyrillic);  // az-AZ-Azeri (Cyrillic)-Azerbaijan
            Items.Add(Properties.Resources.Basque);  // eu-ES-Basque-Basque
            Items.Add(Properties.Resources.Belarusian);  // be-BY-Belarusian-Belarus
            Items.Add(Properties.Resources.BengaliIndia);   // bn-IN-Bengali-India
            Items.Add(Properties.Resources.BosnianBosniaandHerzegovina);  // bs-Cyrl-BA-Bosnian-Bosnia and Herzegovina
            Items.Add(Properties.Resources.Bulgarian);   // bg-BG-Bulgarian-Bulgaria
            Items.Add(Properties.Resources.Burmese);  // my-MM-Burmese-Myanmar
            Items.Add(Properties.Resources.Catalan);     // ca-ES-Catalan-Catalan
            // The Chinese entries fill positions 28 to 32 (0x404 to 0x1404), with Taiwan first and
            // China second, following the order of code rather than the display text.
            Items.Add(Properties.Resources.ChineseTaiwan);     // zh-TW-Chinese-Taiwan
            Items.Add(Properties.Resources.ChinesePRC);    // zh-CN-Chinese-China
            Items.Add(Properties.Resources.ChineseHongKongSARPRC);     // zh-HK-Chinese-Hong Kong SAR, PRC
            Items.Add(Properties.Resources.ChineseSingapore);   // zh-SG-Chinese-Singapore
            Items.Add(Properties.Resources.ChineseMacaoSAR);     // zh-MO-Chinese-Macao SAR
            Items.Add(Properties.Resources.Croatian);    // hr-HR-Croatian-Croatia
            Items.Add(Properties.Resources.CroatianBosniaandHerzegovina);     // hr-BA-Croatian (Latin)-Bosnia and Herzegovina
            Items.Add(Properties.Resources.Czech);      // cs-CZ-Czech-Czech Republic
            Items.Add(Properties.Resources.Danish);     // da-DK-Danish-Denmark
            Items.Add(Properties.Resources.Divehi);     // dv-MV-Divehi-Maldives
            Items.Add(Properties.Resources.DutchNetherlands);    // nl-NL-Dutch-Netherlands
            Items.Add(Properties.Resources.DutchBelgium);  // nl-BE-Dutch-Belgium
            // Worked case: an input language handle of 0x04090409 gives 0x409 from
            // GetInputLanguageLCIDFromInputLanguageHandle, GetLanguageFromLCID finds 0x409 at
            // index 40 of code and returns (Languages)40, and this entry is the display text at
            // that same index 40.
            Items.Add(Properties.Resources.EnglishUnitedStates);  // en-US-English-United States
            Items.Add(Properties.Resources.EnglishUnitedKingdom);  // en-GB-English-United Kingdom
            Items.Add(Properties.Resources.EnglishAustralian);  // en-AU-English-Australia
            Items.Add(Properties.Resources.EnglishCanadian);   // en-CA-English-Canada
            Items.Add(Properties.Resources.EnglishNewZealand);  // en-NZ-English-New Zealand
            Items.Add(Properties.Resources.EnglishIreland);  // en-IE-English-Ireland
            Items.Add(Properties.Resources.EnglishSouthAfrica);  // en-ZA-English-South Africa
            Items.Add(Properties.Resources.EnglishJamaica);  // en-JM-English-Jamaica
            Items.Add(Properties.Resources.EnglishCaribbean);  // en-029-English-Caribbean
            Items.Add(Properties.Resources.EnglishBelize);  // en-BZ-English-Belize
            Items.Add(Properties.Resources.EnglishTrinidad);   // en-TT-English-Trinidad and Tobago
            Items.Add(Properties.Resources.EnglishZimbabwe);   // en-ZW-English-Zimbabwe
            Items.Add(Properties.Resources.EnglishPhilippines);  // en-PH-English-Philippines
            Items.Add(Properties.Resources.Estonian);  // et-EE-Estonian-Estonia
            // The resource property is spelled Faeroese and must match the generated
            // Properties.Resources member, so renaming it here alone would not compile. It sits at
            // position 54, paired with 0x438.
            Items.Add(Properties.Resources.Faeroese);  // fo-FO-Faroese-Faroe Islands
            Items.Add(Properties.Resources.Farsi);  // fa-IR-Farsi-Iran
            Items.Add(Properties.Resources.Finnish);  // fi-FI-Finnish-Finland

            // The blank line above adds no entry, so French (France) is position 57 and pairs with
            // code[57], 0x40c.
            Items.Add(Properties.Resources.FrenchStandard);   // fr-FR-French-France
            Items.Add(Properties.Resources.FrenchBelgian);  // fr-BE-French-Belgium
            Items.Add(Properties.Resources.FrenchCanadian);   // fr-CA-French-Canada
            Items.Add(Properties.Resources.FrenchSwitzerland);   // fr-CH-French-Switzerland
            Items.Add(Properties.Resources.FrenchLuxembourg);   // fr-LU-French-Luxembourg
            Items.Add(Properties.Resources.FrenchMonaco);   // fr-MC-French-Monaco
            Items.Add(Properties.Resources.Galician);  // gl-ES-Galician-Galician
            Items.Add(Properties.Resources.Georgian);  // ka-GE-Georgian-Georgia
            // The German entries fill positions 65 to 69, in the same rising LCID order as code,
            // 0x407 up to 0x1407.
            Items.Add(Properties.Resources.GermanStandard);   // de-DE-German-Germany
            Items.Add(Properties.Resources.GermanSwitzerland);   // de-CH-German-Switzerland
            Items.Add(Properties.Resources.GermanAustria);   // de-AT-German-Austria
            Items.Add(Properties.Resources.GermanLuxembourg);   // de-LU-German-Luxembourg
            Items.Add(Properties.Resources.GermanLiechtenstein);   // de-LI-German-Liechtenstein
            Items.Add(Properties.Resources.Greek);  // el-GR-Greek-Greece
            Items.Add(Properties.Resources.Gujarati);  // gu-IN-Gujarati-India
            Items.Add(Properties.Resources.Hebrew);  // he-IL-Hebrew-Israel
            Items.Add(Properties.Resources.Hindi);  // hi-IN-Hindi-India
            Items.Add(Properties.Resources.Hungarian);  // hu-HU-Hungarian-Hungary
            Items.Add(Properties.Resources.Icelandic);  // is-IS-Icelandic-Iceland
            Items.Add(Properties.Resources.Indonesian);  // id-ID-Indonesian-Indonesia
            Items.Add(Properties.Resources.isiXhosaXhosaSouthAfrica); // xh-ZA-isiXhosa-Xhosa-South Africa
            Items.Add(Properties.Resources.isiZuluZuluSouthAfrica);// zu-ZA-isiZulu-Zulu-South Africa
            Items.Add(Properties.Resources.ItalianStandard);   // it-IT-Italian-Italy
            Items.Add(Properties.Resources.ItalianSwitzerland);   // it-CH-Italian-Switzerland
            Items.Add(Properties.Resources.Japanese);  // ja-JP-Japanese-Japan
            Items.Add(Properties.Resources.Kannada);  // kn-IN-Kannada-India
            Items.Add(Properties.Resources.Konkani);  // kok-IN-Konkani-India
            // Korean and KoreanJohab both carry the ko-KR tag; positions 84 and 85 map them to
            // 0x412 and 0x812, so the second has to stay directly after the first.
            Items.Add(Properties.Resources.Korean);   // ko-KR-Korean-Korea
            Items.Add(Properties.Resources.KoreanJohab);   // ko-KR-Korean-Korea
            Items.Add(Properties.Resources.Kyrgyz);  // ky-KG-Kyrgyz-Kyrgyzstan
            Items.Add(Properties.Resources.Latvian);  // lv-LV-Latvian-Latvia
            // Lithuanian and Lithuanian (Classic) share lt-LT and are told apart by position: 88
            // for 0x427, 89 for 0x827.
            Items.Add(Properties.Resources.Lithuanian);  // lt-LT-Lithuanian-Lithuania
            Items.Add(Properties.Resources.LithuanianClassic);  // lt-LT-Lithuanian (Classic)-Lithuania
            Items.Add(Properties.Resources.MacedonianFYROM);  // mk-MK-Macedonian-FYROM
            Items.Add(Properties.Resources.MalayMalaysian);   // ms-MY-Malay-Malaysia
            Items.Add(Properties.Resources.MalayBruneiDarussalam);   // ms-BN-Malay-Brunei Darussalam
            Items.Add(Properties.Resources.MalayalamIndia);  // ml-IN-Malayalam-India
            Items.Add(Properties.Resources.MaoriNewZealand);   // mi-NZ-Maori-New Zealand
            Items.Add(Properties.Resources.MalteseMalta);    // mt-MT-Maltese-Malta
            Items.Add(Properties.Resources.Marathi);  // mr-IN-Marathi-India
            Items.Add(Properties.Resources.Mongolian);   // mn-MN-Mongolian-Mongolia
            Items.Add(Properties.Resources.NorwegianBokmal);    // nb-NO-Norwegian (Bokmål)-Norway
            Items.Add(Properties.Resources.NorwegianNynorsk);   // nn-NO-Norwegian (Nynorsk)-Norway
            Items.Add(Properties.Resources.Polish);      // pl-PL-Polish-Poland
            Items.Add(Properties.Resources.PortugueseBrazil);     // pt-BR-Portuguese-Brazil
            Items.Add(Properties.Resources.PortuguesePortugal);    // pt-PT-Portuguese-Portugal
            Items.Add(Properties.Resources.Punjabi);  // pa-IN-Punjabi-India
            // The three Quechua entries fill positions 104 to 106 (0x46b, 0x86b, 0xc6b), one per
            // country.
            Items.Add(Properties.Resources.QuechuaBolivia);  // quz-BO-Quechua (Bolivia)-Bolivia
            Items.Add(Properties.Resources.QuechuaEcuador);  // quz-EC-Quechua (Ecuador)-Ecuador
            Items.Add(Properties.Resources.QuechuaPeru);  // quz-PE-Quechua (Peru)-Peru
            Items.Add(Properties.Resources.Romanian);  // ro-RO-Romanian-Romania
            Items.Add(Properties.Resources.Russian);  // ru-RU-Russian-Russia
            Items.Add(Properties.Resources.Sanskrit);  // sa-IN-Sanskrit-India
            // The nine Sami entries, positions 110 to 118, run in rising LCID order in code, from
            // 0x43b to 0x243b, grouping Northern, Lule, Southern, Skolt and Inari.
            Items.Add(Properties.Resources.SamiNorthernNorway);   // se-NO-Sami (Northern)-Norway
            Items.Add(Properties.Resources.SamiNorthernSweden);  // se-SE-Sami (Northern)-Sweden
            Items.Add(Properties.Resources.SamiNorthernFinland);    // se-FI-Sami (Northern)-Finland
            Items.Add(Properties.Resources.SamiLuleNorway);    // smj-NO-Sami (Lule)-Norway
            Items.Add(Properties.Resources.SamiLuleSweden);   // smj-SE-Sami (Lule)-Sweden
            Items.Add(Properties.Resources.SamiSouthernNorway);    // sma-NO-Sami (Southern)-Norway
            Items.Add(Properties.Resources.SamiSouthernSweden);   // sma-SE-Sami (Southern)-Sweden
            Items.Add(Properties.Resources.SamiSkoltFinland);    // sms-FI-Sami (Skolt)-Finland
            Items.Add(Properties.Resources.SamiInariFinland);   // smn-FI-Sami (Inari)-Finland
            // Serbian Cyrillic (position 119, 0xc1a) comes before Serbian Latin (position 121,
            // 0x81a) even though its LCID is larger, so this list is not sorted by LCID; only
            // positional agreement with code holds it together.
            Items.Add(Properties.Resources.SerbianCyrillic);    // sr-SP-Serbian (Cyrillic)-Serbia and Montenegro (Former)
            Items.Add(Properties.Resources.SerbianCyrillicBosniaandHerzegovina);// sr-BA-Serbian (Cyrillic)-Bosnia and Herzegovina
            Items.Add(Properties.Resources.SerbianLatin);    // sr-SP-Serbian (Latin)-Serbia and Montenegro (Former)
            Items.Add(Properties.Resources.SerbianLatinBosniaandHerzegovina);  // sr-BA-Bosnian (Latin)-Bosnia and Herzegovina
            Items.Add(Properties.Resources.SesothosaLeboaNorthernSothoSouthAfrica);   // nso-ZA-Sesotho (Sutu)-Northern Sothon-South Africa       
            Items.Add(Properties.Resources.SetswanaTswanaSouthAfrica);  // tn-ZA-Setswana-Tswana-South Africa
            Items.Add(Properties.Resources.Slovak);     // sk-SK-Slovak-Slovakia
            Items.Add(Properties.Resources.Slovenian);// sl-SI-Slovenian-Slovenia
            // Two es-ES entries, traditional and modern sort, sit at positions 127 and 129 with
            // 0x40a and 0xc0a, with Mexico (0x80a) between them at 128.
            Items.Add(Properties.Resources.SpanishSpainTraditionalSort);  // es-ES-Spanish-Spain-Traditional-Sort
            Items.Add(Properties.Resources.SpanishMexican);   // es-MX-Spanish-Mexico
            Items.Add(Properties.Resources.SpanishSpainModernSort);   // es-ES-Spanish-Spain-Modern-Sort
            Items.Add(Properties.Resources.SpanishGuatemala);    // es-GT-Spanish-Guatemala
            Items.Add(Properties.Resources.SpanishCostaRica);    // es-CR-Spanish-Costa Rica
            Items.Add(Properties.Resources.SpanishPanama);  // es-PA-Spanish-Panama
            Items.Add(Properties.Resources.SpanishDominicanRepublic);    // es-DO-Spanish-Dominican Republic
            Items.Add(Properties.Resources.SpanishVenezuela);    // es-VE-Spanish-Venezuela
            Items.Add(Properties.Resources.SpanishColombia);    // es-CO-Spanish-Colombia
            Items.Add(Properties.Resources.SpanishPeru);   // es-PE-Spanish-Peru
            Items.Add(Properties.Resources.SpanishArgentina);     // es-AR-Spanish-Argentina
            Items.Add(Properties.Resources.SpanishEcuador); // es-EC-Spanish-Ecuador
            Items.Add(Properties.Resources.SpanishChile);   // es-CL-Spanish-Chile
            Items.Add(Properties.Resources.SpanishUruguay);  // es-UY-Spanish-Uruguay
            Items.Add(Properties.Resources.SpanishParaguay);     // es-PY-Spanish-Paraguay
            Items.Add(Properties.Resources.SpanishBolivia);  // es-BO-Spanish-Bolivia
            Items.Add(Properties.Resources.SpanishElSalvador);    // es-SV-Spanish-El Salvador
            Items.Add(Properties.Resources.SpanishHonduras);     // es-HN-Spanish-Honduras
            Items.Add(Properties.Resources.SpanishNicaragua);     // es-NI-Spanish-Nicaragua
            Items.Add(Properties.Resources.SpanishPuertoRico);   // es-PR-Spanish-Puerto Rico
            // Southern Sotho sits at position 147 (0x430), apart from the Northern Sotho entry at
            // position 123 (0x46c).
            Items.Add(Properties.Resources.Sutu);  // st-ZA-Sesotho (Sutu)-Southern Sotho-South Africa
            Items.Add(Properties.Resources.SwahiliKenya);  // sw-KE-Swahili-Kenya
            Items.Add(Properties.Resources.Swedish);  // sv-SE-Swedish-Sweden
            Items.Add(Properties.Resources.SwedishFinland);     // sv-FI-Swedish-Finland
            Items.Add(Properties.Resources.Syriac);  // syr-SY-Syriac-Syria
            Items.Add(Properties.Resources.Tamil);  // ta-IN-Tamil-India
            Items.Add(Properties.Resources.TatarTatarstan);  // tt-RU-Tatar-Russia
            Items.Add(Properties.Resources.Telugu);  // te-IN-Telugu-India
            Items.Add(Properties.Resources.Thai);  // th-TH-Thai-Thailand
            Items.Add(Properties.Resources.Turkish);  // tr-TR-Turkish-Turkey
            Items.Add(Properties.Resources.Ukrainian);  // uk-UA-Ukrainian-Ukraine
            Items.Add(Properties.Resources.UrduPakistan);  // ur-PK-Urdu-Islamic Republic of Pakistan
            Items.Add(Properties.Resources.UrduIndia);  // ur-IN-Urdu-India
            // The two Uzbek entries share the uz-UZ tag and are separated only by position: 160
            // for 0x443, 161 for 0x843.
            Items.Add(Properties.Resources.UzbekLatin);  // uz-UZ-Uzbek (Latin)-Uzbekistan
            Items.Add(Properties.Resources.UzbekCyrillic);  // uz-UZ-Uzbek (Cyrillic)-Uzbekistan
            Items.Add(Properties.Resources.Vietnamese);  // vi-VN-Vietnamese-Viet Nam
            // Last entry, position 163, pairs with the last value in code, 0x452; a new locale
            // appended after this line needs its LCID appended after 0x452 as well.
            Items.Add(Properties.Resources.WelshUnitedKingdom); // cy-GB-Welsh-United Kingdom

        }
    }
}
