// Stand-in for the Community users backend (AlneDex.Services.Community.Contracts.Users.IUsersService), which no part ships: the
// platform's password security settings (one), kept in memory. The init of their edit model answers them (before any save,
// new ones, id 0) with the ways a password can be recovered (one a value of PasswordRecoveryTypeDataContract, its id the value's number
// plus one); their CUD stores the settings created or updated as the platform's (id 1 when they have none) and forgets them when
// deleted. The admin IPs (the addresses the administrators work from) are kept in memory too: SaveAdminIps adds the one the
// edit screen saves (a new id, registered now; the bulk delete's record of the IPs it removed adds none), CUDAdminIp creates,
// updates and deletes them, GetAdminIpsByIds answers those of the ids given, and the admin IPs search (and the management's and its
// bulk action's inits, on their opening search) finds those whose IP or name holds every word typed and whose IP holds the advanced
// search's IP, in the order and page asked. The certificate association screen's init answers a new business certificate (none
// uploaded yet) and no users to choose from. The blocking policies are kept in memory by id: their CUD stores a created one under
// the next id, replaces an updated one and forgets those deleted, answering each as stored; the blocking policy display's and
// edit's inits answer the one of their id (none for an id not stored, or on Create), its companies' ids and the units a blocking
// period can have. The password policies are kept in memory by id the same way (their CUD, get by id); their total counts the
// default ones, and the password policy display's and edit's inits answer the one of their id, its companies' ids and the units its
// periods can have. The memberships (a user's access to a company, with its administrative mode) are kept in memory by id the same
// way (their CUD, get by id); the administrative user edit's and display's inits answer the one of their id (none on Create), the
// display's with its user (the users are kept by id too: their CUD) and its company (the companies stand-in's). The search of the
// companies an administrative user can be given answers the companies stand-in's companies whose name or code holds the text
// between the quick search's wildcards, in the window asked. The user accesses (a user's sign-in name, its dates and delegation)
// are kept in memory by id the same way (their CUD); the user access detail's init answers the one of its id (none for an id not
// stored) as the access shown and the access in edit. The user display's init answers the user of its id (none for an id not
// stored), its code, its accesses (the user accesses of that user) and its memberships (with their companies, the companies
// stand-in's). Blocking or unblocking a user sets the blocked flag (and the unblock date) of the stored user of that code, and
// answers whether there was one. The password recovery's init answers the user access of the user name and confirmation GUID
// asked (or that no user exists), with its user's security question and answer, asked for when the platform's settings offer
// the security way and the user has a question (the simple way asks none). The passwords of the user accesses' histories (their
// hashes) are kept in memory by id too (their CUD, get by id, and those of a user access). The active users of a company (the users
// of its accepted memberships, not deactivated) are found by the words of their names, less those excluded, in the window asked.
// The user edit's init answers the stored user of its id (none on Create or for an id not stored), and the user accesses of a user
// name are found among those stored. The general registration's init answers a new user to register (with a new contact and
// identity card, none stored yet), a new access, and the choices of its lists that the contracts' enumerations hold (security
// questions, genders, educational levels). The Portuguese and Spanish registrations' inits answer the same new user and access, the
// security questions and genders, and the newest terms of use version the administration stand-in holds (the one the user
// accepts), with no certificate card inserted. Registering a user stores it (a new id and code) with its new accesses (a new id each, their user's), answering
// SUCCESS with the id and its first access's confirmation GUID; USERNAME_ALREADY_EXISTS when a stored access has one of its user
// names, EMAIL_ALREADY_EXISTS when a stored user has its e-mail. The users of a user name are those of the stored accesses with
// that name. The searches of the blocking policies, the password policies and the administrative users (the memberships, by their
// user's name and company's name, with the date each was last saved) answer the stored ones whose names match the patterns given
// (SQL LIKE) and hold every word typed, of the state, company, portal, administrative mode and dates asked, the newest first or in
// the order asked, in the window asked. The backend's other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.SOA;

    public class UsersService
    {
        private static readonly object gate = new object();
        private static PasswordSecuritySettingsDataContract passwordSecuritySettings;
        private static readonly List<AdminIpsSearchQueryResultSetDataContract> adminIps = new List<AdminIpsSearchQueryResultSetDataContract>();
        private static readonly Dictionary<long, BlockingPolicyDataContract> blockingPolicies = new Dictionary<long, BlockingPolicyDataContract>();
        private static readonly Dictionary<long, PasswordPolicyDataContract> passwordPolicies = new Dictionary<long, PasswordPolicyDataContract>();
        private static readonly Dictionary<long, MembershipDataContract> memberships = new Dictionary<long, MembershipDataContract>();
        // The date each membership was last saved (its administrative user search's date).
        private static readonly Dictionary<long, DateTime> membershipDates = new Dictionary<long, DateTime>();
        private static readonly Dictionary<long, UserDataContract> users = new Dictionary<long, UserDataContract>();
        private static readonly Dictionary<long, UserAccessDataContract> userAccesses = new Dictionary<long, UserAccessDataContract>();
        private static readonly Dictionary<long, PasswordDataContract> passwords = new Dictionary<long, PasswordDataContract>();

        public InitPasswordSecuritySettingsEditModelResponseMessage InitPasswordSecuritySettingsEditModel(InitPasswordSecuritySettingsEditModelRequestMessage request)
        {
            var recoveryTypes = new CustomListDataContract<PasswordRecoveryDataContract>(
                Enum.GetValues(typeof(PasswordRecoveryTypeDataContract)).Cast<PasswordRecoveryTypeDataContract>()
                    .Select(t => new PasswordRecoveryDataContract { InternalUID = Guid.NewGuid(), Id = (long)t + 1, RecoveryType = t }));
            lock (gate)
                return new InitPasswordSecuritySettingsEditModelResponseMessage { PasswordSecuritySettings = passwordSecuritySettings ?? new PasswordSecuritySettingsDataContract { InternalUID = Guid.NewGuid() }, PasswordRecoveryTypesList = recoveryTypes };
        }

        public CUDPasswordSecuritySettingsResponseMessage CUDPasswordSecuritySettings(CUDPasswordSecuritySettingsRequestMessage request)
        {
            var response = new CUDPasswordSecuritySettingsResponseMessage { CreatedEntities = new CustomListDataContract<PasswordSecuritySettingsCreateDataContract>(), UpdatedEntities = new CustomListDataContract<PasswordSecuritySettingsUpdateDataContract>() };
            lock (gate)
            {
                if (request.EntitiesToDelete != null && request.EntitiesToDelete.Count > 0)
                    passwordSecuritySettings = null;
                foreach (PasswordSecuritySettingsCreateDataContract settings in request.EntitiesToCreate ?? Enumerable.Empty<PasswordSecuritySettingsCreateDataContract>())
                    response.CreatedEntities.Add(Store(settings));
                foreach (PasswordSecuritySettingsUpdateDataContract settings in request.EntitiesToUpdate ?? Enumerable.Empty<PasswordSecuritySettingsUpdateDataContract>())
                    response.UpdatedEntities.Add(Store(settings));
            }
            return response;
        }

        // The settings are kept as the plain contract (the init answers that type).
        private static T Store<T>(T settings) where T : PasswordSecuritySettingsDataContract
        {
            settings.Id = settings.Id == 0 ? 1 : settings.Id;
            passwordSecuritySettings = new PasswordSecuritySettingsDataContract
            {
                InternalUID = settings.InternalUID,
                VersionNumber = settings.VersionNumber,
                Id = settings.Id,
                AttemptsLimit = settings.AttemptsLimit,
                CaptchaEnable = settings.CaptchaEnable,
                RecoveryConfigurationIds = settings.RecoveryConfigurationIds,
            };
            return settings;
        }

        public SaveAdminIpsResponseMessage SaveAdminIps(SaveAdminIpsRequestMessage request)
        {
            // The bulk delete's record of the IPs it removed carries no admin IP to add.
            if (request.AdminIp != null)
                lock (gate)
                    StoreAdminIp(0, request.AdminIp.IP, request.AdminIp.Name);
            return new SaveAdminIpsResponseMessage();
        }

        public CUDAdminIpResponseMessage CUDAdminIp(CUDAdminIpRequestMessage request)
        {
            var response = new CUDAdminIpResponseMessage { CreatedEntities = new CustomListDataContract<AdminIpCreateDataContract>(), UpdatedEntities = new CustomListDataContract<AdminIpUpdateDataContract>() };
            lock (gate)
            {
                if (request.EntitiesToDelete != null && request.EntitiesToDelete.Count > 0)
                    adminIps.RemoveAll(a => request.EntitiesToDelete.Items.Contains(a.Id));
                foreach (AdminIpCreateDataContract ip in request.EntitiesToCreate ?? Enumerable.Empty<AdminIpCreateDataContract>())
                {
                    ip.Id = StoreAdminIp(0, ip.IP, ip.Name);
                    response.CreatedEntities.Add(ip);
                }
                foreach (AdminIpUpdateDataContract ip in request.EntitiesToUpdate ?? Enumerable.Empty<AdminIpUpdateDataContract>())
                {
                    StoreAdminIp(ip.Id, ip.IP, ip.Name);
                    response.UpdatedEntities.Add(ip);
                }
            }
            return response;
        }

        public InitAdminIpsManagementModelResponseMessage InitAdminIpsManagementModel(InitAdminIpsManagementModelRequestMessage request)
        {
            return new InitAdminIpsManagementModelResponseMessage { MatchingResult = FoundAdminIps(request.InitialSearchParameters) };
        }

        public InitAdminIpsManagementBulkActionModelResponseMessage InitAdminIpsManagementBulkActionModel(InitAdminIpsManagementBulkActionModelRequestMessage request)
        {
            return new InitAdminIpsManagementBulkActionModelResponseMessage { MatchingResult = FoundAdminIps(request.InitialSearchParameters) };
        }

        public GetAdminIpsByIdsResponseMessage GetAdminIpsByIds(GetAdminIpsByIdsRequestMessage request)
        {
            lock (gate)
                return new GetAdminIpsByIdsResponseMessage { QueryResult = new CustomListDataContract<GetAdminIpsByIdsQueryResultSetDataContract>(adminIps.Where(a => request.AdminIPIds != null && request.AdminIPIds.Contains(a.Id)).Select(a => new GetAdminIpsByIdsQueryResultSetDataContract { IP = a.IP, Name = a.Name })) };
        }

        public AdminIpsSearchResponseMessage AdminIpsSearch(AdminIpsSearchRequestMessage request)
        {
            return new AdminIpsSearchResponseMessage { QueryResult = FoundAdminIps(request.QueryParameters) };
        }

        public InitCertificateAssociateModelResponseMessage InitCertificateAssociateModel(InitCertificateAssociateModelRequestMessage request)
        {
            return new InitCertificateAssociateModelResponseMessage { BusinessCertificate = new Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateDataContract() };
        }

        public InitBlockingPolicyDisplayModelResponseMessage InitBlockingPolicyDisplayModel(InitBlockingPolicyDisplayModelRequestMessage request)
        {
            BlockingPolicyDataContract policy = StoredBlockingPolicy(request.Id);
            return new InitBlockingPolicyDisplayModelResponseMessage { CurrentBlockingPolicy = policy, CompanyIds = policy?.CompaniesIds, BlockingPeriodTypes = BlockingPeriodTypes() };
        }

        public InitBlockingPolicyEditModelResponseMessage InitBlockingPolicyEditModel(InitBlockingPolicyEditModelRequestMessage request)
        {
            BlockingPolicyDataContract policy = StoredBlockingPolicy(request.Id);
            return new InitBlockingPolicyEditModelResponseMessage { CurrentBlockingPolicy = policy, CompanyIds = policy?.CompaniesIds, BlockingPeriodTypes = BlockingPeriodTypes() };
        }

        public CUDBlockingPolicyResponseMessage CUDBlockingPolicy(CUDBlockingPolicyRequestMessage request)
        {
            var response = new CUDBlockingPolicyResponseMessage { CreatedEntities = new CustomListDataContract<BlockingPolicyCreateDataContract>(), UpdatedEntities = new CustomListDataContract<BlockingPolicyDataContract>() };
            lock (gate)
            {
                foreach (long id in request.EntitiesToDelete?.Items ?? Enumerable.Empty<long>())
                    blockingPolicies.Remove(id);
                foreach (BlockingPolicyCreateDataContract policy in request.EntitiesToCreate?.Items ?? Enumerable.Empty<BlockingPolicyCreateDataContract>())
                {
                    policy.Id = blockingPolicies.Count == 0 ? 1 : blockingPolicies.Keys.Max() + 1;
                    blockingPolicies[policy.Id] = CopyOf<BlockingPolicyDataContract>(policy);
                    response.CreatedEntities.Add(policy);
                }
                foreach (BlockingPolicyUpdateDataContract policy in request.EntitiesToUpdate?.Items ?? Enumerable.Empty<BlockingPolicyUpdateDataContract>())
                    response.UpdatedEntities.Add(blockingPolicies[policy.Id] = CopyOf<BlockingPolicyDataContract>(policy));
            }
            return response;
        }

        public BlockingPolicySearchResponseMessage BlockingPolicySearch(BlockingPolicySearchRequestMessage request)
        {
            BlockingPolicySearchQueryParametersDataContract q = request.QueryParameters ?? new BlockingPolicySearchQueryParametersDataContract();
            lock (gate)
            {
                IEnumerable<BlockingPolicyDataContract> found = blockingPolicies.Values.Where(p => Search.HasWords(q.AllWords2Search, p.Name, p.EmailToUnblockUser) && Search.Like(p.Name, q.PolicyName)
                    && (q.Company == null || p.CompaniesIds?.Items?.Contains(q.Company.Value) == true) && (q.State == null || p.ActivationState == q.State)).OrderByDescending(p => p.Id);
                switch (q.OrderParam)
                {
                    case BlockingPolicySearchOrderParamDataContract.OrderByNameAsc:
                    case BlockingPolicySearchOrderParamDataContract.SortByNameAsc: found = found.OrderBy(p => p.Name); break;
                    case BlockingPolicySearchOrderParamDataContract.SortByNameDesc: found = found.OrderByDescending(p => p.Name); break;
                    case BlockingPolicySearchOrderParamDataContract.SortByStateAsc: found = found.OrderBy(p => p.ActivationState); break;
                    case BlockingPolicySearchOrderParamDataContract.SortByStateDesc: found = found.OrderByDescending(p => p.ActivationState); break;
                }
                return new BlockingPolicySearchResponseMessage
                {
                    QueryResult = Search.Window(found.Select(p => new BlockingPolicySearchQueryResultSetDataContract
                    {
                        InternalUID = Search.Uid(typeof(BlockingPolicyDataContract), p.Id), Id = p.Id, Name = p.Name, Companies = CompanyNames(p.CompaniesIds), State = p.ActivationState, BlockingPeriodType = p.BlockingPeriodType,
                        BlockingPeriod = p.BlockingPeriod, EmailToUnblockUser = p.EmailToUnblockUser, ActivationDate = p.ActivationDate ?? default(DateTime),
                    }), q.StartIdx, q.EndIdx)
                };
            }
        }

        public PasswordPolicySearchResponseMessage PasswordPolicySearch(PasswordPolicySearchRequestMessage request)
        {
            PasswordPolicySearchQueryParametersDataContract q = request.QueryParameters ?? new PasswordPolicySearchQueryParametersDataContract();
            lock (gate)
            {
                IEnumerable<PasswordPolicyDataContract> found = passwordPolicies.Values.Where(p => Search.HasWords(q.AllWords2Search, p.Name, p.Code) && Search.Like(p.Name, q.PolicyName)
                    && (q.Company == null || p.CompaniesIds?.Items?.Contains(q.Company.Value) == true) && (q.State == null || p.ActivationState == q.State)
                    && (q.DefaultPolicy == null || p.DefaultPolicy == q.DefaultPolicy) && (q.Portal == null || p.PortalsIds?.Items?.Any(i => i.ToString() == q.Portal) == true)
                    && (q.Marketplace == null || p.MarketplacesIds?.Items?.Any(i => i.ToString() == q.Marketplace) == true)).OrderByDescending(p => p.Id);
                switch (q.OrderParam)
                {
                    case PasswordPolicySearchOrderParamDataContract.NameAscending:
                    case PasswordPolicySearchOrderParamDataContract.NameASC: found = found.OrderBy(p => p.Name); break;
                    case PasswordPolicySearchOrderParamDataContract.NameDESC: found = found.OrderByDescending(p => p.Name); break;
                    case PasswordPolicySearchOrderParamDataContract.StateASC: found = found.OrderBy(p => p.ActivationState); break;
                    case PasswordPolicySearchOrderParamDataContract.StateDESC: found = found.OrderByDescending(p => p.ActivationState); break;
                }
                return new PasswordPolicySearchResponseMessage
                {
                    QueryResult = Search.Window(found.Select(p => new PasswordPolicySearchQueryResultSetDataContract
                    {
                        InternalUID = Search.Uid(typeof(PasswordPolicyDataContract), p.Id), Id = p.Id, Name = p.Name, Companies = CompanyNames(p.CompaniesIds), State = p.ActivationState,
                        Portals = string.Join(", ", p.PortalsIds?.Items ?? Enumerable.Empty<long>()), Marketplaces = string.Join(", ", p.MarketplacesIds?.Items ?? Enumerable.Empty<long>()),
                    }), q.StartIdx, q.EndIdx)
                };
            }
        }

        public InitPasswordPolicyDisplayModelResponseMessage InitPasswordPolicyDisplayModel(InitPasswordPolicyDisplayModelRequestMessage request)
        {
            PasswordPolicyDataContract policy = null;
            lock (gate)
                if (request.Id.HasValue)
                    passwordPolicies.TryGetValue(request.Id.Value, out policy);
            return new InitPasswordPolicyDisplayModelResponseMessage
            {
                CurrentPasswordPolicy = policy,
                CompanyIds = policy?.CompaniesIds,
                PasswordValidationPeriodTypes = new CustomListDataContract<ValidationPeriodDataContract>(Enum.GetValues(typeof(ValidationPeriodDataContract)).Cast<ValidationPeriodDataContract>()),
                RecoveryTimeBlockedType = new CustomListDataContract<RecoveryTimeBlockedTypeDataContract>(Enum.GetValues(typeof(RecoveryTimeBlockedTypeDataContract)).Cast<RecoveryTimeBlockedTypeDataContract>())
            };
        }

        public InitPasswordPolicyEditModelResponseMessage InitPasswordPolicyEditModel(InitPasswordPolicyEditModelRequestMessage request)
        {
            InitPasswordPolicyDisplayModelResponseMessage shown = InitPasswordPolicyDisplayModel(new InitPasswordPolicyDisplayModelRequestMessage { Id = request.Id });
            return new InitPasswordPolicyEditModelResponseMessage { CurrentPasswordPolicy = shown.CurrentPasswordPolicy, CompanyIds = shown.CompanyIds, PasswordValidationPeriodTypes = shown.PasswordValidationPeriodTypes, RecoveryTimeBlockedType = shown.RecoveryTimeBlockedType };
        }

        public CUDPasswordPolicyResponseMessage CUDPasswordPolicy(CUDPasswordPolicyRequestMessage request)
        {
            var response = new CUDPasswordPolicyResponseMessage { CreatedEntities = new CustomListDataContract<PasswordPolicyCreateDataContract>(), UpdatedEntities = new CustomListDataContract<PasswordPolicyDataContract>() };
            lock (gate)
            {
                foreach (long id in request.EntitiesToDelete?.Items ?? Enumerable.Empty<long>())
                    passwordPolicies.Remove(id);
                foreach (PasswordPolicyCreateDataContract policy in request.EntitiesToCreate?.Items ?? Enumerable.Empty<PasswordPolicyCreateDataContract>())
                {
                    policy.Id = passwordPolicies.Count == 0 ? 1 : passwordPolicies.Keys.Max() + 1;
                    passwordPolicies[policy.Id] = CopyOf<PasswordPolicyDataContract>(policy);
                    response.CreatedEntities.Add(policy);
                }
                foreach (PasswordPolicyUpdateDataContract policy in request.EntitiesToUpdate?.Items ?? Enumerable.Empty<PasswordPolicyUpdateDataContract>())
                    response.UpdatedEntities.Add(passwordPolicies[policy.Id] = CopyOf<PasswordPolicyDataContract>(policy));
            }
            return response;
        }

        public PasswordPolicyGetByIdResponseMessage PasswordPolicyGetById(PasswordPolicyGetByIdRequestMessage request)
        {
            PasswordPolicyDataContract policy;
            lock (gate)
                passwordPolicies.TryGetValue(request.Id, out policy);
            return new PasswordPolicyGetByIdResponseMessage { QueryResult = policy };
        }

        public PasswordPolicyGetTotalResponseMessage PasswordPolicyGetTotal(PasswordPolicyGetTotalRequestMessage request)
        {
            int total;
            lock (gate)
                total = passwordPolicies.Values.Count(p => p.DefaultPolicy);
            return new PasswordPolicyGetTotalResponseMessage { QueryResult = new CustomListDataContract<PasswordPolicyGetTotalQueryResultSetDataContract>(new[] { new PasswordPolicyGetTotalQueryResultSetDataContract { Total = total } }) };
        }

        public CUDMembershipResponseMessage CUDMembership(CUDMembershipRequestMessage request)
        {
            var response = new CUDMembershipResponseMessage { CreatedEntities = new CustomListDataContract<MembershipCreateDataContract>(), UpdatedEntities = new CustomListDataContract<MembershipUpdateDataContract>() };
            lock (gate)
            {
                foreach (long id in request.EntitiesToDelete?.Items ?? Enumerable.Empty<long>())
                    memberships.Remove(id);
                foreach (MembershipCreateDataContract membership in request.EntitiesToCreate?.Items ?? Enumerable.Empty<MembershipCreateDataContract>())
                {
                    membership.Id = memberships.Count == 0 ? 1 : memberships.Keys.Max() + 1;
                    memberships[membership.Id] = CopyOf<MembershipDataContract>(membership);
                    membershipDates[membership.Id] = DateTime.Now;
                    response.CreatedEntities.Add(membership);
                }
                foreach (MembershipUpdateDataContract membership in request.EntitiesToUpdate?.Items ?? Enumerable.Empty<MembershipUpdateDataContract>())
                {
                    memberships[membership.Id] = CopyOf<MembershipDataContract>(membership);
                    membershipDates[membership.Id] = DateTime.Now;
                    response.UpdatedEntities.Add(membership);
                }
            }
            return response;
        }

        public MembershipAdministrativeUserSearchResponseMessage MembershipAdministrativeUserSearch(MembershipAdministrativeUserSearchRequestMessage request)
        {
            MembershipAdministrativeUserSearchQueryParametersDataContract q = request.QueryParameters ?? new MembershipAdministrativeUserSearchQueryParametersDataContract();
            var companies = CompaniesService.StoredCompanies();
            lock (gate)
            {
                IEnumerable<MembershipAdministrativeUserSearchQueryResultSetDataContract> found = memberships.Values.Select(m => new MembershipAdministrativeUserSearchQueryResultSetDataContract
                {
                    InternalUID = Search.Uid(typeof(MembershipDataContract), m.Id), Id = m.Id, Name = m.UserId.HasValue && users.ContainsKey(m.UserId.Value) ? users[m.UserId.Value].DisplayName : null,
                    CompanyName = companies.FirstOrDefault(c => c.Id == m.CompanyId)?.Name, Portals = string.Join(", ", m.PortalsIds?.Items ?? Enumerable.Empty<long>()),
                    AdministrativeUser = m.AdministrativeUser != Fenlalio.CommonLibrary.Services.Contracts.Common.AdministrativeModesDataContract.No && m.AdministrativeUser != Fenlalio.CommonLibrary.Services.Contracts.Common.AdministrativeModesDataContract.None, Date = membershipDates[m.Id],
                }).Where(r => Search.HasWords(q.AllWords2Search, r.Name, r.CompanyName) && Search.Like(r.Name, q.Name) && Search.Like(r.CompanyName, q.CompanyName)
                    && (q.AdministrativeUser == null || r.AdministrativeUser == q.AdministrativeUser) && (q.DateFrom == null || r.Date >= q.DateFrom) && (q.DateTo == null || r.Date < q.DateTo.Value.Date.AddDays(1)))
                    .OrderByDescending(r => r.Date);
                switch (q.OrderParam)
                {
                    case MembershipAdministrativeUserSearchOrderParamDataContract.ByFirstAndLastName: found = found.OrderBy(r => r.Name); break;
                    case MembershipAdministrativeUserSearchOrderParamDataContract.ByAdministrativeUser: found = found.OrderByDescending(r => r.AdministrativeUser); break;
                }
                return new MembershipAdministrativeUserSearchResponseMessage { QueryResult = Search.Window(found, q.StartIdx, q.EndIdx) };
            }
        }

        public MembershipGetByIdResponseMessage MembershipGetById(MembershipGetByIdRequestMessage request)
        {
            MembershipDataContract membership;
            lock (gate)
                memberships.TryGetValue(request.Id, out membership);
            return new MembershipGetByIdResponseMessage { QueryResult = membership };
        }

        public InitMembershipAdministrativeUserDisplayModelResponseMessage InitMembershipAdministrativeUserDisplayModel(InitMembershipAdministrativeUserDisplayModelRequestMessage request)
        {
            MembershipDataContract membership = InitMembershipAdministrativeUserEditModel(new InitMembershipAdministrativeUserEditModelRequestMessage { Id = request.Id }).Membership;
            UserDataContract user = null;
            lock (gate)
                if (membership?.UserId != null)
                    users.TryGetValue(membership.UserId.Value, out user);
            var company = new CompaniesService().InitCompanyDisplayModel(new AlneDex.Services.Community.Contracts.Companies.InitCompanyDisplayModelRequestMessage { CompanyId = membership?.CompanyId }).CompanyToDisplay;
            return new InitMembershipAdministrativeUserDisplayModelResponseMessage { Membership = membership, User = user, Company = company };
        }

        public CUDUserResponseMessage CUDUser(CUDUserRequestMessage request)
        {
            var response = new CUDUserResponseMessage { CreatedEntities = new CustomListDataContract<UserDataContract>(), UpdatedEntities = new CustomListDataContract<UserDataContract>() };
            lock (gate)
            {
                foreach (long id in request.EntitiesToDelete?.Items ?? Enumerable.Empty<long>())
                    users.Remove(id);
                foreach (UserCreateDataContract user in request.EntitiesToCreate?.Items ?? Enumerable.Empty<UserCreateDataContract>())
                {
                    user.Id = users.Count == 0 ? 1 : users.Keys.Max() + 1;
                    response.CreatedEntities.Add(users[user.Id.Value] = CopyOf<UserDataContract>(user));
                }
                foreach (UserUpdateDataContract user in request.EntitiesToUpdate?.Items ?? Enumerable.Empty<UserUpdateDataContract>())
                    if (user.Id.HasValue)
                        response.UpdatedEntities.Add(users[user.Id.Value] = CopyOf<UserDataContract>(user));
            }
            return response;
        }

        public CUDUserAccessResponseMessage CUDUserAccess(CUDUserAccessRequestMessage request)
        {
            var response = new CUDUserAccessResponseMessage { CreatedEntities = new CustomListDataContract<UserAccessCreateDataContract>(), UpdatedEntities = new CustomListDataContract<UserAccessUpdateDataContract>() };
            lock (gate)
            {
                foreach (long id in request.EntitiesToDelete?.Items ?? Enumerable.Empty<long>())
                    userAccesses.Remove(id);
                foreach (UserAccessCreateDataContract access in request.EntitiesToCreate?.Items ?? Enumerable.Empty<UserAccessCreateDataContract>())
                {
                    access.Id = userAccesses.Count == 0 ? 1 : userAccesses.Keys.Max() + 1;
                    userAccesses[access.Id] = CopyOf<UserAccessDataContract>(access);
                    response.CreatedEntities.Add(access);
                }
                foreach (UserAccessUpdateDataContract access in request.EntitiesToUpdate?.Items ?? Enumerable.Empty<UserAccessUpdateDataContract>())
                {
                    userAccesses[access.Id] = CopyOf<UserAccessDataContract>(access);
                    response.UpdatedEntities.Add(access);
                }
            }
            return response;
        }

        public InitRecoverPasswordModelResponseMessage InitRecoverPasswordModel(InitRecoverPasswordModelRequestMessage request)
        {
            lock (gate)
            {
                UserAccessDataContract access = userAccesses.Values.FirstOrDefault(a => a.UserName != null && a.UserName == request.Username && a.ConfirmationGuid.HasValue && a.ConfirmationGuid == request.ConfirmationGuid);
                if (access == null)
                    return new InitRecoverPasswordModelResponseMessage { UserExists = false };
                UserDataContract user;
                users.TryGetValue(access.UserId, out user);
                bool securityWay = passwordSecuritySettings?.RecoveryConfigurationIds?.Items?.Contains((long)PasswordRecoveryTypeDataContract.Security + 1) == true;
                return new InitRecoverPasswordModelResponseMessage
                {
                    UserAccess = access,
                    UserExists = true,
                    ShowFields = true,
                    ShowBackToLogin = false,
                    SecurityQuestion = user?.SecurityQuestion,
                    RealAnswer = user?.SecurityAnswer,
                    SecurityQuestionEnable = request.ControllerInitActionName == "Simple" ? (bool?)null : securityWay && !string.IsNullOrEmpty(user?.SecurityQuestion),
                };
            }
        }

        public CUDPasswordResponseMessage CUDPassword(CUDPasswordRequestMessage request)
        {
            var response = new CUDPasswordResponseMessage { CreatedEntities = new CustomListDataContract<PasswordCreateDataContract>(), UpdatedEntities = new CustomListDataContract<PasswordUpdateDataContract>() };
            lock (gate)
            {
                foreach (long id in request.EntitiesToDelete?.Items ?? Enumerable.Empty<long>())
                    passwords.Remove(id);
                foreach (PasswordCreateDataContract password in request.EntitiesToCreate?.Items ?? Enumerable.Empty<PasswordCreateDataContract>())
                {
                    password.Id = passwords.Count == 0 ? 1 : passwords.Keys.Max() + 1;
                    passwords[password.Id] = CopyOf<PasswordDataContract>(password);
                    response.CreatedEntities.Add(password);
                }
                foreach (PasswordUpdateDataContract password in request.EntitiesToUpdate?.Items ?? Enumerable.Empty<PasswordUpdateDataContract>())
                {
                    passwords[password.Id] = CopyOf<PasswordDataContract>(password);
                    response.UpdatedEntities.Add(password);
                }
            }
            return response;
        }

        public PasswordGetByIdResponseMessage PasswordGetById(PasswordGetByIdRequestMessage request)
        {
            PasswordDataContract password;
            lock (gate)
                passwords.TryGetValue(request.Id, out password);
            return new PasswordGetByIdResponseMessage { QueryResult = password };
        }

        public PasswordGetByUserAccessResponseMessage PasswordGetByUserAccess(PasswordGetByUserAccessRequestMessage request)
        {
            lock (gate)
                return new PasswordGetByUserAccessResponseMessage { QueryResult = new CustomListDataContract<PasswordDataContract>(passwords.Values.Where(p => p.UserAccessId == request.UserAccessId).OrderBy(p => p.Id)) };
        }

        public GetActiveUsersByCompanyCodeResponseMessage GetActiveUsersByCompanyCode(GetActiveUsersByCompanyCodeRequestMessage request)
        {
            var company = CompaniesService.StoredCompanies().FirstOrDefault(c => c.Code != null && c.Code == request.CompanyCode);
            string[] words = (request.AllWords2Search ?? string.Empty).Split(new[] { '%', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            List<UserDataContract> found;
            lock (gate)
                found = company == null ? new List<UserDataContract>() : memberships.Values
                    .Where(m => m.CompanyId == company.Id && (m.State == Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Accepted || m.State == Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Member))
                    .Select(m => m.UserId.HasValue && users.ContainsKey(m.UserId.Value) ? users[m.UserId.Value] : null)
                    .Where(u => u != null && u.ActivationState != Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive
                        && (request.UsersToExclude == null || !request.UsersToExclude.Contains(u.Code))
                        && words.All(w => (u.DisplayName ?? string.Empty).IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0))
                    .Distinct().OrderBy(u => u.DisplayName, StringComparer.Ordinal).ToList();
            int first = Math.Max(request.StartIdx ?? 1, 1);
            int count = Math.Max(0, (request.EndIdx ?? int.MaxValue) - first + 1);
            return new GetActiveUsersByCompanyCodeResponseMessage
            {
                QueryResult = new CustomListDataContract<GetActiveUsersByCompanyCodeQueryResultSetDataContract>(found.Skip(first - 1).Take(count).Select(u => new GetActiveUsersByCompanyCodeQueryResultSetDataContract
                {
                    InternalUID = Guid.NewGuid(), UserCode = u.Code, UserDisplayName = u.DisplayName, EmailAddress = u.Contact?.EmailAddress, MobilePhoneNumber = u.Contact?.MobilePhone,
                })) { HasMoreEntities = found.Count > first - 1 + count },
            };
        }

        public InitUserAccessDetailModelResponseMessage InitUserAccessDetailModel(InitUserAccessDetailModelRequestMessage request)
        {
            UserAccessDataContract access = null;
            lock (gate)
                if (request.Id.HasValue)
                    userAccesses.TryGetValue(request.Id.Value, out access);
            return new InitUserAccessDetailModelResponseMessage { UserAccess = access, UserAccessInEdit = access };
        }

        public BlockOrUnlockUserResponseMessage BlockOrUnlockUser(BlockOrUnlockUserRequestMessage request)
        {
            lock (gate)
            {
                UserDataContract user = users.Values.FirstOrDefault(u => u.Code != null && u.Code == request.UserCode);
                if (user == null)
                    return new BlockOrUnlockUserResponseMessage { Success = false };
                user.IsBlocked = request.IsBlocked;
                user.AccessUnlockDate = request.IsBlocked ? null : request.UnlockDate;
                return new BlockOrUnlockUserResponseMessage { Success = true };
            }
        }

        public InitUserDisplayModelResponseMessage InitUserDisplayModel(InitUserDisplayModelRequestMessage request)
        {
            UserDataContract user;
            List<UserAccessDataContract> accesses;
            List<MembershipDataContract> userMemberships;
            lock (gate)
            {
                if (!users.TryGetValue(request.Id, out user))
                    return new InitUserDisplayModelResponseMessage();
                accesses = userAccesses.Values.Where(a => a.UserId == request.Id).OrderBy(a => a.Id).ToList();
                userMemberships = memberships.Values.Where(m => m.UserId == request.Id).OrderBy(m => m.Id).ToList();
            }
            var companies = new CompaniesService();
            return new InitUserDisplayModelResponseMessage
            {
                UserToDisplay = user,
                CurrentUserCode = user.Code,
                UserAccessList = new CustomListDataContract<UserAccessGetByUserCodeQueryResultSetDataContract>(accesses.Select(a => new UserAccessGetByUserCodeQueryResultSetDataContract
                {
                    InternalUID = Guid.NewGuid(), Id = a.Id, Username = a.UserName, UserDisplayName = user.DisplayName, AccessType = a.AccessType, StartDate = a.StartDate, EndDate = a.EndDate,
                })),
                MembershipsToDisplay = new CustomListDataContract<MembershipDetailGetByUserQueryResultSetDataContract>(userMemberships.Select(m =>
                {
                    var company = companies.InitCompanyDisplayModel(new AlneDex.Services.Community.Contracts.Companies.InitCompanyDisplayModelRequestMessage { CompanyId = m.CompanyId }).CompanyToDisplay;
                    return new MembershipDetailGetByUserQueryResultSetDataContract { InternalUID = Guid.NewGuid(), MembershipID = m.Id, MembershipState = m.State, CompanyName = company?.Name, CompanyCode = company?.Code };
                })),
            };
        }

        public InitMembershipAdministrativeUserEditModelResponseMessage InitMembershipAdministrativeUserEditModel(InitMembershipAdministrativeUserEditModelRequestMessage request)
        {
            MembershipDataContract membership = null;
            lock (gate)
                if (request.Id.HasValue)
                    memberships.TryGetValue(request.Id.Value, out membership);
            return new InitMembershipAdministrativeUserEditModelResponseMessage { Membership = membership };
        }

        private static BlockingPolicyDataContract StoredBlockingPolicy(long? id)
        {
            BlockingPolicyDataContract policy = null;
            lock (gate)
                if (id.HasValue)
                    blockingPolicies.TryGetValue(id.Value, out policy);
            return policy;
        }

        // The names of the companies stand-in's companies of the ids given, comma-separated.
        private static string CompanyNames(CustomListDataContract<long> ids)
        {
            return string.Join(", ", CompaniesService.StoredCompanies().Where(c => ids?.Items?.Contains(c.Id) == true).Select(c => c.Name));
        }

        private static CustomListDataContract<BlockingPeriodDataContract> BlockingPeriodTypes()
        {
            return new CustomListDataContract<BlockingPeriodDataContract>(Enum.GetValues(typeof(BlockingPeriodDataContract)).Cast<BlockingPeriodDataContract>());
        }

        // The members of one contract copied into a new contract of another type, by name.
        private static T CopyOf<T>(object source) where T : new()
        {
            var copy = new T();
            foreach (var property in typeof(T).GetProperties().Where(p => p.CanWrite))
            {
                var from = source.GetType().GetProperty(property.Name);
                if (from != null)
                    property.SetValue(copy, from.GetValue(source));
            }
            return copy;
        }

        // A new admin IP (id 0) gets the next id; one of a known id is replaced. Either is registered now.
        private static long StoreAdminIp(long id, string ip, string name)
        {
            if (id == 0)
                id = adminIps.Count == 0 ? 1 : adminIps.Max(a => a.Id) + 1;
            adminIps.RemoveAll(a => a.Id == id);
            adminIps.Add(new AdminIpsSearchQueryResultSetDataContract { InternalUID = Guid.NewGuid(), Id = id, IP = ip, Name = name, VersionDate = DateTime.Now });
            return id;
        }

        private static CustomListDataContract<AdminIpsSearchQueryResultSetDataContract> FoundAdminIps(AdminIpsSearchQueryParametersDataContract c)
        {
            c = c ?? new AdminIpsSearchQueryParametersDataContract();
            string[] words = (c.AllWords2Search ?? string.Empty).ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string ip = c.IP?.Trim('%').ToLowerInvariant();
            List<AdminIpsSearchQueryResultSetDataContract> found;
            lock (gate)
                found = adminIps.Where(a => words.All(w => ((a.IP ?? "") + " " + (a.Name ?? "")).ToLowerInvariant().Contains(w)) && (ip == null || (a.IP ?? "").ToLowerInvariant().Contains(ip))).ToList();
            switch (c.OrderParam)
            {
                case AdminIpsSearchOrderParamDataContract.IPAsc:
                    found = found.OrderBy(a => a.IP, StringComparer.Ordinal).ToList();
                    break;
                case AdminIpsSearchOrderParamDataContract.IPDesc:
                    found = found.OrderByDescending(a => a.IP, StringComparer.Ordinal).ToList();
                    break;
                case AdminIpsSearchOrderParamDataContract.DescrCodeASC:
                    found = found.OrderBy(a => a.Name, StringComparer.Ordinal).ThenBy(a => a.IP, StringComparer.Ordinal).ToList();
                    break;
                default:
                    found = found.OrderBy(a => a.Id).ToList();
                    break;
            }
            int first = (int)Math.Max(c.StartIdx ?? 1, 1);
            int count = (int)Math.Max(0, (c.EndIdx ?? int.MaxValue) - first + 1);
            return new CustomListDataContract<AdminIpsSearchQueryResultSetDataContract>(found.Skip(first - 1).Take(count)) { HasMoreEntities = found.Count > first - 1 + count };
        }

        public MembershipGetCompaniesAccessesInAdminModeSearchResponseMessage MembershipGetCompaniesAccessesInAdminModeSearch(MembershipGetCompaniesAccessesInAdminModeSearchRequestMessage request)
        {
            string text = (request.QuickSearch ?? string.Empty).Trim('%');
            var found = CompaniesService.StoredCompanies()
                .Where(c => (c.Name ?? string.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0 || (c.Code ?? string.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(c => new MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract { InternalUID = Guid.NewGuid(), CompanyId = c.Id, CompanyCode = c.Code, CompanyName = c.Name })
                .ToList();
            int first = Math.Max(request.StartIdx ?? 1, 1);
            int count = Math.Max(0, (request.EndIdx ?? int.MaxValue) - first + 1);
            return new MembershipGetCompaniesAccessesInAdminModeSearchResponseMessage { QueryResult = new CustomListDataContract<MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract>(found.Skip(first - 1).Take(count)) { HasMoreEntities = found.Count > first - 1 + count } };
        }

        public InitUserRegisterModelResponseMessage InitUserRegisterModel(InitUserRegisterModelRequestMessage request)
        {
            return new InitUserRegisterModelResponseMessage
            {
                UserToRegister = new UserDataContract
                {
                    InternalUID = Guid.NewGuid(),
                    Contact = new AlneDex.Services.Community.Contracts.Common.ContactDataContract { InternalUID = Guid.NewGuid() },
                    IDCard = new IDCardDataContract { InternalUID = Guid.NewGuid() },
                },
                UserAccess = new UserAccessDataContract { InternalUID = Guid.NewGuid() },
                SecurityQuestionList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.UserRegisterSecurityQuestionDataContract>(
                    Enum.GetValues(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.UserRegisterSecurityQuestionDataContract)).Cast<Fenlalio.CommonLibrary.Services.Contracts.Common.UserRegisterSecurityQuestionDataContract>()),
                GenderList = new CustomListDataContract<GendersDataContract>(Enum.GetValues(typeof(GendersDataContract)).Cast<GendersDataContract>()),
                EducationalLevelList = new CustomListDataContract<EducationalLevelTypeDataContract>(Enum.GetValues(typeof(EducationalLevelTypeDataContract)).Cast<EducationalLevelTypeDataContract>()),
            };
        }

        public InitUserPortugueseRegisterModelResponseMessage InitUserPortugueseRegisterModel(InitUserPortugueseRegisterModelRequestMessage request)
        {
            return NewRegistration(new InitUserPortugueseRegisterModelResponseMessage());
        }

        public InitUserSpanishRegisterModelResponseMessage InitUserSpanishRegisterModel(InitUserSpanishRegisterModelRequestMessage request)
        {
            return NewRegistration(new InitUserSpanishRegisterModelResponseMessage());
        }

        private static T NewRegistration<T>(T response) where T : AlneDex.Services.Community.Contracts.Users.Generated.InitUserPortugueseRegisterModelResponseMessageGenerated
        {
            InitUserRegisterModelResponseMessage general = new UsersService().InitUserRegisterModel(null);
            response.UserToRegister = general.UserToRegister;
            response.UserAccess = general.UserAccess;
            response.SecurityQuestionList = general.SecurityQuestionList;
            response.UserGender = general.GenderList;
            response.ActiveTermsOfUseVersion = AdministrationService.NewestTermsOfUseVersionId();
            response.CardInserted = false;
            return response;
        }

        public UserRegisterResponseMessage UserRegister(UserRegisterRequestMessage request)
        {
            UserDataContract user = request.UserToRegister;
            List<UserAccessCreateDataContract> accesses = user.UsersAccess?.NewEntities?.Items?.ToList() ?? new List<UserAccessCreateDataContract>();
            lock (gate)
            {
                if (accesses.Any(a => userAccesses.Values.Any(stored => stored.UserName == a.UserName)))
                    return new UserRegisterResponseMessage { Result = "USERNAME_ALREADY_EXISTS" };
                string email = user.Contact?.EmailAddress;
                if (email != null && users.Values.Any(u => u.Contact?.EmailAddress == email))
                    return new UserRegisterResponseMessage { Result = "EMAIL_ALREADY_EXISTS" };
                user.Id = users.Count == 0 ? 1 : users.Keys.Max() + 1;
                user.Code = "U" + user.Id;
                users[user.Id.Value] = user;
                foreach (UserAccessCreateDataContract access in accesses)
                {
                    access.Id = userAccesses.Count == 0 ? 1 : userAccesses.Keys.Max() + 1;
                    access.UserId = user.Id.Value;
                    userAccesses[access.Id] = access;
                }
                return new UserRegisterResponseMessage { Result = "SUCCESS", UserId = user.Id.Value, ConfirmationGuid = accesses.Select(a => a.ConfirmationGuid).FirstOrDefault() ?? Guid.Empty };
            }
        }

        public GetUserByUserNameResponseMessage GetUserByUserName(GetUserByUserNameRequestMessage request)
        {
            lock (gate)
            {
                var rows = userAccesses.Values.Where(a => a.UserName == request.UserName && users.ContainsKey(a.UserId)).Select(a => new GetUserByUserNameQueryResultSetDataContract
                {
                    InternalUID = Guid.NewGuid(), UserName = a.UserName, UserId = a.UserId, UserCode = users[a.UserId].Code, DisplayName = users[a.UserId].DisplayName
                });
                return new GetUserByUserNameResponseMessage { QueryResult = new CustomListDataContract<GetUserByUserNameQueryResultSetDataContract>(rows.ToList()) };
            }
        }

        public InitUserEditModelResponseMessage InitUserEditModel(InitUserEditModelRequestMessage request)
        {
            UserDataContract user = null;
            lock (gate)
                if (request.ControllerInitActionName == "Update")
                    users.TryGetValue(request.Id, out user);
            return new InitUserEditModelResponseMessage { CurrentUser = user };
        }

        public GetUserAccessByUserNameResponseMessage GetUserAccessByUserName(GetUserAccessByUserNameRequestMessage request)
        {
            lock (gate)
                return new GetUserAccessByUserNameResponseMessage { QueryResult = new CustomListDataContract<UserAccessDataContract>(userAccesses.Values.Where(a => a.UserName == request.UserName).ToList()) };
        }
    }
}
