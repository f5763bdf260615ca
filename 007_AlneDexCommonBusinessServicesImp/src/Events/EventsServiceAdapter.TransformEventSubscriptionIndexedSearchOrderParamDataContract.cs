// Service base namespace imports
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

// Business project namespace imports
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Entities.Events;

// System namespace imports
using System;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        #region EventSubscriptionIndexedSearchOrderParamDataContract

        /// <summary>
        /// Converts a nullable contract sort value into the matching nullable business sort value.
        /// A missing value gives null, and a contract value that matches none of the fourteen
        /// checks throws. This method and the one taking a nullable business value each keep their
        /// own copy of the name-by-name table and do not call each other. A member added to either
        /// enum therefore needs a new branch in both tables.
        /// </summary>
        public static EventSubscriptionIndexedSearchOrderParamEnum? Transform(
            EventSubscriptionIndexedSearchOrderParamDataContract? enumDcValue)
        {
            // When the input has no value, the checks are skipped and the method returns null from
            // the end. For example, passing null gives null, and no exception is thrown.
            if (enumDcValue.HasValue)
            {
                // The checks run top to bottom and return on the first equal member. Each contract
                // member maps to the business member with the same name, so Status becomes Status
                // and FromDate becomes FromDate.
                if (enumDcValue.Value == EventSubscriptionIndexedSearchOrderParamDataContract.FromDate)
                    return EventSubscriptionIndexedSearchOrderParamEnum.FromDate;
                if (enumDcValue.Value == EventSubscriptionIndexedSearchOrderParamDataContract.ToDate)
                    return EventSubscriptionIndexedSearchOrderParamEnum.ToDate;
                if (enumDcValue.Value == EventSubscriptionIndexedSearchOrderParamDataContract.CreationDate)
                    return EventSubscriptionIndexedSearchOrderParamEnum.CreationDate;
                if (enumDcValue.Value == EventSubscriptionIndexedSearchOrderParamDataContract.LastUpdated)
                    return EventSubscriptionIndexedSearchOrderParamEnum.LastUpdated;
                if (enumDcValue.Value == EventSubscriptionIndexedSearchOrderParamDataContract.Subscription)
                    return EventSubscriptionIndexedSearchOrderParamEnum.Subscription;
                if (enumDcValue.Value == EventSubscriptionIndexedSearchOrderParamDataContract.Recurrence)
                    return EventSubscriptionIndexedSearchOrderParamEnum.Recurrence;
                if (enumDcValue.Value == EventSubscriptionIndexedSearchOrderParamDataContract.Status)
                    return EventSubscriptionIndexedSearchOrderParamEnum.Status;
                if (enumDcValue.Value == EventSubscriptionIndexedSearchOrderParamDataContract.AttachmentId)
                    return EventSubscriptionIndexedSearchOrderParamEnum.AttachmentId;
                if (enumDcValue.Value == EventSubscriptionIndexedSearchOrderParamDataContract.EmailTemplateId)
                    return EventSubscriptionIndexedSearchOrderParamEnum.EmailTemplateId;
                if (enumDcValue.Value == EventSubscriptionIndexedSearchOrderParamDataContract.IsArchived)
                    return EventSubscriptionIndexedSearchOrderParamEnum.IsArchived;
                // Names that differ only slightly between the two enums still pair up one to one
                // here. A renamed member on either side makes this comparison fail to compile
                // rather than fall through silently.
                if (enumDcValue.Value == EventSubscriptionIndexedSearchOrderParamDataContract.DateOfSuccessfulLastRun)
                    return EventSubscriptionIndexedSearchOrderParamEnum.DateOfSuccessfulLastRun;
                if (enumDcValue.Value == EventSubscriptionIndexedSearchOrderParamDataContract.DebugModeActive)
                    return EventSubscriptionIndexedSearchOrderParamEnum.DebugModeActive;
                if (enumDcValue.Value == EventSubscriptionIndexedSearchOrderParamDataContract.DebugModeRecipients)
                    return EventSubscriptionIndexedSearchOrderParamEnum.DebugModeRecipients;
                if (enumDcValue.Value == EventSubscriptionIndexedSearchOrderParamDataContract.EventClassName)
                    return EventSubscriptionIndexedSearchOrderParamEnum.EventClassName;
                // This is reached only when the input has a value equal to none of the fourteen
                // named members. That happens with a numeric value cast into the contract enum
                // that has no name, or with a contract member that has no branch above.
                throw new NotSupportedException();
            }
            // This return is reached only through the null case, because every branch inside the
            // HasValue block either returns or throws.
            return null;
        }

        /// <summary>
        /// Converts a contract list of sort values into a business list, element by element, in the
        /// source order. A null or empty source gives null, not an empty list, so callers must
        /// check for null before iterating the result.
        /// </summary>
        public static CustomList<EventSubscriptionIndexedSearchOrderParamEnum> Transform(
            CustomListDataContract<EventSubscriptionIndexedSearchOrderParamDataContract> enumDcListValue)
        {
            // The result starts as null and stays null when the guard below fails. Only a source
            // with at least one entry produces a list object.
            CustomList<EventSubscriptionIndexedSearchOrderParamEnum> enumList = null;
            // The null test comes first, and the && short-circuits, so Count is never read on a
            // null source.
            if (enumDcListValue != null
                && enumDcListValue.Count > 0
                )
            {
                enumList = new CustomList<EventSubscriptionIndexedSearchOrderParamEnum>();
                // The paging flag is carried over from the source, so a caller can still tell that
                // more entries exist beyond this page after conversion.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // The entries are read from the Items collection of the contract, while the
                // emptiness guard above uses the Count of the contract itself.
                foreach (EventSubscriptionIndexedSearchOrderParamDataContract enumValue in enumDcListValue.Items)
                {
                    // There is no non-nullable contract overload for this enum, so the item widens
                    // to nullable and binds to the first method. That method never returns null
                    // for a value it was given: it returns a value or throws. The cast back to the
                    // non-nullable enum therefore cannot fail. For example, [FromDate, Status]
                    // with HasMoreEntities set to true becomes [FromDate, Status] with the flag
                    // still true.
                    enumList.Add((EventSubscriptionIndexedSearchOrderParamEnum) Transform(enumValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Converts a business sort value into its contract counterpart by the same name. There is
        /// no null case here, and any value not listed throws NotSupportedException.
        /// </summary>
        public static EventSubscriptionIndexedSearchOrderParamDataContract Transform(
            EventSubscriptionIndexedSearchOrderParamEnum enumValue)
        {
            // Each business member is matched against the full list of fourteen. For example,
            // EmailTemplateId returns the contract EmailTemplateId, and the first equal member
            // ends the search.
            if (enumValue == EventSubscriptionIndexedSearchOrderParamEnum.FromDate)
                return EventSubscriptionIndexedSearchOrderParamDataContract.FromDate;
            if (enumValue == EventSubscriptionIndexedSearchOrderParamEnum.ToDate)
                return EventSubscriptionIndexedSearchOrderParamDataContract.ToDate;
            if (enumValue == EventSubscriptionIndexedSearchOrderParamEnum.CreationDate)
                return EventSubscriptionIndexedSearchOrderParamDataContract.CreationDate;
            if (enumValue == EventSubscriptionIndexedSearchOrderParamEnum.LastUpdated)
                return EventSubscriptionIndexedSearchOrderParamDataContract.LastUpdated;
            if (enumValue == EventSubscriptionIndexedSearchOrderParamEnum.Subscription)
                return EventSubscriptionIndexedSearchOrderParamDataContract.Subscription;
            if (enumValue == EventSubscriptionIndexedSearchOrderParamEnum.Recurrence)
                return EventSubscriptionIndexedSearchOrderParamDataContract.Recurrence;
            if (enumValue == EventSubscriptionIndexedSearchOrderParamEnum.Status)
                return EventSubscriptionIndexedSearchOrderParamDataContract.Status;
            if (enumValue == EventSubscriptionIndexedSearchOrderParamEnum.AttachmentId)
                return EventSubscriptionIndexedSearchOrderParamDataContract.AttachmentId;
            if (enumValue == EventSubscriptionIndexedSearchOrderParamEnum.EmailTemplateId)
                return EventSubscriptionIndexedSearchOrderParamDataContract.EmailTemplateId;
            if (enumValue == EventSubscriptionIndexedSearchOrderParamEnum.IsArchived)
                return EventSubscriptionIndexedSearchOrderParamDataContract.IsArchived;
            if (enumValue == EventSubscriptionIndexedSearchOrderParamEnum.DateOfSuccessfulLastRun)
                return EventSubscriptionIndexedSearchOrderParamDataContract.DateOfSuccessfulLastRun;
            if (enumValue == EventSubscriptionIndexedSearchOrderParamEnum.DebugModeActive)
                return EventSubscriptionIndexedSearchOrderParamDataContract.DebugModeActive;
            if (enumValue == EventSubscriptionIndexedSearchOrderParamEnum.DebugModeRecipients)
                return EventSubscriptionIndexedSearchOrderParamDataContract.DebugModeRecipients;
            if (enumValue == EventSubscriptionIndexedSearchOrderParamEnum.EventClassName)
                return EventSubscriptionIndexedSearchOrderParamDataContract.EventClassName;
            // This is reached for a business value with none of the fourteen names, for example an
            // undefined number cast into the enum.
            throw new NotSupportedException();
        }

        /// <summary>
        /// This is the nullable form of the method above. It has the same table written out again
        /// rather than delegating, so both must be edited together. Null input gives null.
        /// </summary>
        public static EventSubscriptionIndexedSearchOrderParamDataContract? Transform(
            EventSubscriptionIndexedSearchOrderParamEnum? enumValue)
        {
            // A value that is missing bypasses every comparison and yields null from the final
            // return.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == EventSubscriptionIndexedSearchOrderParamEnum.FromDate)
                    return EventSubscriptionIndexedSearchOrderParamDataContract.FromDate;
                if (enumValue.Value == EventSubscriptionIndexedSearchOrderParamEnum.ToDate)
                    return EventSubscriptionIndexedSearchOrderParamDataContract.ToDate;
                if (enumValue.Value == EventSubscriptionIndexedSearchOrderParamEnum.CreationDate)
                    return EventSubscriptionIndexedSearchOrderParamDataContract.CreationDate;
                if (enumValue.Value == EventSubscriptionIndexedSearchOrderParamEnum.LastUpdated)
                    return EventSubscriptionIndexedSearchOrderParamDataContract.LastUpdated;
                if (enumValue.Value == EventSubscriptionIndexedSearchOrderParamEnum.Subscription)
                    return EventSubscriptionIndexedSearchOrderParamDataContract.Subscription;
                if (enumValue.Value == EventSubscriptionIndexedSearchOrderParamEnum.Recurrence)
                    return EventSubscriptionIndexedSearchOrderParamDataContract.Recurrence;
                if (enumValue.Value == EventSubscriptionIndexedSearchOrderParamEnum.Status)
                    return EventSubscriptionIndexedSearchOrderParamDataContract.Status;
                if (enumValue.Value == EventSubscriptionIndexedSearchOrderParamEnum.AttachmentId)
                    return EventSubscriptionIndexedSearchOrderParamDataContract.AttachmentId;
                if (enumValue.Value == EventSubscriptionIndexedSearchOrderParamEnum.EmailTemplateId)
                    return EventSubscriptionIndexedSearchOrderParamDataContract.EmailTemplateId;
                if (enumValue.Value == EventSubscriptionIndexedSearchOrderParamEnum.IsArchived)
                    return EventSubscriptionIndexedSearchOrderParamDataContract.IsArchived;
                if (enumValue.Value == EventSubscriptionIndexedSearchOrderParamEnum.DateOfSuccessfulLastRun)
                    return EventSubscriptionIndexedSearchOrderParamDataContract.DateOfSuccessfulLastRun;
                if (enumValue.Value == EventSubscriptionIndexedSearchOrderParamEnum.DebugModeActive)
                    return EventSubscriptionIndexedSearchOrderParamDataContract.DebugModeActive;
                if (enumValue.Value == EventSubscriptionIndexedSearchOrderParamEnum.DebugModeRecipients)
                    return EventSubscriptionIndexedSearchOrderParamDataContract.DebugModeRecipients;
                if (enumValue.Value == EventSubscriptionIndexedSearchOrderParamEnum.EventClassName)
                    return EventSubscriptionIndexedSearchOrderParamDataContract.EventClassName;
                // Throwing here stops the caller for an unmatched business value instead of
                // returning null. This keeps "no value" apart from "unknown value".
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Builds a contract list from a business list, keeping the order and the paging flag. A
        /// null or empty business list gives a null contract rather than one with no items.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionIndexedSearchOrderParamDataContract> Transform(
            CustomList<EventSubscriptionIndexedSearchOrderParamEnum> enumList)
        {
            // The result stays null unless the guard finds at least one entry in the source list.
            CustomListDataContract<EventSubscriptionIndexedSearchOrderParamDataContract> enumDcListValue = null;
            if (enumList != null
                && enumList.Count > 0
                )
            {
                // The contract is created first and then filled. Its Items list is created next so
                // the loop has its own collection to add to.
                enumDcListValue = new CustomListDataContract<EventSubscriptionIndexedSearchOrderParamDataContract>();
                enumDcListValue.Items = new CustomList<EventSubscriptionIndexedSearchOrderParamDataContract>();
                // The paging flag is copied before the loop, so it is set even if an item
                // conversion later throws.
                enumDcListValue.HasMoreEntities = enumList.HasMoreEntities;
                foreach (EventSubscriptionIndexedSearchOrderParamEnum enumValue in enumList)
                {
                    // The item is a non-nullable business value, so this binds to the non-nullable
                    // overload. An unmatched item throws out of the whole method, and no partially
                    // filled contract is returned.
                    enumDcListValue.Items.Add(Transform(enumValue));
                }
            }
            return enumDcListValue;
        }

        #endregion

        // -------------------------------------------------


        #region EmailTemplateIndexedSearchOrderParamDataContract

        public static EmailTemplateIndexedSearchOrderParamEnum Transform(
            EmailTemplateIndexedSearchOrderParamDataContract enumDcValue)
        {
            // The first ten members map to business members of the same name, one to one. The
            // sort-direction members follow after them.
            if (enumDcValue == EmailTemplateIndexedSearchOrderParamDataContract.Code)
                return EmailTemplateIndexedSearchOrderParamEnum.Code;
            if (enumDcValue == EmailTemplateIndexedSearchOrderParamDataContract.EventClassName)
                return EmailTemplateIndexedSearchOrderParamEnum.EventClassName;
            if (enumDcValue == EmailTemplateIndexedSearchOrderParamDataContract.Name)
                return EmailTemplateIndexedSearchOrderParamEnum.Name;
            if (enumDcValue == EmailTemplateIndexedSearchOrderParamDataContract.Subject)
                return EmailTemplateIndexedSearchOrderParamEnum.Subject;
            if (enumDcValue == EmailTemplateIndexedSearchOrderParamDataContract.Recipients)
                return EmailTemplateIndexedSearchOrderParamEnum.Recipients;
            if (enumDcValue == EmailTemplateIndexedSearchOrderParamDataContract.TestRecipients)
                return EmailTemplateIndexedSearchOrderParamEnum.TestRecipients;
            if (enumDcValue == EmailTemplateIndexedSearchOrderParamDataContract.Language)
                return EmailTemplateIndexedSearchOrderParamEnum.Language;
            if (enumDcValue == EmailTemplateIndexedSearchOrderParamDataContract.Active)
                return EmailTemplateIndexedSearchOrderParamEnum.Active;
            if (enumDcValue == EmailTemplateIndexedSearchOrderParamDataContract.SubscriptionCount)
                return EmailTemplateIndexedSearchOrderParamEnum.SubscriptionCount;
            if (enumDcValue == EmailTemplateIndexedSearchOrderParamDataContract.LastUpdated)
                return EmailTemplateIndexedSearchOrderParamEnum.LastUpdated;
            // The orders the template management and its bulk action send (part 028's other members): the ids are given in
            // creation order, and the last change first is LastUpdated.
            if (enumDcValue == EmailTemplateIndexedSearchOrderParamDataContract.NameASC)
                return EmailTemplateIndexedSearchOrderParamEnum.NAME_ASC;
            if (enumDcValue == EmailTemplateIndexedSearchOrderParamDataContract.NameDESC)
                return EmailTemplateIndexedSearchOrderParamEnum.NAME_DESC;
            // The creation-date orders map onto the ID orders. For example, CreateDateASC gives
            // ID_ASC and CreateDateDESC gives ID_DESC.
            if (enumDcValue == EmailTemplateIndexedSearchOrderParamDataContract.CreateDateASC)
                return EmailTemplateIndexedSearchOrderParamEnum.ID_ASC;
            if (enumDcValue == EmailTemplateIndexedSearchOrderParamDataContract.CreateDateDESC)
                return EmailTemplateIndexedSearchOrderParamEnum.ID_DESC;
            // VersionDateASC has a direct business counterpart, but its descending partner does
            // not. The descending case is handled on the next check.
            if (enumDcValue == EmailTemplateIndexedSearchOrderParamDataContract.VersionDateASC)
                return EmailTemplateIndexedSearchOrderParamEnum.VersionDateASC;
            // Both LastUpdated and VersionDateDESC produce LastUpdated, so after conversion the
            // two inputs cannot be told apart. Passing the result back through the reverse method
            // gives the contract LastUpdated, not VersionDateDESC.
            if (enumDcValue == EmailTemplateIndexedSearchOrderParamDataContract.VersionDateDESC)
                return EmailTemplateIndexedSearchOrderParamEnum.LastUpdated;
            // A contract value outside these sixteen named checks ends here, whether it is an
            // unnamed number or a member with no branch above.
            throw new NotSupportedException();
        }

        /// <summary>
        /// This is the nullable twin of the method above, with its own copy of the sixteen
        /// comparisons. Null gives null, and each other value gives what the non-nullable version
        /// would return, or the same exception.
        /// </summary>
        public static EmailTemplateIndexedSearchOrderParamEnum? Transform(
            EmailTemplateIndexedSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                // The checks follow the same order as the non-nullable table. Keeping the two
                // tables in step keeps nullable and non-nullable callers getting the same answers.
                if (enumDcValue.Value == EmailTemplateIndexedSearchOrderParamDataContract.Code)
                    return EmailTemplateIndexedSearchOrderParamEnum.Code;
                if (enumDcValue.Value == EmailTemplateIndexedSearchOrderParamDataContract.EventClassName)
                    return EmailTemplateIndexedSearchOrderParamEnum.EventClassName;
                if (enumDcValue.Value == EmailTemplateIndexedSearchOrderParamDataContract.Name)
                    return EmailTemplateIndexedSearchOrderParamEnum.Name;
                if (enumDcValue.Value == EmailTemplateIndexedSearchOrderParamDataContract.Subject)
                    return EmailTemplateIndexedSearchOrderParamEnum.Subject;
                if (enumDcValue.Value == EmailTemplateIndexedSearchOrderParamDataContract.Recipients)
                    return EmailTemplateIndexedSearchOrderParamEnum.Recipients;
                if (enumDcValue.Value == EmailTemplateIndexedSearchOrderParamDataContract.TestRecipients)
                    return EmailTemplateIndexedSearchOrderParamEnum.TestRecipients;
                if (enumDcValue.Value == EmailTemplateIndexedSearchOrderParamDataContract.Language)
                    return EmailTemplateIndexedSearchOrderParamEnum.Language;
                if (enumDcValue.Value == EmailTemplateIndexedSearchOrderParamDataContract.Active)
                    return EmailTemplateIndexedSearchOrderParamEnum.Active;
                if (enumDcValue.Value == EmailTemplateIndexedSearchOrderParamDataContract.SubscriptionCount)
                    return EmailTemplateIndexedSearchOrderParamEnum.SubscriptionCount;
                if (enumDcValue.Value == EmailTemplateIndexedSearchOrderParamDataContract.LastUpdated)
                    return EmailTemplateIndexedSearchOrderParamEnum.LastUpdated;
                // The orders the screens send, as above.
                if (enumDcValue.Value == EmailTemplateIndexedSearchOrderParamDataContract.NameASC)
                    return EmailTemplateIndexedSearchOrderParamEnum.NAME_ASC;
                if (enumDcValue.Value == EmailTemplateIndexedSearchOrderParamDataContract.NameDESC)
                    return EmailTemplateIndexedSearchOrderParamEnum.NAME_DESC;
                if (enumDcValue.Value == EmailTemplateIndexedSearchOrderParamDataContract.CreateDateASC)
                    return EmailTemplateIndexedSearchOrderParamEnum.ID_ASC;
                if (enumDcValue.Value == EmailTemplateIndexedSearchOrderParamDataContract.CreateDateDESC)
                    return EmailTemplateIndexedSearchOrderParamEnum.ID_DESC;
                if (enumDcValue.Value == EmailTemplateIndexedSearchOrderParamDataContract.VersionDateASC)
                    return EmailTemplateIndexedSearchOrderParamEnum.VersionDateASC;
                // As in the non-nullable table, VersionDateDESC is folded into LastUpdated here.
                if (enumDcValue.Value == EmailTemplateIndexedSearchOrderParamDataContract.VersionDateDESC)
                    return EmailTemplateIndexedSearchOrderParamEnum.LastUpdated;
                throw new NotSupportedException();
            }
            // Only null input reaches this line, because a value always returns or throws inside
            // the block.
            return null;
        }

        /// <summary>
        /// Converts a contract list of template sort values into a business list. It keeps the same
        /// null-on-null-or-empty rule and the same paging-flag copy as the list conversion for the
        /// first enum.
        /// </summary>
        public static CustomList<EmailTemplateIndexedSearchOrderParamEnum> Transform(
            CustomListDataContract<EmailTemplateIndexedSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<EmailTemplateIndexedSearchOrderParamEnum> enumList = null;
            if (enumDcListValue != null
                && enumDcListValue.Count > 0
                )
            {
                enumList = new CustomList<EmailTemplateIndexedSearchOrderParamEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (EmailTemplateIndexedSearchOrderParamDataContract enumValue in enumDcListValue.Items)
                {
                    // Here the item is a non-nullable contract value, and a non-nullable overload
                    // exists, so the call binds to the first method of this region. The result is
                    // already non-nullable, and any unmatched item throws and abandons the list.
                    enumList.Add((EmailTemplateIndexedSearchOrderParamEnum) Transform(enumValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// The reverse direction lists only the ten column members. NAME_ASC, NAME_DESC, ID_ASC,
        /// ID_DESC and VersionDateASC have no branch and reach the throw below. For example,
        /// contract CreateDateASC becomes ID_ASC on the way in, and converting ID_ASC back throws
        /// NotSupportedException.
        /// </summary>
        public static EmailTemplateIndexedSearchOrderParamDataContract Transform(
            EmailTemplateIndexedSearchOrderParamEnum enumValue)
        {
            // As in the other tables, the first equal member returns, and each of these ten
            // business members maps to the contract member of the same name.
            if (enumValue == EmailTemplateIndexedSearchOrderParamEnum.Code)
                return EmailTemplateIndexedSearchOrderParamDataContract.Code;
            if (enumValue == EmailTemplateIndexedSearchOrderParamEnum.EventClassName)
                return EmailTemplateIndexedSearchOrderParamDataContract.EventClassName;
            if (enumValue == EmailTemplateIndexedSearchOrderParamEnum.Name)
                return EmailTemplateIndexedSearchOrderParamDataContract.Name;
            if (enumValue == EmailTemplateIndexedSearchOrderParamEnum.Subject)
                return EmailTemplateIndexedSearchOrderParamDataContract.Subject;
            if (enumValue == EmailTemplateIndexedSearchOrderParamEnum.Recipients)
                return EmailTemplateIndexedSearchOrderParamDataContract.Recipients;
            if (enumValue == EmailTemplateIndexedSearchOrderParamEnum.TestRecipients)
                return EmailTemplateIndexedSearchOrderParamDataContract.TestRecipients;
            if (enumValue == EmailTemplateIndexedSearchOrderParamEnum.Language)
                return EmailTemplateIndexedSearchOrderParamDataContract.Language;
            if (enumValue == EmailTemplateIndexedSearchOrderParamEnum.Active)
                return EmailTemplateIndexedSearchOrderParamDataContract.Active;
            if (enumValue == EmailTemplateIndexedSearchOrderParamEnum.SubscriptionCount)
                return EmailTemplateIndexedSearchOrderParamDataContract.SubscriptionCount;
            if (enumValue == EmailTemplateIndexedSearchOrderParamEnum.LastUpdated)
                return EmailTemplateIndexedSearchOrderParamDataContract.LastUpdated;
            // Every business value outside the ten listed members ends here, including the
            // direction members produced by the contract-to-business conversion above.
            throw new NotSupportedException();
        }

        #endregion
    }
}
