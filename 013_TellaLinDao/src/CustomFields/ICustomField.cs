using System;
using TellaLin.Enums.CustomFields;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.CustomFields
{
    /// <summary>
    /// A custom field is a additional field that can be assinged to a entity.
    /// This entity initially holds the settings of the custom field arrta(Like name, datatype and so on). 
    /// The content itself is always saved within the custom field content entity
    /// 
    /// A normal custom field is a field : Name : Phone Number , Value : +49....
    /// A List custom fieald is a fields : Name : Animal Type, Value list : [Cat, Dog], Value: Dog
    /// </summary>
    public interface ICustomField : IEntity
    {
        /// <summary>
        /// For which data type is this custom field relevant? 
        /// For example CustomField for users, for projects, or tasks? 
        /// Each itni is only assinable to the upper types.For example TASK is only assignable to TASK
        /// </summary>
        SourceData RelatedTo { get; set; }

        /// <summary>
        /// A custom field group is a secondary identifier to differenciate multiple custom fields being the same types.
        /// For example: A user custom field with the name for key contact 1 type PERSON, and contact 2 type PERSON
        /// By grouping it into multiple groups, for example "ContactId1" and "ContactId2", the same cf name can be used multiple times
        /// </summary>
        string Group { get; set; }

        /// <summary>
        /// Assign the name of the Entity Property you want to temporary change. 
        /// Will be used by SourceData.DATABASE. Make sure not to use anyting of the entity that a use able user can edit
        /// </summary>
        string PropertyName { get; set; }
        
        /// <summary>
        /// How the custom field is called, The title to assign the value to
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// What type is the custom field, for datatype casing
        /// </summary>
        CustomFieldType FieldType { get; set; }

        /// <summary>
        /// Each custom field has a value by itself. 
        /// So for each entity with the same data type, the value assings a value 
        /// </summary>
        int Sorting { get; set; }

        /// <summary>
        /// If the user did not assign a value itself, this value is set as value.
        /// </summary>
        string DefaultValue { get; set; }

        /// <summary>
        /// If the custom field has distuct list of values, assign it as semicolon delimited string here
        /// </summary>
        string ListValues { get; set; }

        /// <summary>
        /// If the custom field has a unit, for example money or length
        /// </summary>
        string Unit { get; set; }

        /// <summary>
        /// if the user is not allowed or supposed to assign a value, this vaue is set to false
        /// </summary>
        bool IsDeleted { get; set; }

        /// <summary>
        /// Which user groups or types are allowed to read the version of this custom field.
        /// If null, all are allowed to read
        /// Example: USER|CUSTOMERADMIN,CUSTOMERDEPARTMENTADMIN|PROJECTADMIN|USERADMIN;PROJECTTIMEALLOCATOR|PAYROLL
        /// </summary>
        string AccessPermission { get; set; }

        /// <summary>
        /// Which user groups or types are allowed to create and use this custom field
        /// If null, no one is allowed to use it
        /// Example: USER|CUSTOMERADMIN,CUSTOMERDEPARTMENTADMIN|PROJECTADMIN|USERADMIN;PROJECTTIMEALLOCATOR|PAYROLL
        /// </summary>
        string ManagePermission { get; set; }
    }
}
