/*
 * Holds an optional start and end of core working time; unlike the neighbouring DTOs it carries no
 * data contract attributes.
 */
using System;

namespace TellaLin.Core.Services.WorkModelService.Dto
{
    public class CoreTimeDto
    {
        #region Constructors

        #endregion

        #region Public Properties

        public DateTime? BeginOfCoreTime { get; set; } //Beginn der Kernarbeitszeit

        public DateTime? EndOfCoreTime { get; set; } //Ende der Kernarbeitszeit

        #endregion
    }
}
