// Stand-in for the product's core server (not in these files): the document service
// (/Api/TpDocuments.svc); no job calls an operation but Sanity, so the others throw
// NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.DocumentService;
    using TellaLin.Core.Services.DocumentService.Dto;
    using TellaLin.Enums.CustomFields;

    /// <summary>
    /// Sanity returns the local time and a null fault without signing anyone in.
    /// </summary>
    public class DocumentServiceImpl : IDocumentService
    {
        public DateTime Sanity(out TpFault fault)
        {
            fault = null;
            return DateTime.Now;
        }

        public List<DocumentTypeDto> GetDocumentTypes(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();

        public List<FileSystemEntryDto> ListFolder(out TpFault fault, TpAuthentication authentication, SourceData source) => throw new NotSupportedException();

        public FileSystemEntryDto CreateFolder(out TpFault fault, TpAuthentication authentication, SourceData source, string path, string accessPermission, string managePermission, Guid documentTypeId) => throw new NotSupportedException();

        public void UpdateFolderSettings(out TpFault fault, TpAuthentication authentication, SourceData source, string path, string name, string accessPermission, string managePermission, Guid? documentTypeId, bool recursive, bool includeFiles) => throw new NotSupportedException();

        public void RenameFolder(out TpFault fault, TpAuthentication authentication, SourceData source, string oldPath, string newPath) => throw new NotSupportedException();

        public void DeleteFolder(out TpFault fault, TpAuthentication authentication, SourceData source, string path) => throw new NotSupportedException();

        public List<FileSystemEntryDto> ListDocuments(out TpFault fault, TpAuthentication authentication, SourceData source, Guid parentId) => throw new NotSupportedException();

        public FileSystemEntryDto UploadDocument(out TpFault fault, TpAuthentication authentication, SourceData source, Guid parentId, Guid folderId, string name, byte[] content) => throw new NotSupportedException();

        public void DeleteDocuments(out TpFault fault, TpAuthentication authentication, SourceData source, List<Guid> documentIds) => throw new NotSupportedException();

        public DocumentContentDto DownloadDocument(out TpFault fault, TpAuthentication authentication, SourceData source, Guid documentId) => throw new NotSupportedException();

        public FileSystemEntryDto UpdateDocumentSettings(out TpFault fault, TpAuthentication authentication, SourceData source, Guid documentId, string name, string accessPermission, string managePermission, Guid? documentTypeId, Guid? folderId) => throw new NotSupportedException();

        public void UpdateLegalHold(out TpFault fault, TpAuthentication authentication, SourceData source, List<Guid> fileIds, bool legalHold) => throw new NotSupportedException();

        public List<FileSystemEntryDto> SearchDocuments(out TpFault fault, TpAuthentication authentication, FileSystemEntryDto searchDto) => throw new NotSupportedException();
    }
}
