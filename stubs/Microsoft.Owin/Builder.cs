// Stand-in for the app builder and its extensions in Microsoft.Owin.dll (Katana; not served
// here): middleware are OwinMiddleware types, chained in the order they were added.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Owin;

namespace Microsoft.Owin.Builder
{
    public class AppBuilder : global::Owin.IAppBuilder
    {
        private readonly List<Tuple<Type, object[]>> middleware = new List<Tuple<Type, object[]>>();

        public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>(StringComparer.Ordinal);

        /// <summary>Takes a type derived from OwinMiddleware; its constructor gets the next middleware, then args.</summary>
        public global::Owin.IAppBuilder Use(object middleware, params object[] args)
        {
            if (!(middleware is Type type) || !typeof(OwinMiddleware).IsAssignableFrom(type))
            {
                throw new NotSupportedException("Only OwinMiddleware types are supported: " + middleware);
            }

            this.middleware.Add(Tuple.Create(type, args ?? new object[0]));
            return this;
        }

        /// <summary>
        /// Returns the pipeline as an OWIN application function. Past the last middleware the
        /// request is left to the host.
        /// </summary>
        public object Build(Type returnType)
        {
            OwinMiddleware next = new EndMiddleware();
            for (var i = middleware.Count - 1; i >= 0; i--)
            {
                next = (OwinMiddleware)Activator.CreateInstance(middleware[i].Item1, new object[] { next }.Concat(middleware[i].Item2).ToArray());
            }

            var first = next;
            Func<IDictionary<string, object>, Task> app = environment => first.Invoke(new OwinContext(environment));
            return app;
        }

        private class EndMiddleware : OwinMiddleware
        {
            public EndMiddleware() : base(null)
            {
            }

            public override Task Invoke(IOwinContext context) => Task.FromResult(0);
        }
    }
}

namespace Microsoft.Owin.Extensions
{
    public static class IntegratedPipelineExtensions
    {
        /// <summary>The stand-in hosts run the whole pipeline at one stage, so a marker changes nothing.</summary>
        public static global::Owin.IAppBuilder UseStageMarker(this global::Owin.IAppBuilder app, global::Owin.PipelineStage stage) => app;
    }
}

namespace Owin
{
    public enum PipelineStage
    {
        Authenticate,
    }

    public static class AppBuilderUseExtensions
    {
        public static IAppBuilder Use<T>(this IAppBuilder app, params object[] args) => app.Use(typeof(T), args);

        public static IAppBuilder Use(this IAppBuilder app, Func<IOwinContext, Func<Task>, Task> handler) => app.Use(typeof(HandlerMiddleware), handler);

        public static void Run(this IAppBuilder app, Func<IOwinContext, Task> handler) => app.Use((context, next) => handler(context));

        private class HandlerMiddleware : OwinMiddleware
        {
            private readonly Func<IOwinContext, Func<Task>, Task> handler;

            public HandlerMiddleware(OwinMiddleware next, Func<IOwinContext, Func<Task>, Task> handler) : base(next)
            {
                this.handler = handler;
            }

            public override Task Invoke(IOwinContext context) => handler(context, () => Next.Invoke(context));
        }
    }
}
