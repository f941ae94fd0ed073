/*
 * Holds one ProjectLifeCycle value chosen at construction, readable but not settable from outside.
 */
using TellaLin.Enums.Projects;

namespace TellaLin.Wpf.Common.UI.Events
{
    public class ShowProjectsEvent
    {
        public ShowProjectsEvent(ProjectLifeCycle lifeCycle)
        {
            ShowProjectLifeCycle = lifeCycle;
        }

        public ProjectLifeCycle ShowProjectLifeCycle { get; private set; }
    }
}
