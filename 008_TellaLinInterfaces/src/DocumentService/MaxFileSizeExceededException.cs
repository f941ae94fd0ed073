/*
 * Raised when a file exceeds the allowed size; the integer size fills the resource text's
 * placeholder.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.DocumentService {
	[Serializable]
	public class MaxFileSizeExceededException  : TellaLinException{
		public MaxFileSizeExceededException(int size) :
			base(string.Format(ExceptionResources.MaxFileSizeExceededException, size)) {
		}
	}
}
