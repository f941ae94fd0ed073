using System;
using System.Collections.Generic;
using TellaLin.Dao.Documents;
using TellaLin.Enums.CustomFields;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Interfaces.DocumentService
{
  /// <summary>Service that implements document functions.</summary>
  public interface IDocumentService
  {
    /// <summary>Gets the document types from database.</summary>
    /// <param name="connection">Connection to database service.</param>
    /// <returns>Document types list.</returns>
    List<IDocumentType> GetDocumentTypes(ITellaLinConnection connection);

    /// <summary>Returns all contained folders of a folder.</summary>
    /// <param name="connection">Connection to database.</param>
    /// <param name="source">Type of source data.</param>
    /// <param name="showDeleted">Show folders that are marked as "deleted" too.</param>
    /// <returns>A list with the contained folders.</returns>
    List<IFolder> ListFolder(ITellaLinConnection connection, SourceData source, bool showDeleted=false);

    /// <summary>Get a folder by its path.</summary>
    /// <param name="connection">Connection to database.</param>
    /// <param name="source">Type of source data.</param>
    /// <param name="path">Path to the folder.</param>
    /// <returns>The folder.</returns>
    IFolder GetFolder(ITellaLinConnection connection, SourceData source, string path);

    /// <summary>Loads a folder.</summary>
    /// <param name="connection">Connection to database.</param>
    /// <param name="folderId">The folder id.</param>
    /// <returns>Loaded folder.</returns>
    IFolder LoadFolder(ITellaLinConnection connection, Guid folderId);

    /// <summary>Create a folder.</summary>
    /// <param name="connection">Connection to database.</param>
    /// <param name="source">Type of source data.</param>
    /// <param name="path">Path to the folder.</param>
    /// <param name="accessPermission">Who has access rights.</param>
    /// <param name="managePermission">Who has manage info rights.</param>
    /// <param name="documentTypeId">Which document type the folder has.</param>
    /// <returns>The created folder.</returns>
    IFolder CreateFolder(ITellaLinConnection connection, 
      SourceData source, 
      string path,
      string accessPermission,
      string managePermission,
      Guid documentTypeId);

    /// <summary>Rename a folder.</summary>
    /// <param name="connection">Connection to database.</param>
    /// <param name="source">Type of source data.</param>
    /// <param name="folderToUpdate">List of folder to be updated.</param>
    /// <param name="oldPath">Old path.</param>
    /// <param name="newPath">New path.</param>
    void RenameFolder(ITellaLinConnection connection, SourceData source, List<IFolder> folderToUpdate, string oldPath, string newPath);

    /// <summary>Delete a folder.</summary>
    /// <param name="connection">Connection to database.</param>
    /// <param name="source">Type of source data.</param>
    /// <param name="folderToDelete">Folder to be deleted.</param>
    void DeleteFolder(ITellaLinConnection connection, SourceData source, List<IFolder> folderToDelete);

    /// <summary>Change folder settings.</summary>
    /// <param name="connection">Connection to database.</param>
    /// <param name="source">Type of source data.</param>
    /// <param name="folderToUpdate">List of folder to be updated.</param>
    /// <param name="docsToUpdate">List of the contained documents.</param>
    /// <param name="accessPermission">Who has access rights.</param>
    /// <param name="managePermission">>Who has manage info rights.</param>
    /// <param name="documentTypeId">Which document type the folder has.</param>
    void UpdateFolderSettings(ITellaLinConnection connection, SourceData source, List<IFolder> folderToUpdate, List<IDocument> docsToUpdate, string accessPermission, string managePermission, Guid? documentTypeId);

    /// <summary>Upload a document.</summary>
    /// <param name="connection">Connection to database.</param>
    /// <param name="source">Type of source data.</param>
    /// <param name="parentId">Id of related record.</param>
    /// <param name="folder">Target folder.</param>
    /// <param name="name">Name of the document.</param>
    /// <param name="mimeType">MIME type.</param>
    /// <param name="content">Document content.</param>
    /// <param name="path"> </param>
    /// <returns>The created document.</returns>
    IDocument UploadDocument(ITellaLinConnection connection, SourceData source, Guid parentId, IFolder folder, string name, string mimeType, byte[] content, out string path);

    /// <summary>This method returns the content of a file for download.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="source">Type of source data.</param>
    /// <param name="contentId">ID of the content to be downloaded.</param>
    /// <returns>Byte array containing file content.</returns>
    byte[] DownloadDocumentContent(ITellaLinConnection connection, SourceData source, Guid contentId);

    /// <summary>Change document settings.</summary>
    /// <param name="connection">Connection to database.</param>
    /// <param name="source">Type of source data.</param>
    /// <param name="document">The document.</param>
    /// <param name="name">Name of the document.</param>
    /// <param name="accessPermission">Who has access rights.</param>
    /// <param name="managePermission">> Who has manage info rights.</param>
    /// <param name="documentTypeId">Which document type the document has.</param>
    /// <param name="folder">Target folder.</param>
    /// <returns>Updated document.</returns>
    IDocument UpdateDocumentSettings(ITellaLinConnection connection,
      SourceData source,
      IDocument document, 
      string name, 
      string accessPermission,
      string managePermission,
      Guid? documentTypeId,
      IFolder folder);

    /// <summary>Move a document.</summary>
    /// <param name="connection">Connection to database.</param>
    /// <param name="source">Type of source data.</param>
    /// <param name="document">The document that should be moved.</param>
    /// <param name="folder">Target folder.</param>
    /// <returns>Moved document.</returns>
    IDocument MoveDocument(ITellaLinConnection connection, SourceData source, IDocument document, IFolder folder);

    /// <summary>This method returns all documents within the specified parentId.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="source">Type of source data.</param>
    /// <param name="parentId">Related to this business object's id.</param>
    /// <param name="folderId">ID of the folder to lists it's documents.</param>
    /// <param name="name">Name of the document</param>
    /// <returns>List with documents.</returns>
    List<IDocument> ListDocuments(ITellaLinConnection connection, SourceData source, Guid? parentId = null, Guid? folderId = null, string name = null);

    /// <summary>Searches for documents with specified source, parentId, folderId, name.</summary>
    /// <param name="connection">Connection to database.</param>
    /// <param name="source">Type of source data.</param>
    /// <param name="search">Template document with search parameters.</param>
    /// <returns>List with found documents.</returns>
    List<IDocument> SearchDocuments(ITellaLinConnection connection, SourceData source, IDocument search);

    /// <summary>Loads a list of documents.</summary>
    /// <param name="connection">Connection to database.</param>
    /// <param name="source">Type of source data.</param>
    /// <param name="documentIds">Ids of the documents.</param>
    /// <returns>List of loaded documents.</returns>
    List<IDocument> LoadDocuments(ITellaLinConnection connection, SourceData source, List<Guid> documentIds);

    /// <summary>Deletes a list of documents.</summary>
    /// <param name="connection">Connection to database.</param>
    /// <param name="source">Type of source data.</param>
    /// <param name="documents">The documents to delete.</param>
    void DeleteDocuments(ITellaLinConnection connection, SourceData source, List<IDocument> documents);

    /// <summary>Deletes all documents for the list of source data ids.</summary>
    /// <param name="connection">Connection to database service provider.</param>
    /// <param name="source">Type of source data.</param>
    /// <param name="sourceDataId">The list with source data ids.</param>
    void DeleteDocuments(ITellaLinConnection connection, SourceData source, IEnumerable<Guid> sourceDataId);

    /// <summary>Copies the documents from one source to another one.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="sourceData">The type of the source data.</param>
    /// <param name="sourceDataId">The id of the source data.</param>
    /// <param name="targetData">The type of the target data.</param>
    /// <param name="targetDataId">The id of the target data.</param>
    void CopyDocuments(
      ITellaLinConnection connection,
      SourceData sourceData,
      Guid sourceDataId,
      SourceData targetData,
      Guid targetDataId);
    /// <summary>Delete records, whose parents are allready deleted, directly from Document Contents table.</summary>
    /// <param name="connection">Database connection.</param>
    void DeleteUnreferencedDocumentContent(ITellaLinConnection connection);
    /// <summary>Gets the folder sizes from the database.</summary>
    /// <param name="connection">Database connection.</param>
    /// <returns>Enumerable of FolderSizes.</returns>
    IEnumerable<IFolderSize> GetFolderSizes(ITellaLinConnection connection);
  }

  /// <summary>Service that holds configuration for the document service.</summary>
  public interface IDocumentServiceRegistry
  {
    /// <summary>Gets the maximum file size for a single document.</summary>
    /// <param name="mandant">The mandant.</param>
    /// <returns>The maximum file size in bytes.</returns>
    long GetMaxFileSize(string mandant);

    /// <summary>Sets the maximum file size for a single document.</summary>
    /// <param name="mandant">The mandant.</param>
    /// <param name="size">The maximum file size in bytes.</param>
    void SetMaxFileSize(string mandant, long size);

    /// <summary>Gets the maximum document storage size for all documents combined.</summary>
    /// <param name="mandant">The mandant for which to get the document storage size.</param>
    /// <returns>The maximum document storage size.</returns>
    long GetMaxDocumentStorage(string mandant);

    /// <summary>Sets the maximum document storage size for all documents combined.</summary>
    /// <param name="mandant">The mandant for which to set the document storage size.</param>
    /// <param name="size">The maximum document storage size in bytes.</param>
    void SetMaxDocumentStorage(string mandant, long size);
  }
}
