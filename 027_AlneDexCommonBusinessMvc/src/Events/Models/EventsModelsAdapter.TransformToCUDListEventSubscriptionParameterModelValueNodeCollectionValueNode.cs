/*
 * Converts edited tree-model collections of event subscription parameters, business events and
 * date event configuration date types into create/update/delete list contracts, and maps contracts
 * back into tree nodes. For each of the three entity types, TransformToCUDList sorts the
 * collection's items into update or create entries by their Id and copies the removed ids into a
 * delete list. The matching Transform overload hands the reverse mapping to
 * ModelsAdapterHelper.TransformLists. The three pairs repeat the same logic with only the types
 * changed.
 */
using System.Runtime.CompilerServices;
using AlneDex.CommonBusiness.Mvc.Events.Etos;
using AlneDex.CommonBusiness.Services.Contracts.Common.Bag;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	
	/// <summary>
	/// Adapter class for transforming business objects and DataContracts to entities for EventsModelsAdapter
	/// </summary>
	
	public static partial class EventsModelsAdapter
	{
		/// <summary>
		/// Builds the CUD contract in one pass over model.Value, then one pass over RemovedIds. For
		/// example, items with Id 5, null and 0 and RemovedIds {7} give one update entry, two
		/// create entries and DeletedEntities [7].
		/// </summary>
		public static EventSubscriptionParameterCUDListDataContract
				TransformToCUDList(EventSubscriptionParameterModelValueNodeCollectionValueNode model)
		{
			// The contract is created only when there is something to put in it, so a null model,
			// or one with no items and no removed ids, returns null rather than an empty contract.
			EventSubscriptionParameterCUDListDataContract data = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						// Only a positive Id marks an item as already stored, so both a null Id
						// and an Id of 0 or less lead to a create entry.
						if (item.Value.Id.HasValue && item.Value.Id.Value > 0)
						{
							//update 
							data = data ?? new EventSubscriptionParameterCUDListDataContract();
							// Each of the three lists is created on first use and then reused, so
							// a list the caller reads can be null when no item fell into that
							// category.
							data.ExistingEntities ??= new CustomListDataContract<EventSubscriptionParameterUpdateDataContract>
							{
								Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventSubscriptionParameterUpdateDataContract>(),
							};

							data.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
						else
						{
							//create 
							data = data ?? new EventSubscriptionParameterCUDListDataContract();
							data.NewEntities ??= new CustomListDataContract<EventSubscriptionParameterCreateDataContract>
							{
								Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventSubscriptionParameterCreateDataContract>(),
							};

							data.NewEntities.Add(TransformToCreate(item.Value));
						}
					}
				}

				// Deletions are read even when model.HasValue is false, so a collection whose
				// items were all removed still yields a delete-only contract.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					//delete
					data = data ?? new EventSubscriptionParameterCUDListDataContract();
					data.DeletedEntities ??= new CustomListDataContract<long>
					{
						Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>(),
					};

					foreach (var item in model.RemovedIds)
					{
						data.DeletedEntities.Add(item);
					}
				}
			}
			// The result may be null, or may have any mix of null and filled ExistingEntities,
			// NewEntities and DeletedEntities.
			return data;
		}
		

		/// <summary>
		/// Maps the contract back onto tree nodes. The existing list and a new empty root node both
		/// go to the helper, which returns the resulting node.
		/// </summary>
		public static NodeBase<EventSubscriptionParameterModelValueNode> Transform(NodeBase<EventSubscriptionParameterModelValueNode> list,
				EventSubscriptionParameterCUDListDataContract dc)
		{
			// Both Transform arguments are method groups, which the compiler binds to the
			// Transform overloads that match the helper's delegate parameter types for the create
			// and update contracts.
			return ModelsAdapterHelper
					.TransformLists<EventSubscriptionParameterCUDListDataContract, EventSubscriptionParameterCreateDataContract, EventSubscriptionParameterUpdateDataContract, EventSubscriptionParameterModelValueNode, EventSubscriptionParameterModel>(dc, list,
							new NodeBase<EventSubscriptionParameterModelValueNode>(),
							Transform,
							Transform);
		}
		/// <summary>
		/// Same sorting as the event subscription parameter version, but for business events: a
		/// positive Id gives an update entry, any other Id gives a create entry, and removed ids
		/// give delete entries.
		/// </summary>
		public static BusinessEventCUDListDataContract
				TransformToCUDList(BusinessEventModelValueNodeCollectionValueNode model)
		{
			BusinessEventCUDListDataContract data = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						// The item's value is read without a null check, so every item in the
						// collection must carry a value.
						if (item.Value.Id.HasValue && item.Value.Id.Value > 0)
						{
							//update 
							data = data ?? new BusinessEventCUDListDataContract();
							data.ExistingEntities ??= new CustomListDataContract<BusinessEventUpdateDataContract>
							{
								Items = new Fenlalio.CommonLibrary.Collections.CustomList<BusinessEventUpdateDataContract>(),
							};

							data.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
						else
						{
							//create 
							data = data ?? new BusinessEventCUDListDataContract();
							data.NewEntities ??= new CustomListDataContract<BusinessEventCreateDataContract>
							{
								Items = new Fenlalio.CommonLibrary.Collections.CustomList<BusinessEventCreateDataContract>(),
							};

							data.NewEntities.Add(TransformToCreate(item.Value));
						}
					}
				}

				// The removed ids are added in their original order. Duplicates are copied as they
				// are and are not merged.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					//delete
					data = data ?? new BusinessEventCUDListDataContract();
					data.DeletedEntities ??= new CustomListDataContract<long>
					{
						Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>(),
					};

					foreach (var item in model.RemovedIds)
					{
						data.DeletedEntities.Add(item);
					}
				}
			}
			return data;
		}
		

		/// <summary>
		/// Reverse mapping for business events, delegated to the shared helper with the business
		/// event create, update, node and model types.
		/// </summary>
		public static NodeBase<BusinessEventModelValueNode> Transform(NodeBase<BusinessEventModelValueNode> list,
				BusinessEventCUDListDataContract dc)
		{
			return ModelsAdapterHelper
					.TransformLists<BusinessEventCUDListDataContract, BusinessEventCreateDataContract, BusinessEventUpdateDataContract, BusinessEventModelValueNode, BusinessEventModel>(dc, list,
							new NodeBase<BusinessEventModelValueNode>(),
							Transform,
							Transform);
		}
		/// <summary>
		/// Same create/update/delete sorting for date event configuration date types. It returns
		/// null when nothing was edited, added or removed.
		/// </summary>
		public static DateEventConfigurationDateTypeCUDListDataContract
				TransformToCUDList(DateEventConfigurationDateTypeModelValueNodeCollectionValueNode model)
		{
			DateEventConfigurationDateTypeCUDListDataContract data = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						// A positive Id sends the item through TransformToUpdate. Otherwise it
						// goes through TransformToCreate.
						if (item.Value.Id.HasValue && item.Value.Id.Value > 0)
						{
							//update 
							data = data ?? new DateEventConfigurationDateTypeCUDListDataContract();
							data.ExistingEntities ??= new CustomListDataContract<DateEventConfigurationDateTypeUpdateDataContract>
							{
								Items = new Fenlalio.CommonLibrary.Collections.CustomList<DateEventConfigurationDateTypeUpdateDataContract>(),
							};

							data.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
						else
						{
							//create 
							data = data ?? new DateEventConfigurationDateTypeCUDListDataContract();
							data.NewEntities ??= new CustomListDataContract<DateEventConfigurationDateTypeCreateDataContract>
							{
								Items = new Fenlalio.CommonLibrary.Collections.CustomList<DateEventConfigurationDateTypeCreateDataContract>(),
							};

							data.NewEntities.Add(TransformToCreate(item.Value));
						}
					}
				}

				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					//delete
					data = data ?? new DateEventConfigurationDateTypeCUDListDataContract();
					data.DeletedEntities ??= new CustomListDataContract<long>
					{
						Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>(),
					};

					foreach (var item in model.RemovedIds)
					{
						data.DeletedEntities.Add(item);
					}
				}
			}
			return data;
		}
		

		/// <summary>
		/// Reverse mapping for date event configuration date types. It uses the same helper call as
		/// the other two Transform overloads, with a fresh root node.
		/// </summary>
		public static NodeBase<DateEventConfigurationDateTypeModelValueNode> Transform(NodeBase<DateEventConfigurationDateTypeModelValueNode> list,
				DateEventConfigurationDateTypeCUDListDataContract dc)
		{
			return ModelsAdapterHelper
					.TransformLists<DateEventConfigurationDateTypeCUDListDataContract, DateEventConfigurationDateTypeCreateDataContract, DateEventConfigurationDateTypeUpdateDataContract, DateEventConfigurationDateTypeModelValueNode, DateEventConfigurationDateTypeModel>(dc, list,
							new NodeBase<DateEventConfigurationDateTypeModelValueNode>(),
							Transform,
							Transform);
		}
	}
}
