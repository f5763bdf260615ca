/*
 * Converts two enumerations, the event-subscription search sort field and the reminder period,
 * between their service data-contract form and their business-entity form, in both directions, as
 * overloads of the static Transform on the partial EventsServiceAdapter. Each single-value
 * overload matches the input against the named members in turn and returns the same-named member
 * of the other enum, so the mapping goes by member name and not by numeric value. Nullable
 * overloads pass null through, and list overloads walk the items in order and convert each one
 * through a single-value Transform. A value that no branch names raises NotSupportedException
 * rather than being defaulted, so the two sides of each enum must keep the same set of members.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Query;
using Fenlalio.CommonLibrary.Security.Entities;
using AlneDex.CommonBusiness.Entities.Events;

using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
	 
	public partial class EventsServiceAdapter: ServiceAdapterBase
	{
		#region Enumeration Transformation
		/// <summary>
		/// Maps a nullable data-contract sort field to the entity sort field of the same name,
		/// checking the fourteen named members one after another. Because matching is by name, the
		/// two enums may number their members differently without changing the result, but a member
		/// added to the contract enum without a branch here will throw.
		/// </summary>
		public static AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum? Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract? enumDcValue)
		{
			// Null is handled before any comparison, so a caller that leaves the sort field unset
			// gets null back instead of an exception.
			if (enumDcValue.HasValue)
			{
				// Each comparison lifts the enum constant to nullable; with HasValue already true
				// this is a plain value test, and the first match returns at once, so branch order
				// does not affect the outcome.
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.Name)
				{
					return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.Name;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.Description)
				{
					return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.Description;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.DateCreated)
				{
					return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.DateCreated;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.DateModified)
				{
					return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.DateModified;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.Notes)
				{
					return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.Notes;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.User)
				{
					return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.User;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.CreatedBy)
				{
					return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.CreatedBy;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.ModifiedBy)
				{
					return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.ModifiedBy;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.Event)
				{
					return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.Event;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.ReminderPeriod)
				{
					return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.ReminderPeriod;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.LastModifiedReminderTime)
				{
					return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.LastModifiedReminderTime;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.NextReminderTime)
				{
					return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.NextReminderTime;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.NextReminderSendTime)
				{
					return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.NextReminderSendTime;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.EventMessage)
				{
					return AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.EventMessage;
				}
				// Reached only when the value is present but matches none of the listed members,
				// for example an integer cast to the contract enum that names no member, or a
				// member added to the contract without a matching branch.
				throw new NotSupportedException();
			}

			// A missing input yields a missing output, so an optional sort field stays optional
			// after conversion.
			return null;
		}
	
		
		
		/// <summary>
		/// Converts a contract list of sort fields into an entity list, keeping item order and the
		/// HasMoreEntities paging flag. A null list and a list whose Count is zero both return null
		/// rather than an empty list, so callers must null-check the result; duplicate items are
		/// kept, each converted separately.
		/// </summary>
		public static CustomList<AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum> Transform( CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract> enumDcListValue)
		{
			CustomList<AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum> enumList = null;
			// The Count check comes before any allocation, so an empty input never produces an
			// empty CustomList; for example a contract list with Count 0 and HasMoreEntities set
			// still returns null, and that flag is lost.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				enumList = new CustomList<AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum>();
				// The paging flag is copied before the loop so the new list reports the same "more
				// results exist" state as the contract list it came from.
				enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
				// Iterates the contract list's Items collection, while the guard above tested the
				// list's own Count, so the loop trusts that Items is populated whenever Count is
				// above zero.
				foreach (AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract item in enumDcListValue.Items)
				{
					// Each item goes through Transform, so any item that names no known member
					// throws NotSupportedException and no partial list is returned.
					enumList.Add(Transform(item));
				}
			}
			// Either null, from the guard, or a list with one converted entry per input item in
			// the same order.
			return enumList;
		}
		
		
        /// <summary>
        /// Maps a non-nullable entity sort field to the contract member of the same name, the
        /// reverse of the conversion above. There is no null case here; every input must match one
        /// of the fourteen branches or the call throws.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract Transform(AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum enumValue)
		{
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.Name)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.Name;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.Description)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.Description;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.DateCreated)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.DateCreated;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.DateModified)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.DateModified;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.Notes)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.Notes;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.User)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.User;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.CreatedBy)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.CreatedBy;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.ModifiedBy)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.ModifiedBy;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.Event)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.Event;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.ReminderPeriod)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.ReminderPeriod;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.LastModifiedReminderTime)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.LastModifiedReminderTime;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.NextReminderTime)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.NextReminderTime;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.NextReminderSendTime)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.NextReminderSendTime;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.EventMessage)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.EventMessage;
			}
			// Thrown for an entity value that no branch names, such as a cast integer or a member
			// added to the entity enum but not mirrored in the contract enum.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Nullable form of the entity-to-contract conversion: null in gives null out, and a
		/// present value follows the same fourteen name-for-name branches as the non-nullable
		/// overload, kept separately in this method rather than delegating to it.
		/// </summary>
		public static AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract? Transform(AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum? enumValue)
		{
			// Testing HasValue first keeps an absent sort field from reaching the
			// NotSupportedException below.
			if (enumValue.HasValue)
			{
				if(enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.Name)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.Name;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.Description)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.Description;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.DateCreated)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.DateCreated;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.DateModified)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.DateModified;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.Notes)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.Notes;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.User)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.User;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.CreatedBy)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.CreatedBy;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.ModifiedBy)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.ModifiedBy;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.Event)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.Event;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.ReminderPeriod)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.ReminderPeriod;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.LastModifiedReminderTime)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.LastModifiedReminderTime;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.NextReminderTime)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.NextReminderTime;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.NextReminderSendTime)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.NextReminderSendTime;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum.EventMessage)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.EventMessage;
					}
				// Reached only with a present value that no branch matched.
				throw new NotSupportedException();
			}
			// Absent input stays absent, mirroring the contract-to-entity direction.
			return null;
		}
		
		
		/// <summary>
		/// Converts an entity list of sort fields into a contract list for sending back through the
		/// service, keeping order, duplicates and the HasMoreEntities flag. A null or empty input
		/// returns null instead of an empty contract list.
		/// </summary>
		public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract> Transform(CustomList<AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum> enumList)
		{
			CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract> enumDcList = null;
			// The same null-or-empty guard as the inbound list conversion; for example an entity
			// list with Count 0 returns null, not a contract object with an empty Items list.
			if (enumList != null && enumList.Count > 0)
			{
				enumDcList = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract>();
				// Items is assigned a fresh list here, before the loop, so the Add calls below
				// have a list of their own to fill.
				enumDcList.Items = new CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract>();
				// The paging flag travels with the data so a client can tell whether more results
				// are available beyond this page.
				enumDcList.HasMoreEntities = enumList.HasMoreEntities;
				// Each entity item goes to the non-nullable entity-to-contract overload, so one
				// unmapped value aborts the whole list with NotSupportedException.
				foreach (AlneDex.CommonBusiness.Entities.Events.EventSubscriptionSearchOrderParamEnum item in enumList)
				{
					enumDcList.Items.Add(Transform(item));
				}
			}
			// Null, or a contract list whose Items hold one converted value per input item, in
			// input order.
			return enumDcList;
		}
		/// <summary>
		/// Maps a non-nullable contract reminder period to the entity period of the same name
		/// across nine members. Matching is by name, so the numeric values behind Daily, Weekly and
		/// the others may differ between the two enums; a value outside these nine throws
		/// NotSupportedException.
		/// </summary>
		public static AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum Transform(AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract enumDcValue)
		{
			if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Off)
			{
				return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Off;
			}
			if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Once)
			{
				return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Once;
			}
			if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Daily)
			{
				return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Daily;
			}
			if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Weekly)
			{
				return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Weekly;
			}
			if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.TwiceAMonth)
			{
				return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.TwiceAMonth;
			}
			if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Monthly)
			{
				return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Monthly;
			}
			if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Bimonthly)
			{
				return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Bimonthly;
			}
			if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Quarterly)
			{
				return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Quarterly;
			}
			if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.HalfYearly)
			{
				return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.HalfYearly;
			}
			// Reached for a contract period no branch names, for example a cast integer that is
			// not one of the nine members or a member added only on the contract side.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Nullable form of the contract-to-entity period conversion: it returns null for a missing
		/// period and otherwise repeats the nine name-for-name branches of the non-nullable
		/// overload rather than calling it.
		/// </summary>
		public static AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum? Transform(AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract? enumDcValue)
		{
			// An unset reminder period is passed through as null here instead of being treated as
			// Off; callers that need a default must apply it themselves.
			if (enumDcValue.HasValue)
			{
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Off)
				{
					return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Off;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Once)
				{
					return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Once;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Daily)
				{
					return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Daily;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Weekly)
				{
					return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Weekly;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.TwiceAMonth)
				{
					return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.TwiceAMonth;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Monthly)
				{
					return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Monthly;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Bimonthly)
				{
					return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Bimonthly;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Quarterly)
				{
					return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Quarterly;
				}
				if(enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.HalfYearly)
				{
					return AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.HalfYearly;
				}
				// A present but unrecognized period is rejected rather than mapped to a default
				// such as Off.
				throw new NotSupportedException();
			}

			// Absent stays absent, so null and Off remain distinct after conversion.
			return null;
		}
	
		
		
		/// <summary>
		/// Converts a contract list of reminder periods into an entity list, keeping order,
		/// duplicates and HasMoreEntities. A null or empty list returns null rather than an empty
		/// list.
		/// </summary>
		public static CustomList<AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum> Transform( CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract> enumDcListValue)
		{
			CustomList<AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum> enumList = null;
			// For example, a contract list with Count 2 holding Daily and Weekly yields an entity
			// list of Daily then Weekly; with Count 0 the method returns null and never reads
			// Items.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				enumList = new CustomList<AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum>();
				enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
				// The loop reads Items, not the list itself, so Items must be filled when Count is
				// above zero.
				foreach (AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract item in enumDcListValue.Items)
				{
					// Each item is a non-nullable contract period, so it goes through the
					// non-nullable overload and cannot come back null; an unmapped item throws and
					// stops the conversion.
					enumList.Add(Transform(item));
				}
			}
			// Either null or a fully converted list; no partly filled list is returned, because
			// any failure throws before this line.
			return enumList;
		}
		
		
        /// <summary>
        /// Maps a non-nullable entity reminder period to the contract period of the same name, the
        /// reverse of the non-nullable contract-to-entity overload. The nine branches must stay in
        /// step with that overload so a period converts to the same name in both directions.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract Transform(AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum enumValue)
		{
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Off)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Off;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Once)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Once;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Daily)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Daily;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Weekly)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Weekly;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.TwiceAMonth)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.TwiceAMonth;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Monthly)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Monthly;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Bimonthly)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Bimonthly;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Quarterly)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Quarterly;
			}
			if (enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.HalfYearly)
			{
				return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.HalfYearly;
			}
			// Thrown for any entity period value that none of the nine branches names.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Nullable entity-to-contract period conversion: null in gives null out, and a present
		/// value follows the same nine branches as the non-nullable overload, written out again
		/// here rather than delegated.
		/// </summary>
		public static AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract? Transform(AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum? enumValue)
		{
			if (enumValue.HasValue)
			{
				if(enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Off)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Off;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Once)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Once;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Daily)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Daily;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Weekly)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Weekly;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.TwiceAMonth)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.TwiceAMonth;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Monthly)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Monthly;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Bimonthly)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Bimonthly;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.Quarterly)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.Quarterly;
					}
					if(enumValue == AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum.HalfYearly)
					{
						return AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract.HalfYearly;
					}
				// A present value that matched no branch is rejected, the same as in the
				// non-nullable overload.
				throw new NotSupportedException();
			}
			// No period on the entity side means no period in the contract.
			return null;
		}
		
		
		/// <summary>
		/// Converts an entity list of reminder periods into a contract list, keeping order,
		/// duplicates and the HasMoreEntities flag; a null or empty input returns null. Its Items
		/// list is assigned before the loop, and each item is converted by the non-nullable
		/// entity-to-contract overload.
		/// </summary>
		public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract> Transform(CustomList<AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum> enumList)
		{
			CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract> enumDcList = null;
			if (enumList != null && enumList.Count > 0)
			{
				enumDcList = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract>();
				// Items is assigned a fresh list before any Add, the same way the sort-field list
				// conversion prepares its contract list.
				enumDcList.Items = new CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.ReminderPeriodsDataContract>();
				enumDcList.HasMoreEntities = enumList.HasMoreEntities;
				foreach (AlneDex.CommonBusiness.Entities.Events.ReminderPeriodsEnum item in enumList)
				{
					enumDcList.Items.Add(Transform(item));
				}
			}
			// Null for null or empty input, otherwise a contract list with one period per input
			// item in input order and the paging flag copied from the source.
			return enumDcList;
		}
		#endregion
	}
 
}
