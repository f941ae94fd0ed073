/*
 * Checks that CustomFieldTypeDescriptionProvider describes a ReportEntityDto instance with its
 * normal properties plus one property for each entry in CustomFields. RowWith builds a row with a
 * single custom field, and PropertiesOf asks the provider for that instance's property set. The
 * tests read and write through these descriptors and compare the results with the row's indexer. A
 * type-only query and a row read back by DataContractSerializer cover the cases without fields.
 */
using System;
using System.ComponentModel;
using System.Linq;
using TellaLin.Core.Services.CustomFieldService;
using TellaLin.Core.Services.ReportingService.Dto;
using TellaLin.Enums.Core;
using TellaLin.Enums.CustomFields;
using Xunit;

namespace TellaLin.Core.Services.Tests
{
    public class CoreServicesJobTests
    {
        private static ReportEntityDto RowWith(string name, Type dataType, object value)
        {
            var row = new ReportEntityDto();
            // The tests vary only the field's name, data type and value. The group "Extra"
            // reappears as the Group of the property's UIDescriptionAttribute.
            row.CustomFields.Add(new CustomField(Guid.NewGuid(), "fields@access", true, "Extra", "Extra field", name, dataType, value, CustomFieldType.Integer));
            return row;
        }

        /// <summary>
        /// The instance must be passed: without one, as TypeOnlyQueryHasNoCustomFields shows, the
        /// descriptor lists no custom fields.
        /// </summary>
        private static PropertyDescriptorCollection PropertiesOf(object instance) =>
            new CustomFieldTypeDescriptionProvider().GetTypeDescriptor(instance.GetType(), instance).GetProperties();

        // custom fields appear next to the normal properties and read/write through the indexer.
        [Fact]
        public void CustomFieldIsExposedAsPropertyBesideNormalOnes()
        {
            var row = RowWith("Cost", typeof(int), 5);
            var properties = PropertiesOf(row);

            Assert.NotNull(properties["IsNew"]);
            var cost = properties["Cost"];
            Assert.Equal(typeof(int), cost.PropertyType);
            Assert.Equal(5, cost.GetValue(row));
            // A write through the descriptor lands where the indexer reads, so row["Cost"] sees 7.
            cost.SetValue(row, 7);
            Assert.Equal(7, row["Cost"]);
            var ui = cost.Attributes.OfType<UIDescriptionAttribute>().Single();
            Assert.Equal("Extra", ui.Group);
        }

        [Theory]
        [InlineData(typeof(int), 0)]
        [InlineData(typeof(bool), false)]
        [InlineData(typeof(string), null)]
        public void MissingValueReadsAsDefaultOfFieldType(Type dataType, object? expected)
        {
            // A null value reads as the default of the field's data type: 0 for int, false for
            // bool and null for string.
            var row = RowWith("Field", dataType, null);
            Assert.Equal(expected, PropertiesOf(row)["Field"].GetValue(row));
        }

        [Fact]
        public void TypeOnlyQueryHasNoCustomFields()
        {
            var descriptor = new CustomFieldTypeDescriptionProvider().GetTypeDescriptor(typeof(ReportEntityDto), null);
            Assert.NotNull(descriptor.GetProperties()["IsNew"]);
            Assert.Null(descriptor.GetProperties()["Cost"]);
        }

        [Fact]
        public void DeserializedRowHasAnEmptyFieldList()
        {
            var serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(ReportEntityDto));
            var stream = new System.IO.MemoryStream();
            // Only IsNew is set. DataContractSerializer skips constructors, yet the row comes back
            // with an empty CustomFields list rather than null, and an unknown name reads as null.
            serializer.WriteObject(stream, new ReportEntityDto { IsNew = true });
            stream.Position = 0;

            var row = (ReportEntityDto)serializer.ReadObject(stream);

            Assert.Empty(row.CustomFields);
            Assert.Null(row["Cost"]);
        }
    }
}
