// Stand-in for Ninject (not served here): a small working dependency-injection kernel with the
// members this repository calls, written from those callers. Bindings with conditions win over
// unconditional ones; concrete types resolve without a binding; constructors are injected.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ninject.Activation;
using Ninject.Parameters;
using Ninject.Planning.Bindings;
using Ninject.Syntax;

namespace Ninject
{
    public class ActivationException : Exception
    {
        public ActivationException(string message) : base(message) { }
    }

    public interface IKernel
    {
        IBindingToSyntax<T> Bind<T>();
        IBindingToSyntax<T> Rebind<T>();
        void Unbind<T>();
        IEnumerable<IBinding> GetBindings(Type service);
        T Get<T>(params IParameter[] parameters);
        object Get(Type service, params IParameter[] parameters);
    }

    /// <summary>
    /// This kernel fills only constructor parameters and is not disposable, unlike Ninject's
    /// StandardKernel, which also injects members marked with its Inject attribute and disposes of
    /// its cached instances when the kernel is disposed.
    /// </summary>
    public class StandardKernel : IKernel
    {
        private readonly Dictionary<Type, List<IBinding>> bindings = new Dictionary<Type, List<IBinding>>();
        private readonly Dictionary<IBinding, object> singletons = new Dictionary<IBinding, object>();
        private readonly object sync = new object();

        public IBindingToSyntax<T> Bind<T>()
        {
            var binding = new Binding(typeof(T));
            lock (sync)
            {
                if (!bindings.TryGetValue(typeof(T), out var list))
                    bindings[typeof(T)] = list = new List<IBinding>();
                list.Add(binding);
            }
            return new BindingBuilder<T>(binding);
        }

        public IBindingToSyntax<T> Rebind<T>()
        {
            Unbind<T>();
            return Bind<T>();
        }

        public void Unbind<T>()
        {
            lock (sync)
            {
                if (bindings.TryGetValue(typeof(T), out var list))
                {
                    foreach (var binding in list) singletons.Remove(binding);
                    bindings.Remove(typeof(T));
                }
            }
        }

        public IEnumerable<IBinding> GetBindings(Type service)
        {
            lock (sync)
            {
                return bindings.TryGetValue(service, out var list) ? list.ToArray() : new IBinding[0];
            }
        }

        public T Get<T>(params IParameter[] parameters) => (T)Get(typeof(T), parameters);

        public object Get(Type service, params IParameter[] parameters)
        {
            return Resolve(new Request(service, null, parameters ?? new IParameter[0]));
        }

        private object Resolve(Request request)
        {
            var candidates = GetBindings(request.Service).Where(b => b.Condition == null || b.Condition(request)).ToList();
            // When several bindings match, this stub takes the first matching conditional binding
            // in the order they were bound, else the first unconditional one, unlike Ninject,
            // which throws an ActivationException when more than one binding of the preferred kind
            // matches.
            var binding = candidates.FirstOrDefault(b => b.Condition != null) ?? candidates.FirstOrDefault();
            if (binding == null)
            {
                if (!IsSelfBindable(request.Service))
                    throw new ActivationException($"No matching bindings are available, and the type is not self-bindable: {request.Service}");
                return Construct(request.Service, request);
            }

            if (binding.IsSingleton)
            {
                lock (sync)
                {
                    if (singletons.TryGetValue(binding, out var existing)) return existing;
                }
            }

            var context = new Context(this, request);
            object instance;
            if (binding.Constant != null) instance = binding.Constant;
            else if (binding.Method != null) instance = binding.Method(context);
            else if (binding.Provider != null) instance = binding.Provider.Create(context);
            else if (binding.ProviderType != null) instance = ((IProvider)Get(binding.ProviderType)).Create(context);
            else instance = Construct(binding.Implementation ?? binding.Service, request);

            if (binding.IsSingleton)
            {
                lock (sync)
                {
                    if (singletons.TryGetValue(binding, out var existing)) return existing;
                    singletons[binding] = instance;
                }
            }
            return instance;
        }

        private static bool IsSelfBindable(Type type)
        {
            return !type.IsInterface && !type.IsAbstract && !type.IsValueType && type != typeof(string) && !type.ContainsGenericParameters;
        }

        private object Construct(Type type, Request request)
        {
            var inherited = request.Parameters.Where(p => p.ShouldInherit).ToArray();
            var arguments = request.Parameters.OfType<ConstructorArgument>().ToList();
            Exception lastError = null;
            // The constructor with most parameters that can be filled wins, as in the original.
            foreach (var ctor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                var values = new List<object>();
                try
                {
                    foreach (var p in ctor.GetParameters())
                    {
                        var argument = arguments.FirstOrDefault(a => a.Name == p.Name);
                        if (argument != null) values.Add(argument.GetValue(null));
                        else if (p.HasDefaultValue && !GetBindings(p.ParameterType).Any()) values.Add(p.DefaultValue);
                        else values.Add(Resolve(new Request(p.ParameterType, type, inherited)));
                    }
                }
                catch (ActivationException e)
                {
                    lastError = e;
                    continue;
                }
                return ctor.Invoke(values.ToArray());
            }
            throw lastError ?? new ActivationException($"No public constructor on {type}");
        }
    }

