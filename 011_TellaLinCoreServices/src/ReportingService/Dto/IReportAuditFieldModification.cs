/*
 * Narrows an audited object change to one field: on top of IReportAuditObjectModification it gives
 * the field's own Modification, old and new values in raw and display form, property and display
 * names, a type name and foreign-key details.
 */
using TellaLin.Enums.Core;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    public interface IReportAuditFieldModification
        : IReportAuditObjectModification
    {
        Modification FieldModification { get; }
        string OldValue { get; }
        string NewValue { get; }
        string OldDisplayValue { get; }
        string NewDisplayValue { get; }
        string PropertyName { get;}
        string FieldDisplayName { get; }
        string TypeName { get; }
        bool IsForeignKey { get; }
        string ForeignType { get; }
    }
}
