/*
 * Translates sort-order and job-type values between the service contract enums (the
 * ...DataContract types in the Contracts namespace) and the entity enums used by the business
 * layer. It covers three families: orders for fetching events by source identifier, subscription
 * job types, and orders for the community indexed subscription search. Every method is a static
 * overload named Transform, so C# overload resolution picks the direction and shape from the
 * argument's static type: plain value, nullable value or custom list. The list overloads call the
 * plain-value overload for each element, and the nullable overloads repeat the plain-value checks
 * after handling null. Values are matched member by member through explicit if-chains, any value
 * no branch matches raises NotSupportedException, and no state is kept, so the methods can be
 * called in any order.
 */
using System;
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
/// <summary>
/// Maps a contract order value to the entity member of the same name by testing each known member
/// in turn. The comparison uses the enum's underlying value, so a value cast from an integer that
/// no contract member holds, such as (GetEventsBySourceIdentifierOrderParamDataContract)99, falls
/// through all four tests.
/// </summary>
public static global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum Transform(global::AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierOrderParamDataContract enumDcValue)
            {
// Four branches cover the four members this mapping knows. When a member is added to either enum,
// a branch has to be added here and in the three other single-value overloads of this family, or
// that value will throw.
if (enumDcValue == GetEventsBySourceIdentifierOrderParamDataContract.StartDateTimeDesc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum.StartDateTimeDesc;
                }
if (enumDcValue == GetEventsBySourceIdentifierOrderParamDataContract.CreateDateDesc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum.CreateDateDesc;
                }
if (enumDcValue == GetEventsBySourceIdentifierOrderParamDataContract.CreateDateAsc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum.CreateDateAsc;
                }
if (enumDcValue == GetEventsBySourceIdentifierOrderParamDataContract.StartDateTimeAsc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum.StartDateTimeAsc;
                }
                // Reached for any value outside the four handled members. The exception is built
                // with no message of its own, so a caller cannot tell from it which value failed.
                throw new NotSupportedException();
            }

			/// <summary>
			/// Nullable twin of the previous overload: a null argument yields null instead of an
			/// exception. A non-null value goes through its own copy of the same four checks rather
			/// than calling the plain overload, so both copies have to be kept in step.
			/// </summary>
			public static global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum?  Transform(global::AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierOrderParamDataContract? enumDcValue)
	        {
	            // Null is passed through untouched, so an absent order stays absent on the entity
	            // side and no default order is chosen here.
	            if (enumDcValue != null)
	            {
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierOrderParamDataContract.StartDateTimeDesc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum.StartDateTimeDesc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierOrderParamDataContract.CreateDateDesc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum.CreateDateDesc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierOrderParamDataContract.CreateDateAsc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum.CreateDateAsc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierOrderParamDataContract.StartDateTimeAsc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum.StartDateTimeAsc;
	                }
	                // A non-null value that matches none of the four members still throws, exactly
	                // like the plain overload; only null is tolerated.
	                throw new NotSupportedException();
	            }
	            else
	                return null;
	        }
		/// <summary>
		/// Converts a contract list to an entity list. A null list and a list whose Count is zero
		/// both produce null, not an empty list, so callers must treat null as the empty result.
		/// Example: a list holding StartDateTimeAsc and CreateDateDesc gives a two-element entity
		/// list with the same values in the same order.
		/// </summary>
		public static CustomList<GetEventsBySourceIdentifierOrderParamEnum> Transform(CustomListDataContract<GetEventsBySourceIdentifierOrderParamDataContract> enumDcListValue)
        {
            // Starts as null and is replaced only inside the non-empty branch, which is how null
            // input and empty input both come out as null.
            CustomList<GetEventsBySourceIdentifierOrderParamEnum> transformedCustomList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                transformedCustomList = new CustomList<GetEventsBySourceIdentifierOrderParamEnum>();
                // HasMoreEntities is copied from the source so the flag survives the conversion.
                // It is not carried when the source is empty, because no target list exists to
                // hold it.
                transformedCustomList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Elements are taken from the wrapper's Items in their stored order and passed to
                // Add one at a time, while the Count check above reads the wrapper itself.
                foreach (GetEventsBySourceIdentifierOrderParamDataContract dc in enumDcListValue.Items)
                {
                    // dc has the non-nullable contract type, so this call binds to the plain-value
                    // overload. One unmapped element throws NotSupportedException, and the partly
                    // filled list is never returned.
                    transformedCustomList.Add(Transform(dc));
                }
            }

            return transformedCustomList;
        }
		/// <summary>
		/// Reverse direction of the first overload: entity order value to contract value, matched
		/// member by member. The same four names are paired on both sides, so a value converted one
		/// way and back returns to the member it started from.
		/// </summary>
		public static global::AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierOrderParamDataContract Transform(global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum enumValue)
            {
if (enumValue == global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum.StartDateTimeDesc)
                {
                    return global::AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierOrderParamDataContract.StartDateTimeDesc;
                }
if (enumValue == global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum.CreateDateDesc)
                {
                    return global::AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierOrderParamDataContract.CreateDateDesc;
                }
if (enumValue == global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum.CreateDateAsc)
                {
                    return global::AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierOrderParamDataContract.CreateDateAsc;
                }
if (enumValue == global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum.StartDateTimeAsc)
                {
                    return global::AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierOrderParamDataContract.StartDateTimeAsc;
                }
                // An entity value outside the four handled members, for instance one cast from an
                // unused integer, ends here.
                throw new NotSupportedException();
            }

				/// <summary>
				/// Nullable form of the entity-to-contract mapping: null goes back as null. A
				/// non-null value repeats the four checks of the plain overload, so the two must
				/// change together.
				/// </summary>
				public static global::AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierOrderParamDataContract?  Transform(global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum? enumValue)
	        {
	            // Null short-circuits before any comparison, so the four branches below only see a
	            // real value.
	            if (enumValue != null)
	            {
	                if (enumValue.Value == global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum.StartDateTimeDesc)
	                {
	                    return global::AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierOrderParamDataContract.StartDateTimeDesc;
	                }
	                if (enumValue.Value == global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum.CreateDateDesc)
	                {
	                    return global::AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierOrderParamDataContract.CreateDateDesc;
	                }
	                if (enumValue.Value == global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum.CreateDateAsc)
	                {
	                    return global::AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierOrderParamDataContract.CreateDateAsc;
	                }
	                if (enumValue.Value == global::AlneDex.CommonBusiness.Entities.Events.GetEventsBySourceIdentifierOrderParamEnum.StartDateTimeAsc)
	                {
	                    return global::AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierOrderParamDataContract.StartDateTimeAsc;
	                }
	                throw new NotSupportedException();
	            }
	            else
	                return null;
	        }
		
			/// <summary>
			/// Builds a contract list from an entity list; as in the other list direction, null or
			/// empty input yields null. Unlike the contract-to-entity list overload, the wrapper's
			/// Items collection is created explicitly before elements are added to it.
			/// </summary>
			public static CustomListDataContract<GetEventsBySourceIdentifierOrderParamDataContract> Transform(CustomList<GetEventsBySourceIdentifierOrderParamEnum> enumList)
        {
			// Stays null unless the entity list has elements, mirroring the contract-to-entity
			// list overload.
			CustomListDataContract<GetEventsBySourceIdentifierOrderParamDataContract> customListDataContract = null;
            // Count is read on the entity list itself here, whereas the contract-side overloads
            // read Count on the wrapper but iterate its Items.
            if (enumList != null && enumList.Count > 0)
            {
				customListDataContract = new CustomListDataContract<GetEventsBySourceIdentifierOrderParamDataContract>();
				// The loop below adds through Items, so Items is assigned first rather than
				// relying on the wrapper to create it.
				customListDataContract.Items = new CustomList<GetEventsBySourceIdentifierOrderParamDataContract>();
                // Copying HasMoreEntities keeps the flag across the conversion, the same as in the
                // opposite list overload.
                customListDataContract.HasMoreEntities = enumList.HasMoreEntities;
                // The entity list itself is enumerated here. enumValue is non-nullable, so each
                // element goes through the plain entity-to-contract overload, and an unmapped one
                // aborts the whole conversion.
                foreach (GetEventsBySourceIdentifierOrderParamEnum enumValue in enumList)
                {
                    customListDataContract.Items.Add(Transform(enumValue));
                }
            }

            // Null when the input was null or empty; otherwise a wrapper whose Items holds one
            // converted value per input element.
            return customListDataContract;
        }
