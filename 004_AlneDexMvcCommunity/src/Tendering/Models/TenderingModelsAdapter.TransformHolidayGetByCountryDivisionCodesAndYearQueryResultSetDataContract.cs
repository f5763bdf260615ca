/*
 * Converts tendering data between service contracts and MVC models in both directions. Holiday
 * query results come in: a single contract is copied into a model whose fields keep both Value and
 * OriginalValue. The list overload merges a contract list into an existing tree node keyed by
 * InternalUID and reuses the single-item overload for each entry. Award contract detail models go
 * out as plain, update or create contracts. Each list overload walks the child nodes in order and
 * calls the matching single-item method. A field is copied only when its wrapper is non-null and
 * HasValue, so unset model fields leave the contract's defaults.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Defines adapter methods used by Tendering client MVC models
	/// </summary>
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// When dc is null, the given model comes back untouched, and that may be null. When model
		/// is null, a new one is created. Passing an existing model overwrites its fields in place,
		/// and the list merge below relies on this.
		/// </summary>
		public static HolidayGetByCountryDivisionCodesAndYearQueryResultSetModel Transform(HolidayGetByCountryDivisionCodesAndYearQueryResultSetModel model, HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new HolidayGetByCountryDivisionCodesAndYearQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Description.Value = dc.Description;
				// OriginalValue is read only after Value has been assigned, so the two start equal
				// after each load.
				model.Description.OriginalValue = model.Description.Value;
				model.Date.Value = dc.Date;
				model.Date.OriginalValue = model.Date.Value;
				model.Year.Value = dc.Year;
				model.Year.OriginalValue = model.Year.Value;
			}
			return model;
		}
		
		public static NodeBase<HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNode> Transform(NodeBase<HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNode> list, CustomListDataContract<HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract> dcs)
		{
			// A null or empty contract list leaves the node unchanged, HasMoreChildNodes included,
			// and returns it as given, possibly null.
			if ((dcs != null) && (dcs.Count > 0))
			{
				if (list == null)
				{
					list = new NodeBase<HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The lookup is built from the children already present. ToDictionary throws if
				// two existing children share an InternalUID. Children missing from dcs are kept,
				// not removed.
				var listDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					// Example: the node holds A and B, and dcs carries B then C. B is updated in
					// place, C is appended as a new child node, and A stays.
					if (!listDictionary.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNode(model));
						// Recording the new model here means a later duplicate InternalUID in the
						// same dcs updates that model and adds no second node.
						listDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(listDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}


		/// <summary>
		/// A null model gives a null contract. Where .Value.Value appears, the wrapper's Value is
		/// unwrapped once more before it is assigned. Only this overload fills audit data, and it
		/// does so after all fields are copied.
		/// </summary>
		public static AwardContractDetailDataContract Transform(AwardContractDetailModel model)
		{
			AwardContractDetailDataContract dc = null;
			if (model != null)
			{
				dc = new AwardContractDetailDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if (model.ContractUniqueIdentifier != null && model.ContractUniqueIdentifier.HasValue) dc.ContractUniqueIdentifier = model.ContractUniqueIdentifier.Value;
				if (model.ContractBaseState != null && model.ContractBaseState.HasValue) dc.ContractBaseState = model.ContractBaseState.Value.Value;
				if (model.SupplierCode != null && model.SupplierCode.HasValue) dc.SupplierCode = model.SupplierCode.Value;
				if (model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue) dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
				if (model.ContractValue != null && model.ContractValue.HasValue) dc.ContractValue = model.ContractValue.Value;
				if (model.LotName != null && model.LotName.HasValue) dc.LotName = model.LotName.Value;
				// The document ID collection is converted whenever it is non-null; it has no
				// HasValue check.
				if (model.ContractDocumentsIds != null) dc.ContractDocumentsIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.ContractDocumentsIds);
				if (model.WasCeded != null && model.WasCeded.HasValue) dc.WasCeded = model.WasCeded.Value;
				if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
				if (model.AwardDetailAwardContractDetailId != null && model.AwardDetailAwardContractDetailId.HasValue) dc.AwardDetailAwardContractDetailId = model.AwardDetailAwardContractDetailId.Value;
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}
		/// <summary>
		/// A null node, or one with no child nodes, gives null rather than an empty list. Items
		/// follow child-node order, and HasMoreEntities is not set.
		/// </summary>
		public static CustomListDataContract<AwardContractDetailDataContract> Transform(NodeBase<AwardContractDetailModelValueNode> models)
		{
			CustomListDataContract<AwardContractDetailDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AwardContractDetailDataContract>();
				dcs.Items = new CustomList<AwardContractDetailDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Copies the same fields as the plain contract and adds VersionNumber, but fills no audit
		/// data.
		/// </summary>
		public static AwardContractDetailUpdateDataContract TransformToUpdate(AwardContractDetailModel model)
		{
			AwardContractDetailUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new AwardContractDetailUpdateDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if (model.ContractUniqueIdentifier != null && model.ContractUniqueIdentifier.HasValue) dc.ContractUniqueIdentifier = model.ContractUniqueIdentifier.Value;
				if (model.ContractBaseState != null && model.ContractBaseState.HasValue) dc.ContractBaseState = model.ContractBaseState.Value.Value;
				if (model.SupplierCode != null && model.SupplierCode.HasValue) dc.SupplierCode = model.SupplierCode.Value;
				if (model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue) dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
				if (model.ContractValue != null && model.ContractValue.HasValue) dc.ContractValue = model.ContractValue.Value;
				if (model.LotName != null && model.LotName.HasValue) dc.LotName = model.LotName.Value;
				if (model.ContractDocumentsIds != null) dc.ContractDocumentsIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.ContractDocumentsIds);
				if (model.WasCeded != null && model.WasCeded.HasValue) dc.WasCeded = model.WasCeded.Value;
				if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
				if (model.AwardDetailAwardContractDetailId != null && model.AwardDetailAwardContractDetailId.HasValue) dc.AwardDetailAwardContractDetailId = model.AwardDetailAwardContractDetailId.Value;
				// VersionNumber is unwrapped twice like ContractBaseState and Id, and it is set
				// only when the wrapper HasValue.
				if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
			}
			return dc;
		}
		/// <summary>
		/// Returns null for a null or childless node, the same as the plain list overload. Each
		/// child goes through the single-item update conversion.
		/// </summary>
		public static CustomListDataContract<AwardContractDetailUpdateDataContract> TransformToUpdate(NodeBase<AwardContractDetailModelValueNode> models)
		{
			CustomListDataContract<AwardContractDetailUpdateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AwardContractDetailUpdateDataContract>();
				dcs.Items = new CustomList<AwardContractDetailUpdateDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Copies the same fields as the plain contract, but has no VersionNumber and fills no
		/// audit data.
		/// </summary>
		public static AwardContractDetailCreateDataContract TransformToCreate(AwardContractDetailModel model)
		{
			AwardContractDetailCreateDataContract dc = null;
			if (model != null)
			{
				dc = new AwardContractDetailCreateDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if (model.ContractUniqueIdentifier != null && model.ContractUniqueIdentifier.HasValue) dc.ContractUniqueIdentifier = model.ContractUniqueIdentifier.Value;
				if (model.ContractBaseState != null && model.ContractBaseState.HasValue) dc.ContractBaseState = model.ContractBaseState.Value.Value;
				if (model.SupplierCode != null && model.SupplierCode.HasValue) dc.SupplierCode = model.SupplierCode.Value;
				if (model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue) dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
				if (model.ContractValue != null && model.ContractValue.HasValue) dc.ContractValue = model.ContractValue.Value;
				if (model.LotName != null && model.LotName.HasValue) dc.LotName = model.LotName.Value;
				if (model.ContractDocumentsIds != null) dc.ContractDocumentsIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.ContractDocumentsIds);
				if (model.WasCeded != null && model.WasCeded.HasValue) dc.WasCeded = model.WasCeded.Value;
				if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
				if (model.AwardDetailAwardContractDetailId != null && model.AwardDetailAwardContractDetailId.HasValue) dc.AwardDetailAwardContractDetailId = model.AwardDetailAwardContractDetailId.Value;
			}
			return dc;
		}
		/// <summary>
		/// Returns null for a null or childless node. Otherwise each child is converted in order
		/// with the single-item create conversion.
		/// </summary>
		public static CustomListDataContract<AwardContractDetailCreateDataContract> TransformToCreate(NodeBase<AwardContractDetailModelValueNode> models)
		{
			CustomListDataContract<AwardContractDetailCreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AwardContractDetailCreateDataContract>();
				dcs.Items = new CustomList<AwardContractDetailCreateDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(model.Value));
				}
			}
			return dcs;
		}

	}
}
