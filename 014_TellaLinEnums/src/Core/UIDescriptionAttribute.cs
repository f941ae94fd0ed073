using System;
using System.ComponentModel;
using System.Linq;
using System.Resources;

namespace TellaLin.Enums.Core
{
    /// <summary>
    /// Description attribute for UI usages.
    /// </summary>
    /// <seealso cref="DescriptionAttribute"/>
    [AttributeUsage(AttributeTargets.All)]
    public class UIDescriptionAttribute : DescriptionAttribute
    {
        /// <summary>
        /// Set once after the first lookup; the Description and GroupDescription getters read it
        /// without taking the lock, then call DoLocalization, which checks again under the lock.
        /// </summary>
        bool alreadyLocalized;
        readonly ResourceManager resourceManager;
        string groupDescriptionValue;

        /// <summary>
        /// Initializes a new instance of <see cref="UIDescriptionAttribute" />.
        /// </summary>
        /// <param name="resourceType">Resource type containing localization information.</param>
        /// <param name="name">Name of localization item.</param>
        /// <param name="accessPermission">Access permission to determine if the description can be used.</param>
        /// <param name="usage">Usage type of the localization item.</param>
        public UIDescriptionAttribute(Type resourceType, string name, string accessPermission = null, UIAttributeUsage usage = UIAttributeUsage.Both)
            : base(name)
        {
            if (resourceType != null)
            {
                // A resource type ending in "Res" is first tried under its name without the
                // suffix, then under its full name; if the assembly has neither manifest resource,
                // construction throws.
                string baseName = RemoveSuffix(resourceType.FullName, "Res");
                string fullName = resourceType.FullName;

                ResourceType = resourceType;

                // The manifest resource names are read for each candidate, so the lookup depends
                // on how the resources were embedded in the resource type's assembly.
                if (ResourceType.Assembly.GetManifestResourceNames().Contains(baseName + ".resources"))
                {
                    resourceManager = new ResourceManager(baseName, ResourceType.Assembly);
                }
                else if (ResourceType.Assembly.GetManifestResourceNames().Contains(fullName + ".resources"))
                {
                    resourceManager = new ResourceManager(fullName, ResourceType.Assembly);
                }
                else
                {
                    throw new ArgumentException($"Resource Type {resourceType} not found", nameof(resourceType));
                }
            }

            // With a null resource type no resource manager is created, and the description and
            // group are later returned as given.
            AccessPermission = accessPermission;
            Usage = usage;
        }

