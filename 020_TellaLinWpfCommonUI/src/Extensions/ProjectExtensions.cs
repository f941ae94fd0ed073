/*
 * Decides whether a project is valid for a reference date, treating a missing date, a missing
 * project or a project that isn't time-limited as valid.
 */
using System;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.Extensions
{
    public static class ProjectExtensions
    {
        public static bool IsValidForReferenceDate(this ProjectDto project, DateTime? referenceDate = null)
        {
            if (referenceDate is null || project is null || project.IsProjectTimeLimited is false)
            {
                return true;
            }

            // Both bounds are inclusive, so a reference equal to StartDate or EndDate passes.
            return (referenceDate >= project.StartDate) && (referenceDate <= project.EndDate);
        }

        public static bool IsValidForReferenceDate(this ProjectItem project, DateTime? referenceDate = null)
        {
            // Supplementary items pass without consulting ProjectBacking.
            return project.IsSupplementary || project.ProjectBacking.IsValidForReferenceDate(referenceDate);
        }
    }
}
