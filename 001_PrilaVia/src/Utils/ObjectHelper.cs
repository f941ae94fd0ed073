/*
 * Copies the property values that an interface declares from one object onto another, and compares
 * two objects over the same properties. The Clone variants create the target through the shared
 * TypeFactory and then hand off to Copy. Copy and MemberCompare put the given interface and, when
 * deep, all interfaces it inherits on a stack, pop them one by one and walk each one's properties.
 * BinaryClone instead serializes the whole object graph through an in-memory stream and reads it
 * back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Reflection;

namespace PrilaVia.Utils
{
	/// <summary>
	/// Class helping with working with iterfaces. 
	/// </summary>
	public static class ObjectHelper
	{
		/// <summary>
		/// Shared by every Clone call to build the result instance before properties are copied
		/// into it.
		/// </summary>
		private static readonly TypeFactory typeFactory = new TypeFactory();



		public static List<TResultType> CloneCollection<TResultType, TCopyInterface>(this IEnumerable<TCopyInterface> source)
			where TResultType : class
			where TCopyInterface : class
		{
			// Each element is cloned on its own with Clone's rules, so an element that already has
			// exactly TResultType's runtime type is reused rather than copied.
			return source.Select(Clone<TResultType, TCopyInterface>).ToList();
		}

		public static TResultType LazyClone<TResultType, TCopyInterface>(TCopyInterface source)
			where TResultType : class
			where TCopyInterface : class
		{
			// A source that already is a TResultType, including a subclass of it, is returned as
			// is; only other types are copied.
			if (null == source || source is TResultType)
				return source as TResultType;
			return Clone(typeof(TResultType), source, typeof(TCopyInterface)) as TResultType;
		}

		public static TResultType Clone<TResultType, TCopyInterface>(this TCopyInterface source)
			where TResultType : class
			where TCopyInterface : class
		{
			// Stricter than LazyClone: only an exact runtime type match is reused, so a subclass
			// of TResultType is still copied into a new instance.
			if (null == source || source.GetType() == typeof(TResultType))
				return source as TResultType;
			return Clone(typeof(TResultType), source, typeof(TCopyInterface)) as TResultType;
		}


		/// <summary>
		/// Always builds a new instance, even when source already has the result type; a null
		/// source still gives null.
		/// </summary>
		public static TResultType ForceClone<TResultType, TCopyInterface>(this TCopyInterface source)
			where TResultType : class
			where TCopyInterface : class
		{
			return Clone(typeof(TResultType), source, typeof(TCopyInterface)) as TResultType;
		}

		private static object Clone(Type resultType, object source, Type interfaceDefinition)
		{
			if (null == source)
				return null;

			object target = typeFactory.Create(resultType);

			return Copy(interfaceDefinition, source, target);
		}

		private static object Copy(Type interfaceDefinition, object source, object target, bool deepCopy = true,
		                           bool copyDefaults = true, Func<PropertyInfo, object, bool> excludeProperty = null)
		{
			// The stack is popped last in, first out, so inherited interfaces are processed before
			// the interface that was passed in.
			Stack<Type> interfaces = new Stack<Type>(1);
			interfaces.Push(interfaceDefinition);

			if (deepCopy)
			{
				// Type.GetInterfaces on an interface lists all interfaces it inherits, both direct
				// and indirect.
				var subInterfaces = interfaceDefinition.GetInterfaces();
				if (0 != subInterfaces.Length)
				{
					foreach (Type definition in subInterfaces)
					{
						interfaces.Push(definition);
					}
				}
			}

			do
			{
				interfaceDefinition = interfaces.Pop();

				foreach (var item in Property.GetPropertyInstances(interfaceDefinition))
				{
					// Read-only properties are skipped because they cannot be set on the target.
					if (!item.Key.CanWrite)
						continue;
					// The filter gets the property looked up by name on the runtime type, checked
					// first against the source and then against the target; true from either skips
					// the property.
					if (null != excludeProperty)
						if (excludeProperty.Invoke(source.GetType().GetProperty(item.Key.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy), source))
							continue;
					if (null != excludeProperty)
						if (excludeProperty.Invoke(target.GetType().GetProperty(item.Key.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy), target))
							continue;
					object sourceValue = item.Value.GetValue(source);
					// With copyDefaults false, a source value equal to the type default, for
					// example 0 for an int, is not written, so the target keeps whatever it
					// already held.
					if (copyDefaults || !Equals(sourceValue, GetDefaultValueForProperty(item.Key)))
						item.Value.SetValue(target, sourceValue);
				}
			} while (0 != interfaces.Count);

			return target;
		}

		public static object GetDefaultValueForProperty(this PropertyInfo property)
		{
			Type t = property.PropertyType;

			// Reference types default to null; for a value type a new instance gives its zero
			// value.
			if (!t.IsValueType)
				return null;

			return Activator.CreateInstance(t);
		}

		public static TInterface CopyMembers<TInterface>(TInterface source, TInterface target, bool deepCopy = true, bool copyDefaults = true, Func<PropertyInfo, object, bool> excludeProperty = null)
		{
			return (TInterface)Copy(typeof(TInterface), source, target, deepCopy, copyDefaults, excludeProperty);
		}

		public static bool MemberCompare<TInterface>(TInterface source, TInterface target, bool deepCompare = true, Func<PropertyInfo, object, bool> excludeProperty = null)
		{
			return MemberCompare(source, target, typeof(TInterface), deepCompare, excludeProperty);
		}

		private static bool MemberCompare(object source, object target, Type interfaceDefinition, bool deepCompare = true, Func<PropertyInfo, object, bool> excludeProperty = null)
		{
			// Two null objects are treated as equal; exactly one null makes them differ.
			if (null == source && null == target)
				return true;
			if (null == source || null == target)
				return false;
			Stack<Type> interfaces = new Stack<Type>(1);
			interfaces.Push(interfaceDefinition);


			if (deepCompare)
			{
				var subInterfaces = interfaceDefinition.GetInterfaces();
				if (0 != subInterfaces.Length)
				{
					foreach (Type definition in subInterfaces)
					{
						interfaces.Push(definition);
					}
				}
			}


			do
			{
				interfaceDefinition = interfaces.Pop();

				foreach (var item in Property.GetPropertyInstances(interfaceDefinition))
				{
					if (!item.Key.CanWrite)
						continue;
					if (null != excludeProperty)
						if (excludeProperty.Invoke(source.GetType().GetProperty(item.Key.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy), source))
							continue;
					if (null != excludeProperty)
						if (excludeProperty.Invoke(target.GetType().GetProperty(item.Key.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy), target))
							continue;
					object sourceValue = item.Value.GetValue(source);
					object targetValue = item.Value.GetValue(target);

					// A null string and an empty string count as equal.
					if (item.Key.PropertyType == typeof(string))
					{
						if (null == sourceValue)
							sourceValue = string.Empty;
						if (null == targetValue)
							targetValue = string.Empty;
					}
					if (null == sourceValue && null == targetValue)
						continue;

					if (null == sourceValue || null == targetValue)
						return false;

					if (sourceValue is DateTime && targetValue is DateTime)
					{
						DateTime sourceTime = (DateTime) sourceValue;
						DateTime targetTime = (DateTime) targetValue;

						// Dates are compared only down to the whole second and ignore Kind, so
						// 10:00:00.100 and 10:00:00.900 match.
						if (sourceTime.Year == targetTime.Year
							&& sourceTime.Month == targetTime.Month
							&& sourceTime.Day == targetTime.Day
							&& sourceTime.Hour == targetTime.Hour
							&& sourceTime.Minute == targetTime.Minute
							&& sourceTime.Second == targetTime.Second)
							continue;
						return false;
					}

					// Only reference-type sequences pass this cast; a List<int> does not and goes
					// on to Equals.
					IEnumerable<object> asEnumerable = sourceValue as IEnumerable<object>;
					if (null != asEnumerable)
					{
						IEnumerable<object> targetAsEnumerable = targetValue as IEnumerable<object>;
						if (null != targetAsEnumerable)
						{
							// Sequences with equal elements in the same order count as equal; if
							// they differ, Equals still decides below.
							if (asEnumerable.SequenceEqual(targetAsEnumerable))
								continue;
						}
					}

					if (!sourceValue.Equals(targetValue))
						return false;
				}
			} while (0 != interfaces.Count);

			return true;
		}

		/// <summary>
		/// Very inefficient method for making deep copy. We need it now for list of instances, that we wanted to copy and modify.
		/// It is only for testing purposes. It creates a deep copy but we ensure that we make a copy only from one class.
		/// </summary>
		/// <typeparam name="T">Type to copy. May not be serializable.</typeparam>
		/// <param name="toClone">Instance to copy.</param>
		/// <returns>Deep copy of the instance.</returns>
		public static T BinaryClone<T>(this T toClone) where T : class
		{
			BinaryFormatter binaryFormatter = new BinaryFormatter();
			using (Stream objectStream = new MemoryStream())
			{
				binaryFormatter.Serialize(objectStream, toClone);
				// Serialize leaves the position at the end, so it has to go back to the start
				// before the stream can be read again.
				objectStream.Seek(0, SeekOrigin.Begin);
				return binaryFormatter.Deserialize(objectStream) as T;
			}
		}
	}
}
