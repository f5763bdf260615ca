//Code Generation Editable
//File Path: Fenlalio\Presentation\Source\AlneDex.Mvc.Community\SupportData\Models\SupportDataModelsAdapter.cs
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{

#region PaymentModes List Model Adapters

		/// <summary>
		/// Rebuilds the PaymentModes model list from a service CUD list contract by handing the
		/// work to ModelsAdapterHelper.TransformLists; the new empty NodeBase passed in is the
		/// target the helper may fill.
		/// </summary>
		public static NodeBase<PaymentModesModelValueNode> Transform(NodeBase<PaymentModesModelValueNode> list, PaymentModesCUDListDataContract dc)
		{
			// The two Transform method groups are bound by the compiler to whichever Transform
			// overloads match the delegate types TransformLists expects for the create and update
			// contracts.
			return ModelsAdapterHelper.TransformLists<PaymentModesCUDListDataContract, PaymentModesCreateDataContract, PaymentModesUpdateDataContract, PaymentModesModelValueNode, PaymentModesModel>(dc, list, new NodeBase<PaymentModesModelValueNode>(), Transform, Transform);
		}
#endregion
#region BaseProcedureTypeItem List Model Adapters

		/// <summary>
		/// Follows the same path as the PaymentModes overload, but for BaseProcedureTypeItem types.
		/// </summary>
		public static NodeBase<BaseProcedureTypeItemModelValueNode> Transform(NodeBase<BaseProcedureTypeItemModelValueNode> list, BaseProcedureTypeItemCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<BaseProcedureTypeItemCUDListDataContract, BaseProcedureTypeItemCreateDataContract, BaseProcedureTypeItemUpdateDataContract, BaseProcedureTypeItemModelValueNode, BaseProcedureTypeItemModel>(dc, list, new NodeBase<BaseProcedureTypeItemModelValueNode>(), Transform, Transform);
		}

		/// <summary>
		/// Transforms a CUD List Model to a CUD List ServiceContract
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public static BaseProcedureTypeItemCUDListDataContract TransformToCUDList(BaseProcedureTypeItemModelValueNodeCollectionValueNode model)
		{
			// The contract starts as null and is only created once there is something to send, so
			// a null model, or a model with no value and no removed ids, gives the caller null
			// rather than an empty contract.
			BaseProcedureTypeItemCUDListDataContract dc = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					// Each node's Value is read without a null check, so every node in the
					// collection is expected to carry a model.
					foreach (BaseProcedureTypeItemModelValueNode mv in model.Value)
					{
						// A missing or non-positive Id marks an item that still has to be created;
						// any positive Id is an update. For example, Ids null, 0 and 7 give two
						// create entries and one update entry.
						if(!mv.Value.Id.HasValue || mv.Value.Id.Value <= 0)
						{
							// The same lazy creation is repeated in every branch because any one
							// of the three lists may be the first to need the contract.
							if (dc == null)
								dc = new BaseProcedureTypeItemCUDListDataContract();
							// The wrapper and its Items list are created together on the first new
							// item only, and later new items are added to the same list.
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<BaseProcedureTypeItemCreateDataContract>();
								dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseProcedureTypeItemCreateDataContract>();
							}
							// TransformToCreate and TransformToUpdate are overloads resolved by
							// the argument's model type, and they build the contract entry for
							// each item.
							dc.NewEntities.Add(TransformToCreate(mv.Value)); 
						}
						else
						{
							if (dc == null)
								dc = new BaseProcedureTypeItemCUDListDataContract();
							// The list of existing entities is set up once, on the first item with
							// a positive Id.
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<BaseProcedureTypeItemUpdateDataContract>();
								dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseProcedureTypeItemUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(mv.Value)); 
						}
					}
				}
				// Removed ids are handled even when model.HasValue is false, so a model that only
				// deletes items still produces a contract.
				if(model.RemovedIds != null && model.RemovedIds.Count >0)
				{
					if (dc == null)
						dc = new BaseProcedureTypeItemCUDListDataContract();
					// The deleted list holds plain long ids rather than contracts, since a
					// deletion needs nothing more than the key.
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}						
					// Ids are copied in order with no de-duplication, so a repeated id shows up
					// twice in DeletedEntities.
					foreach(long removedId in model.RemovedIds)
						dc.DeletedEntities.Add(removedId);
				}
			}
			// Only the lists that received entries are set; the others stay null. With Ids null, 0
			// and 7 and RemovedIds {3}, NewEntities holds 2 entries, ExistingEntities 1 and
			// DeletedEntities 1.
			return dc;
		}
