// Stand-in for Omu.ValueInjecter (not served here): only the members that PrilaVia.Utils.Mapping
// calls, written from those callers.
using System.Reflection;
using Omu.ValueInjecter.Injections;

namespace Omu.ValueInjecter.Injections
{
    public interface IValueInjection
    {
        object Map(object source, object target);
    }

    /// <summary>Base of an injection: Map hands source and target to Inject.</summary>
    public abstract class ValueInjection : IValueInjection
    {
        public object Map(object source, object target)
        {
            Inject(source, target);
            return target;
        }

        protected abstract void Inject(object source, object target);
    }
}

namespace Omu.ValueInjecter.Utils
{
    public static class Marker { }
}

namespace Omu.ValueInjecter
{
    public static class StaticValueInjecter
    {
        /// <summary>Fills target from source with the given injection and returns target.</summary>
        public static object InjectFrom(this object target, IValueInjection injection, object source)
        {
            return injection.Map(source, target);
        }

        /// <summary>The public instance properties of the object's runtime type.</summary>
        public static PropertyInfo[] GetProps(this object o)
        {
            return o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
        }
    }
}
