/*
 * Holds, inside the static partial UsersModelsAdapter class, private static delegate slots
 * declared in pairs. For each value-node type, one Func maps a node to a System.Guid, and its
 * partner maps the same node to the matching model type. No field has an initializer and none is
 * readonly, so each slot is null until code in some part of this partial class assigns it, and it
 * can be replaced at any later time. Each slot is static, so one copy is shared by every caller
 * rather than one per object. Plain model node types may have several numbered pairs, while query
 * parameter and result-set node types have one unsuffixed pair each.
 */
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.CommonBusiness.Mvc.Core;
using Fenlalio.ReferenceData.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Mvc;
using Fenlalio.Translator.Mvc;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// First of three PasswordSecuritySettings pairs. The numeric suffix is what ties an id
        /// selector to its node selector: passwordSecuritySettingsIdSelector1 goes with
        /// passwordSecuritySettingsNodeSelector1, not with NodeSelector2. Each numbered field is
        /// its own slot, so assigning pair 1 leaves pairs 2 and 3 null until they are set
        /// separately.
        /// </summary>
        static System.Func<PasswordSecuritySettingsModelValueNode, System.Guid>
        passwordSecuritySettingsIdSelector1;

        /// <summary>
        /// Takes the same PasswordSecuritySettingsModelValueNode as the id selector above, so both
        /// can be applied to one node to get its Guid key and its PasswordSecuritySettingsModel.
        /// Invoking this slot while it is still null throws NullReferenceException. Callers that
        /// cannot be sure it was assigned can use ?.Invoke, which yields null instead of throwing.
        /// </summary>
        static System.Func<PasswordSecuritySettingsModelValueNode, PasswordSecuritySettingsModel>
        passwordSecuritySettingsNodeSelector1;

        /// <summary>
        /// Second pair for the same node type. The field types are identical across pairs 1 to 3,
        /// so the compiler accepts a mix-up of suffixes without complaint; only the name decides
        /// which slot a line of code reads or writes.
        /// </summary>
        static System.Func<PasswordSecuritySettingsModelValueNode, System.Guid>
        passwordSecuritySettingsIdSelector2;

        static System.Func<PasswordSecuritySettingsModelValueNode, PasswordSecuritySettingsModel>
        passwordSecuritySettingsNodeSelector2;

        /// <summary>
        /// Last of the three PasswordSecuritySettings pairs. Like every field here it has no access
        /// modifier, which makes it private. Only members of UsersModelsAdapter, in any of its
        /// partial parts, can read or assign it, so renaming it touches only those members and any
        /// reflection that looks it up by name.
        /// </summary>
        static System.Func<PasswordSecuritySettingsModelValueNode, System.Guid>
        passwordSecuritySettingsIdSelector3;

        static System.Func<PasswordSecuritySettingsModelValueNode, PasswordSecuritySettingsModel>
        passwordSecuritySettingsNodeSelector3;

        /// <summary>
        /// Parameters pair for the GetLastModifiedUsersByCompany query; its result-set pair is
        /// declared further down at getLastModifiedUsersByCompanyQueryResultSetIdSelector. From
        /// here on, query parameter and result-set node types each get a single pair with no
        /// numeric suffix, while numbered pairs appear only for plain model node types.
        /// </summary>
        static System.Func<GetLastModifiedUsersByCompanyQueryParametersModelValueNode, System.Guid>
        getLastModifiedUsersByCompanyQueryParametersIdSelector;

        static System.Func<GetLastModifiedUsersByCompanyQueryParametersModelValueNode, GetLastModifiedUsersByCompanyQueryParametersModel>
        getLastModifiedUsersByCompanyQueryParametersNodeSelector;

        static System.Func<CompanyUserMembersSearchQueryParametersModelValueNode, System.Guid>
        companyUserMembersSearchQueryParametersIdSelector;

        static System.Func<CompanyUserMembersSearchQueryParametersModelValueNode, CompanyUserMembersSearchQueryParametersModel>
        companyUserMembersSearchQueryParametersNodeSelector;

        /// <summary>
        /// Result-set pair for the active-members search. Its parameters counterpart sits far below
        /// at userGetActiveMembersByCompanyCodeSearchQueryParametersIdSelector. Parameter and
        /// result-set pairs are not kept next to each other, so search by type name when changing
        /// one side of a query.
        /// </summary>
        static System.Func<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode, System.Guid>
        userGetActiveMembersByCompanyCodeSearchQueryResultSetIdSelector;

        static System.Func<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode, UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel>
        userGetActiveMembersByCompanyCodeSearchQueryResultSetNodeSelector;

        /// <summary>
        /// System.Guid is a value type, so an id selector stored here can never return null. The
        /// delegate must hand back some Guid or throw, and any exception it throws reaches the
        /// caller unchanged. This result-set type is distinct from
        /// MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode further
        /// down, and delegates for one cannot be stored in the other's slots.
        /// </summary>
        static System.Func<MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode, System.Guid>
        membershipCompaniesAccessesInAdminModeQueryResultSetIdSelector;

        static System.Func<MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode, MembershipCompaniesAccessesInAdminModeQueryResultSetModel>
        membershipCompaniesAccessesInAdminModeQueryResultSetNodeSelector;

        /// <summary>
        /// Result-set pair for GetAllUsersByCompanyCodeAndListIds, separate from the
        /// GetAllUsersByCompanyCode pair further down. Func&lt;in T, out TResult&gt; is variant, so
        /// if these node and model types are classes, these slots also accept a lambda that takes a
        /// base type of the node or returns a type derived from the model.
        /// </summary>
        static System.Func<GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNode, System.Guid>
        getAllUsersByCompanyCodeAndListIdsQueryResultSetIdSelector;

        static System.Func<GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNode, GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel>
        getAllUsersByCompanyCodeAndListIdsQueryResultSetNodeSelector;

        /// <summary>
        /// AdminIpsSearch result-set pair. Its parameters-side pair is
        /// adminIpsSearchQueryParametersIdSelector further down, and both are separate from the
        /// numbered AdminIp model pairs, which take AdminIpModelValueNode instead.
        /// </summary>
        static System.Func<AdminIpsSearchQueryResultSetModelValueNode, System.Guid>
        adminIpsSearchQueryResultSetIdSelector;

        static System.Func<AdminIpsSearchQueryResultSetModelValueNode, AdminIpsSearchQueryResultSetModel>
        adminIpsSearchQueryResultSetNodeSelector;

        /// <summary>
        /// A delegate stored here keeps whatever its lambda captures reachable for as long as the
        /// slot holds it. A static field lives as long as its class, so clearing or replacing the
        /// slot is the only way to let a captured object be collected.
        /// </summary>
        static System.Func<MembershipDetailGetByUserQueryResultSetModelValueNode, System.Guid>
        membershipDetailGetByUserQueryResultSetIdSelector;

        static System.Func<MembershipDetailGetByUserQueryResultSetModelValueNode, MembershipDetailGetByUserQueryResultSetModel>
        membershipDetailGetByUserQueryResultSetNodeSelector;

        /// <summary>
        /// Assigning a new delegate to this slot replaces it for every caller at once, because the
        /// field is not readonly and only one static copy exists. Code already running the old
        /// delegate keeps its own reference until it returns.
        /// </summary>
        static System.Func<GetChangedMembershipsByVersionDateQueryResultSetModelValueNode, System.Guid>
        getChangedMembershipsByVersionDateQueryResultSetIdSelector;

        static System.Func<GetChangedMembershipsByVersionDateQueryResultSetModelValueNode, GetChangedMembershipsByVersionDateQueryResultSetModel>
        getChangedMembershipsByVersionDateQueryResultSetNodeSelector;

        /// <summary>
        /// Parameters pair for UserSearchAllUsers; the matching result-set pair is
        /// userSearchAllUsersQueryResultSetIdSelector near the end of the class.
        /// </summary>
        static System.Func<UserSearchAllUsersQueryParametersModelValueNode, System.Guid>
        userSearchAllUsersQueryParametersIdSelector;

        static System.Func<UserSearchAllUsersQueryParametersModelValueNode, UserSearchAllUsersQueryParametersModel>
        userSearchAllUsersQueryParametersNodeSelector;

        /// <summary>
        /// Result-set pair for GetPasswordPolicyByCodeInMarketplace; its parameters pair is
        /// getPasswordPolicyByCodeInMarketplaceQueryParametersIdSelector further down. Neither is
        /// interchangeable with the numbered PasswordPolicy pairs, whose node type is
        /// PasswordPolicyModelValueNode.
        /// </summary>
        static System.Func<GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNode, System.Guid>
        getPasswordPolicyByCodeInMarketplaceQueryResultSetIdSelector;

        static System.Func<GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNode, GetPasswordPolicyByCodeInMarketplaceQueryResultSetModel>
        getPasswordPolicyByCodeInMarketplaceQueryResultSetNodeSelector;

        /// <summary>
        /// First of three UsersToMigration pairs, each a separate slot of the same two delegate
        /// types. They share nothing with the ListToMigration pairs that follow, even though the
        /// names are alike, because the node and model types differ.
        /// </summary>
        static System.Func<UsersToMigrationModelValueNode, System.Guid>
        usersToMigrationIdSelector1;

        static System.Func<UsersToMigrationModelValueNode, UsersToMigrationModel>
        usersToMigrationNodeSelector1;

        static System.Func<UsersToMigrationModelValueNode, System.Guid>
        usersToMigrationIdSelector2;

        static System.Func<UsersToMigrationModelValueNode, UsersToMigrationModel>
        usersToMigrationNodeSelector2;

        static System.Func<UsersToMigrationModelValueNode, System.Guid>
        usersToMigrationIdSelector3;

        static System.Func<UsersToMigrationModelValueNode, UsersToMigrationModel>
        usersToMigrationNodeSelector3;

        /// <summary>
        /// First of three ListToMigration pairs; as with every numbered group, pair 1, pair 2 and
        /// pair 3 are filled and cleared independently.
        /// </summary>
        static System.Func<ListToMigrationModelValueNode, System.Guid>
        listToMigrationIdSelector1;

        static System.Func<ListToMigrationModelValueNode, ListToMigrationModel>
        listToMigrationNodeSelector1;

        static System.Func<ListToMigrationModelValueNode, System.Guid>
        listToMigrationIdSelector2;

        static System.Func<ListToMigrationModelValueNode, ListToMigrationModel>
        listToMigrationNodeSelector2;

        static System.Func<ListToMigrationModelValueNode, System.Guid>
        listToMigrationIdSelector3;

        static System.Func<ListToMigrationModelValueNode, ListToMigrationModel>
        listToMigrationNodeSelector3;

        /// <summary>
        /// First of three AdminIp model pairs. Delegates written for AdminIpModelValueNode cannot
        /// go into the AdminIpsSearch, GetAdminIps or GetAdminIpsByIds slots, which take other node
        /// types, unless those types are related by inheritance.
        /// </summary>
        static System.Func<AdminIpModelValueNode, System.Guid>
        adminIpIdSelector1;

        static System.Func<AdminIpModelValueNode, AdminIpModel>
        adminIpNodeSelector1;

        static System.Func<AdminIpModelValueNode, System.Guid>
        adminIpIdSelector2;

        static System.Func<AdminIpModelValueNode, AdminIpModel>
        adminIpNodeSelector2;

        static System.Func<AdminIpModelValueNode, System.Guid>
        adminIpIdSelector3;

        static System.Func<AdminIpModelValueNode, AdminIpModel>
        adminIpNodeSelector3;

        /// <summary>
        /// Result-set pair for GetDelegatedUsersByUserId; a single unsuffixed slot of each delegate
        /// type, as for every query type here.
        /// </summary>
        static System.Func<GetDelegatedUsersByUserIdQueryResultSetModelValueNode, System.Guid>
        getDelegatedUsersByUserIdQueryResultSetIdSelector;

        static System.Func<GetDelegatedUsersByUserIdQueryResultSetModelValueNode, GetDelegatedUsersByUserIdQueryResultSetModel>
        getDelegatedUsersByUserIdQueryResultSetNodeSelector;

        /// <summary>
        /// Pair for the WithoutValidation thumbprint result set. A second, separate pair for the
        /// other thumbprint query sits at
        /// getUserAccessByCertificateThumbprintQueryResultSetIdSelector. The two have different
        /// node types and never share a slot.
        /// </summary>
        static System.Func<GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNode, System.Guid>
        getUserAccessByCertificateThumbprintWithoutValidationQueryResultSetIdSelector;

        static System.Func<GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNode, GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel>
        getUserAccessByCertificateThumbprintWithoutValidationQueryResultSetNodeSelector;

        /// <summary>
        /// The field name lowercases the type's leading prefix (renvitec... for RENVITEC...), so
        /// field and type names differ in case; a case-sensitive search for the type name will not
        /// find the field. The matching parameters pair is declared further down.
        /// </summary>
        static System.Func<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValueNode, System.Guid>
        renvitecGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetIdSelector;

        static System.Func<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValueNode, RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModel>
        renvitecGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetNodeSelector;

        /// <summary>
        /// Result-set pair for UserSearch; the parameters-side pair is
        /// userSearchQueryParametersIdSelector, and UserSearchByName and UserSearchAllUsers have
        /// pairs of their own.
        /// </summary>
        static System.Func<UserSearchQueryResultSetModelValueNode, System.Guid>
        userSearchQueryResultSetIdSelector;

        static System.Func<UserSearchQueryResultSetModelValueNode, UserSearchQueryResultSetModel>
        userSearchQueryResultSetNodeSelector;

        static System.Func<MembershipGetNotCancelledByUserQueryResultSetModelValueNode, System.Guid>
        membershipGetNotCancelledByUserQueryResultSetIdSelector;

        static System.Func<MembershipGetNotCancelledByUserQueryResultSetModelValueNode, MembershipGetNotCancelledByUserQueryResultSetModel>
        membershipGetNotCancelledByUserQueryResultSetNodeSelector;

        static System.Func<GetContactsFromUsersQueryResultSetModelValueNode, System.Guid>
        getContactsFromUsersQueryResultSetIdSelector;

        static System.Func<GetContactsFromUsersQueryResultSetModelValueNode, GetContactsFromUsersQueryResultSetModel>
        getContactsFromUsersQueryResultSetNodeSelector;

        static System.Func<UserAccessLoggingGetByUserCodeQueryParametersModelValueNode, System.Guid>
        userAccessLoggingGetByUserCodeQueryParametersIdSelector;

        static System.Func<UserAccessLoggingGetByUserCodeQueryParametersModelValueNode, UserAccessLoggingGetByUserCodeQueryParametersModel>
        userAccessLoggingGetByUserCodeQueryParametersNodeSelector;

        /// <summary>
        /// First of three Membership model pairs. The many Membership*QueryResultSet pairs
        /// elsewhere take their own node types and are not interchangeable with these.
        /// </summary>
        static System.Func<MembershipModelValueNode, System.Guid>
        membershipIdSelector1;

        static System.Func<MembershipModelValueNode, MembershipModel>
        membershipNodeSelector1;

        static System.Func<MembershipModelValueNode, System.Guid>
        membershipIdSelector2;

        static System.Func<MembershipModelValueNode, MembershipModel>
        membershipNodeSelector2;

        static System.Func<MembershipModelValueNode, System.Guid>
        membershipIdSelector3;

        static System.Func<MembershipModelValueNode, MembershipModel>
        membershipNodeSelector3;

        /// <summary>
        /// Parameters pair for AdminIpsSearch, the counterpart of the result-set pair declared near
        /// the top.
        /// </summary>
        static System.Func<AdminIpsSearchQueryParametersModelValueNode, System.Guid>
        adminIpsSearchQueryParametersIdSelector;

        static System.Func<AdminIpsSearchQueryParametersModelValueNode, AdminIpsSearchQueryParametersModel>
        adminIpsSearchQueryParametersNodeSelector;

        /// <summary>
        /// Parameters pair for BlockingPolicySearch; the result-set pair is
        /// blockingPolicySearchQueryResultSetIdSelector, and neither is related to the numbered
        /// BlockingPolicy model pairs by type.
        /// </summary>
        static System.Func<BlockingPolicySearchQueryParametersModelValueNode, System.Guid>
        blockingPolicySearchQueryParametersIdSelector;

        static System.Func<BlockingPolicySearchQueryParametersModelValueNode, BlockingPolicySearchQueryParametersModel>
        blockingPolicySearchQueryParametersNodeSelector;

        static System.Func<GetUserByUserCodeQueryResultSetModelValueNode, System.Guid>
        getUserByUserCodeQueryResultSetIdSelector;

        static System.Func<GetUserByUserCodeQueryResultSetModelValueNode, GetUserByUserCodeQueryResultSetModel>
        getUserByUserCodeQueryResultSetNodeSelector;

        static System.Func<GetUsersByEmailQueryResultSetModelValueNode, System.Guid>
        getUsersByEmailQueryResultSetIdSelector;

        static System.Func<GetUsersByEmailQueryResultSetModelValueNode, GetUsersByEmailQueryResultSetModel>
        getUsersByEmailQueryResultSetNodeSelector;

        /// <summary>
        /// The field names use Id where the type name has ID (userIdExists... from
        /// UserIDExists...), so look up this pair by field name, not by copying the type name.
        /// </summary>
        static System.Func<UserIDExistsQueryResultSetModelValueNode, System.Guid>
        userIdExistsQueryResultSetIdSelector;

        static System.Func<UserIDExistsQueryResultSetModelValueNode, UserIDExistsQueryResultSetModel>
        userIdExistsQueryResultSetNodeSelector;

        static System.Func<UserManagementSearchQueryResultSetModelValueNode, System.Guid>
        userManagementSearchQueryResultSetIdSelector;

        static System.Func<UserManagementSearchQueryResultSetModelValueNode, UserManagementSearchQueryResultSetModel>
        userManagementSearchQueryResultSetNodeSelector;

        static System.Func<GetUserIdByCodeQueryResultSetModelValueNode, System.Guid>
        getUserIdByCodeQueryResultSetIdSelector;

        static System.Func<GetUserIdByCodeQueryResultSetModelValueNode, GetUserIdByCodeQueryResultSetModel>
        getUserIdByCodeQueryResultSetNodeSelector;

        /// <summary>
        /// Parameters pair for GetUsersByEmail, whose result-set pair sits just above. It is
        /// distinct from the GetUserByEmail pair further down, which differs by one letter in both
        /// the type and the field name.
        /// </summary>
        static System.Func<GetUsersByEmailQueryParametersModelValueNode, System.Guid>
        getUsersByEmailQueryParametersIdSelector;

        static System.Func<GetUsersByEmailQueryParametersModelValueNode, GetUsersByEmailQueryParametersModel>
        getUsersByEmailQueryParametersNodeSelector;

        /// <summary>
        /// First of three PasswordRecovery model pairs. The PasswordRecoveryActiveTypes result set
        /// further down has its own unsuffixed pair with a different node type.
        /// </summary>
        static System.Func<PasswordRecoveryModelValueNode, System.Guid>
        passwordRecoveryIdSelector1;

        static System.Func<PasswordRecoveryModelValueNode, PasswordRecoveryModel>
        passwordRecoveryNodeSelector1;

        static System.Func<PasswordRecoveryModelValueNode, System.Guid>
        passwordRecoveryIdSelector2;

        static System.Func<PasswordRecoveryModelValueNode, PasswordRecoveryModel>
        passwordRecoveryNodeSelector2;

        static System.Func<PasswordRecoveryModelValueNode, System.Guid>
        passwordRecoveryIdSelector3;

        static System.Func<PasswordRecoveryModelValueNode, PasswordRecoveryModel>
        passwordRecoveryNodeSelector3;

        /// <summary>
        /// Same lowercase renvitec spelling of the type prefix as the other RENVITEC pairs; this
        /// result set has no parameters pair among these declarations.
        /// </summary>
        static System.Func<RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNode, System.Guid>
        renvitecUserGetActiveUsersByCompanyNameQueryResultSetIdSelector;

        static System.Func<RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNode, RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModel>
        renvitecUserGetActiveUsersByCompanyNameQueryResultSetNodeSelector;

        static System.Func<CompanyUserMembersSearchQueryResultSetModelValueNode, System.Guid>
        companyUserMembersSearchQueryResultSetIdSelector;

        static System.Func<CompanyUserMembersSearchQueryResultSetModelValueNode, CompanyUserMembersSearchQueryResultSetModel>
        companyUserMembersSearchQueryResultSetNodeSelector;

        /// <summary>
        /// Result-set pair for GetUserPhoneNumberByNameUserIdAndEmail. Each selector in the pair
        /// returns exactly one value per node: one Guid, or one model.
        /// </summary>
        static System.Func<GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNode, System.Guid>
        getUserPhoneNumberByNameUserIdAndEmailQueryResultSetIdSelector;

        static System.Func<GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNode, GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel>
        getUserPhoneNumberByNameUserIdAndEmailQueryResultSetNodeSelector;

        static System.Func<GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNode, System.Guid>
        getBlockingPolicyByCodeInMarketplaceQueryResultSetIdSelector;

        static System.Func<GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNode, GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel>
        getBlockingPolicyByCodeInMarketplaceQueryResultSetNodeSelector;

        /// <summary>
        /// First of three IDCard model pairs. GetIDCardByNumberAndDocumentType and
        /// GetUserWithIDCardByCode have separate result-set pairs whose fields spell the prefix as
        /// idCard.
        /// </summary>
        static System.Func<IDCardModelValueNode, System.Guid>
        idCardIdSelector1;

        static System.Func<IDCardModelValueNode, IDCardModel>
        idCardNodeSelector1;

        static System.Func<IDCardModelValueNode, System.Guid>
        idCardIdSelector2;

        static System.Func<IDCardModelValueNode, IDCardModel>
        idCardNodeSelector2;

        static System.Func<IDCardModelValueNode, System.Guid>
        idCardIdSelector3;

        static System.Func<IDCardModelValueNode, IDCardModel>
        idCardNodeSelector3;

        static System.Func<GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNode, System.Guid>
        getUserDefaultSettingsByUserCodeQueryResultSetIdSelector;

        static System.Func<GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNode, GetUserDefaultSettingsByUserCodeQueryResultSetModel>
        getUserDefaultSettingsByUserCodeQueryResultSetNodeSelector;

        static System.Func<GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNode, System.Guid>
        getResponsableUserInfoByCompanyCodeQueryResultSetIdSelector;

        static System.Func<GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNode, GetResponsableUserInfoByCompanyCodeQueryResultSetModel>
        getResponsableUserInfoByCompanyCodeQueryResultSetNodeSelector;

        static System.Func<GetUsersContactByCompanyCodeQueryParametersModelValueNode, System.Guid>
        getUsersContactByCompanyCodeQueryParametersIdSelector;

        static System.Func<GetUsersContactByCompanyCodeQueryParametersModelValueNode, GetUsersContactByCompanyCodeQueryParametersModel>
        getUsersContactByCompanyCodeQueryParametersNodeSelector;

        /// <summary>
        /// Result-set pair for GetAdminIps; GetAdminIpsByIds near the end of the class has a
        /// different node type and its own pair.
        /// </summary>
        static System.Func<GetAdminIpsQueryResultSetModelValueNode, System.Guid>
        getAdminIpsQueryResultSetIdSelector;

        static System.Func<GetAdminIpsQueryResultSetModelValueNode, GetAdminIpsQueryResultSetModel>
        getAdminIpsQueryResultSetNodeSelector;

        static System.Func<GetUsersAccessByCompanyIdQueryResultSetModelValueNode, System.Guid>
        getUsersAccessByCompanyIdQueryResultSetIdSelector;

        static System.Func<GetUsersAccessByCompanyIdQueryResultSetModelValueNode, GetUsersAccessByCompanyIdQueryResultSetModel>
        getUsersAccessByCompanyIdQueryResultSetNodeSelector;

        static System.Func<GetUsersContactByUsersCodesQueryResultSetModelValueNode, System.Guid>
        getUsersContactByUsersCodesQueryResultSetIdSelector;

        static System.Func<GetUsersContactByUsersCodesQueryResultSetModelValueNode, GetUsersContactByUsersCodesQueryResultSetModel>
        getUsersContactByUsersCodesQueryResultSetNodeSelector;

        /// <summary>
        /// If several delegates are combined into this slot with +=, invoking it runs all of them
        /// in order but returns only the last one's Guid. Removing one with -= needs an equal
        /// delegate, meaning the same method on the same target.
        /// </summary>
        static System.Func<GetFavoriteLanguageQueryResultSetModelValueNode, System.Guid>
        getFavoriteLanguageQueryResultSetIdSelector;

        static System.Func<GetFavoriteLanguageQueryResultSetModelValueNode, GetFavoriteLanguageQueryResultSetModel>
        getFavoriteLanguageQueryResultSetNodeSelector;

        /// <summary>
        /// Result-set pair for GetStatusOfUser, one of several per-user lookup result sets that
        /// each hold their own slots.
        /// </summary>
        static System.Func<GetStatusOfUserQueryResultSetModelValueNode, System.Guid>
        getStatusOfUserQueryResultSetIdSelector;

        static System.Func<GetStatusOfUserQueryResultSetModelValueNode, GetStatusOfUserQueryResultSetModel>
        getStatusOfUserQueryResultSetNodeSelector;

        static System.Func<UserSearchByNameQueryResultSetModelValueNode, System.Guid>
        userSearchByNameQueryResultSetIdSelector;

        static System.Func<UserSearchByNameQueryResultSetModelValueNode, UserSearchByNameQueryResultSetModel>
        userSearchByNameQueryResultSetNodeSelector;

        static System.Func<UserAccessGetByUserCodeQueryParametersModelValueNode, System.Guid>
        userAccessGetByUserCodeQueryParametersIdSelector;

        static System.Func<UserAccessGetByUserCodeQueryParametersModelValueNode, UserAccessGetByUserCodeQueryParametersModel>
        userAccessGetByUserCodeQueryParametersNodeSelector;

        static System.Func<GetContactsFromUsersQueryParametersModelValueNode, System.Guid>
        getContactsFromUsersQueryParametersIdSelector;

        static System.Func<GetContactsFromUsersQueryParametersModelValueNode, GetContactsFromUsersQueryParametersModel>
        getContactsFromUsersQueryParametersNodeSelector;

        static System.Func<RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNode, System.Guid>
        renvitecSupplierGetPendingAccessRequestsQueryResultSetIdSelector;

        static System.Func<RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNode, RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel>
        renvitecSupplierGetPendingAccessRequestsQueryResultSetNodeSelector;

        static System.Func<RENVITECGetUserCompaniesByUserCodeQueryParametersModelValueNode, System.Guid>
        renvitecGetUserCompaniesByUserCodeQueryParametersIdSelector;

        static System.Func<RENVITECGetUserCompaniesByUserCodeQueryParametersModelValueNode, RENVITECGetUserCompaniesByUserCodeQueryParametersModel>
        renvitecGetUserCompaniesByUserCodeQueryParametersNodeSelector;

        /// <summary>
        /// Parameters pair for UserSearch, matching the result-set pair declared earlier.
        /// </summary>
        static System.Func<UserSearchQueryParametersModelValueNode, System.Guid>
        userSearchQueryParametersIdSelector;

        static System.Func<UserSearchQueryParametersModelValueNode, UserSearchQueryParametersModel>
        userSearchQueryParametersNodeSelector;

        static System.Func<GetUsersContactByCompanyCodeQueryResultSetModelValueNode, System.Guid>
        getUsersContactByCompanyCodeQueryResultSetIdSelector;

        static System.Func<GetUsersContactByCompanyCodeQueryResultSetModelValueNode, GetUsersContactByCompanyCodeQueryResultSetModel>
        getUsersContactByCompanyCodeQueryResultSetNodeSelector;

        /// <summary>
        /// Result-set pair for GetLastModifiedUsersByCompany, the other half of the parameters pair
        /// declared at the top of the class.
        /// </summary>
        static System.Func<GetLastModifiedUsersByCompanyQueryResultSetModelValueNode, System.Guid>
        getLastModifiedUsersByCompanyQueryResultSetIdSelector;

        static System.Func<GetLastModifiedUsersByCompanyQueryResultSetModelValueNode, GetLastModifiedUsersByCompanyQueryResultSetModel>
        getLastModifiedUsersByCompanyQueryResultSetNodeSelector;

        static System.Func<GetUserCountryQueryResultSetModelValueNode, System.Guid>
        getUserCountryQueryResultSetIdSelector;

        static System.Func<GetUserCountryQueryResultSetModelValueNode, GetUserCountryQueryResultSetModel>
        getUserCountryQueryResultSetNodeSelector;

        static System.Func<UsersSelectSearchQueryParametersModelValueNode, System.Guid>
        usersSelectSearchQueryParametersIdSelector;

        static System.Func<UsersSelectSearchQueryParametersModelValueNode, UsersSelectSearchQueryParametersModel>
        usersSelectSearchQueryParametersNodeSelector;

        static System.Func<GetUserNamesByCodesQueryResultSetModelValueNode, System.Guid>
        getUserNamesByCodesQueryResultSetIdSelector;

        static System.Func<GetUserNamesByCodesQueryResultSetModelValueNode, GetUserNamesByCodesQueryResultSetModel>
        getUserNamesByCodesQueryResultSetNodeSelector;

        static System.Func<UserGetUsersByCompanyQueryResultSetModelValueNode, System.Guid>
        userGetUsersByCompanyQueryResultSetIdSelector;

        static System.Func<UserGetUsersByCompanyQueryResultSetModelValueNode, UserGetUsersByCompanyQueryResultSetModel>
        userGetUsersByCompanyQueryResultSetNodeSelector;

        static System.Func<UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNode, System.Guid>
        userAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersIdSelector;

        static System.Func<UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNode, UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel>
        userAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersNodeSelector;

        /// <summary>
        /// First of five PasswordPolicy pairs, numbered 1 to 5. A caller reading
        /// passwordPolicyIdSelector4 gets only what was stored in that slot; there is no fallback
        /// to a lower number when it is null.
        /// </summary>
        static System.Func<PasswordPolicyModelValueNode, System.Guid>
        passwordPolicyIdSelector1;

        static System.Func<PasswordPolicyModelValueNode, PasswordPolicyModel>
        passwordPolicyNodeSelector1;

        static System.Func<PasswordPolicyModelValueNode, System.Guid>
        passwordPolicyIdSelector2;

        static System.Func<PasswordPolicyModelValueNode, PasswordPolicyModel>
        passwordPolicyNodeSelector2;

        static System.Func<PasswordPolicyModelValueNode, System.Guid>
        passwordPolicyIdSelector3;

        static System.Func<PasswordPolicyModelValueNode, PasswordPolicyModel>
        passwordPolicyNodeSelector3;

        static System.Func<PasswordPolicyModelValueNode, System.Guid>
        passwordPolicyIdSelector4;

        static System.Func<PasswordPolicyModelValueNode, PasswordPolicyModel>
        passwordPolicyNodeSelector4;

        /// <summary>
        /// Fifth and last PasswordPolicy pair.
        /// </summary>
        static System.Func<PasswordPolicyModelValueNode, System.Guid>
        passwordPolicyIdSelector5;

        static System.Func<PasswordPolicyModelValueNode, PasswordPolicyModel>
        passwordPolicyNodeSelector5;

        /// <summary>
        /// Start of eight User pairs, userIdSelector1 through userIdSelector8 with matching node
        /// selectors: 16 fields, the most of any node type in this class.
        /// </summary>
        static System.Func<UserModelValueNode, System.Guid>
        userIdSelector1;

        static System.Func<UserModelValueNode, UserModel>
        userNodeSelector1;

        static System.Func<UserModelValueNode, System.Guid>
        userIdSelector2;

        static System.Func<UserModelValueNode, UserModel>
        userNodeSelector2;

        static System.Func<UserModelValueNode, System.Guid>
        userIdSelector3;

        static System.Func<UserModelValueNode, UserModel>
        userNodeSelector3;

        static System.Func<UserModelValueNode, System.Guid>
        userIdSelector4;

        static System.Func<UserModelValueNode, UserModel>
        userNodeSelector4;

        /// <summary>
        /// All eight User pairs share the same two delegate types, and no array or index stands
        /// behind the numbers. Code that has to treat every pair alike must name each field.
        /// </summary>
        static System.Func<UserModelValueNode, System.Guid>
        userIdSelector5;

        static System.Func<UserModelValueNode, UserModel>
        userNodeSelector5;

        static System.Func<UserModelValueNode, System.Guid>
        userIdSelector6;

        static System.Func<UserModelValueNode, UserModel>
        userNodeSelector6;

        static System.Func<UserModelValueNode, System.Guid>
        userIdSelector7;

        static System.Func<UserModelValueNode, UserModel>
        userNodeSelector7;

        /// <summary>
        /// Eighth and last User pair.
        /// </summary>
        static System.Func<UserModelValueNode, System.Guid>
        userIdSelector8;

        static System.Func<UserModelValueNode, UserModel>
        userNodeSelector8;

        /// <summary>
        /// Parameters pair for GetUserByCodeInMarketplace; its result-set pair follows a few
        /// declarations later at getUserByCodeInMarketplaceQueryResultSetIdSelector.
        /// </summary>
        static System.Func<GetUserByCodeInMarketplaceQueryParametersModelValueNode, System.Guid>
        getUserByCodeInMarketplaceQueryParametersIdSelector;

        static System.Func<GetUserByCodeInMarketplaceQueryParametersModelValueNode, GetUserByCodeInMarketplaceQueryParametersModel>
        getUserByCodeInMarketplaceQueryParametersNodeSelector;

        static System.Func<GetUserAndContactByUserCodeQueryResultSetModelValueNode, System.Guid>
        getUserAndContactByUserCodeQueryResultSetIdSelector;

        static System.Func<GetUserAndContactByUserCodeQueryResultSetModelValueNode, GetUserAndContactByUserCodeQueryResultSetModel>
        getUserAndContactByUserCodeQueryResultSetNodeSelector;

        static System.Func<GetAllUsersWithOldIdQueryResultSetModelValueNode, System.Guid>
        getAllUsersWithOldIdQueryResultSetIdSelector;

        static System.Func<GetAllUsersWithOldIdQueryResultSetModelValueNode, GetAllUsersWithOldIdQueryResultSetModel>
        getAllUsersWithOldIdQueryResultSetNodeSelector;

        static System.Func<MembershipAdministrativeUserSearchQueryParametersModelValueNode, System.Guid>
        membershipAdministrativeUserSearchQueryParametersIdSelector;

        static System.Func<MembershipAdministrativeUserSearchQueryParametersModelValueNode, MembershipAdministrativeUserSearchQueryParametersModel>
        membershipAdministrativeUserSearchQueryParametersNodeSelector;

        static System.Func<GetUserByCodeInMarketplaceQueryResultSetModelValueNode, System.Guid>
        getUserByCodeInMarketplaceQueryResultSetIdSelector;

        static System.Func<GetUserByCodeInMarketplaceQueryResultSetModelValueNode, GetUserByCodeInMarketplaceQueryResultSetModel>
        getUserByCodeInMarketplaceQueryResultSetNodeSelector;

        static System.Func<UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNode, System.Guid>
        userGetActiveMembersByCompanyCodeSearchQueryParametersIdSelector;

        static System.Func<UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNode, UserGetActiveMembersByCompanyCodeSearchQueryParametersModel>
        userGetActiveMembersByCompanyCodeSearchQueryParametersNodeSelector;

        /// <summary>
        /// Result-set pair for GetUsersByIdList. Whatever the model's shape, this id selector still
        /// yields a single Guid per node.
        /// </summary>
        static System.Func<GetUsersByIdListQueryResultSetModelValueNode, System.Guid>
        getUsersByIdListQueryResultSetIdSelector;

        static System.Func<GetUsersByIdListQueryResultSetModelValueNode, GetUsersByIdListQueryResultSetModel>
        getUsersByIdListQueryResultSetNodeSelector;

        /// <summary>
        /// Parameters pair for GetUsersByCompanyId; its result-set pair is near the end at
        /// getUsersByCompanyIdQueryResultSetIdSelector, separate from the GetUsersAccessByCompanyId
        /// pairs.
        /// </summary>
        static System.Func<GetUsersByCompanyIdQueryParametersModelValueNode, System.Guid>
        getUsersByCompanyIdQueryParametersIdSelector;

        static System.Func<GetUsersByCompanyIdQueryParametersModelValueNode, GetUsersByCompanyIdQueryParametersModel>
        getUsersByCompanyIdQueryParametersNodeSelector;

        static System.Func<AccountCompanyMemberSearchQueryResultSetModelValueNode, System.Guid>
        accountCompanyMemberSearchQueryResultSetIdSelector;

        static System.Func<AccountCompanyMemberSearchQueryResultSetModelValueNode, AccountCompanyMemberSearchQueryResultSetModel>
        accountCompanyMemberSearchQueryResultSetNodeSelector;

        static System.Func<RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNode, System.Guid>
        renvitecGetUserCompaniesByUsernamePasswordQueryResultSetIdSelector;

        static System.Func<RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNode, RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModel>
        renvitecGetUserCompaniesByUsernamePasswordQueryResultSetNodeSelector;

        static System.Func<GetActiveUsersByCompanyCodeQueryResultSetModelValueNode, System.Guid>
        getActiveUsersByCompanyCodeQueryResultSetIdSelector;

        static System.Func<GetActiveUsersByCompanyCodeQueryResultSetModelValueNode, GetActiveUsersByCompanyCodeQueryResultSetModel>
        getActiveUsersByCompanyCodeQueryResultSetNodeSelector;

        /// <summary>
        /// Parameters pair for UserAccessGetByUsername; the result-set pair is
        /// userAccessGetByUsernameQueryResultSetIdSelector further down.
        /// </summary>
        static System.Func<UserAccessGetByUsernameQueryParametersModelValueNode, System.Guid>
        userAccessGetByUsernameQueryParametersIdSelector;

        static System.Func<UserAccessGetByUsernameQueryParametersModelValueNode, UserAccessGetByUsernameQueryParametersModel>
        userAccessGetByUsernameQueryParametersNodeSelector;

        static System.Func<GetUserNameByCodeQueryResultSetModelValueNode, System.Guid>
        getUserNameByCodeQueryResultSetIdSelector;

        static System.Func<GetUserNameByCodeQueryResultSetModelValueNode, GetUserNameByCodeQueryResultSetModel>
        getUserNameByCodeQueryResultSetNodeSelector;

        static System.Func<MembershipGetByUserQueryResultSetModelValueNode, System.Guid>
        membershipGetByUserQueryResultSetIdSelector;

        static System.Func<MembershipGetByUserQueryResultSetModelValueNode, MembershipGetByUserQueryResultSetModel>
        membershipGetByUserQueryResultSetNodeSelector;

        /// <summary>
        /// Result-set pair for GetUserIdByUsernamePassword. An exception thrown inside either
        /// stored delegate is not caught by these declarations and propagates to whoever invokes
        /// the slot.
        /// </summary>
        static System.Func<GetUserIdByUsernamePasswordQueryResultSetModelValueNode, System.Guid>
        getUserIdByUsernamePasswordQueryResultSetIdSelector;

        static System.Func<GetUserIdByUsernamePasswordQueryResultSetModelValueNode, GetUserIdByUsernamePasswordQueryResultSetModel>
        getUserIdByUsernamePasswordQueryResultSetNodeSelector;

        /// <summary>
        /// Result-set pair for IsUserInCompany; RENVITECIsUserInCompany further down has a
        /// different node type and its own pair.
        /// </summary>
        static System.Func<IsUserInCompanyQueryResultSetModelValueNode, System.Guid>
        isUserInCompanyQueryResultSetIdSelector;

        static System.Func<IsUserInCompanyQueryResultSetModelValueNode, IsUserInCompanyQueryResultSetModel>
        isUserInCompanyQueryResultSetNodeSelector;

        static System.Func<PasswordPolicyGetTotalQueryResultSetModelValueNode, System.Guid>
        passwordPolicyGetTotalQueryResultSetIdSelector;

        static System.Func<PasswordPolicyGetTotalQueryResultSetModelValueNode, PasswordPolicyGetTotalQueryResultSetModel>
        passwordPolicyGetTotalQueryResultSetNodeSelector;

        static System.Func<PasswordPolicySearchQueryParametersModelValueNode, System.Guid>
        passwordPolicySearchQueryParametersIdSelector;

        static System.Func<PasswordPolicySearchQueryParametersModelValueNode, PasswordPolicySearchQueryParametersModel>
        passwordPolicySearchQueryParametersNodeSelector;

        static System.Func<GetAllMarketResponsiblesQueryResultSetModelValueNode, System.Guid>
        getAllMarketResponsiblesQueryResultSetIdSelector;

        static System.Func<GetAllMarketResponsiblesQueryResultSetModelValueNode, GetAllMarketResponsiblesQueryResultSetModel>
        getAllMarketResponsiblesQueryResultSetNodeSelector;

        /// <summary>
        /// First of five BlockingPolicy pairs, parallel in count to the five PasswordPolicy pairs
        /// but with unrelated node and model types.
        /// </summary>
        static System.Func<BlockingPolicyModelValueNode, System.Guid>
        blockingPolicyIdSelector1;

        static System.Func<BlockingPolicyModelValueNode, BlockingPolicyModel>
        blockingPolicyNodeSelector1;

        static System.Func<BlockingPolicyModelValueNode, System.Guid>
        blockingPolicyIdSelector2;

        static System.Func<BlockingPolicyModelValueNode, BlockingPolicyModel>
        blockingPolicyNodeSelector2;

        static System.Func<BlockingPolicyModelValueNode, System.Guid>
        blockingPolicyIdSelector3;

        static System.Func<BlockingPolicyModelValueNode, BlockingPolicyModel>
        blockingPolicyNodeSelector3;

        static System.Func<BlockingPolicyModelValueNode, System.Guid>
        blockingPolicyIdSelector4;

        static System.Func<BlockingPolicyModelValueNode, BlockingPolicyModel>
        blockingPolicyNodeSelector4;

        /// <summary>
        /// Fifth and last BlockingPolicy pair.
        /// </summary>
        static System.Func<BlockingPolicyModelValueNode, System.Guid>
        blockingPolicyIdSelector5;

        static System.Func<BlockingPolicyModelValueNode, BlockingPolicyModel>
        blockingPolicyNodeSelector5;

        /// <summary>
        /// Result-set pair for the admin-mode search. It is separate from both
        /// MembershipCompaniesAccessesInAdminMode pairs (result set and parameters), whose node
        /// types lack GetCompanies and Search.
        /// </summary>
        static System.Func<MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode, System.Guid>
        membershipGetCompaniesAccessesInAdminModeSearchQueryResultSetIdSelector;

        static System.Func<MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode, MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel>
        membershipGetCompaniesAccessesInAdminModeSearchQueryResultSetNodeSelector;

        static System.Func<UserSearchByNameQueryParametersModelValueNode, System.Guid>
        userSearchByNameQueryParametersIdSelector;

        static System.Func<UserSearchByNameQueryParametersModelValueNode, UserSearchByNameQueryParametersModel>
        userSearchByNameQueryParametersNodeSelector;

        static System.Func<MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNode, System.Guid>
        membershipDetailGetByUserAndCompanyQueryResultSetIdSelector;

        static System.Func<MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNode, MembershipDetailGetByUserAndCompanyQueryResultSetModel>
        membershipDetailGetByUserAndCompanyQueryResultSetNodeSelector;

        static System.Func<GetUserByUserAccessCodeQueryResultSetModelValueNode, System.Guid>
        getUserByUserAccessCodeQueryResultSetIdSelector;

        static System.Func<GetUserByUserAccessCodeQueryResultSetModelValueNode, GetUserByUserAccessCodeQueryResultSetModel>
        getUserByUserAccessCodeQueryResultSetNodeSelector;

        static System.Func<UserAccessGetByUsernameQueryResultSetModelValueNode, System.Guid>
        userAccessGetByUsernameQueryResultSetIdSelector;

        static System.Func<UserAccessGetByUsernameQueryResultSetModelValueNode, UserAccessGetByUsernameQueryResultSetModel>
        userAccessGetByUsernameQueryResultSetNodeSelector;

        static System.Func<GetUsersAccessByCompanyIdQueryParametersModelValueNode, System.Guid>
        getUsersAccessByCompanyIdQueryParametersIdSelector;

        static System.Func<GetUsersAccessByCompanyIdQueryParametersModelValueNode, GetUsersAccessByCompanyIdQueryParametersModel>
        getUsersAccessByCompanyIdQueryParametersNodeSelector;

        static System.Func<GetActiveMembersByCompanyCodeQueryResultSetModelValueNode, System.Guid>
        getActiveMembersByCompanyCodeQueryResultSetIdSelector;

        static System.Func<GetActiveMembersByCompanyCodeQueryResultSetModelValueNode, GetActiveMembersByCompanyCodeQueryResultSetModel>
        getActiveMembersByCompanyCodeQueryResultSetNodeSelector;

        /// <summary>
        /// Result-set pair for GetUserByEmail, distinct from GetUsersByEmail and from
        /// GetUserByEmailAndCompanyCode, which each take their own node type.
        /// </summary>
        static System.Func<GetUserByEmailQueryResultSetModelValueNode, System.Guid>
        getUserByEmailQueryResultSetIdSelector;

        static System.Func<GetUserByEmailQueryResultSetModelValueNode, GetUserByEmailQueryResultSetModel>
        getUserByEmailQueryResultSetNodeSelector;

        static System.Func<GetUserAccessByCertificateThumbprintQueryResultSetModelValueNode, System.Guid>
        getUserAccessByCertificateThumbprintQueryResultSetIdSelector;

        static System.Func<GetUserAccessByCertificateThumbprintQueryResultSetModelValueNode, GetUserAccessByCertificateThumbprintQueryResultSetModel>
        getUserAccessByCertificateThumbprintQueryResultSetNodeSelector;

        /// <summary>
        /// Parameters pair for the RENVITEC platform-resources query, whose result-set pair sits
        /// near the top of the class.
        /// </summary>
        static System.Func<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNode, System.Guid>
        renvitecGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersIdSelector;

        static System.Func<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNode, RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModel>
        renvitecGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersNodeSelector;

        static System.Func<UserMarketplaceSearchQueryParametersModelValueNode, System.Guid>
        userMarketplaceSearchQueryParametersIdSelector;

        static System.Func<UserMarketplaceSearchQueryParametersModelValueNode, UserMarketplaceSearchQueryParametersModel>
        userMarketplaceSearchQueryParametersNodeSelector;

        static System.Func<CertificateRequestSearchQueryResultSetModelValueNode, System.Guid>
        certificateRequestSearchQueryResultSetIdSelector;

        static System.Func<CertificateRequestSearchQueryResultSetModelValueNode, CertificateRequestSearchQueryResultSetModel>
        certificateRequestSearchQueryResultSetNodeSelector;

        static System.Func<GetUserBusinessCardFullQueryResultSetModelValueNode, System.Guid>
        getUserBusinessCardFullQueryResultSetIdSelector;

        static System.Func<GetUserBusinessCardFullQueryResultSetModelValueNode, GetUserBusinessCardFullQueryResultSetModel>
        getUserBusinessCardFullQueryResultSetNodeSelector;

        static System.Func<GetUserWithIDCardByCodeQueryResultSetModelValueNode, System.Guid>
        getUserWithIdCardByCodeQueryResultSetIdSelector;

        static System.Func<GetUserWithIDCardByCodeQueryResultSetModelValueNode, GetUserWithIDCardByCodeQueryResultSetModel>
        getUserWithIdCardByCodeQueryResultSetNodeSelector;

        /// <summary>
        /// First of three CertificateRequest model pairs. The CertificateRequestSearch result-set
        /// and parameters pairs and the Certificate model pairs near the end use other node types.
        /// </summary>
        static System.Func<CertificateRequestModelValueNode, System.Guid>
        certificateRequestIdSelector1;

        static System.Func<CertificateRequestModelValueNode, CertificateRequestModel>
        certificateRequestNodeSelector1;

        static System.Func<CertificateRequestModelValueNode, System.Guid>
        certificateRequestIdSelector2;

        static System.Func<CertificateRequestModelValueNode, CertificateRequestModel>
        certificateRequestNodeSelector2;

        static System.Func<CertificateRequestModelValueNode, System.Guid>
        certificateRequestIdSelector3;

        static System.Func<CertificateRequestModelValueNode, CertificateRequestModel>
        certificateRequestNodeSelector3;

        static System.Func<AccountCompanyMemberSearchQueryParametersModelValueNode, System.Guid>
        accountCompanyMemberSearchQueryParametersIdSelector;

        static System.Func<AccountCompanyMemberSearchQueryParametersModelValueNode, AccountCompanyMemberSearchQueryParametersModel>
        accountCompanyMemberSearchQueryParametersNodeSelector;

        /// <summary>
        /// Parameters pair for CertificateRequestSearch, matching the result-set pair declared just
        /// above the CertificateRequest model pairs.
        /// </summary>
        static System.Func<CertificateRequestSearchQueryParametersModelValueNode, System.Guid>
        certificateRequestSearchQueryParametersIdSelector;

        static System.Func<CertificateRequestSearchQueryParametersModelValueNode, CertificateRequestSearchQueryParametersModel>
        certificateRequestSearchQueryParametersNodeSelector;

        static System.Func<GetUserNamesByCodesQueryParametersModelValueNode, System.Guid>
        getUserNamesByCodesQueryParametersIdSelector;

        static System.Func<GetUserNamesByCodesQueryParametersModelValueNode, GetUserNamesByCodesQueryParametersModel>
        getUserNamesByCodesQueryParametersNodeSelector;

        static System.Func<UserAccessGetByUserCodeQueryResultSetModelValueNode, System.Guid>
        userAccessGetByUserCodeQueryResultSetIdSelector;

        static System.Func<UserAccessGetByUserCodeQueryResultSetModelValueNode, UserAccessGetByUserCodeQueryResultSetModel>
        userAccessGetByUserCodeQueryResultSetNodeSelector;

        static System.Func<UserMarketplaceSearchQueryResultSetModelValueNode, System.Guid>
        userMarketplaceSearchQueryResultSetIdSelector;

        static System.Func<UserMarketplaceSearchQueryResultSetModelValueNode, UserMarketplaceSearchQueryResultSetModel>
        userMarketplaceSearchQueryResultSetNodeSelector;

        static System.Func<GetUserByUserNameQueryResultSetModelValueNode, System.Guid>
        getUserByUserNameQueryResultSetIdSelector;

        static System.Func<GetUserByUserNameQueryResultSetModelValueNode, GetUserByUserNameQueryResultSetModel>
        getUserByUserNameQueryResultSetNodeSelector;

        static System.Func<VerifyUserBlockStateQueryResultSetModelValueNode, System.Guid>
        verifyUserBlockStateQueryResultSetIdSelector;

        static System.Func<VerifyUserBlockStateQueryResultSetModelValueNode, VerifyUserBlockStateQueryResultSetModel>
        verifyUserBlockStateQueryResultSetNodeSelector;

        /// <summary>
        /// Result-set pair for RENVITECUserGetUserContacts, kept apart from the
        /// GetContactsFromUsers and GetUsersContact* pairs by node type.
        /// </summary>
        static System.Func<RENVITECUserGetUserContactsQueryResultSetModelValueNode, System.Guid>
        renvitecUserGetUserContactsQueryResultSetIdSelector;

        static System.Func<RENVITECUserGetUserContactsQueryResultSetModelValueNode, RENVITECUserGetUserContactsQueryResultSetModel>
        renvitecUserGetUserContactsQueryResultSetNodeSelector;

        static System.Func<PasswordRecoveryActiveTypesQueryResultSetModelValueNode, System.Guid>
        passwordRecoveryActiveTypesQueryResultSetIdSelector;

        static System.Func<PasswordRecoveryActiveTypesQueryResultSetModelValueNode, PasswordRecoveryActiveTypesQueryResultSetModel>
        passwordRecoveryActiveTypesQueryResultSetNodeSelector;

        static System.Func<PasswordPolicySearchQueryResultSetModelValueNode, System.Guid>
        passwordPolicySearchQueryResultSetIdSelector;

        static System.Func<PasswordPolicySearchQueryResultSetModelValueNode, PasswordPolicySearchQueryResultSetModel>
        passwordPolicySearchQueryResultSetNodeSelector;

        static System.Func<RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValueNode, System.Guid>
        renvitecGetUserCompaniesByUserCodeQueryResultSetIdSelector;

        static System.Func<RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValueNode, RENVITECGetUserCompaniesByUserCodeQueryResultSetModel>
        renvitecGetUserCompaniesByUserCodeQueryResultSetNodeSelector;

        static System.Func<RENVITECIsUserInCompanyQueryResultSetModelValueNode, System.Guid>
        renvitecIsUserInCompanyQueryResultSetIdSelector;

        static System.Func<RENVITECIsUserInCompanyQueryResultSetModelValueNode, RENVITECIsUserInCompanyQueryResultSetModel>
        renvitecIsUserInCompanyQueryResultSetNodeSelector;

        /// <summary>
        /// First of three UserLink model pairs, filled and read independently of the eight User
        /// pairs.
        /// </summary>
        static System.Func<UserLinkModelValueNode, System.Guid>
        userLinkIdSelector1;

        static System.Func<UserLinkModelValueNode, UserLinkModel>
        userLinkNodeSelector1;

        static System.Func<UserLinkModelValueNode, System.Guid>
        userLinkIdSelector2;

        static System.Func<UserLinkModelValueNode, UserLinkModel>
        userLinkNodeSelector2;

        static System.Func<UserLinkModelValueNode, System.Guid>
        userLinkIdSelector3;

        static System.Func<UserLinkModelValueNode, UserLinkModel>
        userLinkNodeSelector3;

        /// <summary>
        /// Result-set pair for the ordered-by-name member query; its parameters pair is
        /// userGetActiveMembersByCompanyCodeOrderedByNameQueryParametersIdSelector a few
        /// declarations further on.
        /// </summary>
        static System.Func<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNode, System.Guid>
        userGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetIdSelector;

        static System.Func<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNode, UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel>
        userGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetNodeSelector;

        static System.Func<MembershipAdministrativeUserSearchQueryResultSetModelValueNode, System.Guid>
        membershipAdministrativeUserSearchQueryResultSetIdSelector;

        static System.Func<MembershipAdministrativeUserSearchQueryResultSetModelValueNode, MembershipAdministrativeUserSearchQueryResultSetModel>
        membershipAdministrativeUserSearchQueryResultSetNodeSelector;

        static System.Func<GetUserByEmailAndCompanyCodeQueryResultSetModelValueNode, System.Guid>
        getUserByEmailAndCompanyCodeQueryResultSetIdSelector;

        static System.Func<GetUserByEmailAndCompanyCodeQueryResultSetModelValueNode, GetUserByEmailAndCompanyCodeQueryResultSetModel>
        getUserByEmailAndCompanyCodeQueryResultSetNodeSelector;

        /// <summary>
        /// Parameters pair for UserAccessLoggingGetByUserCodeAndCompanyCode. The
        /// UserAccessLoggingGetByUserCode and GetLatestByUserCodeAndCompanyCode parameters pairs
        /// are separate slots.
        /// </summary>
        static System.Func<UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNode, System.Guid>
        userAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersIdSelector;

        static System.Func<UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNode, UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModel>
        userAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersNodeSelector;

        static System.Func<UserAccessGetByUserIdQueryParametersModelValueNode, System.Guid>
        userAccessGetByUserIdQueryParametersIdSelector;

        static System.Func<UserAccessGetByUserIdQueryParametersModelValueNode, UserAccessGetByUserIdQueryParametersModel>
        userAccessGetByUserIdQueryParametersNodeSelector;

        static System.Func<GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode, System.Guid>
        getBlockingPolicyByCodeInMarketplaceQueryParametersIdSelector;

        static System.Func<GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode, GetBlockingPolicyByCodeInMarketplaceQueryParametersModel>
        getBlockingPolicyByCodeInMarketplaceQueryParametersNodeSelector;

        static System.Func<RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNode, System.Guid>
        renvitecGetUserCompaniesByUsernamePasswordQueryParametersIdSelector;

        static System.Func<RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNode, RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModel>
        renvitecGetUserCompaniesByUsernamePasswordQueryParametersNodeSelector;

        /// <summary>
        /// Parameters pair for CompanyUsers; the result-set pair is
        /// companyUsersQueryResultSetIdSelector further down.
        /// </summary>
        static System.Func<CompanyUsersQueryParametersModelValueNode, System.Guid>
        companyUsersQueryParametersIdSelector;

        static System.Func<CompanyUsersQueryParametersModelValueNode, CompanyUsersQueryParametersModel>
        companyUsersQueryParametersNodeSelector;

        static System.Func<GetUserInfoByUserNameQueryResultSetModelValueNode, System.Guid>
        getUserInfoByUserNameQueryResultSetIdSelector;

        static System.Func<GetUserInfoByUserNameQueryResultSetModelValueNode, GetUserInfoByUserNameQueryResultSetModel>
        getUserInfoByUserNameQueryResultSetNodeSelector;

        static System.Func<GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNode, System.Guid>
        getPasswordPolicyByCodeInMarketplaceQueryParametersIdSelector;

        static System.Func<GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNode, GetPasswordPolicyByCodeInMarketplaceQueryParametersModel>
        getPasswordPolicyByCodeInMarketplaceQueryParametersNodeSelector;

        static System.Func<UserManagementSearchQueryParametersModelValueNode, System.Guid>
        userManagementSearchQueryParametersIdSelector;

        static System.Func<UserManagementSearchQueryParametersModelValueNode, UserManagementSearchQueryParametersModel>
        userManagementSearchQueryParametersNodeSelector;

        static System.Func<UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValueNode, System.Guid>
        userGetActiveMembersByCompanyCodeOrderedByNameQueryParametersIdSelector;

        static System.Func<UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValueNode, UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModel>
        userGetActiveMembersByCompanyCodeOrderedByNameQueryParametersNodeSelector;

        static System.Func<GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNode, System.Guid>
        getUserAccessByCodeInMarketplaceQueryResultSetIdSelector;

        static System.Func<GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNode, GetUserAccessByCodeInMarketplaceQueryResultSetModel>
        getUserAccessByCodeInMarketplaceQueryResultSetNodeSelector;

        static System.Func<GetUserCultureQueryResultSetModelValueNode, System.Guid>
        getUserCultureQueryResultSetIdSelector;

        static System.Func<GetUserCultureQueryResultSetModelValueNode, GetUserCultureQueryResultSetModel>
        getUserCultureQueryResultSetNodeSelector;

        /// <summary>
        /// First of four UserAccessLogging model pairs, numbered 1 to 4, which sets this group
        /// apart from the groups of three, five and eight.
        /// </summary>
        static System.Func<UserAccessLoggingModelValueNode, System.Guid>
        userAccessLoggingIdSelector1;

        static System.Func<UserAccessLoggingModelValueNode, UserAccessLoggingModel>
        userAccessLoggingNodeSelector1;

        static System.Func<UserAccessLoggingModelValueNode, System.Guid>
        userAccessLoggingIdSelector2;

        static System.Func<UserAccessLoggingModelValueNode, UserAccessLoggingModel>
        userAccessLoggingNodeSelector2;

        static System.Func<UserAccessLoggingModelValueNode, System.Guid>
        userAccessLoggingIdSelector3;

        static System.Func<UserAccessLoggingModelValueNode, UserAccessLoggingModel>
        userAccessLoggingNodeSelector3;

        /// <summary>
        /// Fourth and last UserAccessLogging pair.
        /// </summary>
        static System.Func<UserAccessLoggingModelValueNode, System.Guid>
        userAccessLoggingIdSelector4;

        static System.Func<UserAccessLoggingModelValueNode, UserAccessLoggingModel>
        userAccessLoggingNodeSelector4;

        /// <summary>
        /// Result-set pair for GetAllUsersByCompanyCode. It is separate from the AndListIds variant
        /// near the top and from GetUsersByCompanyCode just below.
        /// </summary>
        static System.Func<GetAllUsersByCompanyCodeQueryResultSetModelValueNode, System.Guid>
        getAllUsersByCompanyCodeQueryResultSetIdSelector;

        static System.Func<GetAllUsersByCompanyCodeQueryResultSetModelValueNode, GetAllUsersByCompanyCodeQueryResultSetModel>
        getAllUsersByCompanyCodeQueryResultSetNodeSelector;

        static System.Func<GetUsersByCompanyCodeQueryResultSetModelValueNode, System.Guid>
        getUsersByCompanyCodeQueryResultSetIdSelector;

        static System.Func<GetUsersByCompanyCodeQueryResultSetModelValueNode, GetUsersByCompanyCodeQueryResultSetModel>
        getUsersByCompanyCodeQueryResultSetNodeSelector;

        static System.Func<GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNode, System.Guid>
        getIdCardByNumberAndDocumentTypeQueryResultSetIdSelector;

        static System.Func<GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNode, GetIDCardByNumberAndDocumentTypeQueryResultSetModel>
        getIdCardByNumberAndDocumentTypeQueryResultSetNodeSelector;

        static System.Func<UsersByCodesQueryResultSetModelValueNode, System.Guid>
        usersByCodesQueryResultSetIdSelector;

        static System.Func<UsersByCodesQueryResultSetModelValueNode, UsersByCodesQueryResultSetModel>
        usersByCodesQueryResultSetNodeSelector;

        static System.Func<RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNode, System.Guid>
        renvitecSupplierGetPendingAccessRequestsQueryParametersIdSelector;

        static System.Func<RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNode, RENVITECSupplierGetPendingAccessRequestsQueryParametersModel>
        renvitecSupplierGetPendingAccessRequestsQueryParametersNodeSelector;

        /// <summary>
        /// First of three Password model pairs. PasswordModelValueNode is a different type from the
        /// PasswordPolicy, PasswordRecovery and PasswordSecuritySettings nodes, so none of their
        /// delegates fit here.
        /// </summary>
        static System.Func<PasswordModelValueNode, System.Guid>
        passwordIdSelector1;

        static System.Func<PasswordModelValueNode, PasswordModel>
        passwordNodeSelector1;

        static System.Func<PasswordModelValueNode, System.Guid>
        passwordIdSelector2;

        static System.Func<PasswordModelValueNode, PasswordModel>
        passwordNodeSelector2;

        static System.Func<PasswordModelValueNode, System.Guid>
        passwordIdSelector3;

        static System.Func<PasswordModelValueNode, PasswordModel>
        passwordNodeSelector3;

        static System.Func<GetUserPermissionByCodeQueryResultSetModelValueNode, System.Guid>
        getUserPermissionByCodeQueryResultSetIdSelector;

        static System.Func<GetUserPermissionByCodeQueryResultSetModelValueNode, GetUserPermissionByCodeQueryResultSetModel>
        getUserPermissionByCodeQueryResultSetNodeSelector;

        /// <summary>
        /// Result-set pair for BlockingPolicySearch, completing the parameters pair declared
        /// earlier.
        /// </summary>
        static System.Func<BlockingPolicySearchQueryResultSetModelValueNode, System.Guid>
        blockingPolicySearchQueryResultSetIdSelector;

        static System.Func<BlockingPolicySearchQueryResultSetModelValueNode, BlockingPolicySearchQueryResultSetModel>
        blockingPolicySearchQueryResultSetNodeSelector;

        static System.Func<GetUserBusinessCardQueryResultSetModelValueNode, System.Guid>
        getUserBusinessCardQueryResultSetIdSelector;

        static System.Func<GetUserBusinessCardQueryResultSetModelValueNode, GetUserBusinessCardQueryResultSetModel>
        getUserBusinessCardQueryResultSetNodeSelector;

        static System.Func<GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValueNode, System.Guid>
        getActiveMembersNameAndCodeByCompanyCodeQueryResultSetIdSelector;

        static System.Func<GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValueNode, GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel>
        getActiveMembersNameAndCodeByCompanyCodeQueryResultSetNodeSelector;

        static System.Func<CompanyUsersQueryResultSetModelValueNode, System.Guid>
        companyUsersQueryResultSetIdSelector;

        static System.Func<CompanyUsersQueryResultSetModelValueNode, CompanyUsersQueryResultSetModel>
        companyUsersQueryResultSetNodeSelector;

        static System.Func<MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNode, System.Guid>
        membershipCompaniesAccessesInAdminModeQueryParametersIdSelector;

        static System.Func<MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNode, MembershipCompaniesAccessesInAdminModeQueryParametersModel>
        membershipCompaniesAccessesInAdminModeQueryParametersNodeSelector;

        static System.Func<UsersSelectSearchQueryResultSetModelValueNode, System.Guid>
        usersSelectSearchQueryResultSetIdSelector;

        static System.Func<UsersSelectSearchQueryResultSetModelValueNode, UsersSelectSearchQueryResultSetModel>
        usersSelectSearchQueryResultSetNodeSelector;

        /// <summary>
        /// Here the field name spells the suffix ExternalId while the type says ExternalID. Keep
        /// that spelling when referring to these fields.
        /// </summary>
        static System.Func<GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNode, System.Guid>
        getAllCompaniesAndUsersByMembershipWithExternalIdQueryResultSetIdSelector;

        static System.Func<GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNode, GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel>
        getAllCompaniesAndUsersByMembershipWithExternalIdQueryResultSetNodeSelector;

        static System.Func<GetUserAccessByCodeInMarketplaceQueryParametersModelValueNode, System.Guid>
        getUserAccessByCodeInMarketplaceQueryParametersIdSelector;

        static System.Func<GetUserAccessByCodeInMarketplaceQueryParametersModelValueNode, GetUserAccessByCodeInMarketplaceQueryParametersModel>
        getUserAccessByCodeInMarketplaceQueryParametersNodeSelector;

        static System.Func<GetAdminIpsByIdsQueryResultSetModelValueNode, System.Guid>
        getAdminIpsByIdsQueryResultSetIdSelector;

        static System.Func<GetAdminIpsByIdsQueryResultSetModelValueNode, GetAdminIpsByIdsQueryResultSetModel>
        getAdminIpsByIdsQueryResultSetNodeSelector;

        static System.Func<GetUserLanguageQueryResultSetModelValueNode, System.Guid>
        getUserLanguageQueryResultSetIdSelector;

        static System.Func<GetUserLanguageQueryResultSetModelValueNode, GetUserLanguageQueryResultSetModel>
        getUserLanguageQueryResultSetNodeSelector;

        static System.Func<UserSearchAllUsersQueryResultSetModelValueNode, System.Guid>
        userSearchAllUsersQueryResultSetIdSelector;

        static System.Func<UserSearchAllUsersQueryResultSetModelValueNode, UserSearchAllUsersQueryResultSetModel>
        userSearchAllUsersQueryResultSetNodeSelector;

        static System.Func<GetUsersByCompanyIdQueryResultSetModelValueNode, System.Guid>
        getUsersByCompanyIdQueryResultSetIdSelector;

        static System.Func<GetUsersByCompanyIdQueryResultSetModelValueNode, GetUsersByCompanyIdQueryResultSetModel>
        getUsersByCompanyIdQueryResultSetNodeSelector;

        /// <summary>
        /// A reference write is atomic, so a thread reading this slot sees either the old delegate
        /// or the new one. Nothing here orders the assignment of an id selector against its node
        /// selector, so code that sets a pair on one thread and reads it on another must provide
        /// that ordering itself.
        /// </summary>
        static System.Func<GetUserContextQueryResultSetModelValueNode, System.Guid>
        getUserContextQueryResultSetIdSelector;

        static System.Func<GetUserContextQueryResultSetModelValueNode, GetUserContextQueryResultSetModel>
        getUserContextQueryResultSetNodeSelector;

        /// <summary>
        /// First of five UserAccess model pairs. The UserAccessGetBy* parameters and result-set
        /// pairs take their own node types.
        /// </summary>
        static System.Func<UserAccessModelValueNode, System.Guid>
        userAccessIdSelector1;

        static System.Func<UserAccessModelValueNode, UserAccessModel>
        userAccessNodeSelector1;

        static System.Func<UserAccessModelValueNode, System.Guid>
        userAccessIdSelector2;

        static System.Func<UserAccessModelValueNode, UserAccessModel>
        userAccessNodeSelector2;

        static System.Func<UserAccessModelValueNode, System.Guid>
        userAccessIdSelector3;

        static System.Func<UserAccessModelValueNode, UserAccessModel>
        userAccessNodeSelector3;

        static System.Func<UserAccessModelValueNode, System.Guid>
        userAccessIdSelector4;

        static System.Func<UserAccessModelValueNode, UserAccessModel>
        userAccessNodeSelector4;

        /// <summary>
        /// Fifth and last UserAccess pair.
        /// </summary>
        static System.Func<UserAccessModelValueNode, System.Guid>
        userAccessIdSelector5;

        static System.Func<UserAccessModelValueNode, UserAccessModel>
        userAccessNodeSelector5;

        /// <summary>
        /// First of three Certificate model pairs, unrelated by type to the CertificateRequest
        /// pairs.
        /// </summary>
        static System.Func<CertificateModelValueNode, System.Guid>
        certificateIdSelector1;

        static System.Func<CertificateModelValueNode, CertificateModel>
        certificateNodeSelector1;

        static System.Func<CertificateModelValueNode, System.Guid>
        certificateIdSelector2;

        static System.Func<CertificateModelValueNode, CertificateModel>
        certificateNodeSelector2;

        static System.Func<CertificateModelValueNode, System.Guid>
        certificateIdSelector3;

        static System.Func<CertificateModelValueNode, CertificateModel>
        certificateNodeSelector3;

        /// <summary>
        /// Declaration order has no effect at run time. Static field initializers run in textual
        /// order, but none of these fields has one, so moving or regrouping a pair changes nothing.
        /// </summary>
        static System.Func<GetUsersLabelsQueryResultSetModelValueNode, System.Guid>
        getUsersLabelsQueryResultSetIdSelector;

        static System.Func<GetUsersLabelsQueryResultSetModelValueNode, GetUsersLabelsQueryResultSetModel>
        getUsersLabelsQueryResultSetNodeSelector;
    }
}