#endregion
#region LegalFrameworkList List Model Adapters

		/// <summary>
		/// Same helper-based rebuild as above, for LegalFrameworkList types.
		/// </summary>
		public static NodeBase<LegalFrameworkListModelValueNode> Transform(NodeBase<LegalFrameworkListModelValueNode> list, LegalFrameworkListCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<LegalFrameworkListCUDListDataContract, LegalFrameworkListCreateDataContract, LegalFrameworkListUpdateDataContract, LegalFrameworkListModelValueNode, LegalFrameworkListModel>(dc, list, new NodeBase<LegalFrameworkListModelValueNode>(), Transform, Transform);
		}

		/// <summary>
		/// Transforms a CUD List Model to a CUD List ServiceContract
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public static LegalFrameworkListCUDListDataContract TransformToCUDList(LegalFrameworkListModelValueNodeCollectionValueNode model)
		{
			// Stays null unless at least one item or removed id is found, the same rule as the
			// BaseProcedureTypeItem version.
			LegalFrameworkListCUDListDataContract dc = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (LegalFrameworkListModelValueNode mv in model.Value)
					{
						// Id null or at most zero means create, and a positive Id means update.
						if(!mv.Value.Id.HasValue || mv.Value.Id.Value <= 0)
						{
							if (dc == null)
								dc = new LegalFrameworkListCUDListDataContract();
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<LegalFrameworkListCreateDataContract>();
								dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LegalFrameworkListCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(mv.Value)); 
						}
						else
						{
							if (dc == null)
								dc = new LegalFrameworkListCUDListDataContract();
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<LegalFrameworkListUpdateDataContract>();
								dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LegalFrameworkListUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(mv.Value)); 
						}
					}
				}
				// Deletions are collected whether or not the model has any items.
				if(model.RemovedIds != null && model.RemovedIds.Count >0)
				{
					if (dc == null)
						dc = new LegalFrameworkListCUDListDataContract();
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}						
					foreach(long removedId in model.RemovedIds)
						dc.DeletedEntities.Add(removedId);
				}
			}
			return dc;
		}
#endregion
#region UnitOfMeasurement List Model Adapters

		/// <summary>
		/// Same helper-based rebuild as above, for UnitOfMeasurement types.
		/// </summary>
		public static NodeBase<UnitOfMeasurementModelValueNode> Transform(NodeBase<UnitOfMeasurementModelValueNode> list, UnitOfMeasurementCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<UnitOfMeasurementCUDListDataContract, UnitOfMeasurementCreateDataContract, UnitOfMeasurementUpdateDataContract, UnitOfMeasurementModelValueNode, UnitOfMeasurementModel>(dc, list, new NodeBase<UnitOfMeasurementModelValueNode>(), Transform, Transform);
		}

		/// <summary>
		/// Transforms a CUD List Model to a CUD List ServiceContract
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public static UnitOfMeasurementCUDListDataContract TransformToCUDList(UnitOfMeasurementModelValueNodeCollectionValueNode model)
		{
			// Follows the same rules as the two TransformToCUDList methods above, with
			// UnitOfMeasurement contracts.
			UnitOfMeasurementCUDListDataContract dc = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (UnitOfMeasurementModelValueNode mv in model.Value)
					{
						// For example, Id 0 goes to NewEntities and Id 12 goes to
						// ExistingEntities.
						if(!mv.Value.Id.HasValue || mv.Value.Id.Value <= 0)
						{
							if (dc == null)
								dc = new UnitOfMeasurementCUDListDataContract();
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<UnitOfMeasurementCreateDataContract>();
								dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UnitOfMeasurementCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(mv.Value)); 
						}
						else
						{
							if (dc == null)
								dc = new UnitOfMeasurementCUDListDataContract();
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<UnitOfMeasurementUpdateDataContract>();
								dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UnitOfMeasurementUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(mv.Value)); 
						}
					}
				}
				// Removed ids are appended after all items, and duplicates are kept.
				if(model.RemovedIds != null && model.RemovedIds.Count >0)
				{
					if (dc == null)
						dc = new UnitOfMeasurementCUDListDataContract();
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}						
					foreach(long removedId in model.RemovedIds)
						dc.DeletedEntities.Add(removedId);
				}
			}
			// Returns null when nothing was found; otherwise only the populated lists are set.
			return dc;
		}
#endregion
	}
}
