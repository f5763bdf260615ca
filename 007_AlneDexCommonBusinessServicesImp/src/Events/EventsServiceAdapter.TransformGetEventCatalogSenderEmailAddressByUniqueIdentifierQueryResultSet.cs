/*
 * Maps event query result sets between the entity types returned by queries and the data contract
 * types used across the service boundary, one static Transform overload per direction and shape.
 * Each single-item overload returns null for null input and otherwise copies fields one by one
 * into a new object. The entity-to-contract list overloads build their result by calling the
 * matching single-item overload on every element. The contract-to-entity list overloads pass the
 * single-item overload as a delegate to the inherited TransformDataContractListToCustomList.
 * Nested values are converted through other Transform overloads; State goes through
 * CommonServiceAdapter.
 */
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
	public partial class EventsServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Only the entity-to-contract direction is shown for the sender address result set, and
		/// SenderEmailAddress is its only mapped field.
		/// </summary>
		public static GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract Transform(GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSet customResultSet)
		{
			GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract dc = null;

			// A null result set gives a null contract rather than an empty one, so callers must
			// check the return value.
			if (customResultSet != null)
			{
				dc = new GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract();

				dc.SenderEmailAddress = customResultSet.SenderEmailAddress;
			}

			return dc;
		}

		/// <summary>
		/// Wraps a page of sender-address results in a list contract, converting each element with
		/// the single-item overload above.
		/// </summary>
		public static CustomListDataContract<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract> Transform(CustomList<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSet> customResultSets)
		{
			CustomListDataContract<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract> dc = null;

			// A null list and an empty list both return null, not an empty contract, so the list's
			// HasMoreEntities flag is lost in the empty case.
			if (customResultSets != null && customResultSets.Count > 0)
			{
				dc = new CustomListDataContract<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract> ();
				dc.Items = new CustomList<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract>();

				// The paging flag is copied before the items so the contract reports whether more
				// entities exist beyond this page.
				dc.HasMoreEntities = customResultSets.HasMoreEntities;

				foreach(GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSet customResultSet in customResultSets)
				{
					// A null element yields a null entry instead of being skipped, so the item
					// count and order match the source list.
					dc.Items.Add(Transform(customResultSet));
				}
			}

			return dc;
		}

		/// <summary>
		/// Converts an indexed community search row from its contract form back to the entity; the
		/// reverse overload further down mirrors it field for field.
		/// </summary>
		public static EventSubscriptionIndexedSearchCommunityQueryResultSet Transform(EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract dc)
		{
			EventSubscriptionIndexedSearchCommunityQueryResultSet customResultSet = null;

			if (dc != null)
			{
				customResultSet = new EventSubscriptionIndexedSearchCommunityQueryResultSet();

				customResultSet.Id = dc.Id;
				customResultSet.Name = dc.Name;
				customResultSet.Description = dc.Description;
				customResultSet.Event = dc.Event;
				
				// When the source date is null the assignment is skipped, and the new entity keeps
				// whatever BeginDate a fresh instance starts with.
				if (dc.BeginDate != null)
				{
				customResultSet.BeginDate = dc.BeginDate;

				}
				
				if (dc.EndDate != null)
				{
				customResultSet.EndDate = dc.EndDate;

				}
				
				// State is converted by the shared CommonServiceAdapter rather than copied,
				// because the contract and entity hold different types for it.
				customResultSet.State = CommonServiceAdapter.Transform(dc.State);
				// The compiler picks the Transform overload that matches JobType's type, so this
				// recurses into a sibling mapping rather than into this method.
				customResultSet.JobType = Transform(dc.JobType);
				customResultSet.EventName = dc.EventName;
			}

			return customResultSet;
		}

		public static CustomList<EventSubscriptionIndexedSearchCommunityQueryResultSet> Transform(CustomListDataContract<EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract> dcs)
		{
			return TransformDataContractListToCustomList<EventSubscriptionIndexedSearchCommunityQueryResultSet, EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Entity-to-contract counterpart of the overload above, with the same null guards on the
		/// two dates.
		/// </summary>
		public static EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract Transform(EventSubscriptionIndexedSearchCommunityQueryResultSet customResultSet)
		{
			EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract dc = null;

			if (customResultSet != null)
			{
				dc = new EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract();

				dc.Id = customResultSet.Id;
				dc.Name = customResultSet.Name;
				dc.Description = customResultSet.Description;
				dc.Event = customResultSet.Event;
				
				// As on the contract side, a null BeginDate leaves the new contract's starting
				// value in place instead of copying null.
				if (customResultSet.BeginDate != null)
				{
				dc.BeginDate = customResultSet.BeginDate;

				}
				
				if (customResultSet.EndDate != null)
				{
				dc.EndDate = customResultSet.EndDate;

				}
				
				dc.State = CommonServiceAdapter.Transform(customResultSet.State);
				dc.JobType = Transform(customResultSet.JobType);
				dc.EventName = customResultSet.EventName;
			}

			return dc;
		}

		public static CustomListDataContract<EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract> Transform(CustomList<EventSubscriptionIndexedSearchCommunityQueryResultSet> customResultSets)
		{
			CustomListDataContract<EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract> dc = null;

			// Same rule as the other list overloads: null or empty input returns null, and
			// otherwise HasMoreEntities and every element are carried over in order.
			if (customResultSets != null && customResultSets.Count > 0)
			{
				dc = new CustomListDataContract<EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract> ();
				dc.Items = new CustomList<EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract>();

				dc.HasMoreEntities = customResultSets.HasMoreEntities;

				foreach(EventSubscriptionIndexedSearchCommunityQueryResultSet customResultSet in customResultSets)
				{
					dc.Items.Add(Transform(customResultSet));
				}
			}

			return dc;
		}

		/// <summary>
		/// The plain search variant maps the same fields as the indexed community one but copies
		/// the dates without null guards.
		/// </summary>
		public static EventSubscriptionSearchQueryResultSet Transform(EventSubscriptionSearchQueryResultSetDataContract dc)
		{
			EventSubscriptionSearchQueryResultSet customResultSet = null;

			if (dc != null)
			{
				customResultSet = new EventSubscriptionSearchQueryResultSet();

				customResultSet.Id = dc.Id;
				customResultSet.Name = dc.Name;
				customResultSet.Description = dc.Description;
				customResultSet.Event = dc.Event;
				// With no guard, a null date in the contract is copied straight onto the entity.
				customResultSet.BeginDate = dc.BeginDate;
				customResultSet.EndDate = dc.EndDate;
				customResultSet.State = CommonServiceAdapter.Transform(dc.State);
				customResultSet.JobType = Transform(dc.JobType);
				customResultSet.EventName = dc.EventName;
			}

			return customResultSet;
		}

		public static CustomList<EventSubscriptionSearchQueryResultSet> Transform(CustomListDataContract<EventSubscriptionSearchQueryResultSetDataContract> dcs)
		{
			return TransformDataContractListToCustomList<EventSubscriptionSearchQueryResultSet, EventSubscriptionSearchQueryResultSetDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Entity-to-contract mapping for the plain search result, matching the reverse overload
		/// field for field.
		/// </summary>
		public static EventSubscriptionSearchQueryResultSetDataContract Transform(EventSubscriptionSearchQueryResultSet customResultSet)
		{
			EventSubscriptionSearchQueryResultSetDataContract dc = null;

			if (customResultSet != null)
			{
				dc = new EventSubscriptionSearchQueryResultSetDataContract();

				dc.Id = customResultSet.Id;
				dc.Name = customResultSet.Name;
				dc.Description = customResultSet.Description;
				dc.Event = customResultSet.Event;
				// Dates are assigned directly, so null values pass through to the contract
				// unchanged.
				dc.BeginDate = customResultSet.BeginDate;
				dc.EndDate = customResultSet.EndDate;
				dc.State = CommonServiceAdapter.Transform(customResultSet.State);
				dc.JobType = Transform(customResultSet.JobType);
				dc.EventName = customResultSet.EventName;
			}

			return dc;
		}

		public static CustomListDataContract<EventSubscriptionSearchQueryResultSetDataContract> Transform(CustomList<EventSubscriptionSearchQueryResultSet> customResultSets)
		{
			CustomListDataContract<EventSubscriptionSearchQueryResultSetDataContract> dc = null;

			// Null or empty input returns null; otherwise one contract item is produced per
			// entity, with the paging flag preserved.
			if (customResultSets != null && customResultSets.Count > 0)
			{
				dc = new CustomListDataContract<EventSubscriptionSearchQueryResultSetDataContract> ();
				dc.Items = new CustomList<EventSubscriptionSearchQueryResultSetDataContract>();

				dc.HasMoreEntities = customResultSets.HasMoreEntities;

				foreach(EventSubscriptionSearchQueryResultSet customResultSet in customResultSets)
				{
					dc.Items.Add(Transform(customResultSet));
				}
			}

			return dc;
		}

		/// <summary>
		/// Converts an indexed email content search row to its entity, copying template and
		/// language fields as they are.
		/// </summary>
		public static EmailContentIndexedSearchQueryResultSet Transform(EmailContentIndexedSearchQueryResultSetDataContract dc)
		{
			EmailContentIndexedSearchQueryResultSet customResultSet = null;

			if (dc != null)
			{
				customResultSet = new EmailContentIndexedSearchQueryResultSet();

				customResultSet.Id = dc.Id;
				customResultSet.Name = dc.Name;
				customResultSet.Template = dc.Template;
				customResultSet.Description = dc.Description;
				// The title and body HTML are copied verbatim, with no encoding or validation at
				// this layer.
				customResultSet.TitleHTMLCode = dc.TitleHTMLCode;
				customResultSet.BodyHTMLCode = dc.BodyHTMLCode;
				customResultSet.DefaultLanguage = dc.DefaultLanguage;
				
				// CreateDate and VersionDate are each copied only when present, so a missing date
				// leaves the new entity's starting value.
				if (dc.CreateDate != null)
				{
				customResultSet.CreateDate = dc.CreateDate;

				}
				
				if (dc.VersionDate != null)
				{
				customResultSet.VersionDate = dc.VersionDate;

				}
			}

			return customResultSet;
		}

		public static CustomList<EmailContentIndexedSearchQueryResultSet> Transform(CustomListDataContract<EmailContentIndexedSearchQueryResultSetDataContract> dcs)
		{
			return TransformDataContractListToCustomList<EmailContentIndexedSearchQueryResultSet, EmailContentIndexedSearchQueryResultSetDataContract>(dcs, Transform);
		}

		public static EmailContentIndexedSearchQueryResultSetDataContract Transform(EmailContentIndexedSearchQueryResultSet customResultSet)
		{
			EmailContentIndexedSearchQueryResultSetDataContract dc = null;

			if (customResultSet != null)
			{
				dc = new EmailContentIndexedSearchQueryResultSetDataContract();

				dc.Id = customResultSet.Id;
				dc.Name = customResultSet.Name;
				dc.Template = customResultSet.Template;
				dc.Description = customResultSet.Description;
				dc.TitleHTMLCode = customResultSet.TitleHTMLCode;
				dc.BodyHTMLCode = customResultSet.BodyHTMLCode;
				dc.DefaultLanguage = customResultSet.DefaultLanguage;
				
				// A null CreateDate is not copied onto the contract; VersionDate below is treated
				// the same way.
				if (customResultSet.CreateDate != null)
				{
				dc.CreateDate = customResultSet.CreateDate;

				}
				
				if (customResultSet.VersionDate != null)
				{
				dc.VersionDate = customResultSet.VersionDate;

				}
			}

			return dc;
		}

		public static CustomListDataContract<EmailContentIndexedSearchQueryResultSetDataContract> Transform(CustomList<EmailContentIndexedSearchQueryResultSet> customResultSets)
		{
			CustomListDataContract<EmailContentIndexedSearchQueryResultSetDataContract> dc = null;

			// As with the other entity lists, a null or empty list returns null, and otherwise
			// each element becomes one contract item in its original position.
			if (customResultSets != null && customResultSets.Count > 0)
			{
				dc = new CustomListDataContract<EmailContentIndexedSearchQueryResultSetDataContract> ();
				dc.Items = new CustomList<EmailContentIndexedSearchQueryResultSetDataContract>();

				dc.HasMoreEntities = customResultSets.HasMoreEntities;

				foreach(EmailContentIndexedSearchQueryResultSet customResultSet in customResultSets)
				{
					dc.Items.Add(Transform(customResultSet));
				}
			}

			return dc;
		}
	}
}
