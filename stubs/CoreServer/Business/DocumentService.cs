// Stand-in for the product's core server (not in these files): the business layer's document
// service on the documents in the stand-in's data file. Members no job calls throw
// NotSupportedException.
namespace TellaLin.Business.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TellaLin.Business.StandIn;
    using TellaLin.Dao.Documents;
    using TellaLin.Enums.CustomFields;
    using TellaLin.Interfaces.DocumentService;
    using TellaLin.Module.Infrastructure.DatabaseProvider;

    public class DocumentService : IDocumentService
    {
        /// <summary>Total content size of the stored documents per folder.</summary>
        public IEnumerable<IFolderSize> GetFolderSizes(ITellaLinConnection connection)
        {
            return CoreStore.Read(d => d.Documents.Where(doc => !doc.IsDeleted)
                                        .GroupBy(doc => (doc.RelatedTo, doc.FolderPath))
                                        .Select(g => (IFolderSize)new FolderSizeStub { Id = Guid.NewGuid(), RelatedTo = g.Key.RelatedTo, FolderPath = g.Key.FolderPath, FileSize = g.Sum(doc => doc.FileSize) })
                                        .ToList());
        }

        public List<IDocumentType> GetDocumentTypes(ITellaLinConnection connection) => throw new NotSupportedException();

        public List<IFolder> ListFolder(ITellaLinConnection connection, SourceData source, bool showDeleted = false) => throw new NotSupportedException();

        public IFolder GetFolder(ITellaLinConnection connection, SourceData source, string path) => throw new NotSupportedException();

        public IFolder LoadFolder(ITellaLinConnection connection, Guid folderId) => throw new NotSupportedException();

        public IFolder CreateFolder(ITellaLinConnection connection, SourceData source, string path, string accessPermission, string managePermission, Guid documentTypeId) => throw new NotSupportedException();

        public void RenameFolder(ITellaLinConnection connection, SourceData source, List<IFolder> folderToUpdate, string oldPath, string newPath) => throw new NotSupportedException();

        public void DeleteFolder(ITellaLinConnection connection, SourceData source, List<IFolder> folderToDelete) => throw new NotSupportedException();

        public void UpdateFolderSettings(ITellaLinConnection connection, SourceData source, List<IFolder> folderToUpdate, List<IDocument> docsToUpdate, string accessPermission, string managePermission, Guid? documentTypeId) => throw new NotSupportedException();

        public IDocument UploadDocument(ITellaLinConnection connection, SourceData source, Guid parentId, IFolder folder, string name, string mimeType, byte[] content, out string path) => throw new NotSupportedException();

        public byte[] DownloadDocumentContent(ITellaLinConnection connection, SourceData source, Guid contentId) => throw new NotSupportedException();

        public IDocument UpdateDocumentSettings(ITellaLinConnection connection, SourceData source, IDocument document, string name, string accessPermission, string managePermission, Guid? documentTypeId, IFolder folder) => throw new NotSupportedException();

        public IDocument MoveDocument(ITellaLinConnection connection, SourceData source, IDocument document, IFolder folder) => throw new NotSupportedException();

        public List<IDocument> ListDocuments(ITellaLinConnection connection, SourceData source, Guid? parentId = null, Guid? folderId = null, string name = null) => throw new NotSupportedException();

        public List<IDocument> SearchDocuments(ITellaLinConnection connection, SourceData source, IDocument search) => throw new NotSupportedException();

        public List<IDocument> LoadDocuments(ITellaLinConnection connection, SourceData source, List<Guid> documentIds) => throw new NotSupportedException();

        public void DeleteDocuments(ITellaLinConnection connection, SourceData source, List<IDocument> documents) => throw new NotSupportedException();

        public void DeleteDocuments(ITellaLinConnection connection, SourceData source, IEnumerable<Guid> sourceDataId) => throw new NotSupportedException();

        public void CopyDocuments(ITellaLinConnection connection, SourceData sourceData, Guid sourceDataId, SourceData targetData, Guid targetDataId) => throw new NotSupportedException();

        public void DeleteUnreferencedDocumentContent(ITellaLinConnection connection) => throw new NotSupportedException();
    }
}
