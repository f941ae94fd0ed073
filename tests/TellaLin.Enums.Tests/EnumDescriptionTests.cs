/*
 * Checks how enum members get their display text: the UITypeConverter reads a member's text from
 * the embedded resource named by its UIDescription attribute and otherwise shows the member name,
 * and a resource type without an embedded resource is refused. The last test writes a temporary
 * translations CSV under the common application data folder, reads it through
 * GenderRes.loadCsvData under two cultures, and removes it again.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Threading;
using TellaLin.Enums.Core;
using TellaLin.Enums.CustomFields;
using TellaLin.Enums.Groups;
using TellaLin.Enums.Projects;
using TellaLin.Enums.Users;
using Xunit;

namespace TellaLin.Enums.Tests
{
    public class EnumDescriptionTests
    {
        // the UI text of an enum member comes from its embedded resource.
        [Fact]
        public void UiTextComesFromResource()
        {
            // TypeDescriptor finds the converter declared on the enum type, so the assertion below
            // shows GroupType is bound to UITypeConverter.
            var converter = TypeDescriptor.GetConverter(typeof(GroupType));

            Assert.IsType<UITypeConverter>(converter);
            Assert.Equal("Abteilung", converter.ConvertToString(GroupType.Department));
        }

        [Theory]
        // one-argument UIDescription(typeof(XRes)): the key is the member name
        [InlineData(LeaveExpiration.EndOfMarch, "Ende März")]
        [InlineData(UserRights.Admin, "Admin")]
        // two members sharing one key
        [InlineData(SourceData.UserGroup, "Team")]
        // no UIDescription, or a combined flags value: the name is shown
        [InlineData(ProjectMemberType.Undefined, "Undefined")]
        [InlineData(Modification.New | Modification.Deleted, "New, Deleted")]
        public void ConverterShowsResourceTextOrName(object value, string expected)
        {
            // A fresh converter takes the enum type from the boxed value itself; a combined flags
            // value falls back to the comma-joined names, as Enum.ToString gives them.
            Assert.Equal(expected, new UITypeConverter().ConvertToString(value));
        }

        [Fact]
        public void ResourceTypeWithoutEmbeddedResourceThrows()
        {
            Assert.Throws<ArgumentException>(() => new UIDescriptionAttribute(typeof(EnumDescriptionTests)));
        }

        [Fact]
        public void TranslationsFileOverridesResources()
        {
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TellaLin\\Translations";
            var file = Path.Combine(folder, "TellaLin.Enums.csv");
            if (File.Exists(file))
            {
                return; // never touch a real translations file
            }

            // Remembered so the finally block deletes the folder only if this test made it.
            var createdFolder = !Directory.Exists(folder);
            // The thread culture picks the translation column, so it is saved here and restored in
            // finally, or later tests on this thread would run under en-US.
            var culture = Thread.CurrentThread.CurrentCulture;
            Directory.CreateDirectory(folder);
            try
            {
                // A row without translations and a repeated key do not stop the class from loading.
                File.WriteAllText(file, "Users/GenderRes;Female\nUsers/GenderRes;Diverse;Other;Andere\nUsers/GenderRes;Diverse;Non-binary;Nichtbinär\nUsers/GroupTypeRes;Team;Crew;Mannschaft\n");

                // Each row reads as resource path;key;English;German, so de-DE takes the last
                // column and en-US the one before it.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                var german = GenderRes.loadCsvData();
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                var english = GenderRes.loadCsvData();

                // The later of the two Diverse rows wins in both cultures, so a repeated key
                // overwrites instead of failing the load.
                Assert.Equal("Nichtbinär", german["Diverse"]);
                Assert.Equal("Non-binary", english["Diverse"]);
                // Team belongs to GroupTypeRes and is left out of GenderRes's table; Female has no
                // translation columns and gets no entry.
                Assert.False(english.ContainsKey("Team"));
                Assert.False(english.ContainsKey("Female"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                File.Delete(file);
                if (createdFolder)
                {
                    Directory.Delete(folder);
                }
            }
        }
    }
}