/// <summary>
/// Job-type mapping from contract to entity over the four members Type1 to Type4, built the same
/// way as the order mapping above: same-named members are paired and anything else throws.
/// </summary>
public static global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum Transform(global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract enumDcValue)
            {
// The tests run Type1 through Type4 in order. Since == compares underlying values, if two contract
// members ever shared a value, the earlier test would decide the result.
if (enumDcValue == EventSubscriptionJobTypeDataContract.Type1)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum.Type1;
                }
if (enumDcValue == EventSubscriptionJobTypeDataContract.Type2)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum.Type2;
                }
if (enumDcValue == EventSubscriptionJobTypeDataContract.Type3)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum.Type3;
                }
if (enumDcValue == EventSubscriptionJobTypeDataContract.Type4)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum.Type4;
                }
                // Any job type outside Type1 to Type4, such as one cast from an integer no member
                // holds, ends here.
                throw new NotSupportedException();
            }

			/// <summary>
			/// Nullable job-type mapping: null gives null. A non-null value runs through its own
			/// copy of the four checks, so it has to be edited together with the plain overload.
			/// </summary>
			public static global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum?  Transform(global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract? enumDcValue)
	        {
	            if (enumDcValue != null)
	            {
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract.Type1)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum.Type1;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract.Type2)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum.Type2;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract.Type3)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum.Type3;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract.Type4)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum.Type4;
	                }
	                throw new NotSupportedException();
	            }
	            else
	                return null;
	        }
		/// <summary>
		/// Contract job-type list to entity list: null or empty gives null. Otherwise each element
		/// goes through the plain overload in order, and HasMoreEntities is carried over. Example:
		/// Type2 followed by Type4 gives an entity list of Type2 followed by Type4.
		/// </summary>
		public static CustomList<EventSubscriptionJobTypeEnum> Transform(CustomListDataContract<EventSubscriptionJobTypeDataContract> enumDcListValue)
        {
            CustomList<EventSubscriptionJobTypeEnum> transformedCustomList = null;
            // Same guard as the other list overloads: a null or zero-count wrapper returns null,
            // and HasMoreEntities is not carried.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                transformedCustomList = new CustomList<EventSubscriptionJobTypeEnum>();
                transformedCustomList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Elements are read from Items. Because dc is non-nullable, the plain overload is
                // used, and a single unmapped job type throws for the whole list.
                foreach (EventSubscriptionJobTypeDataContract dc in enumDcListValue.Items)
                {
                    transformedCustomList.Add(Transform(dc));
                }
            }

            return transformedCustomList;
        }
		/// <summary>
		/// Entity job type back to the contract member of the same name. Together with the
		/// contract-to-entity overload, this means Type1 to Type4 survive a round trip unchanged.
		/// </summary>
		public static global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract Transform(global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum enumValue)
            {
if (enumValue == global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum.Type1)
                {
                    return global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract.Type1;
                }
if (enumValue == global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum.Type2)
                {
                    return global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract.Type2;
                }
if (enumValue == global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum.Type3)
                {
                    return global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract.Type3;
                }
if (enumValue == global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum.Type4)
                {
                    return global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract.Type4;
                }
                // Reached by any entity job type outside the four handled members.
                throw new NotSupportedException();
            }

				/// <summary>
				/// Nullable entity-to-contract job-type mapping, with the same null pass-through
				/// and the same four checks as the plain overload.
				/// </summary>
				public static global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract?  Transform(global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum? enumValue)
	        {
	            if (enumValue != null)
	            {
	                if (enumValue.Value == global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum.Type1)
	                {
	                    return global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract.Type1;
	                }
	                if (enumValue.Value == global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum.Type2)
	                {
	                    return global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract.Type2;
	                }
	                if (enumValue.Value == global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum.Type3)
	                {
	                    return global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract.Type3;
	                }
	                if (enumValue.Value == global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionJobTypeEnum.Type4)
	                {
	                    return global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract.Type4;
	                }
	                throw new NotSupportedException();
	            }
	            else
	                return null;
	        }
		
			/// <summary>
			/// Entity job-type list to contract list; null or empty input gives null. Otherwise a
			/// new wrapper gets a freshly created Items collection, the HasMoreEntities flag and
			/// one converted value per element, in the order the entity list enumerates them.
			/// </summary>
			public static CustomListDataContract<EventSubscriptionJobTypeDataContract> Transform(CustomList<EventSubscriptionJobTypeEnum> enumList)
        {
			CustomListDataContract<EventSubscriptionJobTypeDataContract> customListDataContract = null;
            if (enumList != null && enumList.Count > 0)
            {
				customListDataContract = new CustomListDataContract<EventSubscriptionJobTypeDataContract>();
				// Items is assigned before the loop because every converted value is added through
				// it.
				customListDataContract.Items = new CustomList<EventSubscriptionJobTypeDataContract>();
                customListDataContract.HasMoreEntities = enumList.HasMoreEntities;
                foreach (EventSubscriptionJobTypeEnum enumValue in enumList)
                {
                    customListDataContract.Items.Add(Transform(enumValue));
                }
            }

            return customListDataContract;
        }
