/*
 * Exposes a set of custom fields both as a list and through a string-keyed indexer of untyped
 * values.
 */
using System.Collections.Generic;
using TellaLin.Core.Services.CustomFieldService.Dto;
using TellaLin.Enums.CustomFields;

namespace TellaLin.Core.Services.CustomFieldService {
	public interface ICustomFields {

		#region Properties

		List<ICustomField> CustomFields { get; }

		object this[string fieldName] { get; set; }

		#endregion Properties

	}
}
