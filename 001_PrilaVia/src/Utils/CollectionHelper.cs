using System;
using System.Collections.Generic;
using System.Linq;

namespace PrilaVia.Utils
{
    [Serializable]
    public class CollectionHelper<TListType> where TListType : class
    {
        public CollectionHelper(List<TListType> listParameter)
        {
            InnerList = listParameter;
        }

        public List<TListType> InnerList { get; set; }

        private Boolean ImplementsInterface<TInterfaceClass>(Type toValidate) where TInterfaceClass : class
        {
            Type typeInterface = typeof(TInterfaceClass);
            Type implementedInterface = toValidate.GetInterface(typeInterface.FullName);

            if (implementedInterface == null)
                return false;

            // no other implementation of this interface must exist.
            foreach (Type current in toValidate.GetInterfaces())
            {
                if (current != implementedInterface && current.GetInterface(typeInterface.FullName) != null)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Finds an object which implements the specified interface and casts it to the given object type.
        /// </summary>
        /// <typeparam name="InterfaceClass">Type to cast the object to.</typeparam>
        /// <returns>Object or null.</returns>
        public InterfaceClass FindByInterface<InterfaceClass>() where InterfaceClass : class
        {
            return InnerList.Find(
                delegate(TListType match)
                {
                    return ImplementsInterface<InterfaceClass>(match.GetType());
                }
            ) as InterfaceClass;
        }

        /// <summary>
        /// Sets an extended class by interface.
        /// </summary>
        /// <typeparam name="TargetClass">Class to set to.</typeparam>
        /// <typeparam name="InterfaceClass">Interface of the target class or null.</typeparam>
        /// <param name="value">Value to set.</param>
        public void SetByInterface<TargetClass, InterfaceClass>(InterfaceClass value)
            where TargetClass : class
            where InterfaceClass : class
        {
            // remove all existing implementations of this interface
            InnerList.RemoveAll(
                delegate(TListType match)
                {
                    return ImplementsInterface<InterfaceClass>(match.GetType());
                }
            );

            // stop if there is no value to set
            if (value == null)
                return;

            InnerList.Add(ObjectHelper.Clone<TargetClass, InterfaceClass>(value) as TListType);
        }

        /// <summary>
        /// Finds all objects which implement the specified interface and casts them to the given object type.
        /// </summary>
        public InterfaceClass[] FindAllByInterface<InterfaceClass>() where InterfaceClass : class
        {
            return Enumerable.Cast<InterfaceClass>(
                InnerList.FindAll(
                    delegate(TListType match)
                    {
                        return ImplementsInterface<InterfaceClass>(match.GetType());
                    }
                )
            ).ToArray();
        }

        /// <summary>
        /// Sets an extended class array, with more than one elements, by interface.
        /// </summary>
        /// <typeparam name="TargetClass">Class to set</typeparam>
        /// <typeparam name="InterfaceClass">Interface of the target class or empty array.</typeparam>
        /// <param name="value">Values to set.</param>
        public void SetAllByInterface<TargetClass, InterfaceClass>(InterfaceClass[] value)
            where TargetClass : class
            where InterfaceClass : class
        {
            // remove all existing implementations of this interface
            InnerList.RemoveAll(
                delegate(TListType match)
                {
                    return ImplementsInterface<InterfaceClass>(match.GetType());
                }
            );

            // stop if there is no value to set
            if (value == null)
                return;

            // add all values to the list
            foreach (InterfaceClass item in value)
            {
                InnerList.Add(ObjectHelper.Clone<TargetClass, InterfaceClass>(item) as TListType);
            }
        }

    }
}
