/*
 * Ninject provider that builds view models of type T. It uses a parameterless constructor when
 * there is one, otherwise a constructor taking the kernel's IClientRegistry, and calls Initialize
 * before returning the instance.
 */
using PrilaVia.Utils.IoC;
using Ninject.Activation;
using TellaLin.MVVM.ViewModels;
using TellaLin.Wpf.Common.UI.Configuration;

namespace TellaLin.Wpf.Common.UI.Core;

public class ViewModelProvider<T> : IProvider where T : TpViewModelBase
{
    public object Create(IContext context)
    {
        var type = typeof(T);
        // If T has neither constructor, CreateInstance throws.
        TpViewModelBase viewModel = (type.GetConstructor(System.Type.EmptyTypes) != null)
                                        ? (T)System.Activator.CreateInstance(type)
                                        : (T)System.Activator.CreateInstance(type, IoC.Kernel.Get<IClientRegistry>());
        viewModel.Initialize();
        return viewModel;
    }

    public System.Type Type => typeof(T);
}
