/*
 * Converts enum values between the entity layer and the service data-contract layer for email
 * template search order, user task type and buyer state, each through an overload of the static
 * Transform method that C# picks by argument type. Every scalar conversion is a name-for-name
 * switch that throws NotSupportedException for any value without a case. The nullable overloads
 * return null for null input before switching. The list overloads build a new collection, copy the
 * HasMoreEntities paging flag and convert element by element through the scalar overloads,
 * returning null rather than an empty list when the input is null or has no elements.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.CommonBusiness.Entities.Events;

using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{

    /// <summary>
    /// Class responsible for transforming the entity objects in data contract ones and vice-versa
    /// </summary>
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {

        /// <summary>
        /// Transform the searchOrder enum to a dataContract object
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static EmailTemplateIndexedSearchOrderParamDataContract? Transform(EmailTemplateIndexedSearchOrderParamEnum? enumValue)
        {
            // A missing search order stays missing, so callers get null back and no default
            // ordering is chosen here.
            if (!enumValue.HasValue)
                return null;

            // Mapping by name rather than casting the numeric value keeps the result right even if
            // the two enums number their members differently; for example ID_DESC maps to ID_DESC
            // whatever integer each side gives it.
            switch (enumValue.Value)
            {
                case EmailTemplateIndexedSearchOrderParamEnum.ID_ASC:
                    return EmailTemplateIndexedSearchOrderParamDataContract.ID_ASC;
                case EmailTemplateIndexedSearchOrderParamEnum.ID_DESC:
                    return EmailTemplateIndexedSearchOrderParamDataContract.ID_DESC;
                case EmailTemplateIndexedSearchOrderParamEnum.NAME_ASC:
                    return EmailTemplateIndexedSearchOrderParamDataContract.NAME_ASC;
                case EmailTemplateIndexedSearchOrderParamEnum.NAME_DESC:
                    return EmailTemplateIndexedSearchOrderParamDataContract.NAME_DESC;
                case EmailTemplateIndexedSearchOrderParamEnum.TYPE_ASC:
                    return EmailTemplateIndexedSearchOrderParamDataContract.TYPE_ASC;
                case EmailTemplateIndexedSearchOrderParamEnum.TYPE_DESC:
                    return EmailTemplateIndexedSearchOrderParamDataContract.TYPE_DESC;
                case EmailTemplateIndexedSearchOrderParamEnum.LANGUAGE_ASC:
                    return EmailTemplateIndexedSearchOrderParamDataContract.LANGUAGE_ASC;
                case EmailTemplateIndexedSearchOrderParamEnum.LANGUAGE_DESC:
                    return EmailTemplateIndexedSearchOrderParamDataContract.LANGUAGE_DESC;
                case EmailTemplateIndexedSearchOrderParamEnum.DO_NOT_DELETE_ASC:
                    return EmailTemplateIndexedSearchOrderParamDataContract.DO_NOT_DELETE_ASC;
                case EmailTemplateIndexedSearchOrderParamEnum.DO_NOT_DELETE_DESC:
                    return EmailTemplateIndexedSearchOrderParamDataContract.DO_NOT_DELETE_DESC;
                default:
                    // Reached when the entity enum holds a value with no case above, such as a
                    // member added to the enum without a matching line here, or an integer cast
                    // into the enum that names no member.
                    throw new NotSupportedException();
            }
        }


        /// <summary>
        /// SearchOrder CustomList transformation method to Service Contracts
        /// </summary>
        /// <param name="enumList"></param>
        /// <returns></returns>
        public static CustomListDataContract<EmailTemplateIndexedSearchOrderParamDataContract> Transform(CustomList<EmailTemplateIndexedSearchOrderParamEnum> enumList)
        {
            // Starts as null so that a null or empty input list yields null, not an empty data
            // contract; callers must check for null before reading Items.
            CustomListDataContract<EmailTemplateIndexedSearchOrderParamDataContract> enumDcList = null;
            // The null check comes first, so Count is never read on a null list.
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<EmailTemplateIndexedSearchOrderParamDataContract>();
                // Items is assigned explicitly because the data contract is filled through its
                // Items collection, and the Add calls below need it to exist.
                enumDcList.Items = new CustomList<EmailTemplateIndexedSearchOrderParamDataContract>();
                // HasMoreEntities carries the paging state across, telling the caller whether more
                // results exist beyond this page; it is copied once, before the elements.
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                // Element order is kept; a value with no mapping throws out of the loop, so no
                // partial list is returned.
                foreach (var item in enumList)
                {
                    enumDcList.Items.Add(Transform(item));
                }
            }
            return enumDcList;
        }
        /// <summary>
        /// Transforms an UserTaskTypeDataContract enumerate value into a UserTaskType enumerate value
        /// </summary>
        /// <param name="enumDcValue"></param>
        /// <returns></returns>
        public static UserTaskTypeEnum Transform(UserTaskTypeDataContract enumDcValue)
        {
            // Converts from contract to entity; for example UserTaskTypeDataContract.FOLLOW_UP
            // becomes UserTaskTypeEnum.FOLLOW_UP.
            switch (enumDcValue)
            {
                case UserTaskTypeDataContract.WATCH_DOG:
                    return UserTaskTypeEnum.WATCH_DOG;
                case UserTaskTypeDataContract.FOLLOW_UP:
                    return UserTaskTypeEnum.FOLLOW_UP;
                case UserTaskTypeDataContract.ASSIGNMENT:
                    return UserTaskTypeEnum.ASSIGNMENT;
                case UserTaskTypeDataContract.GROUP_ASSIGNMENT:
                    return UserTaskTypeEnum.GROUP_ASSIGNMENT;
                default:
                    // A contract value with no case here, for instance one received from a client
                    // that sent an integer naming no member, is rejected instead of being passed
                    // on.
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Transforms a nullable UserTaskTypeDataContract enumerate value into a nullable UserTaskType enumerate value 
        /// </summary>
        /// <param name="enumDcValue"></param>
        /// <returns></returns>
        public static UserTaskTypeEnum? Transform(UserTaskTypeDataContract? enumDcValue)
        {
            // Null input returns null at once, so the switch below only sees a real value.
            if (enumDcValue.HasValue == false)
                return null;
            // The cases repeat those of the non-nullable contract-to-entity overload, so a member
            // added to the enum needs a case in both methods.
            switch (enumDcValue.Value)
            {
                case UserTaskTypeDataContract.WATCH_DOG:
                    return UserTaskTypeEnum.WATCH_DOG;
                case UserTaskTypeDataContract.FOLLOW_UP:
                    return UserTaskTypeEnum.FOLLOW_UP;
                case UserTaskTypeDataContract.ASSIGNMENT:
                    return UserTaskTypeEnum.ASSIGNMENT;
                case UserTaskTypeDataContract.GROUP_ASSIGNMENT:
                    return UserTaskTypeEnum.GROUP_ASSIGNMENT;
                default:
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// UserTaskType CustomListEnumDataContract transformation method to Common Library Collections
        /// </summary>
        /// <param name="enumDcListValue"></param>
        /// <returns></returns>
        public static CustomList<UserTaskTypeEnum> Transform(CustomListDataContract<UserTaskTypeDataContract> enumDcListValue)
        {
            // Null stands for both a null input and an empty one; an input with Count equal to 0
            // never produces an empty list.
            CustomList<UserTaskTypeEnum> result = null;
            // The emptiness test reads Count on the data contract itself, while the loop below
            // walks its Items collection.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new CustomList<UserTaskTypeEnum>();
                // The paging flag is set on the new entity list before any elements are added.
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // The loop variable is typed as the non-nullable contract enum, so each element
                // goes through the scalar contract-to-entity overload, and an unmapped element
                // throws and abandons the whole result.
                foreach (UserTaskTypeDataContract item in enumDcListValue.Items)
                    result.Add(Transform(item));
            }
            return result;
        }

        /// <summary>
        /// Converts UserTaskType values to UserTaskTypeDataContract values
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static UserTaskTypeDataContract Transform(UserTaskTypeEnum enumValue)
        {
            // Converts from entity to contract, the reverse of the contract-to-entity overload;
            // for example UserTaskTypeEnum.GROUP_ASSIGNMENT becomes
            // UserTaskTypeDataContract.GROUP_ASSIGNMENT.
            switch (enumValue)
            {
                case UserTaskTypeEnum.WATCH_DOG:
                    return UserTaskTypeDataContract.WATCH_DOG;
                case UserTaskTypeEnum.FOLLOW_UP:
                    return UserTaskTypeDataContract.FOLLOW_UP;
                case UserTaskTypeEnum.ASSIGNMENT:
                    return UserTaskTypeDataContract.ASSIGNMENT;
                case UserTaskTypeEnum.GROUP_ASSIGNMENT:
                    return UserTaskTypeDataContract.GROUP_ASSIGNMENT;
                default:
                    // An entity value without a case throws, so an unmapped value never reaches
                    // the contract silently.
                    throw new System.NotSupportedException();
            }
        }
        /// <summary>
        /// Converts Nullable UserTaskType values to Nullable UserTaskTypeDataContract values
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static UserTaskTypeDataContract? Transform(UserTaskTypeEnum? enumValue)
        {
            // Null input returns null without entering the switch; the cases below must be kept in
            // step with the non-nullable entity-to-contract overload.
            if (enumValue.HasValue == false)
                return null;
            switch (enumValue.Value)
            {
                case UserTaskTypeEnum.WATCH_DOG:
                    return UserTaskTypeDataContract.WATCH_DOG;
                case UserTaskTypeEnum.FOLLOW_UP:
                    return UserTaskTypeDataContract.FOLLOW_UP;
                case UserTaskTypeEnum.ASSIGNMENT:
                    return UserTaskTypeDataContract.ASSIGNMENT;
                case UserTaskTypeEnum.GROUP_ASSIGNMENT:
                    return UserTaskTypeDataContract.GROUP_ASSIGNMENT;
                default:
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// UserTaskType CustomList transformation method to Service Contracts
        /// </summary>
        /// <param name="enumList"></param>
        /// <returns></returns>
        public static CustomListDataContract<UserTaskTypeDataContract> Transform(CustomList<UserTaskTypeEnum> enumList)
        {
            // Stays null for a null or empty input list, the same convention as the other list
            // overloads.
            CustomListDataContract<UserTaskTypeDataContract> enumDcList = null;
            // With short-circuit evaluation, Count is only read once enumList is known to be
            // non-null.
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<UserTaskTypeDataContract>();
                // The Items collection has to be created before the loop adds to it.
                enumDcList.Items = new CustomList<UserTaskTypeDataContract>();
                // The paging flag from the entity list is copied so the caller can still tell
                // whether more entities follow.
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                // Here item is a UserTaskTypeEnum, so the exact-match non-nullable
                // entity-to-contract overload converts each element, keeping the input order.
                foreach (var item in enumList)
                {
                    enumDcList.Items.Add(Transform(item));
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// Transforms an BuyerStateDataContract enumerate value into a BuyerState enumerate value
        /// </summary>
        /// <param name="enumDcValue"></param>
        /// <returns></returns>
        public static BuyerStateEnum Transform(BuyerStateDataContract enumDcValue)
        {
            // The switch has 21 cases, one per buyer state name handled here, and maps each
            // contract member to the entity member of the same name, for example
            // LEASE_REQUEST_EXPIRED to LEASE_REQUEST_EXPIRED.
            switch (enumDcValue)
            {
                case BuyerStateDataContract.PENDING:
                    return BuyerStateEnum.PENDING;
                case BuyerStateDataContract.ACCEPTED:
                    return BuyerStateEnum.ACCEPTED;
                case BuyerStateDataContract.REJECTED:
                    return BuyerStateEnum.REJECTED;
                case BuyerStateDataContract.INVITED:
                    return BuyerStateEnum.INVITED;
                case BuyerStateDataContract.LEFT:
                    return BuyerStateEnum.LEFT;
                case BuyerStateDataContract.DA_VERIFICATION_PENDING:
                    return BuyerStateEnum.DA_VERIFICATION_PENDING;
                case BuyerStateDataContract.DA_VERIFICATION_ACCEPTED:
                    return BuyerStateEnum.DA_VERIFICATION_ACCEPTED;
                case BuyerStateDataContract.DA_VERIFICATION_REJECTED:
                    return BuyerStateEnum.DA_VERIFICATION_REJECTED;
                case BuyerStateDataContract.USER_VERIFICATION_PENDING:
                    return BuyerStateEnum.USER_VERIFICATION_PENDING;
                case BuyerStateDataContract.USER_VERIFICATION_ACCEPTED:
                    return BuyerStateEnum.USER_VERIFICATION_ACCEPTED;
                case BuyerStateDataContract.USER_VERIFICATION_REJECTED:
                    return BuyerStateEnum.USER_VERIFICATION_REJECTED;
                case BuyerStateDataContract.USER_WAITING_INPUT:
                    return BuyerStateEnum.USER_WAITING_INPUT;
                case BuyerStateDataContract.USER_SIGNED:
                    return BuyerStateEnum.USER_SIGNED;
                case BuyerStateDataContract.PRE_APPROVED:
                    return BuyerStateEnum.PRE_APPROVED;
                case BuyerStateDataContract.PRE_APPROVAL_REFUSED:
                    return BuyerStateEnum.PRE_APPROVAL_REFUSED;
                case BuyerStateDataContract.PRE_APPROVAL_REQUEST_EXPIRED:
                    return BuyerStateEnum.PRE_APPROVAL_REQUEST_EXPIRED;
                case BuyerStateDataContract.LEASE_REQUEST_APPROVED:
                    return BuyerStateEnum.LEASE_REQUEST_APPROVED;
                case BuyerStateDataContract.LEASE_REQUEST_APPROVAL_REFUSED:
                    return BuyerStateEnum.LEASE_REQUEST_APPROVAL_REFUSED;
                case BuyerStateDataContract.LEASE_REQUEST_EXPIRED:
                    return BuyerStateEnum.LEASE_REQUEST_EXPIRED;
                case BuyerStateDataContract.LESSEE_PAYMENT_MADE:
                    return BuyerStateEnum.LESSEE_PAYMENT_MADE;
                case BuyerStateDataContract.LESSEE_PAYMENT_NOT_MADE:
                    return BuyerStateEnum.LESSEE_PAYMENT_NOT_MADE;
                default:
                    // A contract value without a case throws, so a buyer state added to the
                    // contract enum needs a case here before it can be converted.
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Transforms a nullable BuyerStateDataContract enumerate value into a nullable BuyerState enumerate value 
        /// </summary>
        /// <param name="enumDcValue"></param>
        /// <returns></returns>
        public static BuyerStateEnum? Transform(BuyerStateDataContract? enumDcValue)
        {
            // Null input returns null; otherwise the same 21 cases as the non-nullable buyer state
            // overload apply and must be changed together with it.
            if (enumDcValue.HasValue == false)
                return null;
            switch (enumDcValue.Value)
            {
                case BuyerStateDataContract.PENDING:
                    return BuyerStateEnum.PENDING;
                case BuyerStateDataContract.ACCEPTED:
                    return BuyerStateEnum.ACCEPTED;
                case BuyerStateDataContract.REJECTED:
                    return BuyerStateEnum.REJECTED;
                case BuyerStateDataContract.INVITED:
                    return BuyerStateEnum.INVITED;
                case BuyerStateDataContract.LEFT:
                    return BuyerStateEnum.LEFT;
                case BuyerStateDataContract.DA_VERIFICATION_PENDING:
                    return BuyerStateEnum.DA_VERIFICATION_PENDING;
                case BuyerStateDataContract.DA_VERIFICATION_ACCEPTED:
                    return BuyerStateEnum.DA_VERIFICATION_ACCEPTED;
                case BuyerStateDataContract.DA_VERIFICATION_REJECTED:
                    return BuyerStateEnum.DA_VERIFICATION_REJECTED;
                case BuyerStateDataContract.USER_VERIFICATION_PENDING:
                    return BuyerStateEnum.USER_VERIFICATION_PENDING;
                case BuyerStateDataContract.USER_VERIFICATION_ACCEPTED:
                    return BuyerStateEnum.USER_VERIFICATION_ACCEPTED;
                case BuyerStateDataContract.USER_VERIFICATION_REJECTED:
                    return BuyerStateEnum.USER_VERIFICATION_REJECTED;
                case BuyerStateDataContract.USER_WAITING_INPUT:
                    return BuyerStateEnum.USER_WAITING_INPUT;
                case BuyerStateDataContract.USER_SIGNED:
                    return BuyerStateEnum.USER_SIGNED;
                case BuyerStateDataContract.PRE_APPROVED:
                    return BuyerStateEnum.PRE_APPROVED;
                case BuyerStateDataContract.PRE_APPROVAL_REFUSED:
                    return BuyerStateEnum.PRE_APPROVAL_REFUSED;
                case BuyerStateDataContract.PRE_APPROVAL_REQUEST_EXPIRED:
                    return BuyerStateEnum.PRE_APPROVAL_REQUEST_EXPIRED;
                case BuyerStateDataContract.LEASE_REQUEST_APPROVED:
                    return BuyerStateEnum.LEASE_REQUEST_APPROVED;
                case BuyerStateDataContract.LEASE_REQUEST_APPROVAL_REFUSED:
                    return BuyerStateEnum.LEASE_REQUEST_APPROVAL_REFUSED;
                case BuyerStateDataContract.LEASE_REQUEST_EXPIRED:
                    return BuyerStateEnum.LEASE_REQUEST_EXPIRED;
                case BuyerStateDataContract.LESSEE_PAYMENT_MADE:
                    return BuyerStateEnum.LESSEE_PAYMENT_MADE;
                case BuyerStateDataContract.LESSEE_PAYMENT_NOT_MADE:
                    return BuyerStateEnum.LESSEE_PAYMENT_NOT_MADE;
                default:
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// BuyerState CustomListEnumDataContract transformation method to Common Library Collections
        /// </summary>
        /// <param name="enumDcListValue"></param>
        /// <returns></returns>
        public static CustomList<BuyerStateEnum> Transform(CustomListDataContract<BuyerStateDataContract> enumDcListValue)
        {
            // Null is returned for both a null input and an input whose Count is 0.
            CustomList<BuyerStateEnum> result = null;
            // Count is read from the contract object, and the elements are then taken from its
            // Items collection.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new CustomList<BuyerStateEnum>();
                // The paging flag is copied before the elements, so it is set on the new list even
                // while the loop below runs.
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Each element is typed as BuyerStateDataContract, so the scalar
                // contract-to-entity overload converts it; one unmapped value throws and no list
                // is returned.
                foreach (BuyerStateDataContract item in enumDcListValue.Items)
                    result.Add(Transform(item));
            }
            return result;
        }

        /// <summary>
        /// Converts BuyerState values to BuyerStateDataContract values
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static BuyerStateDataContract Transform(BuyerStateEnum enumValue)
        {
            // Converts from entity to contract, the reverse of the contract-to-entity buyer state
            // switch; for example BuyerStateEnum.PRE_APPROVED becomes
            // BuyerStateDataContract.PRE_APPROVED.
            switch (enumValue)
            {
                case BuyerStateEnum.PENDING:
                    return BuyerStateDataContract.PENDING;
                case BuyerStateEnum.ACCEPTED:
                    return BuyerStateDataContract.ACCEPTED;
                case BuyerStateEnum.REJECTED:
                    return BuyerStateDataContract.REJECTED;
                case BuyerStateEnum.INVITED:
                    return BuyerStateDataContract.INVITED;
                case BuyerStateEnum.LEFT:
                    return BuyerStateDataContract.LEFT;
                case BuyerStateEnum.DA_VERIFICATION_PENDING:
                    return BuyerStateDataContract.DA_VERIFICATION_PENDING;
                case BuyerStateEnum.DA_VERIFICATION_ACCEPTED:
                    return BuyerStateDataContract.DA_VERIFICATION_ACCEPTED;
                case BuyerStateEnum.DA_VERIFICATION_REJECTED:
                    return BuyerStateDataContract.DA_VERIFICATION_REJECTED;
                case BuyerStateEnum.USER_VERIFICATION_PENDING:
                    return BuyerStateDataContract.USER_VERIFICATION_PENDING;
                case BuyerStateEnum.USER_VERIFICATION_ACCEPTED:
                    return BuyerStateDataContract.USER_VERIFICATION_ACCEPTED;
                case BuyerStateEnum.USER_VERIFICATION_REJECTED:
                    return BuyerStateDataContract.USER_VERIFICATION_REJECTED;
                case BuyerStateEnum.USER_WAITING_INPUT:
                    return BuyerStateDataContract.USER_WAITING_INPUT;
                case BuyerStateEnum.USER_SIGNED:
                    return BuyerStateDataContract.USER_SIGNED;
                case BuyerStateEnum.PRE_APPROVED:
                    return BuyerStateDataContract.PRE_APPROVED;
                case BuyerStateEnum.PRE_APPROVAL_REFUSED:
                    return BuyerStateDataContract.PRE_APPROVAL_REFUSED;
                case BuyerStateEnum.PRE_APPROVAL_REQUEST_EXPIRED:
                    return BuyerStateDataContract.PRE_APPROVAL_REQUEST_EXPIRED;
                case BuyerStateEnum.LEASE_REQUEST_APPROVED:
                    return BuyerStateDataContract.LEASE_REQUEST_APPROVED;
                case BuyerStateEnum.LEASE_REQUEST_APPROVAL_REFUSED:
                    return BuyerStateDataContract.LEASE_REQUEST_APPROVAL_REFUSED;
                case BuyerStateEnum.LEASE_REQUEST_EXPIRED:
                    return BuyerStateDataContract.LEASE_REQUEST_EXPIRED;
                case BuyerStateEnum.LESSEE_PAYMENT_MADE:
                    return BuyerStateDataContract.LESSEE_PAYMENT_MADE;
                case BuyerStateEnum.LESSEE_PAYMENT_NOT_MADE:
                    return BuyerStateDataContract.LESSEE_PAYMENT_NOT_MADE;
                default:
                    // An entity buyer state without a case throws NotSupportedException, so a
                    // member added to BuyerStateEnum must also get a line in this switch.
                    throw new System.NotSupportedException();
            }
        }
    }
}