/// <summary>
/// Maps the community indexed-search order from contract to entity. The chain pairs each contract
/// member with the entity member of the same name, covering plain, Asc and Desc variants of several
/// sort keys as well as None, Name_Event_ASC and EntityId. No link is made between, say,
/// StartDateTime and StartDateTimeAsc, so each is passed on as its own member.
/// </summary>
public static global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum Transform(global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract enumDcValue)
            {
// Because == compares underlying values, the position of a branch matters only if two contract
// members share a value; then the earlier branch wins, with StartDateTime tested first.
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.StartDateTime)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.StartDateTime;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.StartDateTimeDesc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.StartDateTimeDesc;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.StartDateTimeAsc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.StartDateTimeAsc;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.CreateDate)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.CreateDate;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.CreateDateDesc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.CreateDateDesc;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.CreateDateAsc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.CreateDateAsc;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.IsRecurrent)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.IsRecurrent;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.IsRecurrentDesc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.IsRecurrentDesc;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.IsRecurrentAsc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.IsRecurrentAsc;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.Priority)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.Priority;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.PriorityDesc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.PriorityDesc;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.PriorityAsc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.PriorityAsc;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.Relevance)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.Relevance;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.RelevanceDesc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.RelevanceDesc;
                }
// The orders the community event subscription management sorts by (another generator version of the contract).
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.NameAsc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.NameAsc;
                }
