using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.DocumentService.Dto;
using TellaLin.Enums.CustomFields;

namespace TellaLin.Core.Wcf.Client.DocumentService
{

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class DocumentServiceClient : ClientBase<IDocumentService>, IDocumentService
    {
        #region Public Events

        public event EventHandler<GetDocumentTypesCompletedEventArgs> GetDocumentTypesCompleted;
        public event EventHandler<ListFolderCompletedEventArgs> ListFolderCompleted;
        public event EventHandler<CreateFolderCompletedEventArgs> CreateFolderCompleted;
        public event EventHandler<UpdateFolderSettingsCompletedEventArgs> UpdateFolderSettingsCompleted;
        public event EventHandler<RenameFolderCompletedEventArgs> RenameFolderCompleted;
        public event EventHandler<DeleteFolderCompletedEventArgs> DeleteFolderCompleted;
        public event EventHandler<ListDocumentsCompletedEventArgs> ListDocumentsCompleted;
        public event EventHandler<UploadDocumentCompletedEventArgs> UploadDocumentCompleted;
        public event EventHandler<DeleteDocumentsCompletedEventArgs> DeleteDocumentsCompleted;
        public event EventHandler<DownloadDocumentCompletedEventArgs> DownloadDocumentCompleted;
        public event EventHandler<UpdateDocumentSettingsCompletedEventArgs> UpdateDocumentSettingsCompleted;
        public event EventHandler<UpdateLegalHoldCompletedEventArgs> UpdateLegalHoldCompleted;
        public event EventHandler<SearchDocumentsCompletedEventArgs> SearchDocumentsCompleted;
        public event EventHandler<SanityCompletedEventArgs> SanityCompleted;
        #endregion

        #region Delegates

        private BeginOperationDelegate onBeginGetDocumentTypesDelegate;
        private EndOperationDelegate onEndGetDocumentTypesDelegate;
        private SendOrPostCallback onGetDocumentTypesCompletedDelegate;

        private BeginOperationDelegate onBeginListFolderDelegate;
        private EndOperationDelegate onEndListFolderDelegate;
        private SendOrPostCallback onListFolderCompletedDelegate;

        private BeginOperationDelegate onBeginCreateFolderDelegate;
        private EndOperationDelegate onEndCreateFolderDelegate;
        private SendOrPostCallback onCreateFolderCompletedDelegate;

        private BeginOperationDelegate onBeginUpdateFolderSettingsDelegate;
        private EndOperationDelegate onEndUpdateFolderSettingsDelegate;
        private SendOrPostCallback onUpdateFolderSettingsCompletedDelegate;

        private BeginOperationDelegate onBeginRenameFolderDelegate;
        private EndOperationDelegate onEndRenameFolderDelegate;
        private SendOrPostCallback onRenameFolderCompletedDelegate;

        private BeginOperationDelegate onBeginDeleteFolderDelegate;
        private EndOperationDelegate onEndDeleteFolderDelegate;
        private SendOrPostCallback onDeleteFolderCompletedDelegate;

        private BeginOperationDelegate onBeginListDocumentsDelegate;
        private EndOperationDelegate onEndListDocumentsDelegate;
        private SendOrPostCallback onListDocumentsCompletedDelegate;

        private BeginOperationDelegate onBeginUploadDocumentDelegate;
        private EndOperationDelegate onEndUploadDocumentDelegate;
        private SendOrPostCallback onUploadDocumentCompletedDelegate;

        private BeginOperationDelegate onBeginDeleteDocumentsDelegate;
        private EndOperationDelegate onEndDeleteDocumentsDelegate;
        private SendOrPostCallback onDeleteDocumentsCompletedDelegate;

        private BeginOperationDelegate onBeginDownloadDocumentDelegate;
        private EndOperationDelegate onEndDownloadDocumentDelegate;
        private SendOrPostCallback onDownloadDocumentCompletedDelegate;

        private BeginOperationDelegate onBeginUpdateDocumentSettingsDelegate;
        private EndOperationDelegate onEndUpdateDocumentSettingsDelegate;
        private SendOrPostCallback onUpdateDocumentSettingsCompletedDelegate;

        private BeginOperationDelegate onBeginUpdateLegalHoldDelegate;
        private EndOperationDelegate onEndUpdateLegalHoldDelegate;
        private SendOrPostCallback onUpdateLegalHoldCompletedDelegate;

        private BeginOperationDelegate onBeginSearchDocumentsDelegate;
        private EndOperationDelegate onEndSearchDocumentsDelegate;
        private SendOrPostCallback onSearchDocumentsCompletedDelegate;

        private BeginOperationDelegate onBeginSanityDelegate;
        private EndOperationDelegate onEndSanityDelegate;
        private SendOrPostCallback onSanityCompletedDelegate;

        #endregion

        #region Constructors

        public DocumentServiceClient()
        {
        }

        public DocumentServiceClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public DocumentServiceClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public DocumentServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public DocumentServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        #endregion

        #region Public Methods

        public List<DocumentTypeDto> GetDocumentTypes(out TpFault fault, TpAuthentication authentication)
        {
            return Channel.GetDocumentTypes(out fault, authentication);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetDocumentTypes(TpAuthentication authentication, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetDocumentTypes(authentication, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public List<DocumentTypeDto> EndGetDocumentTypes(out TpFault fault, IAsyncResult result)
        {
            return Channel.EndGetDocumentTypes(out fault, result);
        }

        private IAsyncResult OnBeginGetDocumentTypes(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            return BeginGetDocumentTypes(authentication, callback, asyncState);
        }

        private object[] OnEndGetDocumentTypes(IAsyncResult result)
        {
            var fault = GetDefaultValueForInitialization<TpFault>();
            var retVal = EndGetDocumentTypes(out fault, result);
            return new object[]
            {
                fault,
                retVal
            };
        }

        private void OnGetDocumentTypesCompleted(object state)
        {
            if (GetDocumentTypesCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                GetDocumentTypesCompleted(this, new GetDocumentTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDocumentTypesAsync(TpAuthentication authentication)
        {
            GetDocumentTypesAsync(authentication, null);
        }

        public void GetDocumentTypesAsync(TpAuthentication authentication, object userState)
        {
            if (onBeginGetDocumentTypesDelegate == null)
            {
                onBeginGetDocumentTypesDelegate = OnBeginGetDocumentTypes;
            }

            if (onEndGetDocumentTypesDelegate == null)
            {
                onEndGetDocumentTypesDelegate = OnEndGetDocumentTypes;
            }

            if (onGetDocumentTypesCompletedDelegate == null)
            {
                onGetDocumentTypesCompletedDelegate = OnGetDocumentTypesCompleted;
            }

            InvokeAsync(onBeginGetDocumentTypesDelegate, new object[]
            {
                authentication
            },
            onEndGetDocumentTypesDelegate,
            onGetDocumentTypesCompletedDelegate,
            userState);
        }

        public List<FileSystemEntryDto> ListFolder(out TpFault fault, TpAuthentication authentication, SourceData source)
        {
            return Channel.ListFolder(out fault, authentication, source);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginListFolder(TpAuthentication authentication, SourceData source, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginListFolder(authentication, source, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public List<FileSystemEntryDto> EndListFolder(out TpFault fault, IAsyncResult result)
        {
            return Channel.EndListFolder(out fault, result);
        }

        private IAsyncResult OnBeginListFolder(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var source = (SourceData)inValues[1];
            return BeginListFolder(authentication, source, callback, asyncState);
        }

        private object[] OnEndListFolder(IAsyncResult result)
        {
            var fault = GetDefaultValueForInitialization<TpFault>();
            var retVal = EndListFolder(out fault, result);
            return new object[]
            {
                fault,
                retVal
            };
        }

        private void OnListFolderCompleted(object state)
        {
            if (ListFolderCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                ListFolderCompleted(this, new ListFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListFolderAsync(TpAuthentication authentication, SourceData source)
        {
            ListFolderAsync(authentication, source, null);
        }

        public void ListFolderAsync(TpAuthentication authentication, SourceData source, object userState)
        {
            if (onBeginListFolderDelegate == null)
            {
                onBeginListFolderDelegate = OnBeginListFolder;
            }

            if (onEndListFolderDelegate == null)
            {
                onEndListFolderDelegate = OnEndListFolder;
            }

            if (onListFolderCompletedDelegate == null)
            {
                onListFolderCompletedDelegate = OnListFolderCompleted;
            }

            InvokeAsync(onBeginListFolderDelegate, new object[]
            {
                authentication,
                source
            },
            onEndListFolderDelegate,
            onListFolderCompletedDelegate,
            userState);
        }

        public FileSystemEntryDto CreateFolder(out TpFault fault, TpAuthentication authentication, SourceData source, string path, string accessPermission, string managePermission, Guid documentTypeId)
        {
            return Channel.CreateFolder(out fault, authentication, source, path, accessPermission, managePermission, documentTypeId);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginCreateFolder(TpAuthentication authentication, SourceData source, string path, string accessPermission, string managePermission, Guid documentTypeId, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginCreateFolder(authentication, source, path, accessPermission, managePermission, documentTypeId, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public FileSystemEntryDto EndCreateFolder(out TpFault fault, IAsyncResult result)
        {
            return Channel.EndCreateFolder(out fault, result);
        }

        private IAsyncResult OnBeginCreateFolder(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var source = (SourceData)inValues[1];
            var path = (string)inValues[2];
            var accessPermission = (string)inValues[3];
            var managePermission = (string)inValues[4];
            var documentTypeId = (Guid)inValues[5];
            return BeginCreateFolder(authentication, source, path, accessPermission, managePermission, documentTypeId, callback, asyncState);
        }

        private object[] OnEndCreateFolder(IAsyncResult result)
        {
            var fault = GetDefaultValueForInitialization<TpFault>();
            var retVal = EndCreateFolder(out fault, result);
            return new object[]
            {
                fault,
                retVal
            };
        }

        private void OnCreateFolderCompleted(object state)
        {
            if (CreateFolderCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                CreateFolderCompleted(this, new CreateFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CreateFolderAsync(TpAuthentication authentication, SourceData source, string path, string accessPermission, string managePermission, Guid documentTypeId)
        {
            CreateFolderAsync(authentication, source, path, accessPermission, managePermission, documentTypeId, null);
        }

        public void CreateFolderAsync(TpAuthentication authentication, SourceData source, string path, string accessPermission, string managePermission, Guid documentTypeId, object userState)
        {
            if (onBeginCreateFolderDelegate == null)
            {
                onBeginCreateFolderDelegate = OnBeginCreateFolder;
            }

            if (onEndCreateFolderDelegate == null)
            {
                onEndCreateFolderDelegate = OnEndCreateFolder;
            }

            if (onCreateFolderCompletedDelegate == null)
            {
                onCreateFolderCompletedDelegate = OnCreateFolderCompleted;
            }

            InvokeAsync(onBeginCreateFolderDelegate, new object[]
            {
                authentication,
                source,
                path,
                accessPermission,
                managePermission,
                documentTypeId
            },
            onEndCreateFolderDelegate,
            onCreateFolderCompletedDelegate,
            userState);
        }

        public TpFault UpdateFolderSettings(TpAuthentication authentication, SourceData source, string path, string name, string accessPermission, string managePermission, Guid? documentTypeId, Boolean recursive, Boolean includeFiles)
        {
            return Channel.UpdateFolderSettings(authentication, source, path, name, accessPermission, managePermission, documentTypeId, recursive, includeFiles);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginUpdateFolderSettings(TpAuthentication authentication, SourceData source, string path, string name, string accessPermission, string managePermission, Guid? documentTypeId, Boolean recursive, Boolean includeFiles, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginUpdateFolderSettings(authentication, source, path, name, accessPermission, managePermission, documentTypeId, recursive, includeFiles, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TpFault EndUpdateFolderSettings(IAsyncResult result)
        {
            return Channel.EndUpdateFolderSettings(result);
        }

        private IAsyncResult OnBeginUpdateFolderSettings(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var source = (SourceData)inValues[1];
            var path = (string)inValues[2];
            var name = (string)inValues[3];
            var accessPermission = (string)inValues[4];
            var managePermission = (string)inValues[5];
            var documentTypeId = (Guid?)inValues[6];
            var recursive = (Boolean)inValues[7];
            var includeFiles = (Boolean)inValues[8];
            return BeginUpdateFolderSettings(authentication, source, path, name, accessPermission, managePermission, documentTypeId, recursive, includeFiles, callback, asyncState);
        }

        private object[] OnEndUpdateFolderSettings(IAsyncResult result)
        {
            var retVal = EndUpdateFolderSettings(result);
            return new object[]
            {
                retVal
            };
        }

        private void OnUpdateFolderSettingsCompleted(object state)
        {
            if (UpdateFolderSettingsCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                UpdateFolderSettingsCompleted(this, new UpdateFolderSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UpdateFolderSettingsAsync(TpAuthentication authentication, SourceData source, string path, string name, string accessPermission, string managePermission, Guid? documentTypeId, Boolean recursive, Boolean includeFiles)
        {
            UpdateFolderSettingsAsync(authentication, source, path, name, accessPermission, managePermission, documentTypeId, recursive, includeFiles, null);
        }

        public void UpdateFolderSettingsAsync(TpAuthentication authentication, SourceData source, string path, string name, string accessPermission, string managePermission, Guid? documentTypeId, Boolean recursive, Boolean includeFiles, object userState)
        {
            if (onBeginUpdateFolderSettingsDelegate == null)
            {
                onBeginUpdateFolderSettingsDelegate = OnBeginUpdateFolderSettings;
            }

            if (onEndUpdateFolderSettingsDelegate == null)
            {
                onEndUpdateFolderSettingsDelegate = OnEndUpdateFolderSettings;
            }

            if (onUpdateFolderSettingsCompletedDelegate == null)
            {
                onUpdateFolderSettingsCompletedDelegate = OnUpdateFolderSettingsCompleted;
            }

            InvokeAsync(onBeginUpdateFolderSettingsDelegate, new object[]
            {
                authentication,
                source,
                path,
                name,
                accessPermission,
                managePermission,
                documentTypeId,
                recursive,
                includeFiles
            },
            onEndUpdateFolderSettingsDelegate,
            onUpdateFolderSettingsCompletedDelegate,
            userState);
        }

        public TpFault RenameFolder(TpAuthentication authentication, SourceData source, string oldPath, string newPath)
        {
            return Channel.RenameFolder(authentication, source, oldPath, newPath);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginRenameFolder(TpAuthentication authentication, SourceData source, string oldPath, string newPath, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginRenameFolder(authentication, source, oldPath, newPath, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TpFault EndRenameFolder(IAsyncResult result)
        {
            return Channel.EndRenameFolder(result);
        }

        private IAsyncResult OnBeginRenameFolder(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var source = (SourceData)inValues[1];
            var oldPath = (string)inValues[2];
            var newPath = (string)inValues[3];
            return BeginRenameFolder(authentication, source, oldPath, newPath, callback, asyncState);
        }

        private object[] OnEndRenameFolder(IAsyncResult result)
        {
            var retVal = EndRenameFolder(result);
            return new object[]
            {
                retVal
            };
        }

        private void OnRenameFolderCompleted(object state)
        {
            if (RenameFolderCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                RenameFolderCompleted(this, new RenameFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void RenameFolderAsync(TpAuthentication authentication, SourceData source, string oldPath, string newPath)
        {
            RenameFolderAsync(authentication, source, oldPath, newPath, null);
        }

        public void RenameFolderAsync(TpAuthentication authentication, SourceData source, string oldPath, string newPath, object userState)
        {
            if (onBeginRenameFolderDelegate == null)
            {
                onBeginRenameFolderDelegate = OnBeginRenameFolder;
            }

            if (onEndRenameFolderDelegate == null)
            {
                onEndRenameFolderDelegate = OnEndRenameFolder;
            }

            if (onRenameFolderCompletedDelegate == null)
            {
                onRenameFolderCompletedDelegate = OnRenameFolderCompleted;
            }

            InvokeAsync(onBeginRenameFolderDelegate, new object[]
            {
                authentication,
                source,
                oldPath,
                newPath
            },
            onEndRenameFolderDelegate,
            onRenameFolderCompletedDelegate,
            userState);
        }

        public TpFault DeleteFolder(TpAuthentication authentication, SourceData source, string path)
        {
            return Channel.DeleteFolder(authentication, source, path);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginDeleteFolder(TpAuthentication authentication, SourceData source, string path, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginDeleteFolder(authentication, source, path, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TpFault EndDeleteFolder(IAsyncResult result)
        {
            return Channel.EndDeleteFolder(result);
        }

        private IAsyncResult OnBeginDeleteFolder(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var source = (SourceData)inValues[1];
            var path = (string)inValues[2];
            return BeginDeleteFolder(authentication, source, path, callback, asyncState);
        }

        private object[] OnEndDeleteFolder(IAsyncResult result)
        {
            var retVal = EndDeleteFolder(result);
            return new object[]
            {
                retVal
            };
        }

        private void OnDeleteFolderCompleted(object state)
        {
            if (DeleteFolderCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                DeleteFolderCompleted(this, new DeleteFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteFolderAsync(TpAuthentication authentication, SourceData source, string path)
        {
            DeleteFolderAsync(authentication, source, path, null);
        }

        public void DeleteFolderAsync(TpAuthentication authentication, SourceData source, string path, object userState)
        {
            if (onBeginDeleteFolderDelegate == null)
            {
                onBeginDeleteFolderDelegate = OnBeginDeleteFolder;
            }

            if (onEndDeleteFolderDelegate == null)
            {
                onEndDeleteFolderDelegate = OnEndDeleteFolder;
            }

            if (onDeleteFolderCompletedDelegate == null)
            {
                onDeleteFolderCompletedDelegate = OnDeleteFolderCompleted;
            }

            InvokeAsync(onBeginDeleteFolderDelegate, new object[]
            {
                authentication,
                source,
                path
            },
            onEndDeleteFolderDelegate,
            onDeleteFolderCompletedDelegate,
            userState);
        }

        public List<FileSystemEntryDto> ListDocuments(out TpFault fault, TpAuthentication authentication, SourceData source, Guid parentId)
        {
            return Channel.ListDocuments(out fault, authentication, source, parentId);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginListDocuments(TpAuthentication authentication, SourceData source, Guid parentId, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginListDocuments(authentication, source, parentId, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public List<FileSystemEntryDto> EndListDocuments(out TpFault fault, IAsyncResult result)
        {
            return Channel.EndListDocuments(out fault, result);
        }

        private IAsyncResult OnBeginListDocuments(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var source = (SourceData)inValues[1];
            var parentId = (Guid)inValues[2];
            return BeginListDocuments(authentication, source, parentId, callback, asyncState);
        }

        private object[] OnEndListDocuments(IAsyncResult result)
        {
            var fault = GetDefaultValueForInitialization<TpFault>();
            var retVal = EndListDocuments(out fault, result);
            return new object[]
            {
                fault,
                retVal
            };
        }

        private void OnListDocumentsCompleted(object state)
        {
            if (ListDocumentsCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                ListDocumentsCompleted(this, new ListDocumentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListDocumentsAsync(TpAuthentication authentication, SourceData source, Guid parentId)
        {
            ListDocumentsAsync(authentication, source, parentId, null);
        }

        public void ListDocumentsAsync(TpAuthentication authentication, SourceData source, Guid parentId, object userState)
        {
            if (onBeginListDocumentsDelegate == null)
            {
                onBeginListDocumentsDelegate = OnBeginListDocuments;
            }

            if (onEndListDocumentsDelegate == null)
            {
                onEndListDocumentsDelegate = OnEndListDocuments;
            }

            if (onListDocumentsCompletedDelegate == null)
            {
                onListDocumentsCompletedDelegate = OnListDocumentsCompleted;
            }

            InvokeAsync(onBeginListDocumentsDelegate, new object[]
            {
                authentication,
                source,
                parentId
            },
            onEndListDocumentsDelegate,
            onListDocumentsCompletedDelegate,
            userState);
        }

        public FileSystemEntryDto UploadDocument(out TpFault fault, TpAuthentication authentication, SourceData source, Guid parentId, Guid folderId, string name, Byte[] content)
        {
            return Channel.UploadDocument(out fault, authentication, source, parentId, folderId, name, content);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginUploadDocument(TpAuthentication authentication, SourceData source, Guid parentId, Guid folderId, string name, Byte[] content, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginUploadDocument(authentication, source, parentId, folderId, name, content, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public FileSystemEntryDto EndUploadDocument(out TpFault fault, IAsyncResult result)
        {
            return Channel.EndUploadDocument(out fault, result);
        }

        private IAsyncResult OnBeginUploadDocument(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var source = (SourceData)inValues[1];
            var parentId = (Guid)inValues[2];
            var folderId = (Guid)inValues[3];
            var name = (string)inValues[4];
            var content = (Byte[])inValues[5];
            return BeginUploadDocument(authentication, source, parentId, folderId, name, content, callback, asyncState);
        }

        private object[] OnEndUploadDocument(IAsyncResult result)
        {
            var fault = GetDefaultValueForInitialization<TpFault>();
            var retVal = EndUploadDocument(out fault, result);
            return new object[]
            {
                fault,
                retVal
            };
        }

        private void OnUploadDocumentCompleted(object state)
        {
            if (UploadDocumentCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                UploadDocumentCompleted(this, new UploadDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UploadDocumentAsync(TpAuthentication authentication, SourceData source, Guid parentId, Guid folderId, string name, Byte[] content)
        {
            UploadDocumentAsync(authentication, source, parentId, folderId, name, content, null);
        }

        public void UploadDocumentAsync(TpAuthentication authentication, SourceData source, Guid parentId, Guid folderId, string name, Byte[] content, object userState)
        {
            if (onBeginUploadDocumentDelegate == null)
            {
                onBeginUploadDocumentDelegate = OnBeginUploadDocument;
            }

            if (onEndUploadDocumentDelegate == null)
            {
                onEndUploadDocumentDelegate = OnEndUploadDocument;
            }

            if (onUploadDocumentCompletedDelegate == null)
            {
                onUploadDocumentCompletedDelegate = OnUploadDocumentCompleted;
            }

            InvokeAsync(onBeginUploadDocumentDelegate, new object[]
            {
                authentication,
                source,
                parentId,
                folderId,
                name,
                content
            },
            onEndUploadDocumentDelegate,
            onUploadDocumentCompletedDelegate,
            userState);
        }

        public TpFault DeleteDocuments(TpAuthentication authentication, SourceData source, List<Guid> documentIds)
        {
            return Channel.DeleteDocuments(authentication, source, documentIds);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginDeleteDocuments(TpAuthentication authentication, SourceData source, List<Guid> documentIds, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginDeleteDocuments(authentication, source, documentIds, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TpFault EndDeleteDocuments(IAsyncResult result)
        {
            return Channel.EndDeleteDocuments(result);
        }

        private IAsyncResult OnBeginDeleteDocuments(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var source = (SourceData)inValues[1];
            var documentIds = (List<Guid>)inValues[2];
            return BeginDeleteDocuments(authentication, source, documentIds, callback, asyncState);
        }

        private object[] OnEndDeleteDocuments(IAsyncResult result)
        {
            var retVal = EndDeleteDocuments(result);
            return new object[]
            {
                retVal
            };
        }

        private void OnDeleteDocumentsCompleted(object state)
        {
            if (DeleteDocumentsCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                DeleteDocumentsCompleted(this, new DeleteDocumentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteDocumentsAsync(TpAuthentication authentication, SourceData source, List<Guid> documentIds)
        {
            DeleteDocumentsAsync(authentication, source, documentIds, null);
        }

        public void DeleteDocumentsAsync(TpAuthentication authentication, SourceData source, List<Guid> documentIds, object userState)
        {
            if (onBeginDeleteDocumentsDelegate == null)
            {
                onBeginDeleteDocumentsDelegate = OnBeginDeleteDocuments;
            }

            if (onEndDeleteDocumentsDelegate == null)
            {
                onEndDeleteDocumentsDelegate = OnEndDeleteDocuments;
            }

            if (onDeleteDocumentsCompletedDelegate == null)
            {
                onDeleteDocumentsCompletedDelegate = OnDeleteDocumentsCompleted;
            }

            InvokeAsync(onBeginDeleteDocumentsDelegate, new object[]
            {
                authentication,
                source,
                documentIds
            },
            onEndDeleteDocumentsDelegate,
            onDeleteDocumentsCompletedDelegate,
            userState);
        }

        public DocumentContentDto DownloadDocument(out TpFault fault, TpAuthentication authentication, SourceData source, Guid documentId)
        {
            return Channel.DownloadDocument(out fault, authentication, source, documentId);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginDownloadDocument(TpAuthentication authentication, SourceData source, Guid documentId, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginDownloadDocument(authentication, source, documentId, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public DocumentContentDto EndDownloadDocument(out TpFault fault, IAsyncResult result)
        {
            return Channel.EndDownloadDocument(out fault, result);
        }

        private IAsyncResult OnBeginDownloadDocument(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var source = (SourceData)inValues[1];
            var documentId = (Guid)inValues[2];
            return BeginDownloadDocument(authentication, source, documentId, callback, asyncState);
        }

        private object[] OnEndDownloadDocument(IAsyncResult result)
        {
            var fault = GetDefaultValueForInitialization<TpFault>();
            var retVal = EndDownloadDocument(out fault, result);
            return new object[]
            {
                fault,
                retVal
            };
        }

        private void OnDownloadDocumentCompleted(object state)
        {
            if (DownloadDocumentCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                DownloadDocumentCompleted(this, new DownloadDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DownloadDocumentAsync(TpAuthentication authentication, SourceData source, Guid documentId)
        {
            DownloadDocumentAsync(authentication, source, documentId, null);
        }

        public void DownloadDocumentAsync(TpAuthentication authentication, SourceData source, Guid documentId, object userState)
        {
            if (onBeginDownloadDocumentDelegate == null)
            {
                onBeginDownloadDocumentDelegate = OnBeginDownloadDocument;
            }

            if (onEndDownloadDocumentDelegate == null)
            {
                onEndDownloadDocumentDelegate = OnEndDownloadDocument;
            }

            if (onDownloadDocumentCompletedDelegate == null)
            {
                onDownloadDocumentCompletedDelegate = OnDownloadDocumentCompleted;
            }

            InvokeAsync(onBeginDownloadDocumentDelegate, new object[]
            {
                authentication,
                source,
                documentId
            },
            onEndDownloadDocumentDelegate,
            onDownloadDocumentCompletedDelegate,
            userState);
        }

        public FileSystemEntryDto UpdateDocumentSettings(out TpFault fault, TpAuthentication authentication, SourceData source, Guid documentId, string name, string accessPermission, string managePermission, Guid? documentTypeId, Guid? folderId)
        {
            return Channel.UpdateDocumentSettings(out fault, authentication, source, documentId, name, accessPermission, managePermission, documentTypeId, folderId);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginUpdateDocumentSettings(TpAuthentication authentication, SourceData source, Guid documentId, string name, string accessPermission, string managePermission, Guid? documentTypeId, Guid? folderId, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginUpdateDocumentSettings(authentication, source, documentId, name, accessPermission, managePermission, documentTypeId, folderId, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public FileSystemEntryDto EndUpdateDocumentSettings(out TpFault fault, IAsyncResult result)
        {
            return Channel.EndUpdateDocumentSettings(out fault, result);
        }

        private IAsyncResult OnBeginUpdateDocumentSettings(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var source = (SourceData)inValues[1];
            var documentId = (Guid)inValues[2];
            var name = (string)inValues[3];
            var accessPermission = (string)inValues[4];
            var managePermission = (string)inValues[5];
            var documentTypeId = (Guid?)inValues[6];
            var folderId = (Guid?)inValues[7];
            return BeginUpdateDocumentSettings(authentication, source, documentId, name, accessPermission, managePermission, documentTypeId, folderId, callback, asyncState);
        }

        private object[] OnEndUpdateDocumentSettings(IAsyncResult result)
        {
            var fault = GetDefaultValueForInitialization<TpFault>();
            var retVal = EndUpdateDocumentSettings(out fault, result);
            return new object[]
            {
                fault,
                retVal
            };
        }

        private void OnUpdateDocumentSettingsCompleted(object state)
        {
            if (UpdateDocumentSettingsCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                UpdateDocumentSettingsCompleted(this, new UpdateDocumentSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UpdateDocumentSettingsAsync(TpAuthentication authentication, SourceData source, Guid documentId, string name, string accessPermission, string managePermission, Guid? documentTypeId, Guid? folderId)
        {
            UpdateDocumentSettingsAsync(authentication, source, documentId, name, accessPermission, managePermission, documentTypeId, folderId, null);
        }

        public void UpdateDocumentSettingsAsync(TpAuthentication authentication, SourceData source, Guid documentId, string name, string accessPermission, string managePermission, Guid? documentTypeId, Guid? folderId, object userState)
        {
            if (onBeginUpdateDocumentSettingsDelegate == null)
            {
                onBeginUpdateDocumentSettingsDelegate = OnBeginUpdateDocumentSettings;
            }

            if (onEndUpdateDocumentSettingsDelegate == null)
            {
                onEndUpdateDocumentSettingsDelegate = OnEndUpdateDocumentSettings;
            }

            if (onUpdateDocumentSettingsCompletedDelegate == null)
            {
                onUpdateDocumentSettingsCompletedDelegate = OnUpdateDocumentSettingsCompleted;
            }

            InvokeAsync(onBeginUpdateDocumentSettingsDelegate, new object[]
            {
                authentication,
                source,
                documentId,
                name,
                accessPermission,
                managePermission,
                documentTypeId,
                folderId
            },
            onEndUpdateDocumentSettingsDelegate,
            onUpdateDocumentSettingsCompletedDelegate,
            userState);
        }

        public TpFault UpdateLegalHold(TpAuthentication authentication, SourceData source, List<Guid> fileIds, Boolean legalHold)
        {
            return Channel.UpdateLegalHold(authentication, source, fileIds, legalHold);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginUpdateLegalHold(TpAuthentication authentication, SourceData source, List<Guid> fileIds, Boolean legalHold, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginUpdateLegalHold(authentication, source, fileIds, legalHold, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TpFault EndUpdateLegalHold(IAsyncResult result)
        {
            return Channel.EndUpdateLegalHold(result);
        }

        private IAsyncResult OnBeginUpdateLegalHold(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var source = (SourceData)inValues[1];
            var fileIds = (List<Guid>)inValues[2];
            var legalHold = (Boolean)inValues[3];
            return BeginUpdateLegalHold(authentication, source, fileIds, legalHold, callback, asyncState);
        }

        private object[] OnEndUpdateLegalHold(IAsyncResult result)
        {
            var retVal = EndUpdateLegalHold(result);
            return new object[]
            {
                retVal
            };
        }

        private void OnUpdateLegalHoldCompleted(object state)
        {
            if (UpdateLegalHoldCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                UpdateLegalHoldCompleted(this, new UpdateLegalHoldCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UpdateLegalHoldAsync(TpAuthentication authentication, SourceData source, List<Guid> fileIds, Boolean legalHold)
        {
            UpdateLegalHoldAsync(authentication, source, fileIds, legalHold, null);
        }

        public void UpdateLegalHoldAsync(TpAuthentication authentication, SourceData source, List<Guid> fileIds, Boolean legalHold, object userState)
        {
            if (onBeginUpdateLegalHoldDelegate == null)
            {
                onBeginUpdateLegalHoldDelegate = OnBeginUpdateLegalHold;
            }

            if (onEndUpdateLegalHoldDelegate == null)
            {
                onEndUpdateLegalHoldDelegate = OnEndUpdateLegalHold;
            }

            if (onUpdateLegalHoldCompletedDelegate == null)
            {
                onUpdateLegalHoldCompletedDelegate = OnUpdateLegalHoldCompleted;
            }

            InvokeAsync(onBeginUpdateLegalHoldDelegate, new object[]
            {
                authentication,
                source,
                fileIds,
                legalHold
            },
            onEndUpdateLegalHoldDelegate,
            onUpdateLegalHoldCompletedDelegate,
            userState);
        }

        public List<FileSystemEntryDto> SearchDocuments(out TpFault fault, TpAuthentication authentication, FileSystemEntryDto searchDto)
        {
            return Channel.SearchDocuments(out fault, authentication, searchDto);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginSearchDocuments(TpAuthentication authentication, FileSystemEntryDto searchDto, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginSearchDocuments(authentication, searchDto, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public List<FileSystemEntryDto> EndSearchDocuments(out TpFault fault, IAsyncResult result)
        {
            return Channel.EndSearchDocuments(out fault, result);
        }

        private IAsyncResult OnBeginSearchDocuments(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var authentication = (TpAuthentication)inValues[0];
            var searchDto = (FileSystemEntryDto)inValues[1];
            return BeginSearchDocuments(authentication, searchDto, callback, asyncState);
        }

        private object[] OnEndSearchDocuments(IAsyncResult result)
        {
            var fault = GetDefaultValueForInitialization<TpFault>();
            var retVal = EndSearchDocuments(out fault, result);
            return new object[]
            {
                fault,
                retVal
            };
        }

        private void OnSearchDocumentsCompleted(object state)
        {
            if (SearchDocumentsCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                SearchDocumentsCompleted(this, new SearchDocumentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SearchDocumentsAsync(TpAuthentication authentication, FileSystemEntryDto searchDto)
        {
            SearchDocumentsAsync(authentication, searchDto, null);
        }

        public void SearchDocumentsAsync(TpAuthentication authentication, FileSystemEntryDto searchDto, object userState)
        {
            if (onBeginSearchDocumentsDelegate == null)
            {
                onBeginSearchDocumentsDelegate = OnBeginSearchDocuments;
            }

            if (onEndSearchDocumentsDelegate == null)
            {
                onEndSearchDocumentsDelegate = OnEndSearchDocuments;
            }

            if (onSearchDocumentsCompletedDelegate == null)
            {
                onSearchDocumentsCompletedDelegate = OnSearchDocumentsCompleted;
            }

            InvokeAsync(onBeginSearchDocumentsDelegate, new object[]
            {
                authentication,
                searchDto
            },
            onEndSearchDocumentsDelegate,
            onSearchDocumentsCompletedDelegate,
            userState);
        }

        public DateTime Sanity(out TpFault fault)
        {
            return Channel.Sanity(out fault);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginSanity(AsyncCallback callback, object asyncState)
        {
            return Channel.BeginSanity(callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public DateTime EndSanity(out TpFault fault, IAsyncResult result)
        {
            return Channel.EndSanity(out fault, result);
        }

        private IAsyncResult OnBeginSanity(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return BeginSanity(callback, asyncState);
        }

        private object[] OnEndSanity(IAsyncResult result)
        {
            var fault = GetDefaultValueForInitialization<TpFault>();
            var retVal = EndSanity(out fault, result);
            return new object[]
            {
                fault,
                retVal
            };
        }

        private void OnSanityCompleted(object state)
        {
            if (SanityCompleted != null)
            {
                var e = (InvokeAsyncCompletedEventArgs)state;
                SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SanityAsync()
        {
            SanityAsync(null);
        }

        public void SanityAsync(object userState)
        {
            if (onBeginSanityDelegate == null)
            {
                onBeginSanityDelegate = OnBeginSanity;
            }

            if (onEndSanityDelegate == null)
            {
                onEndSanityDelegate = OnEndSanity;
            }

            if (onSanityCompletedDelegate == null)
            {
                onSanityCompletedDelegate = OnSanityCompleted;
            }

            InvokeAsync(onBeginSanityDelegate, null, onEndSanityDelegate, onSanityCompletedDelegate, userState);
        }

        #endregion
    }
}
