namespace TellaLin.Core.Wcf.Client.DocumentService
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.ProfileService.Dto;
    using TellaLin.Core.Services.ProjectService.Dto;
    using TellaLin.Core.Services.SyncService.Dto;
    using TellaLin.Core.Services.UserGroupService.Dto;
    using TellaLin.Core.Services.DocumentService.Dto;
    using TellaLin.Enums.CustomFields;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="DocumentService.IDocumentService")]
    public interface IDocumentService
    {
        
        [OperationContractAttribute(Action="http://tempuri.org/IDocumentService/GetDocumentTypes", ReplyAction="http://tempuri.org/IDocumentService/GetDocumentTypesResponse")]
        [ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        List<DocumentTypeDto> GetDocumentTypes(out TpFault fault, TpAuthentication authentication);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/GetDocumentTypes", ReplyAction="http://tempuri.org/IDocumentService/GetDocumentTypesResponse")]
        IAsyncResult BeginGetDocumentTypes(TpAuthentication authentication, AsyncCallback callback, object asyncState);
        
        List<DocumentTypeDto> EndGetDocumentTypes(out TpFault fault, IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDocumentService/ListFolder", ReplyAction="http://tempuri.org/IDocumentService/ListFolderResponse")]
        [ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        List<FileSystemEntryDto> ListFolder(out TpFault fault, TpAuthentication authentication, SourceData source);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/ListFolder", ReplyAction="http://tempuri.org/IDocumentService/ListFolderResponse")]
        IAsyncResult BeginListFolder(TpAuthentication authentication, SourceData source, AsyncCallback callback, object asyncState);
        
        List<FileSystemEntryDto> EndListFolder(out TpFault fault, IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDocumentService/CreateFolder", ReplyAction="http://tempuri.org/IDocumentService/CreateFolderResponse")]
        [ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        [ServiceKnownTypeAttribute(typeof(UserLogonDto))]
        [ServiceKnownTypeAttribute(typeof(UserGroupSaveMemberDto))]
        [ServiceKnownTypeAttribute(typeof(UserGroupMemberDto))]
        [ServiceKnownTypeAttribute(typeof(LeadingUserDto))]
        [ServiceKnownTypeAttribute(typeof(ProjectUserDto))]
        [ServiceKnownTypeAttribute(typeof(ProjectUserRelationSaveDto))]
        [ServiceKnownTypeAttribute(typeof(ProjectUserRelationDto))]
        [ServiceKnownTypeAttribute(typeof(SyncUserProfileDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileDefaultsDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileDetailsDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileImageDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileRightsDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileSensitiveDto))]
        [ServiceKnownTypeAttribute(typeof(UserDSGVOInfoDto))]
        FileSystemEntryDto CreateFolder(out TpFault fault, TpAuthentication authentication, SourceData source, string path, string accessPermission, string managePermission, Guid documentTypeId);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/CreateFolder", ReplyAction="http://tempuri.org/IDocumentService/CreateFolderResponse")]
        IAsyncResult BeginCreateFolder(TpAuthentication authentication, SourceData source, string path, string accessPermission, string managePermission, Guid documentTypeId, AsyncCallback callback, object asyncState);
        
        FileSystemEntryDto EndCreateFolder(out TpFault fault, IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDocumentService/UpdateFolderSettings", ReplyAction="http://tempuri.org/IDocumentService/UpdateFolderSettingsResponse")]
        [ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        [return: MessageParameter(Name="fault")]
        TpFault UpdateFolderSettings(TpAuthentication authentication, SourceData source, string path, string name, string accessPermission, string managePermission, Nullable<Guid> documentTypeId, bool recursive, bool includeFiles);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/UpdateFolderSettings", ReplyAction="http://tempuri.org/IDocumentService/UpdateFolderSettingsResponse")]
        IAsyncResult BeginUpdateFolderSettings(TpAuthentication authentication, SourceData source, string path, string name, string accessPermission, string managePermission, Nullable<Guid> documentTypeId, bool recursive, bool includeFiles, AsyncCallback callback, object asyncState);
        
        [return: MessageParameter(Name="fault")]
        TpFault EndUpdateFolderSettings(IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDocumentService/RenameFolder", ReplyAction="http://tempuri.org/IDocumentService/RenameFolderResponse")]
        [ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        [return: MessageParameter(Name="fault")]
        TpFault RenameFolder(TpAuthentication authentication, SourceData source, string oldPath, string newPath);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/RenameFolder", ReplyAction="http://tempuri.org/IDocumentService/RenameFolderResponse")]
        IAsyncResult BeginRenameFolder(TpAuthentication authentication, SourceData source, string oldPath, string newPath, AsyncCallback callback, object asyncState);
        
        [return: MessageParameter(Name="fault")]
        TpFault EndRenameFolder(IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDocumentService/DeleteFolder", ReplyAction="http://tempuri.org/IDocumentService/DeleteFolderResponse")]
        [ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        [return: MessageParameter(Name="fault")]
        TpFault DeleteFolder(TpAuthentication authentication, SourceData source, string path);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/DeleteFolder", ReplyAction="http://tempuri.org/IDocumentService/DeleteFolderResponse")]
        IAsyncResult BeginDeleteFolder(TpAuthentication authentication, SourceData source, string path, AsyncCallback callback, object asyncState);
        
        [return: MessageParameter(Name="fault")]
        TpFault EndDeleteFolder(IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDocumentService/ListDocuments", ReplyAction="http://tempuri.org/IDocumentService/ListDocumentsResponse")]
        [ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        List<FileSystemEntryDto> ListDocuments(out TpFault fault, TpAuthentication authentication, SourceData source, Guid parentId);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/ListDocuments", ReplyAction="http://tempuri.org/IDocumentService/ListDocumentsResponse")]
        IAsyncResult BeginListDocuments(TpAuthentication authentication, SourceData source, Guid parentId, AsyncCallback callback, object asyncState);
        
        List<FileSystemEntryDto> EndListDocuments(out TpFault fault, IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDocumentService/UploadDocument", ReplyAction="http://tempuri.org/IDocumentService/UploadDocumentResponse")]
        [ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        [ServiceKnownTypeAttribute(typeof(UserLogonDto))]
        [ServiceKnownTypeAttribute(typeof(UserGroupSaveMemberDto))]
        [ServiceKnownTypeAttribute(typeof(UserGroupMemberDto))]
        [ServiceKnownTypeAttribute(typeof(LeadingUserDto))]
        [ServiceKnownTypeAttribute(typeof(ProjectUserDto))]
        [ServiceKnownTypeAttribute(typeof(ProjectUserRelationSaveDto))]
        [ServiceKnownTypeAttribute(typeof(ProjectUserRelationDto))]
        [ServiceKnownTypeAttribute(typeof(SyncUserProfileDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileDefaultsDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileDetailsDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileImageDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileRightsDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileSensitiveDto))]
        [ServiceKnownTypeAttribute(typeof(UserDSGVOInfoDto))]
        FileSystemEntryDto UploadDocument(out TpFault fault, TpAuthentication authentication, SourceData source, Guid parentId, Guid folderId, string name, byte[] content);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/UploadDocument", ReplyAction="http://tempuri.org/IDocumentService/UploadDocumentResponse")]
        IAsyncResult BeginUploadDocument(TpAuthentication authentication, SourceData source, Guid parentId, Guid folderId, string name, byte[] content, AsyncCallback callback, object asyncState);
        
        FileSystemEntryDto EndUploadDocument(out TpFault fault, IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDocumentService/DeleteDocuments", ReplyAction="http://tempuri.org/IDocumentService/DeleteDocumentsResponse")]
        [ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        [return: MessageParameter(Name="fault")]
        TpFault DeleteDocuments(TpAuthentication authentication, SourceData source, List<Guid> documentIds);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/DeleteDocuments", ReplyAction="http://tempuri.org/IDocumentService/DeleteDocumentsResponse")]
        IAsyncResult BeginDeleteDocuments(TpAuthentication authentication, SourceData source, List<Guid> documentIds, AsyncCallback callback, object asyncState);
        
        [return: MessageParameter(Name="fault")]
        TpFault EndDeleteDocuments(IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDocumentService/DownloadDocument", ReplyAction="http://tempuri.org/IDocumentService/DownloadDocumentResponse")]
        [ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        DocumentContentDto DownloadDocument(out TpFault fault, TpAuthentication authentication, SourceData source, Guid documentId);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/DownloadDocument", ReplyAction="http://tempuri.org/IDocumentService/DownloadDocumentResponse")]
        IAsyncResult BeginDownloadDocument(TpAuthentication authentication, SourceData source, Guid documentId, AsyncCallback callback, object asyncState);
        
        DocumentContentDto EndDownloadDocument(out TpFault fault, IAsyncResult result);

        [OperationContractAttribute(Action="http://tempuri.org/IDocumentService/UpdateDocumentSettings", ReplyAction="http://tempuri.org/IDocumentService/UpdateDocumentSettingsResponse")]
        [ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        [ServiceKnownTypeAttribute(typeof(UserLogonDto))]
        [ServiceKnownTypeAttribute(typeof(UserGroupSaveMemberDto))]
        [ServiceKnownTypeAttribute(typeof(UserGroupMemberDto))]
        [ServiceKnownTypeAttribute(typeof(LeadingUserDto))]
        [ServiceKnownTypeAttribute(typeof(ProjectUserDto))]
        [ServiceKnownTypeAttribute(typeof(ProjectUserRelationSaveDto))]
        [ServiceKnownTypeAttribute(typeof(ProjectUserRelationDto))]
        [ServiceKnownTypeAttribute(typeof(SyncUserProfileDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileDefaultsDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileDetailsDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileImageDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileRightsDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileSensitiveDto))]
        [ServiceKnownTypeAttribute(typeof(UserDSGVOInfoDto))]
        FileSystemEntryDto UpdateDocumentSettings(out TpFault fault, TpAuthentication authentication, SourceData source, Guid documentId, string name, string accessPermission, string managePermission, Nullable<Guid> documentTypeId, Nullable<Guid> folderId);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/UpdateDocumentSettings", ReplyAction="http://tempuri.org/IDocumentService/UpdateDocumentSettingsResponse")]
        IAsyncResult BeginUpdateDocumentSettings(TpAuthentication authentication, SourceData source, Guid documentId, string name, string accessPermission, string managePermission, Nullable<Guid> documentTypeId, Nullable<Guid> folderId, AsyncCallback callback, object asyncState);
        
        FileSystemEntryDto EndUpdateDocumentSettings(out TpFault fault, IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDocumentService/UpdateLegalHold", ReplyAction="http://tempuri.org/IDocumentService/UpdateLegalHoldResponse")]
        [ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        [return: MessageParameter(Name="fault")]
        TpFault UpdateLegalHold(TpAuthentication authentication, SourceData source, List<Guid> fileIds, bool legalHold);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/UpdateLegalHold", ReplyAction="http://tempuri.org/IDocumentService/UpdateLegalHoldResponse")]
        IAsyncResult BeginUpdateLegalHold(TpAuthentication authentication, SourceData source, List<Guid> fileIds, bool legalHold, AsyncCallback callback, object asyncState);
        
        [return: MessageParameter(Name="fault")]
        TpFault EndUpdateLegalHold(IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDocumentService/SearchDocuments", ReplyAction="http://tempuri.org/IDocumentService/SearchDocumentsResponse")]
        [ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownTypeAttribute(typeof(UserLogonDto))]
        [ServiceKnownTypeAttribute(typeof(UserGroupSaveMemberDto))]
        [ServiceKnownTypeAttribute(typeof(UserGroupMemberDto))]
        [ServiceKnownTypeAttribute(typeof(LeadingUserDto))]
        [ServiceKnownTypeAttribute(typeof(ProjectUserDto))]
        [ServiceKnownTypeAttribute(typeof(ProjectUserRelationSaveDto))]
        [ServiceKnownTypeAttribute(typeof(ProjectUserRelationDto))]
        [ServiceKnownTypeAttribute(typeof(SyncUserProfileDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileDefaultsDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileDetailsDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileImageDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileRightsDto))]
        [ServiceKnownTypeAttribute(typeof(UserProfileSensitiveDto))]
        [ServiceKnownTypeAttribute(typeof(UserDSGVOInfoDto))]
        [ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        List<FileSystemEntryDto> SearchDocuments(out TpFault fault, TpAuthentication authentication, FileSystemEntryDto searchDto);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/SearchDocuments", ReplyAction="http://tempuri.org/IDocumentService/SearchDocumentsResponse")]
        IAsyncResult BeginSearchDocuments(TpAuthentication authentication, FileSystemEntryDto searchDto, AsyncCallback callback, object asyncState);
        
        List<FileSystemEntryDto> EndSearchDocuments(out TpFault fault, IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IDocumentService/Sanity", ReplyAction="http://tempuri.org/IDocumentService/SanityResponse")]
        [ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        DateTime Sanity(out TpFault fault);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDocumentService/Sanity", ReplyAction="http://tempuri.org/IDocumentService/SanityResponse")]
        IAsyncResult BeginSanity(AsyncCallback callback, object asyncState);
        
        DateTime EndSanity(out TpFault fault, IAsyncResult result);
    }
}
