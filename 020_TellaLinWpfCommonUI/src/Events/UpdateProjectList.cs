/*
 * Declares two empty classes that carry no data, only their distinct types.
 */
namespace TellaLin.Wpf.Common.UI.Events
{
    public class UpdateProjectList
    {
    }
    
    public class UpdateDependentProjectList
    {
    }
}
