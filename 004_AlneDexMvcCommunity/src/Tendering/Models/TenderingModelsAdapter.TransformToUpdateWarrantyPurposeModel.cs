/*
 * Converts warranty purpose view models to and from service data contracts. TransformToUpdate
 * builds update contracts from models: InternalUID is always copied, and each other field only
 * when its wrapper exists and HasValue. The list overload does this for each child of a tree node.
 * The Transform overloads fill a model (creating one when it is null) from a read or create
 * contract, setting each field's value and original value together. Their list overloads merge
 * contracts into a node by InternalUID, updating matching models in place and appending new ones.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{

	public static partial class TenderingModelsAdapter
	{

		/// <summary>
		/// Returns null for a null model. A field whose wrapper is null or has no value keeps the
		/// contract's default rather than being cleared. For IsSelected, WarrantyPurposeType, Id
		/// and VersionNumber the wrapper's Value is unwrapped a second time.
		/// </summary>
		public static WarrantyPurposeUpdateDataContract TransformToUpdate(WarrantyPurposeModel model)
		{
			WarrantyPurposeUpdateDataContract dataContract = null;
			if(model != null)
			{
				dataContract = new WarrantyPurposeUpdateDataContract();
				if(model != null) dataContract.InternalUID = model.InternalUID;
				if(model.IsSelected != null && model.IsSelected.HasValue) dataContract.IsSelected = model.IsSelected.Value.Value;
				if(model.WarrantyPurposeType != null && model.WarrantyPurposeType.HasValue) dataContract.WarrantyPurposeType = model.WarrantyPurposeType.Value.Value;
				if(model.Value != null && model.Value.HasValue) dataContract.Value = model.Value.Value;
				if(model.EndDate != null && model.EndDate.HasValue) dataContract.EndDate = model.EndDate.Value;
				if(model.IsForCompanyFeedback != null && model.IsForCompanyFeedback.HasValue) dataContract.IsForCompanyFeedback = model.IsForCompanyFeedback.Value;
				if(model.Id != null && model.Id.HasValue) dataContract.Id = model.Id.Value.Value;
				if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
				if(model.SupplierWarrantiesPurposesId != null && model.SupplierWarrantiesPurposesId.HasValue) dataContract.SupplierWarrantiesPurposesId = model.SupplierWarrantiesPurposesId.Value;
				if(model.VersionNumber != null && model.VersionNumber.HasValue) dataContract.VersionNumber = model.VersionNumber.Value.Value;
			}
			return dataContract;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes. A child
		/// whose Value is null adds a null item, because the single-model overload returns null for
		/// it.
		/// </summary>
		public static CustomListDataContract<WarrantyPurposeUpdateDataContract> TransformToUpdate(NodeBase<WarrantyPurposeModelValueNode> models)
		{
			CustomListDataContract<WarrantyPurposeUpdateDataContract> dataContract = null;
			if(models != null && models.HasChildNodes)
			{
				dataContract = new CustomListDataContract<WarrantyPurposeUpdateDataContract>();
				dataContract.Items = new CustomList<WarrantyPurposeUpdateDataContract>();
				foreach(var o in models.ChildNodes)
				{
					dataContract.Items.Add(TransformToUpdate(o.Value));
				}
			}
			return dataContract;
		}

		/// <summary>
		/// Returns model untouched, possibly null, when dc is null. Id, IsSelected and
		/// UniqueIdentifier are always overwritten. The nullable contract fields are copied only
		/// when present, so a null in dc leaves the model's existing value in place. Each copied
		/// field gets OriginalValue equal to Value, so a freshly loaded field starts with no
		/// difference between the two.
		/// </summary>
		public static WarrantyPurposeModel Transform(WarrantyPurposeModel model, WarrantyPurposeDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
				{
					model = new WarrantyPurposeModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.IsSelected.Value = dc.IsSelected;
				model.IsSelected.OriginalValue = model.IsSelected.Value;
				if(dc.WarrantyPurposeType.HasValue)
				{
					model.WarrantyPurposeType.Value = dc.WarrantyPurposeType;
					model.WarrantyPurposeType.OriginalValue = model.WarrantyPurposeType.Value;
				}
				if(dc.Value.HasValue)
				{
					model.Value.Value = dc.Value;
					model.Value.OriginalValue = model.Value.Value;
				}
				if(dc.EndDate.HasValue)
				{
					model.EndDate.Value = dc.EndDate;
					model.EndDate.OriginalValue = model.EndDate.Value;
				}
				if(dc.IsForCompanyFeedback.HasValue)
				{
					model.IsForCompanyFeedback.Value = dc.IsForCompanyFeedback;
					model.IsForCompanyFeedback.OriginalValue = model.IsForCompanyFeedback.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				if(dc.SupplierWarrantiesPurposesId.HasValue)
				{
					model.SupplierWarrantiesPurposesId.Value = dc.SupplierWarrantiesPurposesId;
					model.SupplierWarrantiesPurposesId.OriginalValue = model.SupplierWarrantiesPurposesId.Value;
				}
				// Audit data is filled only in this overload; the create-contract overload below
				// skips it.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// Leaves list as given, possibly null, when dcs is null or empty; otherwise a null list is
		/// created and returned.
		/// </summary>
		public static NodeBase<WarrantyPurposeModelValueNode> Transform(NodeBase<WarrantyPurposeModelValueNode> list, CustomListDataContract<WarrantyPurposeDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<WarrantyPurposeModelValueNode>();
				}
				// Overwrites the node's flag with the contract's HasMoreEntities on every merge.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Keyed on existing children's InternalUID. ToDictionary throws if two existing
				// children share one.
				var dcDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					if(!dcDictionary.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new WarrantyPurposeModelValueNode(model));
						// Registering the new model means a repeated InternalUID later in the same
						// batch updates it instead of appending a duplicate. For example, items A,
						// B, A into an empty node give two children, and the second A overwrites
						// the first A's fields.
						dcDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dcDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Same field rules as the read-contract overload, applied to a create contract, without
		/// the audit fill.
		/// </summary>
		public static WarrantyPurposeModel Transform(WarrantyPurposeModel model, WarrantyPurposeCreateDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
				{
					model = new WarrantyPurposeModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.IsSelected.Value = dc.IsSelected;
				model.IsSelected.OriginalValue = model.IsSelected.Value;
				if(dc.WarrantyPurposeType.HasValue)
				{
					model.WarrantyPurposeType.Value = dc.WarrantyPurposeType;
					model.WarrantyPurposeType.OriginalValue = model.WarrantyPurposeType.Value;
				}
				if(dc.Value.HasValue)
				{
					model.Value.Value = dc.Value;
					model.Value.OriginalValue = model.Value.Value;
				}
				if(dc.EndDate.HasValue)
				{
					model.EndDate.Value = dc.EndDate;
					model.EndDate.OriginalValue = model.EndDate.Value;
				}
				if(dc.IsForCompanyFeedback.HasValue)
				{
					model.IsForCompanyFeedback.Value = dc.IsForCompanyFeedback;
					model.IsForCompanyFeedback.OriginalValue = model.IsForCompanyFeedback.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				if(dc.SupplierWarrantiesPurposesId.HasValue)
				{
					model.SupplierWarrantiesPurposesId.Value = dc.SupplierWarrantiesPurposesId;
					model.SupplierWarrantiesPurposesId.OriginalValue = model.SupplierWarrantiesPurposesId.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Same merge as the read-contract overload: null or empty dcs returns list as given, and
		/// matching InternalUIDs update in place.
		/// </summary>
		public static NodeBase<WarrantyPurposeModelValueNode> Transform(NodeBase<WarrantyPurposeModelValueNode> list, CustomListDataContract<WarrantyPurposeCreateDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<WarrantyPurposeModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Throws if existing children share an InternalUID.
				var dcDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					if(!dcDictionary.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new WarrantyPurposeModelValueNode(model));
						// Lets later duplicates in this batch update this model rather than add
						// another node.
						dcDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dcDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

	}
}
