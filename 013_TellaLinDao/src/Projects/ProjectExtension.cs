/*
 * Builds a project's display text: the name alone when the description is null or empty, otherwise
 * "name, description".
 */
using TellaLin.Enums.Projects;

namespace TellaLin.Dao.Projects
{
    public static class ProjectExtension
    {
        public static string GetProjectDisplayName(this IProject project)
        {
            // For name "Alpha" and description "Phase 2" this returns "Alpha, Phase 2".
            return string.IsNullOrEmpty(project.ProjectDescription)
                ? project.ProjectName
                : $"{project.ProjectName}, {project.ProjectDescription}";
        }
    }
}
