/*
 * Raised when two folders differ; folder1 and folder2 fill the resource text's placeholders in
 * that order.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.DocumentService {
	[Serializable]
	public class FolderDiffersException : TellaLinException {
		public FolderDiffersException(string folder1, string folder2) : base(
			string.Format(ExceptionResources.FolderDiffersException, folder1, folder2)) {
		}
	}
}
