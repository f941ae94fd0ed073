/*
 * Signals that a custom field's type cannot be changed, putting the field name into the localized
 * resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.CustomFieldService {
	[Serializable]
	public class CantChangeFieldTypeException: TellaLinException {
		public CantChangeFieldTypeException(string fieldName) : base(string.Format(ExceptionResources.CantChangeFieldTypeException, fieldName)) {
		}
	}
}
