/*
 * Applies one ScaleTransform, shared by the whole process and sized from the client registry's
 * VisualDpiScale, as the LayoutTransform of each DpiDecorator once it loads. Every instance shares
 * that transform, so SetScale rescales all decorated subtrees at once.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using PrilaVia.Utils.IoC;
using Ninject;
using TellaLin.Wpf.Common.UI.Configuration;

namespace TellaLin.Wpf.Common.UI.Utils
{
    public class DpiDecorator : Decorator
    {
        /// <summary>
        /// Shared by all instances. It stays null until some decorator loads while an
        /// IClientRegistry is registered.
        /// </summary>
        static ScaleTransform dpiTransform;

        public DpiDecorator()
        {
            Loaded += (s, e) =>
            {
                if (dpiTransform == null)
                {
                    IClientRegistry clientRegistry = IoC.Kernel.IsRegistered<IClientRegistry>() ? IoC.Kernel.Get<IClientRegistry>() : null;

                    if (clientRegistry == null)
                    {
                        // Leaves the transform null so that a later Loaded event tries again.
                        return;
                    }

                    double visualDpiScale = clientRegistry.VisualDpiScale;

                    dpiTransform = new ScaleTransform(visualDpiScale, visualDpiScale);
                }

                LayoutTransform = dpiTransform;
            };
        }

        public static void SetScale(double scale)
        {
            if (dpiTransform == null)
            {
                // A scale requested before any decorator has built the transform is not kept.
                return;
            }

            dpiTransform.ScaleX = scale;
            dpiTransform.ScaleY = scale;
        }
    }
}
