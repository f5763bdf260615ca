/*
 * Converts edited tree-model collections for delivery conditions, company sector items and
 * framework agreement pillar items into create/update/delete contracts, and converts such
 * contracts back into tree nodes. Each type has the same pair of methods. TransformToCUDList walks
 * the collection's value nodes and sorts each into new or existing entities by its Id. It then
 * copies the collection's removed ids into the deleted list. The Transform overloads hand the
 * reverse mapping to ModelsAdapterHelper.TransformLists. They pass in the per-item Transform
 * overloads defined elsewhere in this partial class.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
		/// <summary>
		/// Returns null when the model is null, or when it has no values and no removed ids.
		/// Otherwise it returns a contract in which only the lists that received entries are
		/// created.
		/// </summary>
		public static DeliveryConditionsCUDListDataContract TransformToCUDList(DeliveryConditionsModelValueNodeCollectionValueNode model)
		{
			// Created lazily by whichever branch first adds an entry, so an empty input never
			// yields an empty contract.
			DeliveryConditionsCUDListDataContract dc = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var m in model.Value)
					{
						// Because && binds tighter than ||, this reads as "no Id, or an Id of zero
						// or less". For example, Id null or 0 goes to NewEntities, while Id 5 goes
						// to ExistingEntities.
						if (m.Value.Id.HasValue && m.Value.Id.Value <= 0 || !m.Value.Id.HasValue)
						{
							if (dc == null) dc = new DeliveryConditionsCUDListDataContract();
							// Each list and its Items collection are created together, the first
							// time an entry of that kind is added.
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<DeliveryConditionsCreateDataContract>();
								dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DeliveryConditionsCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(m.Value));
						}
						else
						{
							if (dc == null) dc = new DeliveryConditionsCUDListDataContract();
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<DeliveryConditionsUpdateDataContract>();
								dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DeliveryConditionsUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(m.Value));
						}
					}
				}

				// This check sits outside the HasValue block, so deletions are still sent when the
				// model holds no values, for example after every row was removed.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null) dc = new DeliveryConditionsCUDListDataContract();
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}
					// Removed ids are copied in their original order, without checking for
					// duplicates.
					foreach (var id in model.RemovedIds)
					{
						dc.DeletedEntities.Add(id);
					}
				}
			}

			// The result may be null, so callers must allow for a missing contract.
			return dc;
		}

		/// <summary>
		/// Maps a contract back onto tree nodes for delivery conditions. The existing list, a new
		/// empty NodeBase and the two per-item Transform method groups go to TransformLists.
		/// Overload resolution picks the create and update converters matching the helper's
		/// delegate parameters.
		/// </summary>
		public static NodeBase<DeliveryConditionsModelValueNode> Transform(NodeBase<DeliveryConditionsModelValueNode> list, DeliveryConditionsCUDListDataContract dc)
		{
		    return ModelsAdapterHelper.TransformLists<DeliveryConditionsCUDListDataContract, DeliveryConditionsCreateDataContract, DeliveryConditionsUpdateDataContract, DeliveryConditionsModelValueNode, DeliveryConditionsModel>(dc, list, new NodeBase<DeliveryConditionsModelValueNode>(), Transform, Transform);
		}

		/// <summary>
		/// Same classification and lazy creation as the delivery conditions version: an Id of null
		/// or zero or less means create, and a positive Id means update.
		/// </summary>
		public static CompanySectorItemCUDListDataContract TransformToCUDList(CompanySectorItemModelValueNodeCollectionValueNode model)
		{
			CompanySectorItemCUDListDataContract dc = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var m in model.Value)
					{
						// Same grouping as above: no Id, or an Id of zero or less, counts as a new
						// entity.
						if (m.Value.Id.HasValue && m.Value.Id.Value <= 0 || !m.Value.Id.HasValue)
						{
							if (dc == null) dc = new CompanySectorItemCUDListDataContract();
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<CompanySectorItemCreateDataContract>();
								dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanySectorItemCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(m.Value));
						}
						else
						{
							if (dc == null) dc = new CompanySectorItemCUDListDataContract();
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<CompanySectorItemUpdateDataContract>();
								dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanySectorItemUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(m.Value));
						}
					}
				}

				// Deletions do not depend on HasValue, just as for delivery conditions.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null) dc = new CompanySectorItemCUDListDataContract();
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}
					foreach (var id in model.RemovedIds)
					{
						dc.DeletedEntities.Add(id);
					}
				}
			}

			return dc;
		}

		/// <summary>
		/// Company sector counterpart of the reverse mapping. It supplies the CompanySectorItem
		/// contract, model and node types to TransformLists.
		/// </summary>
		public static NodeBase<CompanySectorItemModelValueNode> Transform(NodeBase<CompanySectorItemModelValueNode> list, CompanySectorItemCUDListDataContract dc)
		{
		    return ModelsAdapterHelper.TransformLists<CompanySectorItemCUDListDataContract, CompanySectorItemCreateDataContract, CompanySectorItemUpdateDataContract, CompanySectorItemModelValueNode, CompanySectorItemModel>(dc, list, new NodeBase<CompanySectorItemModelValueNode>(), Transform, Transform);
		}

		/// <summary>
		/// Framework agreement pillar version of the same conversion. It returns null when nothing
		/// is added, updated or removed.
		/// </summary>
		public static FrameworkAgreementPillarItemCUDListDataContract TransformToCUDList(FrameworkAgreementPillarItemModelValueNodeCollectionValueNode model)
		{
			FrameworkAgreementPillarItemCUDListDataContract dc = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var m in model.Value)
					{
						// A null Id, or one of zero or less, is sent as a create. Any positive Id
						// is sent as an update.
						if (m.Value.Id.HasValue && m.Value.Id.Value <= 0 || !m.Value.Id.HasValue)
						{
							if (dc == null) dc = new FrameworkAgreementPillarItemCUDListDataContract();
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<FrameworkAgreementPillarItemCreateDataContract>();
								dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FrameworkAgreementPillarItemCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(m.Value));
						}
						else
						{
							if (dc == null) dc = new FrameworkAgreementPillarItemCUDListDataContract();
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<FrameworkAgreementPillarItemUpdateDataContract>();
								dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FrameworkAgreementPillarItemUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(m.Value));
						}
					}
				}

				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null) dc = new FrameworkAgreementPillarItemCUDListDataContract();
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}
					foreach (var id in model.RemovedIds)
					{
						dc.DeletedEntities.Add(id);
					}
				}
			}

			return dc;
		}

		/// <summary>
		/// Pillar item counterpart of the reverse mapping. As in the other two overloads, a new
		/// empty NodeBase is passed to TransformLists.
		/// </summary>
		public static NodeBase<FrameworkAgreementPillarItemModelValueNode> Transform(NodeBase<FrameworkAgreementPillarItemModelValueNode> list, FrameworkAgreementPillarItemCUDListDataContract dc)
		{
		    return ModelsAdapterHelper.TransformLists<FrameworkAgreementPillarItemCUDListDataContract, FrameworkAgreementPillarItemCreateDataContract, FrameworkAgreementPillarItemUpdateDataContract, FrameworkAgreementPillarItemModelValueNode, FrameworkAgreementPillarItemModel>(dc, list, new NodeBase<FrameworkAgreementPillarItemModelValueNode>(), Transform, Transform);
		}
	}
}