        /// <summary>
        /// Initializes a new instance of <see cref="UIDescriptionAttribute" /> whose localization key
        /// is the name of the enum member it is placed on (see <see cref="GetDescription"/>).
        /// </summary>
        /// <param name="resourceType">Resource type containing localization information.</param>
        public UIDescriptionAttribute(Type resourceType)
            : this(resourceType, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="UIDescriptionAttribute" />.
        /// </summary>
        /// <param name="usage">Usage type of the localization item.</param>
        public UIDescriptionAttribute(UIAttributeUsage usage = UIAttributeUsage.None)
        {
            // Without a resource type the description stays empty and the group is never
            // localized.
            Usage = usage;
        }

        /// <summary>
        /// Resolves localizable items.
        /// </summary>
        void DoLocalization()
        {
            // Locks on the attribute instance so concurrent readers localize only once; the flag
            // is checked again inside the lock.
            lock (this)
            {
                if (alreadyLocalized)
                {
                    return;
                }

                // Without a resource manager the group text is used as is, and the description is
                // left unchanged.
                if (resourceManager == null)
                {
                    //This can happen if the type is calculated from a property
                    groupDescriptionValue = Group;
                    alreadyLocalized = true;
                    return;
                }

                // A missing or empty resource value keeps the key itself as the description, so an
                // unknown key shows up as the raw key text.
                if (!string.IsNullOrEmpty(DescriptionValue))
                {
                    var value = resourceManager.GetString(DescriptionValue);
                    if (!string.IsNullOrEmpty(value))
                    {
                        DescriptionValue = value;
                    }
                }

                if (!string.IsNullOrEmpty(Group))
                {
                    var value = resourceManager.GetString(Group);
                    if (!string.IsNullOrEmpty(value))
                    {
                        groupDescriptionValue = value;
                    }
                }

                // Set last, so a reader who sees the flag also sees the values written above.
                alreadyLocalized = true;
            }
        }

        /// <summary>
        /// Gets the description of the member.
        /// </summary>
        /// <returns>
        /// The description of the member.
        /// </returns>
        public override string Description
        {
            get
            {
                if (alreadyLocalized)
                {
                    return base.Description;
                }

                DoLocalization();
                return base.Description;
            }
        }

        /// <summary>
        /// Gets the description of the member named <paramref name="memberName"/>; an attribute
        /// made without a key takes that name as its key.
        /// </summary>
        public string GetDescription(string memberName)
        {
            if (ResourceType != null && string.IsNullOrEmpty(DescriptionValue))
            {
                DescriptionValue = memberName;
            }

            return Description;
        }

        /// <summary>
        /// Gets or sets the resource type.
        /// </summary>
        public Type ResourceType { get; set; }
        /// <summary>
        /// Gets or sets the usage.
        /// </summary>
        public UIAttributeUsage Usage { get; set; }
        /// <summary>
        /// Gets or sets the access permission.
        /// </summary>
        public string AccessPermission { get; set; }
        /// <summary>
        /// Gets or sets the default.
        /// </summary>
        public bool IsDefault { get; set; }
        /// <summary>
        /// Gets or sets the string format.
        /// </summary>
        public string StringFormat { get; set; }
        /// <summary>
        /// Gets or sets the group.
        /// </summary>
        public string Group { get; set; }
        /// <summary>
        /// Gets the group description.
        /// </summary>
        public string GroupDescription
        {
            get
            {
                if (alreadyLocalized)
                {
                    return groupDescriptionValue;
                }

                DoLocalization();
                return groupDescriptionValue;
            }
        }
        /// <summary>
        /// Gets or sets the tool tip.
        /// </summary>
        public string ToolTip { get; set; }

        /// <summary>
        /// Removes the suffix.
        /// </summary>
        /// <param name="s">The string.</param>
        /// <param name="suffix">The suffix.</param>
        /// <returns></returns>
        static string RemoveSuffix(string s, string suffix)
        {
            // Ordinal-insensitive rules do not apply here: EndsWith uses the current culture. For
            // example "FooRes" gives "Foo" and "Foo" stays "Foo".
            if (!s.EndsWith(suffix))
            {
                return s;
            }

            return s.Substring(0, s.Length - suffix.Length);
        }

        /// <summary>
        /// Tries the convert to display value.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="value">The value.</param>
        /// <param name="convertedValue">The converted value.</param>
        /// <returns>
        ///   <c>true</c> if successfully converted; otherwise <c>false</c>
        /// </returns>
        public static bool GetDisplayValue(Type type, object value, out string convertedValue)
        {
            // Returns false for a null value or when no converter can be found or built; any
            // exception while converting is swallowed and also gives false.
            convertedValue = null;

            if (value == null)
            {
                return false;
            }

            try
            {
                // Converter instances placed directly on the type are tried first; after that, the
                // converter named by a TypeConverterAttribute is created by reflection.
                var converter = type.GetCustomAttributes(typeof(TypeConverter), false).Cast<TypeConverter>().FirstOrDefault(tc => tc.CanConvertTo(typeof(string)));
                if (converter != null)
                {
                    convertedValue = converter.ConvertToString(value);
                    return true;
                }

                // Type.GetType needs a resolvable type name; if it fails, CreateInstance throws
                // and the catch below turns that into false.
                var attributeConverter = type.GetCustomAttributes(typeof(TypeConverterAttribute), false).Cast<TypeConverterAttribute>().Select(tc => (Activator.CreateInstance(Type.GetType(tc.ConverterTypeName)) as TypeConverter)).FirstOrDefault();
                if (attributeConverter != null)
                {
                    convertedValue = attributeConverter.ConvertToString(value);
                    return true;
                }
            }
            catch (Exception) { }

            convertedValue = null;
            return false;
        }

        /// <summary>
        /// Checks weather a type has a type converter.
        /// </summary>
        /// <param name="type">Type which should be checked.</param>
        public static bool HasTypeConverter(Type type)
        {
            // Unlike GetDisplayValue, nothing here is caught, so a converter type that cannot be
            // resolved or created throws to the caller.
            var converter = type.GetCustomAttributes(typeof(TypeConverter), false).Cast<TypeConverter>().FirstOrDefault(tc => tc.CanConvertTo(typeof(string)));
            if (converter != null)
            {
                return true;
            }

            var attributeConverter = type.GetCustomAttributes(typeof(TypeConverterAttribute), false).Cast<TypeConverterAttribute>().Select(tc => (Activator.CreateInstance(Type.GetType(tc.ConverterTypeName)) as TypeConverter)).FirstOrDefault();
            if (attributeConverter != null)
            {
                return true;
            }
            return false;
        }
    }
}
