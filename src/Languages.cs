/*
 * Lists the languages offered for translation and for transcription, each with an English name, a
 * native name and a code. When the class is first used, it builds a second copy of each list with
 * the entries that match the machine's UI cultures moved to the front. FromCode looks up a
 * translation language by its exact code. The ordered lists hold the same LanguageOption objects
 * as the arrays, and they are built only once.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Velletra.Comm
{
    public static class Languages
    {
        /// <summary>
        /// Entry 0 must stay the untranslated option: the static constructor takes it by index,
        /// puts it first and skips it when appending the rest. Codes are mostly two-letter language
        /// codes, with a region added where two variants exist.
        /// </summary>
        public static LanguageOption[] SupportedLanguages =  new []
        {
            new LanguageOption("Untranslated", "Untranslated", ""),
            new LanguageOption("English", "English", "en"),
            new LanguageOption("Afrikaans", "Afrikaans", "af"),
            new LanguageOption("Albanian", "shqip / gjuha shqipe", "sq"),
            new LanguageOption("Bulgarian", "български (bãlgarski) / български език (bãlgarski ezik)", "bg"),
            new LanguageOption("Catalan", "Català", "ca"),
            new LanguageOption("Chinese (Simplified)", "简化字 (Chinese Simplified)", "zh"),
            new LanguageOption("Chinese (Traditional)", "正體字 (Chinese Traditional)", "zh-TW"),
            new LanguageOption("Croatian", "Hrvatski", "hr"),
            new LanguageOption("Czech", "Čeština", "cs"),
            new LanguageOption("Danish", "Dansk", "da"),
            new LanguageOption("Dutch", "Nederlands", "nl"),
            new LanguageOption("Estonian", "eesti keel", "et"),
            new LanguageOption("Filipino, Tagalog", "Tagalog", "tl"),
            new LanguageOption("Finnish", "Suomi", "fi"),
            new LanguageOption("French", "Français", "fr"),
            new LanguageOption("French (Canada)", "Français (Canada)", "fr-CA"),
            new LanguageOption("German", "Deutsch", "de"),
            new LanguageOption("Greek", "Ελληνικά (ellēniká)", "el"),
            new LanguageOption("Haitian Creole", "Kreyòl ayisyen", "ht"),
            new LanguageOption("Hebrew", "(Ivrit) עברית", "he"),
            new LanguageOption("Hungarian", "magyar / magyar nyelv", "hu"),
            new LanguageOption("Icelandic", "Íslenska", "is"),
            new LanguageOption("Indonesian", "Bahasa Indonesia", "id"),
            new LanguageOption("Irish", "Gaeilge (na hÉireann)", "ga"),
            new LanguageOption("Italian", "Italiano", "it"),
            new LanguageOption("Japanese", "日本語 (nihongo)", "ja"),
            new LanguageOption("Korean", "한국어 [韓國語] (hanguk-eo)", "ko"),
            new LanguageOption("Latvian", "latviešu valoda", "lv"),
            new LanguageOption("Lithuanian", "lietuvių kalba", "lt"),
            new LanguageOption("Macedonian", "македонски (Makedonski)", "mk"),
            new LanguageOption("Malay", "Bahasa Melayu", "ms"),
            new LanguageOption("Maltese", "Malti", "mt"),
            new LanguageOption("Mongolian", "монгол (mongol)", "mn"),
            new LanguageOption("Norwegian (Bokmål)", "Norsk", "no"),
            new LanguageOption("Polish", "Polski", "pl"),
            new LanguageOption("Portuguese (Brazil)", "Português (Brasil)", "pt"),
            new LanguageOption("Portuguese (Portugal)", "Português (Portugal)", "pt-PT"),
            new LanguageOption("Romanian", "Română", "ro"),
            new LanguageOption("Russian", "Русский язык", "ru"),
            new LanguageOption("Serbian", "Српски (srpski)", "sr"),
            new LanguageOption("Slovak", "Slovenčina", "sk"),
            new LanguageOption("Slovenian", "Slovenščina", "sl"),
            new LanguageOption("Somali", "af Soomaali", "so"),
            new LanguageOption("Spanish", "Español (Castellano)", "es"),
            new LanguageOption("Spanish (Mexico)", "Español (Mexico)", "es-MX"),
            new LanguageOption("Swahili", "Kiswahili", "sw"),
            new LanguageOption("Swedish", "Svenska", "sv"),
            new LanguageOption("Turkish", "Türkçe", "tr"),
            new LanguageOption("Ukrainian", "Українська (Ukrajins’ka)", "uk"),
            new LanguageOption("Vietnamese", "", "vi"),
            new LanguageOption("Welsh", "Cymraeg / Y Gymraeg", "cy"),
        };

        /// <summary>
        /// These codes are all language plus region. This list has no untranslated entry, so every
        /// entry takes part in the reordering.
        /// </summary>
        public static LanguageOption[] SupportedTranscriptionLanguages =  new []
        {
            new LanguageOption("English (United States)", "English (United States)", "en-US"),
            new LanguageOption("English (British)", "English (British)", "en-GB"),
            new LanguageOption("English (Australian)", "English (Australian)", "en-AU"),
            new LanguageOption("English (Indian)", "English (Indian)", "en-IN"),
            new LanguageOption("English (Irish)", "English (Irish)", "en-IE"),
            new LanguageOption("English (New Zealand)", "English (New Zealand)", "en-NZ"),
            new LanguageOption("English (Scottish)", "English (Scottish)", "en-AB"),
            new LanguageOption("English (South African)", "English (South African)", "en-ZA"),
            new LanguageOption("English (Welsh)", "English (Welsh)", "en-WL"),
            new LanguageOption("Afrikaans", "Afrikaans", "af-ZA"),
            new LanguageOption("Basque", "Euskara", "eu-ES"),
            new LanguageOption("Catalan", "Català", "ca-ES"),
            new LanguageOption("Croatian", "Hrvatski", "hr-HR"),
            new LanguageOption("Czech", "Čeština", "cs-CZ"),
            new LanguageOption("Danish", "Dansk", "da-DK"),
            new LanguageOption("Dutch", "Nederlands", "nl-NL"),
            new LanguageOption("Chinese (Hong Kong)", "中文 (香港)", "zh-HK"),
            new LanguageOption("Chinese (Simplified)", "中文 (中国)", "zh-CN"),
            new LanguageOption("Chinese (Traditional)", "中文 (台灣)", "zh-TW"),
            new LanguageOption("Finnish", "Suomi", "fi-FI"),
            new LanguageOption("French", "Français", "fr-FR"),
            new LanguageOption("French (Canada)", "Français (Canada)", "fr-CA"),
            new LanguageOption("Galician", "Galego", "gl-ES"),
            new LanguageOption("German", "Deutsch", "de-DE"),
            new LanguageOption("German (Swiss)", "Deutsch (Schweiz)", "de-CH"),
            new LanguageOption("Greek", "Ελληνικά", "el-GR"),
            new LanguageOption("Hebrew", "(Ivrit) עברית", "he-IL"),
            new LanguageOption("Indonesian", "Bahasa Indonesia", "id-ID"),
            new LanguageOption("Italian", "Italiano", "it-IT"),
            new LanguageOption("Japanese", "日本語 (nihongo)", "ja-JP"),
            new LanguageOption("Korean", "한국어 [韓國語] (hanguk-eo)", "ko-KR"),
            new LanguageOption("Latvian", "latviešu valoda", "lv-LV"),
            new LanguageOption("Malay", "Bahasa Melayu", "ms-MY"),
            new LanguageOption("Norwegian Bokmål", "Norsk", "no-NO"),
            new LanguageOption("Polish", "Polski", "pl-PL"),
            new LanguageOption("Portuguese", "Português", "pt-PT"),
            new LanguageOption("Portuguese (Brazilian)", "Português (Brasil)", "pt-BR"),
            new LanguageOption("Romanian", "Română", "ro-RO"),
            new LanguageOption("Russian", "Русский", "ru-RU"),
            new LanguageOption("Serbian", "Српски", "sr-RS"),
            new LanguageOption("Slovak", "Slovenčina", "sk-SK"),
            new LanguageOption("Somali", "af Soomaali", "so-SO"),
            new LanguageOption("Spanish", "Español", "es-ES"),
            new LanguageOption("Spanish (United States)", "Español (Estados Unidos)", "es-US"),
            new LanguageOption("Swedish", "Svenska", "sv-SE"),
            new LanguageOption("Tagalog / Filipino", "Tagalog", "tl-PH"),
            new LanguageOption("Ukrainian", "Українська", "uk-UA"),
            new LanguageOption("Vietnamese", "Tiếng Việt", "vi-VN"),
            new LanguageOption("Zulu", "Zulu", "zu-ZA")
        };

        /// <summary>
        /// Filled once by the static constructor, in display order. Changing the arrays later does
        /// not update these lists.
        /// </summary>
        public static List<LanguageOption> LocalOrderedLanguages;
        public static List<LanguageOption> LocalOrderedTranscriptionLanguages;
        
        /// <summary>
        /// Field initializers run before this body, so both arrays already exist here.
        /// </summary>
        static Languages()
        {
            // Both the installed UI culture and the current UI culture are considered. An entry
            // matching either one is moved forward.
            string sysLangName1 = CultureInfo.InstalledUICulture.EnglishName.ToLowerInvariant();
            string sysLangCode1 = CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
            string sysLangName2 = CultureInfo.CurrentUICulture.EnglishName.ToLowerInvariant();
            string sysLangCode2 = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            
            {
                LocalOrderedLanguages = new List<LanguageOption>();

                LocalOrderedLanguages.Add(SupportedLanguages[0]); //don't translate anything by default

                // An entry matches when its lowercased English name contains a culture's full
                // English name, or its code contains a culture's two-letter code. string.Contains
                // is ordinal and case-sensitive, so the upper-case region parts never match. For
                // en-US, "english".Contains("english (united states)") fails, but code "en"
                // contains "en", so only English is found and the order begins Untranslated,
                // English. For a Chinese culture, "zh" picks both "zh" and "zh-TW". The Where with
                // ORs yields each entry at most once, in array order.
                var found = SupportedLanguages.Where(l => l.language.ToLowerInvariant().Contains(sysLangName1)
                                                          || l.code.Contains(sysLangCode1)
                                                          || l.language.ToLowerInvariant().Contains(sysLangName2)
                                                          || l.code.Contains(sysLangCode2)).ToList();
                LocalOrderedLanguages.AddRange(found);
                // Skip(1) keeps the untranslated entry from appearing twice. found.Contains
                // compares by reference, which works because every entry comes from the same
                // array.
                LocalOrderedLanguages.AddRange(SupportedLanguages.Skip(1).Where(l => !found.Contains(l)));
                
            }
            {
                LocalOrderedTranscriptionLanguages = new List<LanguageOption>();

                // Same matching rules as above. For en-US, all nine English variants match by code
                // (en-US also matches by name), so they lead the list in array order.
                var foundtransc = SupportedTranscriptionLanguages.Where(l => l.language.ToLowerInvariant().Contains(sysLangName1)
                                                          || l.code.Contains(sysLangCode1)
                                                          || l.language.ToLowerInvariant().Contains(sysLangName2)
                                                          || l.code.Contains(sysLangCode2)).ToList();
                LocalOrderedTranscriptionLanguages.AddRange(foundtransc);
                // Unlike the translation list, nothing is skipped here, because no entry was
                // placed ahead of the matches.
                LocalOrderedTranscriptionLanguages.AddRange(SupportedTranscriptionLanguages.Where(l => !foundtransc.Contains(l)));
            }

        }
 
        public class LanguageOption
        {
            public string code;
            public string language;
            public string nativename;

            /// <summary>
            /// The argument order is English name, native name, then code, which differs from the
            /// field order.
            /// </summary>
            public LanguageOption(string englishName, string nativeName, string code)
            {
                this.code = code;
                this.nativename = nativeName;
                this.language = englishName;
            }
        }

        /// <summary>
        /// Searches only the translation list, by exact, case-sensitive code. It returns null when
        /// nothing matches, so a transcription code such as "en-US" gives null.
        /// </summary>
        public static LanguageOption FromCode(string code)
        {
            return SupportedLanguages.FirstOrDefault(sl => sl.code == code);
        }
    }
}
