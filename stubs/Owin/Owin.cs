// Stand-in for Owin.dll (the OWIN IAppBuilder interface; not served here), written from the
// callers in this repository.
using System.Collections.Generic;

namespace Owin
{
    public interface IAppBuilder
    {
        IDictionary<string, object> Properties { get; }

        IAppBuilder Use(object middleware, params object[] args);

        object Build(System.Type returnType);
    }
}
