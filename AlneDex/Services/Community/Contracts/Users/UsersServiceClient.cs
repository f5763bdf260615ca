// Stand-in for the product's own code: the client of the Community users service.
namespace AlneDex.Services.Community.Contracts.Users
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IUsersService"/>; the endpoint comes from the configuration.</summary>
    public class UsersServiceClient : ServiceClientBase<IUsersService>, IUsersService
    {
        /// <summary>
        /// The constructor is empty, so construction does only what
        /// ServiceClientBase&lt;IUsersService&gt; does, and every method below reaches the service
        /// through Channel.
        /// </summary>
        public UsersServiceClient()
        {
        }

        /// <summary>
        /// Every method of this client follows one shape: BeforeRequest, then the service call,
        /// then AfterRequest in finally. All three calls use the key Community.Users followed by
        /// the method name, here GetUserByUserCode.
        /// </summary>
        public GetUserByUserCodeResponseMessage GetUserByUserCode(GetUserByUserCodeRequestMessage request)
        {
            // BeforeRequest and the service call both sit inside the try, so a failure in either
            // one reaches the catch below.
            try
            {
                Channel.BeforeRequest("Community.Users.GetUserByUserCode", request);
                return Channel.Service.GetUserByUserCode(request);
            }
            catch (System.Exception e)
            {
                // OnError gets the same key and request as BeforeRequest, plus the exception,
                // before that exception is rethrown.
                Channel.OnError("Community.Users.GetUserByUserCode", request, e);
                // A bare throw rethrows e with its original stack trace, whereas throw e would
                // restart the trace at this line.
                throw;
            }
            finally
            {
                // finally runs on both paths, so a failed call produces BeforeRequest, OnError,
                // AfterRequest, and a successful call produces BeforeRequest, AfterRequest.
                Channel.AfterRequest("Community.Users.GetUserByUserCode", request);
            }
        }

        /// <summary>
        /// Forwards GetUserNameByCode. Its three channel calls share one key string, so changing
        /// the key in one place means changing it in all three.
        /// </summary>
        public GetUserNameByCodeResponseMessage GetUserNameByCode(GetUserNameByCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.GetUserNameByCode", request);
                // The service's result is held while finally runs and is then returned unchanged;
                // AfterRequest cannot replace it.
                return Channel.Service.GetUserNameByCode(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.GetUserNameByCode", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.GetUserNameByCode", request);
            }
        }

        /// <summary>
        /// Forwards LoadCommunityUserContext under the key
        /// Community.Users.LoadCommunityUserContext.
        /// </summary>
        public LoadCommunityUserContextResponseMessage LoadCommunityUserContext(LoadCommunityUserContextRequestMessage request)
        {
            try
            {
                // If BeforeRequest throws, the service is never called, yet OnError and
                // AfterRequest still run with this key.
                Channel.BeforeRequest("Community.Users.LoadCommunityUserContext", request);
                return Channel.Service.LoadCommunityUserContext(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.LoadCommunityUserContext", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.LoadCommunityUserContext", request);
            }
        }

        /// <summary>
        /// Forwards GetUserNamesByCodes. There is no null check here, so a null request goes on to
        /// BeforeRequest and the service as it is.
        /// </summary>
        public GetUserNamesByCodesResponseMessage GetUserNamesByCodes(GetUserNamesByCodesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.GetUserNamesByCodes", request);
                return Channel.Service.GetUserNamesByCodes(request);
            }
            catch (System.Exception e)
            {
                // catch (System.Exception) matches every exception thrown in the try, so none
                // bypasses OnError on its way out.
                Channel.OnError("Community.Users.GetUserNamesByCodes", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.GetUserNamesByCodes", request);
            }
        }

        /// <summary>
        /// Forwards InitWhatIsItModel with one service call per invocation and no retry if that
        /// call fails.
        /// </summary>
        public InitWhatIsItModelResponseMessage InitWhatIsItModel(InitWhatIsItModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitWhatIsItModel", request);
                return Channel.Service.InitWhatIsItModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitWhatIsItModel", request, e);
                // If OnError itself throws, its exception replaces e for the caller, though
                // AfterRequest still runs.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitWhatIsItModel", request);
            }
        }

        /// <summary>
        /// Forwards InitConfirmAccountModel under the key Community.Users.InitConfirmAccountModel.
        /// </summary>
        public InitConfirmAccountModelResponseMessage InitConfirmAccountModel(InitConfirmAccountModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitConfirmAccountModel", request);
                return Channel.Service.InitConfirmAccountModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitConfirmAccountModel", request, e);
                throw;
            }
            finally
            {
                // An exception thrown by AfterRequest is not caught by the catch above, because
                // finally lies outside the try block; it goes straight to the caller.
                Channel.AfterRequest("Community.Users.InitConfirmAccountModel", request);
            }
        }

        /// <summary>
        /// Forwards GetUserAccessByUserAccessGuid, passing the same request variable to
        /// BeforeRequest, the service and AfterRequest.
        /// </summary>
        public GetUserAccessByUserAccessGuidResponseMessage GetUserAccessByUserAccessGuid(GetUserAccessByUserAccessGuidRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.GetUserAccessByUserAccessGuid", request);
                // Channel.Service is read inside the try, so an exception raised while reading it
                // also goes through OnError.
                return Channel.Service.GetUserAccessByUserAccessGuid(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.GetUserAccessByUserAccessGuid", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.GetUserAccessByUserAccessGuid", request);
            }
        }

        /// <summary>
        /// Forwards ConfirmAccount; on success the caller gets exactly the object the service
        /// returned.
        /// </summary>
        public ConfirmAccountResponseMessage ConfirmAccount(ConfirmAccountRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.ConfirmAccount", request);
                return Channel.Service.ConfirmAccount(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.ConfirmAccount", request, e);
                throw;
            }
            finally
            {
                // On the success path, an exception thrown here discards the result the service
                // already returned.
                Channel.AfterRequest("Community.Users.ConfirmAccount", request);
            }
        }

        /// <summary>
        /// Forwards ConfirmAlreadyActivatedAccount with its own key, in the same before, call,
        /// error, after order.
        /// </summary>
        public ConfirmAlreadyActivatedAccountResponseMessage ConfirmAlreadyActivatedAccount(ConfirmAlreadyActivatedAccountRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.ConfirmAlreadyActivatedAccount", request);
                return Channel.Service.ConfirmAlreadyActivatedAccount(request);
            }
            catch (System.Exception e)
            {
                // OnError runs before finally, so the error is reported while AfterRequest for
                // this key is still to come.
                Channel.OnError("Community.Users.ConfirmAlreadyActivatedAccount", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.ConfirmAlreadyActivatedAccount", request);
            }
        }

        /// <summary>
        /// Forwards SaveAdminIps; as in every method here, the part of the key after
        /// Community.Users is the method's name.
        /// </summary>
        public SaveAdminIpsResponseMessage SaveAdminIps(SaveAdminIpsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.SaveAdminIps", request);
                return Channel.Service.SaveAdminIps(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.SaveAdminIps", request, e);
                // Rethrowing keeps the exception's type, so callers can still catch the specific
                // exception the call raised.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.SaveAdminIps", request);
            }
        }

        /// <summary>
        /// Forwards InitAdminIpsEditModel; neither the request nor the response is changed on the
        /// way through.
        /// </summary>
        public InitAdminIpsEditModelResponseMessage InitAdminIpsEditModel(InitAdminIpsEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitAdminIpsEditModel", request);
                return Channel.Service.InitAdminIpsEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitAdminIpsEditModel", request, e);
                throw;
            }
            finally
            {
                // On a failed call, an exception thrown here replaces the one being rethrown.
                Channel.AfterRequest("Community.Users.InitAdminIpsEditModel", request);
            }
        }

        /// <summary>
        /// Forwards CUDAdminIp under Community.Users.CUDAdminIp.
        /// </summary>
        public CUDAdminIpResponseMessage CUDAdminIp(CUDAdminIpRequestMessage request)
        {
            try
            {
                // The try opens before BeforeRequest, so that call is covered by both the catch
                // and the finally.
                Channel.BeforeRequest("Community.Users.CUDAdminIp", request);
                return Channel.Service.CUDAdminIp(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.CUDAdminIp", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.CUDAdminIp", request);
            }
        }

        /// <summary>
        /// Forwards InitLoginOrRegisterModel. The class declares no fields, so successive calls
        /// share nothing but Channel.
        /// </summary>
        public InitLoginOrRegisterModelResponseMessage InitLoginOrRegisterModel(InitLoginOrRegisterModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitLoginOrRegisterModel", request);
                return Channel.Service.InitLoginOrRegisterModel(request);
            }
            catch (System.Exception e)
            {
                // e is passed to OnError as the same object that the bare throw then rethrows.
                Channel.OnError("Community.Users.InitLoginOrRegisterModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitLoginOrRegisterModel", request);
            }
        }

        /// <summary>
        /// Forwards InitUserRegisterConfirmationModel; a null request is passed along unchanged.
        /// </summary>
        public InitUserRegisterConfirmationModelResponseMessage InitUserRegisterConfirmationModel(InitUserRegisterConfirmationModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitUserRegisterConfirmationModel", request);
                return Channel.Service.InitUserRegisterConfirmationModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitUserRegisterConfirmationModel", request, e);
                throw;
            }
            finally
            {
                // Runs exactly once per call, whether the service returned or threw.
                Channel.AfterRequest("Community.Users.InitUserRegisterConfirmationModel", request);
            }
        }

        /// <summary>
        /// Forwards SaveConnectUsersPermissions under the matching key.
        /// </summary>
        public SaveConnectUsersPermissionsResponseMessage SaveConnectUsersPermissions(SaveConnectUsersPermissionsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.SaveConnectUsersPermissions", request);
                return Channel.Service.SaveConnectUsersPermissions(request);
            }
            catch (System.Exception e)
            {
                // Only OnError is told about the failure here; the exception then leaves the
                // method unchanged.
                Channel.OnError("Community.Users.SaveConnectUsersPermissions", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.SaveConnectUsersPermissions", request);
            }
        }

        /// <summary>
        /// Forwards InitConnectUsersEditModel under its own key.
        /// </summary>
        public InitConnectUsersEditModelResponseMessage InitConnectUsersEditModel(InitConnectUsersEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitConnectUsersEditModel", request);
                // Returns straight from inside the try, and the finally below still runs before
                // control leaves the method.
                return Channel.Service.InitConnectUsersEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitConnectUsersEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitConnectUsersEditModel", request);
            }
        }

        /// <summary>
        /// Forwards InitAccessRecoveryModel and returns the service's response message as it came
        /// back.
        /// </summary>
        public InitAccessRecoveryModelResponseMessage InitAccessRecoveryModel(InitAccessRecoveryModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitAccessRecoveryModel", request);
                return Channel.Service.InitAccessRecoveryModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitAccessRecoveryModel", request, e);
                throw;
            }
            finally
            {
                // Paired with the BeforeRequest call above through the identical key string.
                Channel.AfterRequest("Community.Users.InitAccessRecoveryModel", request);
            }
        }

        /// <summary>
        /// Forwards PasswordRecoveryVerifyUserBlockToSendEmail; the long key is the full method
        /// name after Community.Users.
        /// </summary>
        public PasswordRecoveryVerifyUserBlockToSendEmailResponseMessage PasswordRecoveryVerifyUserBlockToSendEmail(PasswordRecoveryVerifyUserBlockToSendEmailRequestMessage request)
        {
            try
            {
                // This is the first call made, before the service sees the request.
                Channel.BeforeRequest("Community.Users.PasswordRecoveryVerifyUserBlockToSendEmail", request);
                return Channel.Service.PasswordRecoveryVerifyUserBlockToSendEmail(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.PasswordRecoveryVerifyUserBlockToSendEmail", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.PasswordRecoveryVerifyUserBlockToSendEmail", request);
            }
        }

        /// <summary>
        /// Forwards GetUserAccessSendConfirmationEmail with its matching key.
        /// </summary>
        public GetUserAccessSendConfirmationEmailResponseMessage GetUserAccessSendConfirmationEmail(GetUserAccessSendConfirmationEmailRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.GetUserAccessSendConfirmationEmail", request);
                return Channel.Service.GetUserAccessSendConfirmationEmail(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.GetUserAccessSendConfirmationEmail", request, e);
                // The catch has no value to return, so it must leave by throwing; removing this
                // line would not compile.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.GetUserAccessSendConfirmationEmail", request);
            }
        }

        /// <summary>
        /// Forwards InitPasswordSecuritySettingsEditModel, giving the key
        /// Community.Users.InitPasswordSecuritySettingsEditModel to all three channel calls.
        /// </summary>
        public InitPasswordSecuritySettingsEditModelResponseMessage InitPasswordSecuritySettingsEditModel(InitPasswordSecuritySettingsEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitPasswordSecuritySettingsEditModel", request);
                return Channel.Service.InitPasswordSecuritySettingsEditModel(request);
            }
            catch (System.Exception e)
            {
                // Reached only when BeforeRequest, the read of Channel.Service or the service call
                // has thrown.
                Channel.OnError("Community.Users.InitPasswordSecuritySettingsEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitPasswordSecuritySettingsEditModel", request);
            }
        }

        /// <summary>
        /// Forwards CUDPasswordSecuritySettings; the response is returned without being checked
        /// here.
        /// </summary>
        public CUDPasswordSecuritySettingsResponseMessage CUDPasswordSecuritySettings(CUDPasswordSecuritySettingsRequestMessage request)
        {
            try
            {
                // BeforeRequest receives the request before the service does, so it sees the
                // request exactly as the caller built it.
                Channel.BeforeRequest("Community.Users.CUDPasswordSecuritySettings", request);
                return Channel.Service.CUDPasswordSecuritySettings(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.CUDPasswordSecuritySettings", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.CUDPasswordSecuritySettings", request);
            }
        }

        /// <summary>
        /// Forwards AdminIpsSearch under Community.Users.AdminIpsSearch.
        /// </summary>
        public AdminIpsSearchResponseMessage AdminIpsSearch(AdminIpsSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.AdminIpsSearch", request);
                return Channel.Service.AdminIpsSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.AdminIpsSearch", request, e);
                // The caller receives the original exception, not a wrapper around it.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.AdminIpsSearch", request);
            }
        }

        /// <summary>
        /// Forwards InitAdminIpsManagementModel in the same order of channel calls as every other
        /// method here.
        /// </summary>
        public InitAdminIpsManagementModelResponseMessage InitAdminIpsManagementModel(InitAdminIpsManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitAdminIpsManagementModel", request);
                return Channel.Service.InitAdminIpsManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitAdminIpsManagementModel", request, e);
                throw;
            }
            finally
            {
                // Runs last on every path: after the return value is fixed, or after OnError.
                Channel.AfterRequest("Community.Users.InitAdminIpsManagementModel", request);
            }
        }

        /// <summary>
        /// Forwards InitAdminIpsManagementBulkActionModel with a key matching its name.
        /// </summary>
        public InitAdminIpsManagementBulkActionModelResponseMessage InitAdminIpsManagementBulkActionModel(InitAdminIpsManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitAdminIpsManagementBulkActionModel", request);
                // The service is called at most once here, and a throw from BeforeRequest skips
                // the call entirely.
                return Channel.Service.InitAdminIpsManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitAdminIpsManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitAdminIpsManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Forwards CUDMembership under Community.Users.CUDMembership.
        /// </summary>
        public CUDMembershipResponseMessage CUDMembership(CUDMembershipRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.CUDMembership", request);
                return Channel.Service.CUDMembership(request);
            }
            catch (System.Exception e)
            {
                // OnError is also given the request, so the failing request and its exception
                // arrive together.
                Channel.OnError("Community.Users.CUDMembership", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.CUDMembership", request);
            }
        }

        /// <summary>
        /// Forwards MembershipGetById.
        /// </summary>
        public MembershipGetByIdResponseMessage MembershipGetById(MembershipGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.MembershipGetById", request);
                return Channel.Service.MembershipGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.MembershipGetById", request, e);
                // A bare throw is only allowed inside a catch, which is why the rethrow sits here.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.MembershipGetById", request);
            }
        }

        /// <summary>
        /// Forwards GetAdminIpsByIds without reading anything from the request itself.
        /// </summary>
        public GetAdminIpsByIdsResponseMessage GetAdminIpsByIds(GetAdminIpsByIdsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.GetAdminIpsByIds", request);
                return Channel.Service.GetAdminIpsByIds(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.GetAdminIpsByIds", request, e);
                throw;
            }
            finally
            {
                // AfterRequest for this key runs even when the request never reached the service.
                Channel.AfterRequest("Community.Users.GetAdminIpsByIds", request);
            }
        }

        /// <summary>
        /// Forwards BlockingPolicySearch under its key.
        /// </summary>
        public BlockingPolicySearchResponseMessage BlockingPolicySearch(BlockingPolicySearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.BlockingPolicySearch", request);
                // The returned expression is evaluated before finally executes, and its value is
                // returned afterwards.
                return Channel.Service.BlockingPolicySearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.BlockingPolicySearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.BlockingPolicySearch", request);
            }
        }

        /// <summary>
        /// Forwards InitBlockingPolicyManagementModel.
        /// </summary>
        public InitBlockingPolicyManagementModelResponseMessage InitBlockingPolicyManagementModel(InitBlockingPolicyManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitBlockingPolicyManagementModel", request);
                return Channel.Service.InitBlockingPolicyManagementModel(request);
            }
            catch (System.Exception e)
            {
                // Without this call, a failed request would show BeforeRequest and AfterRequest on
                // the channel with no error between them.
                Channel.OnError("Community.Users.InitBlockingPolicyManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitBlockingPolicyManagementModel", request);
            }
        }

        /// <summary>
        /// Forwards CertificateRequestSearch with the key Community.Users.CertificateRequestSearch.
        /// </summary>
        public CertificateRequestSearchResponseMessage CertificateRequestSearch(CertificateRequestSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.CertificateRequestSearch", request);
                return Channel.Service.CertificateRequestSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.CertificateRequestSearch", request, e);
                throw;
            }
            finally
            {
                // A typo in this string alone would leave this AfterRequest without a matching
                // BeforeRequest key.
                Channel.AfterRequest("Community.Users.CertificateRequestSearch", request);
            }
        }

        /// <summary>
        /// Forwards InitCertificateRequestManagementModel.
        /// </summary>
        public InitCertificateRequestManagementModelResponseMessage InitCertificateRequestManagementModel(InitCertificateRequestManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitCertificateRequestManagementModel", request);
                return Channel.Service.InitCertificateRequestManagementModel(request);
            }
            catch (System.Exception e)
            {
                // Runs before the exception leaves, so whatever OnError does happens while this
                // call is still on the stack.
                Channel.OnError("Community.Users.InitCertificateRequestManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitCertificateRequestManagementModel", request);
            }
        }

        /// <summary>
        /// Forwards CUDCertificateRequest under its matching key.
        /// </summary>
        public CUDCertificateRequestResponseMessage CUDCertificateRequest(CUDCertificateRequestRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.CUDCertificateRequest", request);
                return Channel.Service.CUDCertificateRequest(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.CUDCertificateRequest", request, e);
                // e continues to the caller after OnError, so the failure is never swallowed at
                // this level.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.CUDCertificateRequest", request);
            }
        }

        /// <summary>
        /// Forwards CertificateRequestGetById.
        /// </summary>
        public CertificateRequestGetByIdResponseMessage CertificateRequestGetById(CertificateRequestGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.CertificateRequestGetById", request);
                // Nothing runs between the service call and the return except the finally block.
                return Channel.Service.CertificateRequestGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.CertificateRequestGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.CertificateRequestGetById", request);
            }
        }

        /// <summary>
        /// Forwards the users search. The request is a
        /// SearchRequestMessage&lt;UserSearchAllUsersQueryParametersDataContract&gt;, and the rows
        /// come back as UserSearchAllUsersQueryResultSetDataContract inside a
        /// SearchResponseMessage.
        /// </summary>
        public UserSearchAllUsersResponseMessage UserSearchAllUsers(UserSearchAllUsersRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.UserSearchAllUsers", request);
                // The order set in the parameters, including an alias such as DisplayNameAsc,
                // reaches the service as it was set; this method does not touch it.
                return Channel.Service.UserSearchAllUsers(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.UserSearchAllUsers", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.UserSearchAllUsers", request);
            }
        }

        /// <summary>
        /// Forwards InitUserManagementModel under Community.Users.InitUserManagementModel.
        /// </summary>
        public InitUserManagementModelResponseMessage InitUserManagementModel(InitUserManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitUserManagementModel", request);
                return Channel.Service.InitUserManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitUserManagementModel", request, e);
                throw;
            }
            finally
            {
                // Because this runs on every path, a BeforeRequest for this key is always followed
                // by an AfterRequest, unless the process dies.
                Channel.AfterRequest("Community.Users.InitUserManagementModel", request);
            }
        }

        /// <summary>
        /// Forwards ImportUsers; whatever the request carries is passed to the service in a single
        /// call.
        /// </summary>
        public ImportUsersResponseMessage ImportUsers(ImportUsersRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.ImportUsers", request);
                return Channel.Service.ImportUsers(request);
            }
            catch (System.Exception e)
            {
                // A failed import is reported to OnError with this key before the exception is
                // rethrown.
                Channel.OnError("Community.Users.ImportUsers", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.ImportUsers", request);
            }
        }

        /// <summary>
        /// Forwards ExportExcelUsers and returns whatever response message the service produces.
        /// </summary>
        public ExportExcelUsersResponseMessage ExportExcelUsers(ExportExcelUsersRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.ExportExcelUsers", request);
                // An exception thrown while reading Channel or Channel.Service would also end up
                // in the catch.
                return Channel.Service.ExportExcelUsers(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.ExportExcelUsers", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.ExportExcelUsers", request);
            }
        }

        /// <summary>
        /// Forwards InitBlockingPolicyManagementBulkActionModel with its matching key.
        /// </summary>
        public InitBlockingPolicyManagementBulkActionModelResponseMessage InitBlockingPolicyManagementBulkActionModel(InitBlockingPolicyManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitBlockingPolicyManagementBulkActionModel", request);
                return Channel.Service.InitBlockingPolicyManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                // The key passed here is the same literal used in BeforeRequest and AfterRequest.
                Channel.OnError("Community.Users.InitBlockingPolicyManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitBlockingPolicyManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Forwards BlockingPolicyActivate; its counterpart BlockingPolicyDeactivate follows the
        /// same shape with its own key.
        /// </summary>
        public BlockingPolicyActivateResponseMessage BlockingPolicyActivate(BlockingPolicyActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.BlockingPolicyActivate", request);
                return Channel.Service.BlockingPolicyActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.BlockingPolicyActivate", request, e);
                // The rethrow keeps the stack frames of the service call that failed.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.BlockingPolicyActivate", request);
            }
        }

        /// <summary>
        /// Forwards BlockingPolicyDeactivate under Community.Users.BlockingPolicyDeactivate.
        /// </summary>
        public BlockingPolicyDeactivateResponseMessage BlockingPolicyDeactivate(BlockingPolicyDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.BlockingPolicyDeactivate", request);
                return Channel.Service.BlockingPolicyDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.BlockingPolicyDeactivate", request, e);
                // If OnError throws here, the caller sees that exception instead of the original
                // one.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.BlockingPolicyDeactivate", request);
            }
        }

        /// <summary>
        /// Forwards InitUserManagementBulkActionModel.
        /// </summary>
        public InitUserManagementBulkActionModelResponseMessage InitUserManagementBulkActionModel(InitUserManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitUserManagementBulkActionModel", request);
                return Channel.Service.InitUserManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitUserManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                // Runs after the return value is captured, so the caller gets that value only if
                // this call completes normally.
                Channel.AfterRequest("Community.Users.InitUserManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Forwards UserActivate; it is paired with UserDeactivate below, and each has its own key.
        /// </summary>
        public UserActivateResponseMessage UserActivate(UserActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.UserActivate", request);
                return Channel.Service.UserActivate(request);
            }
            catch (System.Exception e)
            {
                // The exception reaches OnError before any AfterRequest for this call.
                Channel.OnError("Community.Users.UserActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.UserActivate", request);
            }
        }

        /// <summary>
        /// Forwards UserDeactivateRequestMessage, whose only own member is the UsersToDeactivate id
        /// list. The response declares no members of its own, so only what
        /// ResponseMessageDataContract carries comes back.
        /// </summary>
        public UserDeactivateResponseMessage UserDeactivate(UserDeactivateRequestMessage request)
        {
            try
            {
                // The id list is passed to BeforeRequest inside the request before the service
                // receives it.
                Channel.BeforeRequest("Community.Users.UserDeactivate", request);
                return Channel.Service.UserDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.UserDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.UserDeactivate", request);
            }
        }

        /// <summary>
        /// Forwards CUDUser under Community.Users.CUDUser.
        /// </summary>
        public CUDUserResponseMessage CUDUser(CUDUserRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.CUDUser", request);
                return Channel.Service.CUDUser(request);
            }
            catch (System.Exception e)
            {
                // Every exception type, whether from the channel or the service, passes through
                // here with this key.
                Channel.OnError("Community.Users.CUDUser", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.CUDUser", request);
            }
        }

        /// <summary>
        /// Sends the ids in UserIds, a CustomListDataContract&lt;long&gt;. As with UserDeactivate,
        /// the response adds no members to its base.
        /// </summary>
        public UsersDeleteResponseMessage UsersDelete(UsersDeleteRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.UsersDelete", request);
                // An empty or null UserIds list is not checked here; it reaches the service as it
                // is.
                return Channel.Service.UsersDelete(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.UsersDelete", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.UsersDelete", request);
            }
        }

        /// <summary>
        /// Forwards InitCertificateAssociateModel.
        /// </summary>
        public InitCertificateAssociateModelResponseMessage InitCertificateAssociateModel(InitCertificateAssociateModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitCertificateAssociateModel", request);
                return Channel.Service.InitCertificateAssociateModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitCertificateAssociateModel", request, e);
                throw;
            }
            finally
            {
                // Also runs when OnError itself failed, because finally does not depend on how the
                // catch block ended.
                Channel.AfterRequest("Community.Users.InitCertificateAssociateModel", request);
            }
        }

        /// <summary>
        /// Forwards CUDUserAccess under its matching key.
        /// </summary>
        public CUDUserAccessResponseMessage CUDUserAccess(CUDUserAccessRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.CUDUserAccess", request);
                // The method ends here on success, and the finally below then runs.
                return Channel.Service.CUDUserAccess(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.CUDUserAccess", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.CUDUserAccess", request);
            }
        }

        /// <summary>
        /// Forwards UserAccessGetById.
        /// </summary>
        public UserAccessGetByIdResponseMessage UserAccessGetById(UserAccessGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.UserAccessGetById", request);
                return Channel.Service.UserAccessGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.UserAccessGetById", request, e);
                // Reached only after OnError returns normally; if OnError throws, this line is
                // skipped.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.UserAccessGetById", request);
            }
        }

        /// <summary>
        /// Forwards CUDBlockingPolicy with the key Community.Users.CUDBlockingPolicy.
        /// </summary>
        public CUDBlockingPolicyResponseMessage CUDBlockingPolicy(CUDBlockingPolicyRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.CUDBlockingPolicy", request);
                return Channel.Service.CUDBlockingPolicy(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.CUDBlockingPolicy", request, e);
                throw;
            }
            finally
            {
                // Ends every call to CUDBlockingPolicy, whatever the outcome.
                Channel.AfterRequest("Community.Users.CUDBlockingPolicy", request);
            }
        }

        /// <summary>
        /// Forwards BlockingPolicyGetById.
        /// </summary>
        public BlockingPolicyGetByIdResponseMessage BlockingPolicyGetById(BlockingPolicyGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.BlockingPolicyGetById", request);
                // The response object is returned as the service produced it, with no null check.
                return Channel.Service.BlockingPolicyGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.BlockingPolicyGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.BlockingPolicyGetById", request);
            }
        }

        /// <summary>
        /// The request's Id is a plain long, so it is always sent, 0 included. The response's
        /// QueryResult is a UserDataContract.
        /// </summary>
        public UserGetByIdResponseMessage UserGetById(UserGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.UserGetById", request);
                // A null QueryResult would be passed to the caller unchanged, since this method
                // does not inspect the response.
                return Channel.Service.UserGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.UserGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.UserGetById", request);
            }
        }

        /// <summary>
        /// Forwards InitBlockingPolicyDisplayModel.
        /// </summary>
        public InitBlockingPolicyDisplayModelResponseMessage InitBlockingPolicyDisplayModel(InitBlockingPolicyDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitBlockingPolicyDisplayModel", request);
                return Channel.Service.InitBlockingPolicyDisplayModel(request);
            }
            catch (System.Exception e)
            {
                // OnError runs for failures from BeforeRequest as well as from the service, so it
                // cannot assume the service was reached.
                Channel.OnError("Community.Users.InitBlockingPolicyDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitBlockingPolicyDisplayModel", request);
            }
        }

        /// <summary>
        /// Forwards InitPasswordPolicyDisplayModel under its own key.
        /// </summary>
        public InitPasswordPolicyDisplayModelResponseMessage InitPasswordPolicyDisplayModel(InitPasswordPolicyDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitPasswordPolicyDisplayModel", request);
                return Channel.Service.InitPasswordPolicyDisplayModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitPasswordPolicyDisplayModel", request, e);
                throw;
            }
            finally
            {
                // An exception thrown here on the success path reaches the caller, and the
                // service's response is lost.
                Channel.AfterRequest("Community.Users.InitPasswordPolicyDisplayModel", request);
            }
        }

        /// <summary>
        /// Forwards InitPasswordPolicyEditModel.
        /// </summary>
        public InitPasswordPolicyEditModelResponseMessage InitPasswordPolicyEditModel(InitPasswordPolicyEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitPasswordPolicyEditModel", request);
                // This single statement both calls the service and leaves the try.
                return Channel.Service.InitPasswordPolicyEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitPasswordPolicyEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitPasswordPolicyEditModel", request);
            }
        }

        /// <summary>
        /// Forwards InitMembershipAdministrativeUserDisplayModel.
        /// </summary>
        public InitMembershipAdministrativeUserDisplayModelResponseMessage InitMembershipAdministrativeUserDisplayModel(InitMembershipAdministrativeUserDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitMembershipAdministrativeUserDisplayModel", request);
                return Channel.Service.InitMembershipAdministrativeUserDisplayModel(request);
            }
            catch (System.Exception e)
            {
                // The key passed here matches the method name character for character, as it does
                // in every method of the class.
                Channel.OnError("Community.Users.InitMembershipAdministrativeUserDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitMembershipAdministrativeUserDisplayModel", request);
            }
        }

        /// <summary>
        /// Forwards BlockOrUnlockUser; the request decides the action, and this method passes it
        /// through unread.
        /// </summary>
        public BlockOrUnlockUserResponseMessage BlockOrUnlockUser(BlockOrUnlockUserRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.BlockOrUnlockUser", request);
                // One service call; if it throws, the catch below reports the failure and
                // rethrows.
                return Channel.Service.BlockOrUnlockUser(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.BlockOrUnlockUser", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.BlockOrUnlockUser", request);
            }
        }

        /// <summary>
        /// Forwards UserAccessLoggingGetByUserCode.
        /// </summary>
        public UserAccessLoggingGetByUserCodeResponseMessage UserAccessLoggingGetByUserCode(UserAccessLoggingGetByUserCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.UserAccessLoggingGetByUserCode", request);
                return Channel.Service.UserAccessLoggingGetByUserCode(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.UserAccessLoggingGetByUserCode", request, e);
                throw;
            }
            finally
            {
                // Closes the call for this key after both the success and the failure path.
                Channel.AfterRequest("Community.Users.UserAccessLoggingGetByUserCode", request);
            }
        }

        /// <summary>
        /// Forwards InitUserDisplayModel under Community.Users.InitUserDisplayModel.
        /// </summary>
        public InitUserDisplayModelResponseMessage InitUserDisplayModel(InitUserDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitUserDisplayModel", request);
                return Channel.Service.InitUserDisplayModel(request);
            }
            catch (System.Exception e)
            {
                // OnError receives e before the stack unwinds past this method.
                Channel.OnError("Community.Users.InitUserDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitUserDisplayModel", request);
            }
        }

        /// <summary>
        /// Forwards InitUserAccessDetailModel.
        /// </summary>
        public InitUserAccessDetailModelResponseMessage InitUserAccessDetailModel(InitUserAccessDetailModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitUserAccessDetailModel", request);
                // BeforeRequest has returned normally by the time this line runs.
                return Channel.Service.InitUserAccessDetailModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitUserAccessDetailModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitUserAccessDetailModel", request);
            }
        }

        /// <summary>
        /// Forwards InitMembershipAdministrativeUserEditModel with its matching key.
        /// </summary>
        public InitMembershipAdministrativeUserEditModelResponseMessage InitMembershipAdministrativeUserEditModel(InitMembershipAdministrativeUserEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitMembershipAdministrativeUserEditModel", request);
                return Channel.Service.InitMembershipAdministrativeUserEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitMembershipAdministrativeUserEditModel", request, e);
                // Leaves the catch by rethrowing, so the method never returns a value after a
                // failure.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitMembershipAdministrativeUserEditModel", request);
            }
        }

        /// <summary>
        /// Forwards PasswordPolicyGetMarketplaces.
        /// </summary>
        public PasswordPolicyGetMarketplacesResponseMessage PasswordPolicyGetMarketplaces(PasswordPolicyGetMarketplacesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.PasswordPolicyGetMarketplaces", request);
                return Channel.Service.PasswordPolicyGetMarketplaces(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.PasswordPolicyGetMarketplaces", request, e);
                throw;
            }
            finally
            {
                // Runs whether or not a response was produced.
                Channel.AfterRequest("Community.Users.PasswordPolicyGetMarketplaces", request);
            }
        }

        /// <summary>
        /// Forwards PasswordPolicyChange under Community.Users.PasswordPolicyChange.
        /// </summary>
        public PasswordPolicyChangeResponseMessage PasswordPolicyChange(PasswordPolicyChangeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.PasswordPolicyChange", request);
                return Channel.Service.PasswordPolicyChange(request);
            }
            catch (System.Exception e)
            {
                // Both the request and the exception go to OnError, in that argument order after
                // the key.
                Channel.OnError("Community.Users.PasswordPolicyChange", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.PasswordPolicyChange", request);
            }
        }

        /// <summary>
        /// Forwards CUDPasswordPolicy.
        /// </summary>
        public CUDPasswordPolicyResponseMessage CUDPasswordPolicy(CUDPasswordPolicyRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.CUDPasswordPolicy", request);
                // The response goes back to the caller untouched by this client.
                return Channel.Service.CUDPasswordPolicy(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.CUDPasswordPolicy", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.CUDPasswordPolicy", request);
            }
        }

        /// <summary>
        /// Forwards PasswordPolicyGetById.
        /// </summary>
        public PasswordPolicyGetByIdResponseMessage PasswordPolicyGetById(PasswordPolicyGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.PasswordPolicyGetById", request);
                return Channel.Service.PasswordPolicyGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.PasswordPolicyGetById", request, e);
                throw;
            }
            finally
            {
                // The same key as BeforeRequest, so the two calls can be matched by it.
                Channel.AfterRequest("Community.Users.PasswordPolicyGetById", request);
            }
        }

        /// <summary>
        /// Forwards PasswordPolicyGetTotal under its key.
        /// </summary>
        public PasswordPolicyGetTotalResponseMessage PasswordPolicyGetTotal(PasswordPolicyGetTotalRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.PasswordPolicyGetTotal", request);
                return Channel.Service.PasswordPolicyGetTotal(request);
            }
            catch (System.Exception e)
            {
                // Reports the failure; the rethrow on the next line then hands it to the caller.
                Channel.OnError("Community.Users.PasswordPolicyGetTotal", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.PasswordPolicyGetTotal", request);
            }
        }

        /// <summary>
        /// Forwards InitBlockingPolicyEditModel.
        /// </summary>
        public InitBlockingPolicyEditModelResponseMessage InitBlockingPolicyEditModel(InitBlockingPolicyEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitBlockingPolicyEditModel", request);
                return Channel.Service.InitBlockingPolicyEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitBlockingPolicyEditModel", request, e);
                throw;
            }
            finally
            {
                // Runs last, after either the captured return value or OnError.
                Channel.AfterRequest("Community.Users.InitBlockingPolicyEditModel", request);
            }
        }

        /// <summary>
        /// Forwards InitPasswordPolicyManagementModel.
        /// </summary>
        public InitPasswordPolicyManagementModelResponseMessage InitPasswordPolicyManagementModel(InitPasswordPolicyManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitPasswordPolicyManagementModel", request);
                // Nothing here adapts the response; it is the service's own message type.
                return Channel.Service.InitPasswordPolicyManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitPasswordPolicyManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitPasswordPolicyManagementModel", request);
            }
        }

        /// <summary>
        /// Forwards PasswordPolicySearch under Community.Users.PasswordPolicySearch.
        /// </summary>
        public PasswordPolicySearchResponseMessage PasswordPolicySearch(PasswordPolicySearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.PasswordPolicySearch", request);
                return Channel.Service.PasswordPolicySearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.PasswordPolicySearch", request, e);
                // The original exception object goes back to the caller.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.PasswordPolicySearch", request);
            }
        }

        /// <summary>
        /// Forwards InitPasswordPolicyManagementBulkActionModel.
        /// </summary>
        public InitPasswordPolicyManagementBulkActionModelResponseMessage InitPasswordPolicyManagementBulkActionModel(InitPasswordPolicyManagementBulkActionModelRequestMessage request)
        {
            try
            {
                // Called first, with the key and the unchanged request.
                Channel.BeforeRequest("Community.Users.InitPasswordPolicyManagementBulkActionModel", request);
                return Channel.Service.InitPasswordPolicyManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitPasswordPolicyManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitPasswordPolicyManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Forwards InitCertificateRequestManagementBulkActionModel under its matching key.
        /// </summary>
        public InitCertificateRequestManagementBulkActionModelResponseMessage InitCertificateRequestManagementBulkActionModel(InitCertificateRequestManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitCertificateRequestManagementBulkActionModel", request);
                return Channel.Service.InitCertificateRequestManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitCertificateRequestManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                // Always runs, so the channel sees an AfterRequest for this key even after an
                // error.
                Channel.AfterRequest("Community.Users.InitCertificateRequestManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Forwards ChangeCertificateRequestState; the request carries what is to change, and this
        /// method does not read it.
        /// </summary>
        public ChangeCertificateRequestStateResponseMessage ChangeCertificateRequestState(ChangeCertificateRequestStateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.ChangeCertificateRequestState", request);
                return Channel.Service.ChangeCertificateRequestState(request);
            }
            catch (System.Exception e)
            {
                // A failed change is reported here before the exception propagates.
                Channel.OnError("Community.Users.ChangeCertificateRequestState", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.ChangeCertificateRequestState", request);
            }
        }

        /// <summary>
        /// Forwards PasswordPolicyActivate, which is paired with PasswordPolicyDeactivate below.
        /// </summary>
        public PasswordPolicyActivateResponseMessage PasswordPolicyActivate(PasswordPolicyActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.PasswordPolicyActivate", request);
                // The service is reached only after BeforeRequest returns normally.
                return Channel.Service.PasswordPolicyActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.PasswordPolicyActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.PasswordPolicyActivate", request);
            }
        }

        /// <summary>
        /// Forwards PasswordPolicyDeactivate under its own key.
        /// </summary>
        public PasswordPolicyDeactivateResponseMessage PasswordPolicyDeactivate(PasswordPolicyDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.PasswordPolicyDeactivate", request);
                return Channel.Service.PasswordPolicyDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.PasswordPolicyDeactivate", request, e);
                throw;
            }
            finally
            {
                // An exception thrown here during the failure path hides the service's exception.
                Channel.AfterRequest("Community.Users.PasswordPolicyDeactivate", request);
            }
        }

        /// <summary>
        /// Forwards PasswordPolicySetDefault.
        /// </summary>
        public PasswordPolicySetDefaultResponseMessage PasswordPolicySetDefault(PasswordPolicySetDefaultRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.PasswordPolicySetDefault", request);
                return Channel.Service.PasswordPolicySetDefault(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.PasswordPolicySetDefault", request, e);
                // The bare throw keeps the stack trace that the service or the channel produced.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.PasswordPolicySetDefault", request);
            }
        }

        /// <summary>
        /// Forwards InitMembershipAdministrativeUserManagementModel.
        /// </summary>
        public InitMembershipAdministrativeUserManagementModelResponseMessage InitMembershipAdministrativeUserManagementModel(InitMembershipAdministrativeUserManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitMembershipAdministrativeUserManagementModel", request);
                // Returns the response directly; no copy or check is made here.
                return Channel.Service.InitMembershipAdministrativeUserManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitMembershipAdministrativeUserManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitMembershipAdministrativeUserManagementModel", request);
            }
        }

        /// <summary>
        /// Forwards MembershipAdministrativeUserSearch under
        /// Community.Users.MembershipAdministrativeUserSearch.
        /// </summary>
        public MembershipAdministrativeUserSearchResponseMessage MembershipAdministrativeUserSearch(MembershipAdministrativeUserSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.MembershipAdministrativeUserSearch", request);
                return Channel.Service.MembershipAdministrativeUserSearch(request);
            }
            catch (System.Exception e)
            {
                // Every failure of this search passes through here with this key.
                Channel.OnError("Community.Users.MembershipAdministrativeUserSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.MembershipAdministrativeUserSearch", request);
            }
        }

        /// <summary>
        /// Forwards MembershipGetCompaniesAccessesInAdminModeSearch.
        /// </summary>
        public MembershipGetCompaniesAccessesInAdminModeSearchResponseMessage MembershipGetCompaniesAccessesInAdminModeSearch(MembershipGetCompaniesAccessesInAdminModeSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.MembershipGetCompaniesAccessesInAdminModeSearch", request);
                return Channel.Service.MembershipGetCompaniesAccessesInAdminModeSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.MembershipGetCompaniesAccessesInAdminModeSearch", request, e);
                throw;
            }
            finally
            {
                // Runs for this key after both outcomes.
                Channel.AfterRequest("Community.Users.MembershipGetCompaniesAccessesInAdminModeSearch", request);
            }
        }

        /// <summary>
        /// Forwards InitRecoverPasswordModel.
        /// </summary>
        public InitRecoverPasswordModelResponseMessage InitRecoverPasswordModel(InitRecoverPasswordModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitRecoverPasswordModel", request);
                return Channel.Service.InitRecoverPasswordModel(request);
            }
            catch (System.Exception e)
            {
                // The failure is reported with the same request object that BeforeRequest saw.
                Channel.OnError("Community.Users.InitRecoverPasswordModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitRecoverPasswordModel", request);
            }
        }

        /// <summary>
        /// Forwards CUDPassword; the request goes to the service as given, without being read here.
        /// </summary>
        public CUDPasswordResponseMessage CUDPassword(CUDPasswordRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.CUDPassword", request);
                // A single call; nothing is retried if it throws.
                return Channel.Service.CUDPassword(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.CUDPassword", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.CUDPassword", request);
            }
        }

        /// <summary>
        /// Forwards PasswordGetById.
        /// </summary>
        public PasswordGetByIdResponseMessage PasswordGetById(PasswordGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.PasswordGetById", request);
                return Channel.Service.PasswordGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.PasswordGetById", request, e);
                throw;
            }
            finally
            {
                // Runs once whether the lookup succeeded or threw.
                Channel.AfterRequest("Community.Users.PasswordGetById", request);
            }
        }

        /// <summary>
        /// Forwards PasswordGetByUserAccess under its matching key.
        /// </summary>
        public PasswordGetByUserAccessResponseMessage PasswordGetByUserAccess(PasswordGetByUserAccessRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.PasswordGetByUserAccess", request);
                return Channel.Service.PasswordGetByUserAccess(request);
            }
            catch (System.Exception e)
            {
                // OnError runs before AfterRequest here, as in every method.
                Channel.OnError("Community.Users.PasswordGetByUserAccess", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.PasswordGetByUserAccess", request);
            }
        }

        /// <summary>
        /// Forwards InitChooseOwnersModel.
        /// </summary>
        public InitChooseOwnersModelResponseMessage InitChooseOwnersModel(InitChooseOwnersModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitChooseOwnersModel", request);
                // The return value is fixed before finally runs.
                return Channel.Service.InitChooseOwnersModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitChooseOwnersModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitChooseOwnersModel", request);
            }
        }

        /// <summary>
        /// Forwards GetActiveUsersByCompanyCode, which is separate from
        /// UserGetActiveMembersByCompanyCodeSearch below and has its own key and messages.
        /// </summary>
        public GetActiveUsersByCompanyCodeResponseMessage GetActiveUsersByCompanyCode(GetActiveUsersByCompanyCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.GetActiveUsersByCompanyCode", request);
                return Channel.Service.GetActiveUsersByCompanyCode(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.GetActiveUsersByCompanyCode", request, e);
                throw;
            }
            finally
            {
                // Closes the call with the same key that opened it.
                Channel.AfterRequest("Community.Users.GetActiveUsersByCompanyCode", request);
            }
        }

        /// <summary>
        /// Forwards InitUserEditModel.
        /// </summary>
        public InitUserEditModelResponseMessage InitUserEditModel(InitUserEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitUserEditModel", request);
                return Channel.Service.InitUserEditModel(request);
            }
            catch (System.Exception e)
            {
                // Reports the error before it propagates to the caller.
                Channel.OnError("Community.Users.InitUserEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitUserEditModel", request);
            }
        }

        /// <summary>
        /// Forwards MembershipAccept under Community.Users.MembershipAccept.
        /// </summary>
        public MembershipAcceptResponseMessage MembershipAccept(MembershipAcceptRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.MembershipAccept", request);
                // The caller gets the service's response or, if the call fails, its exception.
                return Channel.Service.MembershipAccept(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.MembershipAccept", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.MembershipAccept", request);
            }
        }

        /// <summary>
        /// Forwards SendUserMembershipEmailRequest; the Request in the method name also produces
        /// the doubled RequestRequestMessage in the type name.
        /// </summary>
        public SendUserMembershipEmailRequestResponseMessage SendUserMembershipEmailRequest(SendUserMembershipEmailRequestRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.SendUserMembershipEmailRequest", request);
                return Channel.Service.SendUserMembershipEmailRequest(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.SendUserMembershipEmailRequest", request, e);
                // Rethrows after reporting, so the caller still sees the failure.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.SendUserMembershipEmailRequest", request);
            }
        }

        /// <summary>
        /// Forwards GetUserAccessByUserName.
        /// </summary>
        public GetUserAccessByUserNameResponseMessage GetUserAccessByUserName(GetUserAccessByUserNameRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.GetUserAccessByUserName", request);
                return Channel.Service.GetUserAccessByUserName(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.GetUserAccessByUserName", request, e);
                throw;
            }
            finally
            {
                // Runs after the return value is captured or after OnError.
                Channel.AfterRequest("Community.Users.GetUserAccessByUserName", request);
            }
        }

        /// <summary>
        /// Forwards GetIDCardByNumberAndDocumentType under its full key.
        /// </summary>
        public GetIDCardByNumberAndDocumentTypeResponseMessage GetIDCardByNumberAndDocumentType(GetIDCardByNumberAndDocumentTypeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.GetIDCardByNumberAndDocumentType", request);
                // This method inspects neither the request nor the response.
                return Channel.Service.GetIDCardByNumberAndDocumentType(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.GetIDCardByNumberAndDocumentType", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.GetIDCardByNumberAndDocumentType", request);
            }
        }

        /// <summary>
        /// Forwards InitLoginModel.
        /// </summary>
        public InitLoginModelResponseMessage InitLoginModel(InitLoginModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitLoginModel", request);
                return Channel.Service.InitLoginModel(request);
            }
            catch (System.Exception e)
            {
                // OnError gets the exception from BeforeRequest or from the service, whichever
                // threw first.
                Channel.OnError("Community.Users.InitLoginModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitLoginModel", request);
            }
        }

        /// <summary>
        /// Forwards UserAccessLoggingGetLatestByUserCodeAndCompanyCode; the whole method name is
        /// the key suffix.
        /// </summary>
        public UserAccessLoggingGetLatestByUserCodeAndCompanyCodeResponseMessage UserAccessLoggingGetLatestByUserCodeAndCompanyCode(UserAccessLoggingGetLatestByUserCodeAndCompanyCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCode", request);
                return Channel.Service.UserAccessLoggingGetLatestByUserCodeAndCompanyCode(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCode", request, e);
                throw;
            }
            finally
            {
                // Runs for this key on every exit from the method.
                Channel.AfterRequest("Community.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCode", request);
            }
        }

        /// <summary>
        /// Forwards GetUserBlockStateByUserCode.
        /// </summary>
        public GetUserBlockStateByUserCodeResponseMessage GetUserBlockStateByUserCode(GetUserBlockStateByUserCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.GetUserBlockStateByUserCode", request);
                // The service's response is returned as it is.
                return Channel.Service.GetUserBlockStateByUserCode(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.GetUserBlockStateByUserCode", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.GetUserBlockStateByUserCode", request);
            }
        }

        /// <summary>
        /// Forwards GetAdminIps; it is separate from GetAdminIpsByIds above, with its own key and
        /// messages.
        /// </summary>
        public GetAdminIpsResponseMessage GetAdminIps(GetAdminIpsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.GetAdminIps", request);
                return Channel.Service.GetAdminIps(request);
            }
            catch (System.Exception e)
            {
                // The failure is reported with the key Community.Users.GetAdminIps.
                Channel.OnError("Community.Users.GetAdminIps", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.GetAdminIps", request);
            }
        }

        /// <summary>
        /// Forwards RepeatedFailedAuthenticationLimitationProcess.
        /// </summary>
        public RepeatedFailedAuthenticationLimitationProcessResponseMessage RepeatedFailedAuthenticationLimitationProcess(RepeatedFailedAuthenticationLimitationProcessRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.RepeatedFailedAuthenticationLimitationProcess", request);
                return Channel.Service.RepeatedFailedAuthenticationLimitationProcess(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.RepeatedFailedAuthenticationLimitationProcess", request, e);
                throw;
            }
            finally
            {
                // Also runs when the service threw, after OnError.
                Channel.AfterRequest("Community.Users.RepeatedFailedAuthenticationLimitationProcess", request);
            }
        }

        /// <summary>
        /// Forwards PasswordRecoveryResetUserAttemptsCountToRecoverPassword under its full-name
        /// key.
        /// </summary>
        public PasswordRecoveryResetUserAttemptsCountToRecoverPasswordResponseMessage PasswordRecoveryResetUserAttemptsCountToRecoverPassword(PasswordRecoveryResetUserAttemptsCountToRecoverPasswordRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.PasswordRecoveryResetUserAttemptsCountToRecoverPassword", request);
                return Channel.Service.PasswordRecoveryResetUserAttemptsCountToRecoverPassword(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.PasswordRecoveryResetUserAttemptsCountToRecoverPassword", request, e);
                // Bare rethrow: the exception's type and stack trace stay as they were.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.PasswordRecoveryResetUserAttemptsCountToRecoverPassword", request);
            }
        }

        /// <summary>
        /// The parameters carry CompanyCode, UserCode, SearchText and a StartIdx to EndIdx range.
        /// The order enum declares no values, so no named order can be chosen, and the rows return
        /// in a CustomListDataContract.
        /// </summary>
        public UserGetActiveMembersByCompanyCodeSearchResponseMessage UserGetActiveMembersByCompanyCodeSearch(UserGetActiveMembersByCompanyCodeSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.UserGetActiveMembersByCompanyCodeSearch", request);
                // The range and search text reach the service exactly as the caller set them.
                return Channel.Service.UserGetActiveMembersByCompanyCodeSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.UserGetActiveMembersByCompanyCodeSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.UserGetActiveMembersByCompanyCodeSearch", request);
            }
        }

        /// <summary>
        /// Forwards InitUserRegisterModel; InitUserPortugueseRegisterModel and
        /// InitUserSpanishRegisterModel below follow the same shape with their own keys.
        /// </summary>
        public InitUserRegisterModelResponseMessage InitUserRegisterModel(InitUserRegisterModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitUserRegisterModel", request);
                return Channel.Service.InitUserRegisterModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitUserRegisterModel", request, e);
                throw;
            }
            finally
            {
                // Runs once for each InitUserRegisterModel call.
                Channel.AfterRequest("Community.Users.InitUserRegisterModel", request);
            }
        }

        /// <summary>
        /// Sends a CompanyCode string and gets back a
        /// CustomListDataContract&lt;UserCodesDataContract&gt; in QueryResult.
        /// </summary>
        public UserGetMembersCodeByCompanyCodeResponseMessage UserGetMembersCodeByCompanyCode(UserGetMembersCodeByCompanyCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.UserGetMembersCodeByCompanyCode", request);
                // A null or empty CompanyCode is not checked here.
                return Channel.Service.UserGetMembersCodeByCompanyCode(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.UserGetMembersCodeByCompanyCode", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.UserGetMembersCodeByCompanyCode", request);
            }
        }

        /// <summary>
        /// Forwards GetUsersByCompanyCode under its own key.
        /// </summary>
        public GetUsersByCompanyCodeResponseMessage GetUsersByCompanyCode(GetUsersByCompanyCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.GetUsersByCompanyCode", request);
                return Channel.Service.GetUsersByCompanyCode(request);
            }
            catch (System.Exception e)
            {
                // Reports the failure before the rethrow.
                Channel.OnError("Community.Users.GetUsersByCompanyCode", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.GetUsersByCompanyCode", request);
            }
        }

        /// <summary>
        /// Sends a UserCode and receives a UserDataContract in QueryResult, passed back without
        /// being read.
        /// </summary>
        public UserGetByCodeResponseMessage UserGetByCode(UserGetByCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.UserGetByCode", request);
                return Channel.Service.UserGetByCode(request);
            }
            catch (System.Exception e)
            {
                // Any exception from looking up the code goes through OnError with this key.
                Channel.OnError("Community.Users.UserGetByCode", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.UserGetByCode", request);
            }
        }
        /// <summary>
        /// Forwards InitUserPortugueseRegisterModel with the key
        /// Community.Users.InitUserPortugueseRegisterModel.
        /// </summary>
        public InitUserPortugueseRegisterModelResponseMessage InitUserPortugueseRegisterModel(InitUserPortugueseRegisterModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitUserPortugueseRegisterModel", request);
                return Channel.Service.InitUserPortugueseRegisterModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitUserPortugueseRegisterModel", request, e);
                throw;
            }
            finally
            {
                // Runs on both paths, closing the call for this key.
                Channel.AfterRequest("Community.Users.InitUserPortugueseRegisterModel", request);
            }
        }

        /// <summary>
        /// Forwards InitUserSpanishRegisterModel with the key
        /// Community.Users.InitUserSpanishRegisterModel.
        /// </summary>
        public InitUserSpanishRegisterModelResponseMessage InitUserSpanishRegisterModel(InitUserSpanishRegisterModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitUserSpanishRegisterModel", request);
                return Channel.Service.InitUserSpanishRegisterModel(request);
            }
            catch (System.Exception e)
            {
                // OnError runs first, then the exception leaves through the rethrow.
                Channel.OnError("Community.Users.InitUserSpanishRegisterModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitUserSpanishRegisterModel", request);
            }
        }


        /// <summary>
        /// Forwards GetUserByUserName; GetUserByEmail and GetUserByUserCode use the same shape with
        /// their own keys.
        /// </summary>
        public GetUserByUserNameResponseMessage GetUserByUserName(GetUserByUserNameRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.GetUserByUserName", request);
                // Returns the service's response without checking whether it holds a user.
                return Channel.Service.GetUserByUserName(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.GetUserByUserName", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.GetUserByUserName", request);
            }
        }

        /// <summary>
        /// Forwards GetUserByEmail under Community.Users.GetUserByEmail.
        /// </summary>
        public GetUserByEmailResponseMessage GetUserByEmail(GetUserByEmailRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.GetUserByEmail", request);
                return Channel.Service.GetUserByEmail(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.GetUserByEmail", request, e);
                throw;
            }
            finally
            {
                // Runs after the service returns or after OnError.
                Channel.AfterRequest("Community.Users.GetUserByEmail", request);
            }
        }

        /// <summary>
        /// Forwards UserAccessCheckUnusedUsernames and leaves any checking to the service.
        /// </summary>
        public UserAccessCheckUnusedUsernamesResponseMessage UserAccessCheckUnusedUsernames(UserAccessCheckUnusedUsernamesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.UserAccessCheckUnusedUsernames", request);
                return Channel.Service.UserAccessCheckUnusedUsernames(request);
            }
            catch (System.Exception e)
            {
                // The exception and the request go to OnError together.
                Channel.OnError("Community.Users.UserAccessCheckUnusedUsernames", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.UserAccessCheckUnusedUsernames", request);
            }
        }

        /// <summary>
        /// Forwards CreateUserAccess under its matching key.
        /// </summary>
        public CreateUserAccessResponseMessage CreateUserAccess(CreateUserAccessRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.CreateUserAccess", request);
                // The created result comes back exactly as the service returned it.
                return Channel.Service.CreateUserAccess(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.CreateUserAccess", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.CreateUserAccess", request);
            }
        }

        /// <summary>
        /// The request carries the user, TermsOfUseVersionId, CompanyCode, CompanyName and
        /// AddedCertificate. The response returns Result, UserId and ConfirmationGuid, which this
        /// client passes back without reading.
        /// </summary>
        public UserRegisterResponseMessage UserRegister(UserRegisterRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.UserRegister", request);
                // TermsOfUseVersionId and AddedCertificate are not nullable, so they are always
                // sent, even as 0 or false.
                return Channel.Service.UserRegister(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.UserRegister", request, e);
                throw;
            }
            finally
            {
                // Ends the registration call for this key on both the success and the failure
                // path.
                Channel.AfterRequest("Community.Users.UserRegister", request);
            }
        }
    }
}
