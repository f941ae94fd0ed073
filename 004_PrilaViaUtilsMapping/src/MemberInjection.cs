/*
 * Provides a configurable ValueInjecter injection that writes values into a TTarget object
 * according to per-property rules. ForMember registers, for a named target property, an ignore
 * rule, a function of the whole source or a fixed value. MapUnmappedProperties and
 * IgnoreUnmappedProperties decide how properties without a rule are handled. Inject walks the
 * target's writable properties, asks Match which rule applies and SetValue what value it yields,
 * and gathers one error line per unhandled property before throwing them together. The
 * AssertConfigurationIsValid overloads reuse Inject, mostly with a null source, so missing rules
 * surface before real mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using PrilaVia.Utils.IoC;
using Omu.ValueInjecter;
using Omu.ValueInjecter.Injections;
using Omu.ValueInjecter.Utils;

namespace PrilaVia.Utils.Mapping
{
    public interface IMemberInjection : IValueInjection
    {
        void AssertConfigurationIsValid();
    }

    public class MemberInjection<TSource, TTarget> : ValueInjection, IMemberInjection where TTarget : class
    {
        #region Fields
        /// <summary>
        /// Keyed by target property name; ForMember uses Add, so configuring the same property
        /// twice throws.
        /// </summary>
        private readonly Dictionary<string, MappingConfiguration> mappingDictionary = new Dictionary<string, MappingConfiguration>();
        /// <summary>
        /// Null unless TTarget is an interface, which switches the filter in Inject off; otherwise
        /// only properties the interface declares or inherits are mapped.
        /// </summary>
        private readonly HashSet<string> interfaceProps;
        bool ignoreUnmappedProperties;
        bool mapUnmappedProperties;
        #endregion

        public MemberInjection()
        {
            interfaceProps = GetInterfaceProperties(typeof(TTarget));
        }

        public HashSet<string> GetInterfaceProperties(Type type)
        {
            if (!type.IsInterface) return null;
            var all = new List<string>();
            var queue = new Queue<Type>();
            queue.Enqueue(type);
            // GetProperties on an interface omits properties of the interfaces it extends, so
            // those are queued too; e.g. IB extends IA, with IA having X and IB having Y, gives
            // {Y, X}.
            foreach (var t in type.GetInterfaces())
            {
                queue.Enqueue(t);
            }
            do
            {
                var cur = queue.Dequeue();
                all.AddRange(cur.GetProperties().Select(prop => prop.Name));
            } while (queue.Count > 0);

            return new HashSet<string>(all.Distinct());
        }

        protected override void Inject(object source, object target)
        {
            var targetProps = target.GetProps();
            // A null source, as on the validation path, leaves Source null, and SetValue then
            // yields null.
            var typeInfo = source != null
                ? new ConventionInfo.TypeInfo
                  {
                      Type = source.GetType(),
                      Value = source
                  }
                : null;


            var c = new ConventionInfo(typeInfo, new ConventionInfo.TypeInfo
                                                 {
                                                     Type = target.GetType(),
                                                     Value = target
                                                 });

            StringBuilder errors = null;

            for (int i = 0; i < targetProps.Length; i++)
            {
                var tp = targetProps[i];
                if (interfaceProps != null && !interfaceProps.Contains(tp.Name)) continue; // check first for interface.

                if (tp.SetMethod == null) continue;

                try
                {
                    c.TargetProp.Name = tp.Name;
                    c.TargetProp.Value = tp.GetValue(target);
                    c.TargetProp.Type = tp.PropertyType;
                }
                catch (TargetParameterCountException)
                {
                    // Indexers need arguments, so reading them with GetValue throws this exception
                    // and they are skipped.
                    continue;
                }


                if (Match(c, out var error, out var match))
                {
                    var value = SetValue(c, match);
                    // Without a source SetValue returns null, so a validation run writes null into
                    // every matched property of the target.
                    tp.SetValue(target, value);
                }
                else if (error != null)
                {
                    errors = errors ?? new StringBuilder();
                    errors.AppendLine(error);
                }
            }


            // All missing rules are reported in one exception, prefixed by the target type name,
            // each line being the ForMember Ignore call that would silence it.
            if (errors != null)
                throw new NotSupportedException(string.Format("{0} : {1}", c.Target.Type.FullName, errors));
        }

        protected bool Match(ConventionInfo c, out string error, out MappingConfiguration match)
        {
            if (!mappingDictionary.TryGetValue(c.TargetProp.Name, out var mapping))
            {
                if (mapUnmappedProperties)
                {
                    // Name matching uses TSource, not the runtime source type; the value is read
                    // here, so SetValue just returns it.
                    PropertyInfo sourceProperty = typeof(TSource).GetProperty(c.TargetProp.Name);
                    if (sourceProperty != null)
                    {
                        object sourceValue = c.Source != null
                                                 ? sourceProperty.GetValue(c.Source.Value, null)
                                                 : default;

                        match = new AutoMapping(sourceValue);
                        error = null;
                        return true;
                    }
                }

                // Without either switch, each unmapped property yields an error;
                // IgnoreUnmappedProperties turns it into a silent skip.
                error = ignoreUnmappedProperties
                            ? null
                            : $".ForMember(dest => dest.{c.TargetProp.Name}, opt => opt.Ignore())\t// No mapping implemented for {c.TargetProp.Name}";


                match = null;
                return false;
            }

            error = null;
            // An explicit Ignore rule skips the property with no error.
            if (mapping is IgnoreMapping)
            {
                match = null;
                return false;
            }

            match = mapping;
            return true;
        }

        protected object SetValue(ConventionInfo c, MappingConfiguration match)
        {
            if (c.Source == null) return null;

            var mapping = match;

            if (mapping is AutoMapping autoMapping)
                return autoMapping.TargetValue;

            var mappingType = mapping.GetType();


            Type propertyType = c.TargetProp.Type;
            // FunctionMapping is nested in this generic class, so its definition also carries
            // TSource and TTarget; these four arguments rebuild FunctionMapping<TSource, property
            // type>, as MapFrom creates it. A rule whose TProperty differs from the property's
            // declared type matches neither check and ends in NotSupportedException.
            Type autoMappingWithoutConversionType = typeof(FunctionMapping<,>).MakeGenericType(typeof(TSource), typeof(TTarget), typeof(TSource), propertyType);
            if (mappingType == autoMappingWithoutConversionType)
            {
                var @delegate = (Delegate)autoMappingWithoutConversionType.GetProperty("MappingFunction").GetGetMethod().Invoke(mapping, null);

                // The function receives the whole source object, not a single property.
                return @delegate.DynamicInvoke(c.Source.Value);
            }

            // The same nesting applies: three arguments rebuild the UseValueMapping type that
            // UseValue creates for this property type.
            Type valueType = typeof(UseValueMapping<>).MakeGenericType(typeof(TSource), typeof(TTarget), propertyType);
            if (mappingType == valueType)
            {
                return valueType.GetProperty("TargetValue").GetGetMethod().Invoke(mapping, null);
            }

            throw new NotSupportedException();
        }

        public MemberInjection<TSource, TTarget> MapUnmappedProperties()
        {
            mapUnmappedProperties = true;
            return this;
        }

        public MemberInjection<TSource, TTarget> ForMember<TProperty>(Expression<Func<TTarget, TProperty>> targetProp, Func<MappingFactory<TProperty>, MappingConfiguration> configuration)
        {
            mappingDictionary.Add(targetProp.GetPropertyName(), configuration(new MappingFactory<TProperty>()));
            return this;
        }

        public MemberInjection<TSource, TTarget> IgnoreUnmappedProperties()
        {
            ignoreUnmappedProperties = true;
            return this;
        }

        public void AssertConfigurationIsValid()
        {
            // Validates with no source, so only missing rules are reported and no MapFrom function
            // runs.
            var target = IoC.IoC.Kernel.Get<TTarget>();
            Inject(null, target);
        }

        public void AssertConfigurationIsValid(TTarget target)
        {
            Inject(null, target);
        }

        public void AssertConfigurationIsValid(TSource source, TTarget target)
        {
            // A null target is replaced from the IoC kernel; with a real source every MapFrom
            // function is also executed.
            target = target ?? IoC.IoC.Kernel.Get<TTarget>();

            Inject(source, target);
        }

        public class MappingFactory<TTargetProperty>
        {
            public IgnoreMapping Ignore()
            {
                return new IgnoreMapping();
            }

            public FunctionMapping<TSource, TTargetProperty> MapFrom(Func<TSource, TTargetProperty> mappingFunction)
            {
                return new FunctionMapping<TSource, TTargetProperty>(mappingFunction);
            }

            public UseValueMapping<TTargetProperty> UseValue(TTargetProperty value)
            {
                return new UseValueMapping<TTargetProperty>(value);
            }
        }

        public class ConventionInfo
        {
            public ConventionInfo(TypeInfo source, TypeInfo target)
            {
                Source = source;
                Target = target;
                TargetProp = new PropertyInfo();
            }

            public TypeInfo Source { get; set; }
            public TypeInfo Target { get; set; }
            public PropertyInfo TargetProp { get; set; }

            public class TypeInfo
            {
                public Type Type { get; set; }
                public object Value { get; set; }
            }

            public class PropertyInfo : TypeInfo
            {
                public string Name { get; set; }
            }
        }

        public abstract class MappingConfiguration { }

        public class IgnoreMapping : MappingConfiguration
        {
        }

        public class FunctionMapping<TSourceProperty, TTargetProperty> : MappingConfiguration
        {
            public FunctionMapping(Func<TSourceProperty, TTargetProperty> mappingFunction)
            {
                MappingFunction = mappingFunction;
            }

            public Func<TSourceProperty, TTargetProperty> MappingFunction { get; }
        }

        public class UseValueMapping<TTargetProperty> : MappingConfiguration
        {
            public UseValueMapping(TTargetProperty targetValue)
            {
                TargetValue = targetValue;
            }

            public TTargetProperty TargetValue { get; }
        }

        /// <summary>
        /// Created only by Match for name-matched properties, holding the value already read from
        /// the source.
        /// </summary>
        private class AutoMapping : MappingConfiguration
        {
            public AutoMapping(object value)
            { TargetValue = value; }
            internal object TargetValue { get; }
        }
    }
}