// The keys from Name to ActivationState come only as Asc and Desc pairs, with no plain member,
// unlike StartDateTime, CreateDate, IsRecurrent and Priority above. Mapping stays one-to-one by
// name.
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.NameDesc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.NameDesc;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.JobTypeAsc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.JobTypeAsc;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.JobTypeDesc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.JobTypeDesc;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.BeginDateAsc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.BeginDateAsc;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.BeginDateDesc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.BeginDateDesc;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EndDateAsc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.EndDateAsc;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EndDateDesc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.EndDateDesc;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.ActivationStateAsc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.ActivationStateAsc;
                }
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.ActivationStateDesc)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.ActivationStateDesc;
                }
// LastModified has a single member with no Asc or Desc variant and maps straight across.
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.LastModified)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.LastModified;
                }
// The management's All, Active and Inactive folders search in no order.
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.None)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.None;
                }
// Name_Event_ASC is a distinct member from NameAsc and is mapped only to its own namesake, so the
// two orders never stand in for each other here.
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.Name_Event_ASC)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.Name_Event_ASC;
                }
// EntityId is the last member tested; anything past it, including an integer value no member
// holds, falls to the throw below.
if (enumDcValue == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EntityId)
                {
                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.EntityId;
                }
                // With 28 handled members, any addition to the contract enum needs a branch here
                // and in the nullable overload below; otherwise the new value throws.
                throw new NotSupportedException();
            }

			/// <summary>
			/// Nullable form of the community order mapping. Null maps to null, which differs from
			/// the None member: a caller sending None gets the None entity value, while a caller
			/// sending nothing gets null. The 28 checks duplicate those of the plain overload and
			/// must be kept identical.
			/// </summary>
			public static global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum?  Transform(global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract? enumDcValue)
	        {
	            if (enumDcValue != null)
	            {
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.StartDateTime)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.StartDateTime;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.StartDateTimeDesc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.StartDateTimeDesc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.StartDateTimeAsc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.StartDateTimeAsc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.CreateDate)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.CreateDate;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.CreateDateDesc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.CreateDateDesc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.CreateDateAsc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.CreateDateAsc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.IsRecurrent)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.IsRecurrent;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.IsRecurrentDesc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.IsRecurrentDesc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.IsRecurrentAsc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.IsRecurrentAsc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.Priority)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.Priority;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.PriorityDesc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.PriorityDesc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.PriorityAsc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.PriorityAsc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.Relevance)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.Relevance;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.RelevanceDesc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.RelevanceDesc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.NameAsc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.NameAsc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.NameDesc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.NameDesc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.JobTypeAsc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.JobTypeAsc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.JobTypeDesc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.JobTypeDesc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.BeginDateAsc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.BeginDateAsc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.BeginDateDesc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.BeginDateDesc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EndDateAsc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.EndDateAsc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EndDateDesc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.EndDateDesc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.ActivationStateAsc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.ActivationStateAsc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.ActivationStateDesc)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.ActivationStateDesc;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.LastModified)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.LastModified;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.None)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.None;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.Name_Event_ASC)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.Name_Event_ASC;
	                }
	                if (enumDcValue.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EntityId)
	                {
	                    return global::AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchCommunityOrderParamEnum.EntityId;
	                }
	                // As in the plain overload, only null escapes the exception; a non-null value
	                // outside the 28 members throws.
	                throw new NotSupportedException();
	            }
	            else
	                return null;
	        }
		/// <summary>
		/// Contract community order list to entity list, returning null for null or empty input.
		/// Each element is taken from Items and converted by the plain overload, so order is kept,
		/// and one unmapped element aborts the call. Example: NameAsc followed by None yields
		/// NameAsc followed by None on the entity side, with HasMoreEntities copied.
		/// </summary>
		public static CustomList<EventSubscriptionIndexedSearchCommunityOrderParamEnum> Transform(CustomListDataContract<EventSubscriptionIndexedSearchCommunityOrderParamDataContract> enumDcListValue)
        {
            CustomList<EventSubscriptionIndexedSearchCommunityOrderParamEnum> transformedCustomList = null;
            // Nothing is allocated unless there is at least one element, so an empty list and a
            // null list look the same to the caller.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                transformedCustomList = new CustomList<EventSubscriptionIndexedSearchCommunityOrderParamEnum>();
                transformedCustomList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Walks Items in stored order, adding each converted value to the new list one
                // element at a time.
                foreach (EventSubscriptionIndexedSearchCommunityOrderParamDataContract dc in enumDcListValue.Items)
                {
                    // dc is a plain contract value here, so the non-nullable overload with its 28
                    // checks is the one called.
                    transformedCustomList.Add(Transform(dc));
                }
            }

            return transformedCustomList;
        }
    }
}
