/*
 * Converts sort-order and evaluation-mode enum values between the entity enums in
 * AlneDex.CommonBusiness.Entities.Events and the contract enums in
 * AlneDex.CommonBusiness.Services.Contracts.Events, as static Transform overloads on the partial
 * EventsServiceAdapter. Each scalar overload maps member to member by name through a chain of
 * equality tests and throws NotSupportedException for any value it has no branch for, so the
 * underlying numbers of the two enums need not agree. Nullable overloads pass null through and
 * otherwise apply the same mapping. List overloads return null for a null or empty list; otherwise
 * they build a new list, copy HasMoreEntities and convert each element with the matching scalar
 * overload. The overloads hold no state and may be called in any order.
 */
using Fenlalio.CommonLibrary.Collections;
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
	public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Nullable entity-to-contract conversion for the indexed email content search order: null
        /// gives null, each of the ten tested members gives the contract member of the same name,
        /// and any other value throws. For example, entity NumberOfUsesDescending returns contract
        /// NumberOfUsesDescending, and a null argument returns null without touching the mapping.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract? Transform(AlneDex.CommonBusiness.Entities.Events.EmailContentIndexedSearchOrderParamEnum? enumValue)
        {
            // Testing HasValue first means Value is read only when a value is present, because
            // reading Value on an empty nullable throws InvalidOperationException instead of
            // giving null.
            if (enumValue.HasValue)
            {
                // Each value can equal at most one tested member, so the order of these tests
                // never changes a result and the first match returns at once.
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentIndexedSearchOrderParamEnum.SearchRelevanceAscending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.SearchRelevanceAscending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentIndexedSearchOrderParamEnum.SearchRelevanceDescending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.SearchRelevanceDescending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentIndexedSearchOrderParamEnum.CommitedDateAscending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.CommitedDateAscending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentIndexedSearchOrderParamEnum.CommitedDateDescending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.CommitedDateDescending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentIndexedSearchOrderParamEnum.NumberOfUsesAscending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.NumberOfUsesAscending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentIndexedSearchOrderParamEnum.NumberOfUsesDescending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.NumberOfUsesDescending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentIndexedSearchOrderParamEnum.NumberOfTimesSentAscending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.NumberOfTimesSentAscending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentIndexedSearchOrderParamEnum.NumberOfTimesSentDescending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.NumberOfTimesSentDescending;
                // The auto-sent pair is tested separately from the sent pair above, so
                // NumberOfTimesAutoSentAscending never falls into the NumberOfTimesSent branches.
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentIndexedSearchOrderParamEnum.NumberOfTimesAutoSentAscending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.NumberOfTimesAutoSentAscending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentIndexedSearchOrderParamEnum.NumberOfTimesAutoSentDescending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.NumberOfTimesAutoSentDescending;
                // Reached for a value that is none of the ten members above, such as an integer
                // cast to the enum; a member added to the entity enum throws here until it gets
                // its own branch.
                throw new NotSupportedException();
            }
            // Reached only when the argument is null, so absence stays absence on the contract
            // side instead of turning into a default member.
            return null;
        }
        /// <summary>
        /// Entity list to contract list for the indexed email content search order. A null or empty
        /// input gives null, not an empty contract list, so callers must check the result for null.
        /// For example, [SearchRelevanceAscending, CommitedDateDescending] with HasMoreEntities
        /// true gives a contract list whose Items hold the same two names in the same order and
        /// whose HasMoreEntities is true.
        /// </summary>
        public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract> Transform(CustomList<AlneDex.CommonBusiness.Entities.Events.EmailContentIndexedSearchOrderParamEnum> enumList)
        {
            // Stays null on the null-or-empty path, and that null is what the method returns then.
            CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract> enumDcList = null;
            // The short-circuit && means Count is never read on a null list; a list with Count
            // zero also takes the null path.
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract>();
                // Items is set here before any Add call, so the loop below never depends on the
                // contract constructor having created it.
                enumDcList.Items = new CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract>();
                // The paging flag is copied so the caller still learns whether more entries exist
                // beyond this batch; it is set only on the non-empty path, since the empty path
                // returns no list at all.
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                // Elements are converted in foreach order, so output order matches input order and
                // duplicates are kept; an element with no mapping throws NotSupportedException out
                // of the loop, and no partly filled list is returned.
                foreach (var enumValue in enumList) enumDcList.Items.Add(Transform(enumValue));
            }
            return enumDcList;
        }
        /// <summary>
        /// Contract-to-entity conversion for the parameters evaluation mode: OR gives OR and AND
        /// gives AND, matched by name rather than by underlying number.
        /// </summary>
        public static AlneDex.CommonBusiness.Entities.Events.ParametersEvaluationModeEnum Transform(AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract enumDcValue)
        {
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract.OR) return AlneDex.CommonBusiness.Entities.Events.ParametersEvaluationModeEnum.OR;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract.AND) return AlneDex.CommonBusiness.Entities.Events.ParametersEvaluationModeEnum.AND;
            // Reached for any value other than OR and AND, for example an integer cast to the
            // contract enum.
            throw new NotSupportedException();
        }
        /// <summary>
        /// Nullable contract-to-entity conversion for the evaluation mode. Null gives null;
        /// otherwise the same OR and AND tests as the non-nullable overload run inline instead of
        /// calling it, so a change to one mapping must be repeated in the other.
        /// </summary>
        public static AlneDex.CommonBusiness.Entities.Events.ParametersEvaluationModeEnum? Transform(AlneDex.CommonBusiness.Services. Contracts.Events.ParametersEvaluationModeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract.OR) return AlneDex.CommonBusiness.Entities.Events.ParametersEvaluationModeEnum.OR;
                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract.AND) return AlneDex.CommonBusiness.Entities.Events.ParametersEvaluationModeEnum.AND;
                // Reached when a value is present but is neither OR nor AND.
                throw new NotSupportedException();
            }
            // Reached only for a null argument, which stays null on the entity side.
            return null;
        }
        /// <summary>
        /// Contract list to entity list for evaluation modes. It returns null when the contract
        /// list is null or its Count is zero, and otherwise copies HasMoreEntities and converts
        /// every entry of Items. For example, Items [AND, OR] with HasMoreEntities false gives an
        /// entity list [AND, OR] with HasMoreEntities false.
        /// </summary>
        public static CustomList<AlneDex.CommonBusiness.Entities.Events.ParametersEvaluationModeEnum> Transform(CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract> enumDcListValue)
        {
            CustomList<AlneDex.CommonBusiness.Entities.Events.ParametersEvaluationModeEnum> enumList = null;
            // Emptiness is judged by the contract list's Count while elements are read from Items;
            // the short-circuit && keeps Count from being read on a null argument.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<AlneDex.CommonBusiness.Entities.Events.ParametersEvaluationModeEnum>();
                // The flag is copied before the elements are added; nothing in the loop depends on
                // it, so the order of these two steps does not affect the result.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Each Items element goes through the non-nullable contract-to-entity overload in
                // order; a value that overload does not handle throws NotSupportedException and
                // abandons the whole conversion.
                foreach (var enumValue in enumDcListValue.Items) enumList.Add(Transform(enumValue));
            }
            return enumList;
        }
        /// <summary>
        /// Entity-to-contract conversion for the evaluation mode, the inverse of the
        /// contract-to-entity overload: converting OR or AND one way and then back returns the same
        /// member.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract Transform(AlneDex.CommonBusiness.Entities.Events.ParametersEvaluationModeEnum enumValue)
        {
            if (enumValue == AlneDex.CommonBusiness.Entities.Events.ParametersEvaluationModeEnum.OR) return AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract.OR;
            if (enumValue == AlneDex.CommonBusiness.Entities.Events.ParametersEvaluationModeEnum.AND) return AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract.AND;
            // Reached for any entity value other than OR and AND.
            throw new NotSupportedException();
        }
        /// <summary>
        /// Nullable entity-to-contract conversion for the evaluation mode. Null gives null, and
        /// present values use the same two tests as the non-nullable overload, written inline.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract? Transform(AlneDex.CommonBusiness.Entities.Events.ParametersEvaluationModeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.ParametersEvaluationModeEnum.OR) return AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract.OR;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.ParametersEvaluationModeEnum.AND) return AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract.AND;
                // Reached when a value is present but matches neither tested member.
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Entity list to contract list for evaluation modes, in the same shape as the search-order
        /// list conversions. Null or empty gives null; otherwise a new contract list gets fresh
        /// Items, the copied HasMoreEntities flag and one converted entry per input element. For
        /// example, [OR] with HasMoreEntities true gives Items [OR] with HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract> Transform(CustomList<AlneDex.CommonBusiness.Entities.Events.ParametersEvaluationModeEnum> enumList)
        {
            CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract> enumDcList = null;
            // A null list and a list with Count zero both leave enumDcList null.
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract>();
                enumDcList.Items = new CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.ParametersEvaluationModeDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                // Each element is converted by the non-nullable entity-to-contract overload in
                // foreach order; an unmapped value throws and no list is returned.
                foreach (var enumValue in enumList) enumDcList.Items.Add(Transform(enumValue));
            }
            return enumDcList;
        }
        /// <summary>
        /// Contract-to-entity conversion for the email content search order, a separate enum pair
        /// from the indexed one above with the same ten member names. For example, contract
        /// CommitedDateAscending gives entity CommitedDateAscending.
        /// </summary>
        public static AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract enumDcValue)
        {
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.SearchRelevanceAscending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.SearchRelevanceAscending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.SearchRelevanceDescending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.SearchRelevanceDescending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.CommitedDateAscending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.CommitedDateAscending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.CommitedDateDescending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.CommitedDateDescending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfUsesAscending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfUsesAscending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfUsesDescending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfUsesDescending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfTimesSentAscending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfTimesSentAscending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfTimesSentDescending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfTimesSentDescending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfTimesAutoSentAscending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfTimesAutoSentAscending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfTimesAutoSentDescending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfTimesAutoSentDescending;
            // Reached for any value outside the ten members tested above.
            throw new NotSupportedException();
        }
        /// <summary>
        /// Nullable contract-to-entity conversion for the email content search order: null gives
        /// null, and present values use the same ten tests as the non-nullable overload, repeated
        /// inline.
        /// </summary>
        public static AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum? Transform(AlneDex.CommonBusiness.Services. Contracts.Events.EmailContentSearchOrderParamDataContract? enumDcValue)
        {
            // HasValue guards the reads of Value below, which would throw on a null argument.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.SearchRelevanceAscending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.SearchRelevanceAscending;
                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.SearchRelevanceDescending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.SearchRelevanceDescending;
                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.CommitedDateAscending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.CommitedDateAscending;
                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.CommitedDateDescending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.CommitedDateDescending;
                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfUsesAscending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfUsesAscending;
                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfUsesDescending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfUsesDescending;
                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfTimesSentAscending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfTimesSentAscending;
                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfTimesSentDescending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfTimesSentDescending;
                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfTimesAutoSentAscending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfTimesAutoSentAscending;
                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfTimesAutoSentDescending) return AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfTimesAutoSentDescending;
                // Reached when a value is present but is none of the ten tested members.
                throw new NotSupportedException();
            }
            // Reached only for a null argument.
            return null;
        }
        /// <summary>
        /// Contract list to entity list for the email content search order. Null or a Count of zero
        /// gives null; otherwise HasMoreEntities is copied and each entry of Items is converted in
        /// order, keeping duplicates.
        /// </summary>
        public static CustomList<AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum> Transform(CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum> enumList = null;
            // The short-circuit && keeps Count from being read on a null argument.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Each Items element goes through the non-nullable contract-to-entity overload;
                // one unmapped value throws NotSupportedException for the whole list.
                foreach (var enumValue in enumDcListValue.Items) enumList.Add(Transform(enumValue));
            }
            return enumList;
        }
        /// <summary>
        /// Entity-to-contract conversion for the email content search order, the inverse of the
        /// contract-to-entity overload: any of the ten members survives a round trip unchanged, for
        /// example NumberOfTimesSentDescending.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract Transform(AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum enumValue)
        {
            if (enumValue == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.SearchRelevanceAscending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.SearchRelevanceAscending;
            if (enumValue == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.SearchRelevanceDescending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.SearchRelevanceDescending;
            if (enumValue == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.CommitedDateAscending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.CommitedDateAscending;
            if (enumValue == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.CommitedDateDescending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.CommitedDateDescending;
            if (enumValue == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfUsesAscending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfUsesAscending;
            if (enumValue == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfUsesDescending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfUsesDescending;
            if (enumValue == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfTimesSentAscending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfTimesSentAscending;
            if (enumValue == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfTimesSentDescending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfTimesSentDescending;
            if (enumValue == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfTimesAutoSentAscending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfTimesAutoSentAscending;
            if (enumValue == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfTimesAutoSentDescending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfTimesAutoSentDescending;
            // Reached for any entity value outside the ten members tested above.
            throw new NotSupportedException();
        }
        /// <summary>
        /// Nullable entity-to-contract conversion for the email content search order. Null gives
        /// null; present values use the same tests as the non-nullable overload, written inline, so
        /// both need the same change when a member is added.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract? Transform(AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.SearchRelevanceAscending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.SearchRelevanceAscending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.SearchRelevanceDescending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.SearchRelevanceDescending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.CommitedDateAscending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.CommitedDateAscending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.CommitedDateDescending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.CommitedDateDescending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfUsesAscending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfUsesAscending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfUsesDescending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfUsesDescending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfTimesSentAscending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfTimesSentAscending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfTimesSentDescending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfTimesSentDescending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfTimesAutoSentAscending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfTimesAutoSentAscending;
                if (enumValue.Value == AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum.NumberOfTimesAutoSentDescending) return AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract.NumberOfTimesAutoSentDescending;
                // Reached when a value is present but matches none of the ten tested members.
                throw new NotSupportedException();
            }
            // Reached only for a null argument, which stays null on the contract side.
            return null;
        }
        /// <summary>
        /// Entity list to contract list for the email content search order. Null or empty gives
        /// null; otherwise it builds a contract list with new Items, the copied HasMoreEntities
        /// flag and each element converted in input order.
        /// </summary>
        public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract> Transform(CustomList<AlneDex.CommonBusiness.Entities.Events.EmailContentSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract> enumDcList = null;
            // The short-circuit && keeps Count from being read on a null list.
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract>();
                // Items is assigned before the loop adds to it, so the loop does not depend on the
                // contract constructor.
                enumDcList.Items = new CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchOrderParamDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                // Each element goes through the non-nullable entity-to-contract overload; an
                // unmapped value throws and the partly built list is discarded.
                foreach (var enumValue in enumList) enumDcList.Items.Add(Transform(enumValue));
            }
            return enumDcList;
        }
        /// <summary>
        /// Contract-to-entity conversion for the event subscription indexed search order: fourteen
        /// members covering seven sort keys, StartDate, EndDate, NumberOfUses, CommitedDate,
        /// CreationDate, SearchRelevance and ModifiedDate, each in both directions, matched by
        /// name. For example, contract EndDateAscending gives entity EndDateAscending.
        /// </summary>
        public static AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchOrderParamEnum Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract enumDcValue)
        {
            // Here descending is tested before ascending for each key, but each value matches only
            // one branch, so the order of the tests changes no result.
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract.StartDateDescending) return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchOrderParamEnum.StartDateDescending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract.StartDateAscending) return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchOrderParamEnum.StartDateAscending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract.EndDateDescending) return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchOrderParamEnum.EndDateDescending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract.EndDateAscending) return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchOrderParamEnum.EndDateAscending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract.NumberOfUsesDescending) return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchOrderParamEnum.NumberOfUsesDescending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract.NumberOfUsesAscending) return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchOrderParamEnum.NumberOfUsesAscending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract.CommitedDateDescending) return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchOrderParamEnum.CommitedDateDescending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract.CommitedDateAscending) return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchOrderParamEnum.CommitedDateAscending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract.CreationDateDescending) return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchOrderParamEnum.CreationDateDescending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract.CreationDateAscending) return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchOrderParamEnum.CreationDateAscending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract.SearchRelevanceDescending) return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchOrderParamEnum.SearchRelevanceDescending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract.SearchRelevanceAscending) return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchOrderParamEnum.SearchRelevanceAscending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract.ModifiedDateDescending) return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchOrderParamEnum.ModifiedDateDescending;
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract.ModifiedDateAscending) return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchOrderParamEnum.ModifiedDateAscending;
            // Reached for any value outside the fourteen members tested above, such as an integer
            // cast to the contract enum.
            throw new NotSupportedException();
        }
    }
}
