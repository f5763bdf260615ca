// Stand-in for the product's own code: the contract of the Community users service.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community users service: the operations that every service answers (<see cref="IService"/>, the screens'
    /// integration checks call them) and the user names by code (part 015's UserService calls it).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Users")]
    public interface IUsersService : IService
    {
        /// <summary>
        /// The contract sets no Name, so WCF names it IUsersService and builds each action from the
        /// contract namespace, that name and the method name: this request's action ends in
        /// /IUsersService/GetUserByUserCode, and its reply action is the same with Response
        /// appended. Renaming a method, the interface or the namespace changes these actions, and
        /// clients built against the old ones stop matching.
        /// </summary>
        [OperationContract]
        GetUserByUserCodeResponseMessage GetUserByUserCode(GetUserByUserCodeRequestMessage request);

        /// <summary>
        /// No operation here sets IsOneWay, so each one is request-reply: the caller waits for this
        /// response message, or for a fault, before it goes on.
        /// </summary>
        [OperationContract]
        GetUserNameByCodeResponseMessage GetUserNameByCode(GetUserNameByCodeRequestMessage request);

        /// <summary>
        /// The order of operations in the interface plays no part in their actions, so methods can
        /// be moved or grouped without changing what clients call.
        /// </summary>
        [OperationContract]
        LoadCommunityUserContextResponseMessage LoadCommunityUserContext(LoadCommunityUserContextRequestMessage request);

        /// <summary>
        /// Where an operation's request is a [MessageContract] type, as ImportUsersRequestMessage
        /// and the Init...Model requests are, WCF accepts it only as the sole parameter, with a
        /// message contract as the return type. Such an operation cannot take a second argument, so
        /// new input goes in as a body member of the request.
        /// </summary>
        [OperationContract]
        GetUserNamesByCodesResponseMessage GetUserNamesByCodes(GetUserNamesByCodesRequestMessage request);

        /// <summary>
        /// An exception the service throws that is not a FaultException reaches the client as a
        /// generic fault without its details, unless the host is set to include exception details.
        /// </summary>
        [OperationContract]
        InitWhatIsItModelResponseMessage InitWhatIsItModel(InitWhatIsItModelRequestMessage request);

        [OperationContract]
        InitConfirmAccountModelResponseMessage InitConfirmAccountModel(InitConfirmAccountModelRequestMessage request);

        [OperationContract]
        GetUserAccessByUserAccessGuidResponseMessage GetUserAccessByUserAccessGuid(GetUserAccessByUserAccessGuidRequestMessage request);

        [OperationContract]
        ConfirmAccountResponseMessage ConfirmAccount(ConfirmAccountRequestMessage request);

        [OperationContract]
        ConfirmAlreadyActivatedAccountResponseMessage ConfirmAlreadyActivatedAccount(ConfirmAlreadyActivatedAccountRequestMessage request);

        [OperationContract]
        SaveAdminIpsResponseMessage SaveAdminIps(SaveAdminIpsRequestMessage request);

        /// <summary>
        /// Its request carries only ControllerInitActionName and no id, unlike the blocking policy
        /// edit and display requests, which also carry a nullable Id. The response holds a single
        /// AdminIpDataContract in AdminIp.
        /// </summary>
        [OperationContract]
        InitAdminIpsEditModelResponseMessage InitAdminIpsEditModel(InitAdminIpsEditModelRequestMessage request);

        /// <summary>
        /// Operation names must be unique within the contract. An overload of a name already here
        /// needs its own Name on OperationContract, and that Name then sets the action it is called
        /// by.
        /// </summary>
        [OperationContract]
        CUDAdminIpResponseMessage CUDAdminIp(CUDAdminIpRequestMessage request);

        [OperationContract]
        InitLoginOrRegisterModelResponseMessage InitLoginOrRegisterModel(InitLoginOrRegisterModelRequestMessage request);

        [OperationContract]
        InitUserRegisterConfirmationModelResponseMessage InitUserRegisterConfirmationModel(InitUserRegisterConfirmationModelRequestMessage request);

        [OperationContract]
        SaveConnectUsersPermissionsResponseMessage SaveConnectUsersPermissions(SaveConnectUsersPermissionsRequestMessage request);

        [OperationContract]
        InitConnectUsersEditModelResponseMessage InitConnectUsersEditModel(InitConnectUsersEditModelRequestMessage request);

        /// <summary>
        /// Its request adds no body member to its base class, so it carries nothing beyond what
        /// that base holds. The response returns the user row, the username, the active recovery
        /// types and a set of nullable flags, among them IsUserBlocked.
        /// </summary>
        [OperationContract]
        InitAccessRecoveryModelResponseMessage InitAccessRecoveryModel(InitAccessRecoveryModelRequestMessage request);

        [OperationContract]
        PasswordRecoveryVerifyUserBlockToSendEmailResponseMessage PasswordRecoveryVerifyUserBlockToSendEmail(PasswordRecoveryVerifyUserBlockToSendEmailRequestMessage request);

        [OperationContract]
        GetUserAccessSendConfirmationEmailResponseMessage GetUserAccessSendConfirmationEmail(GetUserAccessSendConfirmationEmailRequestMessage request);

        [OperationContract]
        InitPasswordSecuritySettingsEditModelResponseMessage InitPasswordSecuritySettingsEditModel(InitPasswordSecuritySettingsEditModelRequestMessage request);

        [OperationContract]
        CUDPasswordSecuritySettingsResponseMessage CUDPasswordSecuritySettings(CUDPasswordSecuritySettingsRequestMessage request);

        [OperationContract]
        AdminIpsSearchResponseMessage AdminIpsSearch(AdminIpsSearchRequestMessage request);

        /// <summary>
        /// Its request derives from InitManagementModelRequestMessage and its response from
        /// InitManagementModelResponseMessage. Both are bound to
        /// AdminIpsSearchQueryParametersDataContract, and the response is also bound to
        /// AdminIpsSearchQueryResultSetDataContract. The response adds no member, so changing the
        /// parameter type changes both messages.
        /// </summary>
        [OperationContract]
        InitAdminIpsManagementModelResponseMessage InitAdminIpsManagementModel(InitAdminIpsManagementModelRequestMessage request);

        /// <summary>
        /// Its response has the same generic base as InitAdminIpsManagementModel's and adds
        /// AdminIpsSelected, a list of long ids. Its request, though, derives from
        /// RequestMessageDataContract and carries the search parameters as its own
        /// InitialSearchParameters member.
        /// </summary>
        [OperationContract]
        InitAdminIpsManagementBulkActionModelResponseMessage InitAdminIpsManagementBulkActionModel(InitAdminIpsManagementBulkActionModelRequestMessage request);

        [OperationContract]
        CUDMembershipResponseMessage CUDMembership(CUDMembershipRequestMessage request);

        [OperationContract]
        MembershipGetByIdResponseMessage MembershipGetById(MembershipGetByIdRequestMessage request);

        [OperationContract]
        GetAdminIpsByIdsResponseMessage GetAdminIpsByIds(GetAdminIpsByIdsRequestMessage request);

        [OperationContract]
        BlockingPolicySearchResponseMessage BlockingPolicySearch(BlockingPolicySearchRequestMessage request);

        [OperationContract]
        InitBlockingPolicyManagementModelResponseMessage InitBlockingPolicyManagementModel(InitBlockingPolicyManagementModelRequestMessage request);

        [OperationContract]
        CertificateRequestSearchResponseMessage CertificateRequestSearch(CertificateRequestSearchRequestMessage request);

        [OperationContract]
        InitCertificateRequestManagementModelResponseMessage InitCertificateRequestManagementModel(InitCertificateRequestManagementModelRequestMessage request);

        [OperationContract]
        CUDCertificateRequestResponseMessage CUDCertificateRequest(CUDCertificateRequestRequestMessage request);

        [OperationContract]
        CertificateRequestGetByIdResponseMessage CertificateRequestGetById(CertificateRequestGetByIdRequestMessage request);

        [OperationContract]
        UserSearchAllUsersResponseMessage UserSearchAllUsers(UserSearchAllUsersRequestMessage request);

        [OperationContract]
        InitUserManagementModelResponseMessage InitUserManagementModel(InitUserManagementModelRequestMessage request);

        /// <summary>
        /// The request names the uploaded file three ways: UploadedFileId, UploadedFileLocation and
        /// UploadedFileName. The response keeps line errors in ImportErrors apart from a nullable
        /// whole-file IdError and gives LinesSucesso as an int, so a null IdError alone does not
        /// tell whether ImportErrors holds lines.
        /// </summary>
        [OperationContract]
        ImportUsersResponseMessage ImportUsers(ImportUsersRequestMessage request);

        [OperationContract]
        ExportExcelUsersResponseMessage ExportExcelUsers(ExportExcelUsersRequestMessage request);

        [OperationContract]
        InitBlockingPolicyManagementBulkActionModelResponseMessage InitBlockingPolicyManagementBulkActionModel(InitBlockingPolicyManagementBulkActionModelRequestMessage request);

        [OperationContract]
        BlockingPolicyActivateResponseMessage BlockingPolicyActivate(BlockingPolicyActivateRequestMessage request);

        [OperationContract]
        BlockingPolicyDeactivateResponseMessage BlockingPolicyDeactivate(BlockingPolicyDeactivateRequestMessage request);

        [OperationContract]
        InitUserManagementBulkActionModelResponseMessage InitUserManagementBulkActionModel(InitUserManagementBulkActionModelRequestMessage request);

        [OperationContract]
        UserActivateResponseMessage UserActivate(UserActivateRequestMessage request);

        [OperationContract]
        UserDeactivateResponseMessage UserDeactivate(UserDeactivateRequestMessage request);

        [OperationContract]
        CUDUserResponseMessage CUDUser(CUDUserRequestMessage request);

        [OperationContract]
        UsersDeleteResponseMessage UsersDelete(UsersDeleteRequestMessage request);

        [OperationContract]
        InitCertificateAssociateModelResponseMessage InitCertificateAssociateModel(InitCertificateAssociateModelRequestMessage request);

        [OperationContract]
        CUDUserAccessResponseMessage CUDUserAccess(CUDUserAccessRequestMessage request);

        [OperationContract]
        UserAccessGetByIdResponseMessage UserAccessGetById(UserAccessGetByIdRequestMessage request);

        [OperationContract]
        CUDBlockingPolicyResponseMessage CUDBlockingPolicy(CUDBlockingPolicyRequestMessage request);

        [OperationContract]
        BlockingPolicyGetByIdResponseMessage BlockingPolicyGetById(BlockingPolicyGetByIdRequestMessage request);

        [OperationContract]
        UserGetByIdResponseMessage UserGetById(UserGetByIdRequestMessage request);

        /// <summary>
        /// Its request and response have the same members as those of InitBlockingPolicyEditModel:
        /// ControllerInitActionName and a nullable Id going in, and CurrentCompanies, CompanyIds,
        /// BlockingPeriodTypes and CurrentBlockingPolicy coming back. They are separate types, so a
        /// member added to one pair does not reach the other.
        /// </summary>
        [OperationContract]
        InitBlockingPolicyDisplayModelResponseMessage InitBlockingPolicyDisplayModel(InitBlockingPolicyDisplayModelRequestMessage request);

        [OperationContract]
        InitPasswordPolicyDisplayModelResponseMessage InitPasswordPolicyDisplayModel(InitPasswordPolicyDisplayModelRequestMessage request);

        [OperationContract]
        InitPasswordPolicyEditModelResponseMessage InitPasswordPolicyEditModel(InitPasswordPolicyEditModelRequestMessage request);

        [OperationContract]
        InitMembershipAdministrativeUserDisplayModelResponseMessage InitMembershipAdministrativeUserDisplayModel(InitMembershipAdministrativeUserDisplayModelRequestMessage request);

        [OperationContract]
        BlockOrUnlockUserResponseMessage BlockOrUnlockUser(BlockOrUnlockUserRequestMessage request);

        [OperationContract]
        UserAccessLoggingGetByUserCodeResponseMessage UserAccessLoggingGetByUserCode(UserAccessLoggingGetByUserCodeRequestMessage request);

        [OperationContract]
        InitUserDisplayModelResponseMessage InitUserDisplayModel(InitUserDisplayModelRequestMessage request);

        [OperationContract]
        InitUserAccessDetailModelResponseMessage InitUserAccessDetailModel(InitUserAccessDetailModelRequestMessage request);

        [OperationContract]
        InitMembershipAdministrativeUserEditModelResponseMessage InitMembershipAdministrativeUserEditModel(InitMembershipAdministrativeUserEditModelRequestMessage request);

        [OperationContract]
        PasswordPolicyGetMarketplacesResponseMessage PasswordPolicyGetMarketplaces(PasswordPolicyGetMarketplacesRequestMessage request);

        [OperationContract]
        PasswordPolicyChangeResponseMessage PasswordPolicyChange(PasswordPolicyChangeRequestMessage request);

        [OperationContract]
        CUDPasswordPolicyResponseMessage CUDPasswordPolicy(CUDPasswordPolicyRequestMessage request);

        [OperationContract]
        PasswordPolicyGetByIdResponseMessage PasswordPolicyGetById(PasswordPolicyGetByIdRequestMessage request);

        [OperationContract]
        PasswordPolicyGetTotalResponseMessage PasswordPolicyGetTotal(PasswordPolicyGetTotalRequestMessage request);

        /// <summary>
        /// A null Id names no policy. The response lists companies twice, as
        /// CompanyObjectReferenceUpdateDataContract rows in CurrentCompanies and as bare long ids
        /// in CompanyIds, and nothing in the message keeps the two lists in step.
        /// </summary>
        [OperationContract]
        InitBlockingPolicyEditModelResponseMessage InitBlockingPolicyEditModel(InitBlockingPolicyEditModelRequestMessage request);

        [OperationContract]
        InitPasswordPolicyManagementModelResponseMessage InitPasswordPolicyManagementModel(InitPasswordPolicyManagementModelRequestMessage request);

        [OperationContract]
        PasswordPolicySearchResponseMessage PasswordPolicySearch(PasswordPolicySearchRequestMessage request);

        [OperationContract]
        InitPasswordPolicyManagementBulkActionModelResponseMessage InitPasswordPolicyManagementBulkActionModel(InitPasswordPolicyManagementBulkActionModelRequestMessage request);

        [OperationContract]
        InitCertificateRequestManagementBulkActionModelResponseMessage InitCertificateRequestManagementBulkActionModel(InitCertificateRequestManagementBulkActionModelRequestMessage request);

        [OperationContract]
        ChangeCertificateRequestStateResponseMessage ChangeCertificateRequestState(ChangeCertificateRequestStateRequestMessage request);

        [OperationContract]
        PasswordPolicyActivateResponseMessage PasswordPolicyActivate(PasswordPolicyActivateRequestMessage request);

        [OperationContract]
        PasswordPolicyDeactivateResponseMessage PasswordPolicyDeactivate(PasswordPolicyDeactivateRequestMessage request);

        [OperationContract]
        PasswordPolicySetDefaultResponseMessage PasswordPolicySetDefault(PasswordPolicySetDefaultRequestMessage request);

        [OperationContract]
        InitMembershipAdministrativeUserManagementModelResponseMessage InitMembershipAdministrativeUserManagementModel(InitMembershipAdministrativeUserManagementModelRequestMessage request);

        [OperationContract]
        MembershipAdministrativeUserSearchResponseMessage MembershipAdministrativeUserSearch(MembershipAdministrativeUserSearchRequestMessage request);

        [OperationContract]
        MembershipGetCompaniesAccessesInAdminModeSearchResponseMessage MembershipGetCompaniesAccessesInAdminModeSearch(MembershipGetCompaniesAccessesInAdminModeSearchRequestMessage request);

        [OperationContract]
        InitRecoverPasswordModelResponseMessage InitRecoverPasswordModel(InitRecoverPasswordModelRequestMessage request);

        /// <summary>
        /// Each operation has its own request and response types, even where names share a stem, as
        /// CUDPassword, PasswordGetById and PasswordGetByUserAccess do, so a member added for one
        /// operation is not seen by another.
        /// </summary>
        [OperationContract]
        CUDPasswordResponseMessage CUDPassword(CUDPasswordRequestMessage request);

        [OperationContract]
        PasswordGetByIdResponseMessage PasswordGetById(PasswordGetByIdRequestMessage request);

        [OperationContract]
        PasswordGetByUserAccessResponseMessage PasswordGetByUserAccess(PasswordGetByUserAccessRequestMessage request);

        [OperationContract]
        InitChooseOwnersModelResponseMessage InitChooseOwnersModel(InitChooseOwnersModelRequestMessage request);

        [OperationContract]
        GetActiveUsersByCompanyCodeResponseMessage GetActiveUsersByCompanyCode(GetActiveUsersByCompanyCodeRequestMessage request);

        [OperationContract]
        InitUserEditModelResponseMessage InitUserEditModel(InitUserEditModelRequestMessage request);

        [OperationContract]
        MembershipAcceptResponseMessage MembershipAccept(MembershipAcceptRequestMessage request);

        [OperationContract]
        SendUserMembershipEmailRequestResponseMessage SendUserMembershipEmailRequest(SendUserMembershipEmailRequestRequestMessage request);

        [OperationContract]
        GetUserAccessByUserNameResponseMessage GetUserAccessByUserName(GetUserAccessByUserNameRequestMessage request);

        [OperationContract]
        GetIDCardByNumberAndDocumentTypeResponseMessage GetIDCardByNumberAndDocumentType(GetIDCardByNumberAndDocumentTypeRequestMessage request);

        [OperationContract]
        InitLoginModelResponseMessage InitLoginModel(InitLoginModelRequestMessage request);

        [OperationContract]
        UserAccessLoggingGetLatestByUserCodeAndCompanyCodeResponseMessage UserAccessLoggingGetLatestByUserCodeAndCompanyCode(UserAccessLoggingGetLatestByUserCodeAndCompanyCodeRequestMessage request);

        [OperationContract]
        GetUserBlockStateByUserCodeResponseMessage GetUserBlockStateByUserCode(GetUserBlockStateByUserCodeRequestMessage request);

        [OperationContract]
        GetAdminIpsResponseMessage GetAdminIps(GetAdminIpsRequestMessage request);

        [OperationContract]
        RepeatedFailedAuthenticationLimitationProcessResponseMessage RepeatedFailedAuthenticationLimitationProcess(RepeatedFailedAuthenticationLimitationProcessRequestMessage request);

        [OperationContract]
        PasswordRecoveryResetUserAttemptsCountToRecoverPasswordResponseMessage PasswordRecoveryResetUserAttemptsCountToRecoverPassword(PasswordRecoveryResetUserAttemptsCountToRecoverPasswordRequestMessage request);

        [OperationContract]
        UserGetActiveMembersByCompanyCodeSearchResponseMessage UserGetActiveMembersByCompanyCodeSearch(UserGetActiveMembersByCompanyCodeSearchRequestMessage request);

        [OperationContract]
        InitUserRegisterModelResponseMessage InitUserRegisterModel(InitUserRegisterModelRequestMessage request);

        [OperationContract]
        UserGetMembersCodeByCompanyCodeResponseMessage UserGetMembersCodeByCompanyCode(UserGetMembersCodeByCompanyCodeRequestMessage request);

        [OperationContract]
        GetUsersByCompanyCodeResponseMessage GetUsersByCompanyCode(GetUsersByCompanyCodeRequestMessage request);

        [OperationContract]
        UserGetByCodeResponseMessage UserGetByCode(UserGetByCodeRequestMessage request);
        /// <summary>
        /// InitUserRegisterModel, InitUserPortugueseRegisterModel and InitUserSpanishRegisterModel
        /// are three operations, each with its own request type, response type and action, so a
        /// client picks the model by calling the matching operation by name.
        /// </summary>
        [OperationContract]
        InitUserPortugueseRegisterModelResponseMessage InitUserPortugueseRegisterModel(InitUserPortugueseRegisterModelRequestMessage request);

        [OperationContract]
        InitUserSpanishRegisterModelResponseMessage InitUserSpanishRegisterModel(InitUserSpanishRegisterModelRequestMessage request);


        [OperationContract]
        GetUserByUserNameResponseMessage GetUserByUserName(GetUserByUserNameRequestMessage request);

        [OperationContract]
        GetUserByEmailResponseMessage GetUserByEmail(GetUserByEmailRequestMessage request);

        [OperationContract]
        UserAccessCheckUnusedUsernamesResponseMessage UserAccessCheckUnusedUsernames(UserAccessCheckUnusedUsernamesRequestMessage request);

        [OperationContract]
        CreateUserAccessResponseMessage CreateUserAccess(CreateUserAccessRequestMessage request);

        /// <summary>
        /// A method on this interface is exposed only when it carries [OperationContract]; one
        /// added without it compiles, but clients never see it. Like the operations above, each new
        /// one pairs a request type with its own response type.
        /// </summary>
        [OperationContract]
        UserRegisterResponseMessage UserRegister(UserRegisterRequestMessage request);
    }
}
