/*
 * Declares the WCF contract for a folder-and-document store scoped by SourceData. It covers
 * listing, creating, renaming and deleting folders; uploading, downloading and deleting documents;
 * and updating settings, legal hold and search. Folders are addressed by string paths and
 * documents by Guid ids. Every operation takes an out TpFault first, and every one except Sanity
 * needs a TpAuthentication.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.DocumentService.Dto;
using TellaLin.Enums.CustomFields;

namespace TellaLin.Core.Services.DocumentService {
    [ServiceContract]
    public interface IDocumentService {
        #region Methods

        [OperationContract]
        List<DocumentTypeDto> GetDocumentTypes(
            out TpFault fault,
            TpAuthentication authentication);

        [OperationContract]
        List<FileSystemEntryDto> ListFolder(
            out TpFault fault,
            TpAuthentication authentication,
            SourceData source);

        /// <summary>
        /// Permissions travel as plain strings, and the document type is a required Guid here,
        /// whereas both update operations take it as a nullable Guid.
        /// </summary>
        [OperationContract]
        FileSystemEntryDto CreateFolder(
            out TpFault fault,
            TpAuthentication authentication,
            SourceData source,
            string path,
            string accessPermission,
            string managePermission,
            Guid documentTypeId);

        /// <summary>
        /// Takes the folder path together with a new name, and the two independent flags recursive
        /// and includeFiles are sent with them.
        /// </summary>
        [OperationContract]
        void UpdateFolderSettings(
            out TpFault fault,
            TpAuthentication authentication,
            SourceData source,
            string path,
            string name,
            string accessPermission,
            string managePermission,
            Guid? documentTypeId,
            bool recursive,
            bool includeFiles);

        [OperationContract]
        void RenameFolder(
            out TpFault fault,
            TpAuthentication authentication,
            SourceData source,
            string oldPath,
            string newPath);

        [OperationContract]
        void DeleteFolder(
            out TpFault fault,
            TpAuthentication authentication,
            SourceData source,
            string path);

        /// <summary>
        /// Lists documents under a parent given by Guid, unlike ListFolder, which takes only the
        /// SourceData.
        /// </summary>
        [OperationContract]
        List<FileSystemEntryDto> ListDocuments(
            out TpFault fault,
            TpAuthentication authentication,
            SourceData source, Guid parentId);

        /// <summary>
        /// Sends the whole file as one byte array in a single message, along with both a parentId
        /// and a folderId; the binding's configured WCF message size limits apply to this content.
        /// </summary>
        [OperationContract]
        FileSystemEntryDto UploadDocument(
            out TpFault fault,
            TpAuthentication authentication,
            SourceData source, Guid parentId,
            Guid folderId,
             string name,
            byte[] content
            );

        [OperationContract]
        void DeleteDocuments(
            out TpFault fault,
            TpAuthentication authentication,
            SourceData source,
            List<Guid> documentIds);

        [OperationContract]
        DocumentContentDto DownloadDocument(
            out TpFault fault,
            TpAuthentication authentication,
            SourceData source,
             Guid documentId);

        [OperationContract]
        FileSystemEntryDto UpdateDocumentSettings(
            out TpFault fault,
            TpAuthentication authentication,
            SourceData source,
            Guid documentId,
            string name,
            string accessPermission,
            string managePermission,
            Guid? documentTypeId,
            Guid? folderId);

        /// <summary>
        /// A single legalHold flag is passed for the whole list of file ids.
        /// </summary>
        [OperationContract]
        void UpdateLegalHold(
            out TpFault fault,
            TpAuthentication authentication,
            SourceData source,
            List<Guid> fileIds,
            bool legalHold);

        /// <summary>
        /// Search criteria arrive as a FileSystemEntryDto rather than a dedicated search type, and
        /// no SourceData is passed.
        /// </summary>
        [OperationContract]
        List<FileSystemEntryDto> SearchDocuments(
            out TpFault fault,
            TpAuthentication authentication,
            FileSystemEntryDto searchDto);

        [OperationContract]
        DateTime Sanity(out TpFault fault);

        #endregion
    }
}