    internal class Request : IRequest
    {
        public Request(Type service, Type target, IEnumerable<IParameter> parameters)
        {
            Service = service;
            Target = target;
            Parameters = parameters.ToList();
        }

        public Type Service { get; }
        public Type Target { get; }
        public ICollection<IParameter> Parameters { get; }
    }

    internal class Context : IContext
    {
        public Context(IKernel kernel, IRequest request)
        {
            Kernel = kernel;
            Request = request;
        }

        public IKernel Kernel { get; }
        public IRequest Request { get; }
        public ICollection<IParameter> Parameters => Request.Parameters;
    }
}

namespace Ninject.Activation
{
    public interface IRequest
    {
        Type Service { get; }
        /// <summary>The type whose constructor asks for the service; null for a direct Get.</summary>
        Type Target { get; }
        ICollection<IParameter> Parameters { get; }
    }

    public interface IContext
    {
        IKernel Kernel { get; }
        IRequest Request { get; }
        ICollection<IParameter> Parameters { get; }
    }

    public interface IProvider
    {
        Type Type { get; }
        object Create(IContext context);
    }
}

namespace Ninject.Parameters
{
    public interface IParameter
    {
        string Name { get; }
        bool ShouldInherit { get; }
        object GetValue(IContext context);
    }

    public class Parameter : IParameter
    {
        private readonly object value;

        public Parameter(string name, object value, bool shouldInherit)
        {
            Name = name;
            this.value = value;
            ShouldInherit = shouldInherit;
        }

        public string Name { get; }
        public bool ShouldInherit { get; }
        public object GetValue(IContext context) => value;
    }

    public class ConstructorArgument : Parameter
    {
        public ConstructorArgument(string name, object value) : base(name, value, false) { }
    }
}

namespace Ninject.Planning.Bindings
{
    public interface IBinding
    {
        Type Service { get; }
        Type Implementation { get; set; }
        Func<IContext, object> Method { get; set; }
        object Constant { get; set; }
        IProvider Provider { get; set; }
        Type ProviderType { get; set; }
        Func<IRequest, bool> Condition { get; set; }
        bool IsSingleton { get; set; }
    }

    internal class Binding : IBinding
    {
        public Binding(Type service) { Service = service; }
        public Type Service { get; }
        public Type Implementation { get; set; }
        public Func<IContext, object> Method { get; set; }
        public object Constant { get; set; }
        public IProvider Provider { get; set; }
        public Type ProviderType { get; set; }
        public Func<IRequest, bool> Condition { get; set; }
        public bool IsSingleton { get; set; }
    }
}

namespace Ninject.Syntax
{
    public interface IBindingInSyntax<T>
    {
        IBindingInSyntax<T> InSingletonScope();
        IBindingInSyntax<T> InTransientScope();
    }

    public interface IBindingWhenInSyntax<T> : IBindingInSyntax<T>
    {
        IBindingInSyntax<T> WhenInjectedInto<TParent>();
        IBindingInSyntax<T> When(Func<IRequest, bool> condition);
    }

    public interface IBindingToSyntax<T>
    {
        IBindingWhenInSyntax<T> To<TImplementation>() where TImplementation : T;
        IBindingWhenInSyntax<T> ToSelf();
        IBindingWhenInSyntax<T> ToMethod(Func<IContext, T> method);
        IBindingWhenInSyntax<T> ToConstant(T value);
        IBindingWhenInSyntax<T> ToProvider(IProvider provider);
        IBindingWhenInSyntax<T> ToProvider(Type providerType);
    }

    internal class BindingBuilder<T> : IBindingToSyntax<T>, IBindingWhenInSyntax<T>
    {
        private readonly IBinding binding;

        public BindingBuilder(IBinding binding) { this.binding = binding; }

        public IBindingWhenInSyntax<T> To<TImplementation>() where TImplementation : T { binding.Implementation = typeof(TImplementation); return this; }
        public IBindingWhenInSyntax<T> ToSelf() { binding.Implementation = typeof(T); return this; }
        public IBindingWhenInSyntax<T> ToMethod(Func<IContext, T> method) { binding.Method = c => method(c); return this; }
        public IBindingWhenInSyntax<T> ToConstant(T value) { binding.Constant = value; binding.IsSingleton = true; return this; }
        public IBindingWhenInSyntax<T> ToProvider(IProvider provider) { binding.Provider = provider; return this; }
        public IBindingWhenInSyntax<T> ToProvider(Type providerType) { binding.ProviderType = providerType; return this; }

        public IBindingInSyntax<T> WhenInjectedInto<TParent>()
        {
            binding.Condition = r => r.Target != null && typeof(TParent).IsAssignableFrom(r.Target);
            return this;
        }

        public IBindingInSyntax<T> When(Func<IRequest, bool> condition) { binding.Condition = condition; return this; }
        public IBindingInSyntax<T> InSingletonScope() { binding.IsSingleton = true; return this; }
        public IBindingInSyntax<T> InTransientScope() { binding.IsSingleton = false; return this; }
    }
}
