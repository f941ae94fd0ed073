namespace TellaLin.Core.Wcf.Client
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class CoreStrings
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        // The translations file is read once for each language that the lookups use.
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, System.Collections.Generic.Dictionary<string, string>> resourceDictionaries = new System.Collections.Concurrent.ConcurrentDictionary<string, System.Collections.Generic.Dictionary<string, string>>();

        private static System.Collections.Generic.Dictionary<string, string> resourceDictionary => resourceDictionaries.GetOrAdd((resourceCulture ?? System.Globalization.CultureInfo.CurrentUICulture).TwoLetterISOLanguageName, language => loadCsvData());

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public CoreStrings()
        {
        }

        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TellaLin.Core.Wcf.Client.CoreStrings", typeof(CoreStrings).Assembly);
                    resourceMan = temp;
                }

                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        private static string GetPath()
        {
            return Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\TellaLin\Translations", Assembly.GetExecutingAssembly().GetName().Name + ".csv");
        }

        public static Dictionary<string, string> loadCsvData()
        {
            //https://stackoverflow.com/questions/18934533/c-sharp-regex-strip-quotes-that-separate-csv-values
            Regex csvSplit = new Regex("((?<=^|;)(?<field>)(?=;|$)|(?<field>[^\";\\r\\n]+)|\"(?<field>([^\"]|\"\")*)\")(;|(?<rowbreak>\\r\\n|\\n|$))", RegexOptions.Compiled);

            const char valueSeparator = ';';
            const char fieldSeparator = '"';
            char[] delimiters = {valueSeparator, fieldSeparator };

            Dictionary<string, string> translate = new Dictionary<string, string>();
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\TellaLin\Translations"))
            {
                return translate;
            }

            if (!File.Exists(GetPath()))
            {
                return translate;
            }
            using (StreamReader reader = new StreamReader(GetPath()))
            {
                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine();
                    var values = new List<string>(csvSplit.Matches(line).Cast<Match>().Select(m => m.Value.Trim(delimiters)).ToList());
                    if (values[0].Substring(values[0].LastIndexOf('/') + 1) != "CoreStrings")
                    {
                        continue;
                    }

                    if ((resourceCulture ?? System.Globalization.CultureInfo.CurrentUICulture).TwoLetterISOLanguageName == "de")
                    {
                        if (values.Count > 3)
                            translate[values[1]] = values[3];
                    }
                    else
                    {
                        if (values.Count > 2)
                            translate[values[1]] = values[2];
                    }
                }
            }
            return translate;
        }

        public static string DuplicateMandantConfigurationException
        {
            get
            {
                string translation;
                if (resourceDictionary.TryGetValue("DuplicateMandantConfigurationException", out translation) && translation != string.Empty)
                {
                    return translation;
                }
                return ResourceManager.GetString("DuplicateMandantConfigurationException", resourceCulture);
            }
        }


        public static string GenericServiceCallError
        {
            get
            {
                string translation;
                if (resourceDictionary.TryGetValue("GenericServiceCallError", out translation) && translation != string.Empty)
                {
                    return translation;
                }
                return ResourceManager.GetString("GenericServiceCallError", resourceCulture);
            }
        }

        public static string MandantNotFoundException
        {
            get
            {
                string translation;
                if (resourceDictionary.TryGetValue("MandantNotFoundException", out translation) && translation != string.Empty)
                {
                    return translation;
                }
                return ResourceManager.GetString("MandantNotFoundException", resourceCulture);
            }
        }

        public static string Error_WebService
        {
            get
            {
                string translation;
                if (resourceDictionary.TryGetValue("Error_WebService", out translation) && translation != string.Empty)
                {
                    return translation;
                }
                return ResourceManager.GetString("Error_WebService", resourceCulture);
            }
        }
    }
}
