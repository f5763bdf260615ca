/*
 * Maps scope-of-influence service contracts (the create and update contracts, plus one more whose
 * single-item mapper lives elsewhere) into tree-node models, and maps base-procedure-type query
 * parameter models back into service contracts. Each list overload indexes the nodes already in
 * the target tree by InternalUID. It then updates matching models in place through the single-item
 * Transform for that contract type and appends new nodes for unknown IDs. The single-item
 * overloads copy each contract field into the model's Value and set OriginalValue to match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
		/// <summary>
		/// Merges a page of contracts into an existing or new tree and returns it. If dcs is null
		/// or empty, list comes back untouched, and may still be null. The contracts are folded by
		/// InternalUID. Example: the tree holds A and dcs holds A, B, B. A is updated in place, B
		/// is added once, and the second B then updates that same new model.
		/// </summary>
		public static NodeBase<ScopeOfInfluenceItemModelValueNode> Transform( NodeBase<ScopeOfInfluenceItemModelValueNode> list, CustomListDataContract<ScopeOfInfluenceItemDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ScopeOfInfluenceItemModelValueNode>();
				}
				// This overwrites the flag even on a tree passed in, so it reflects only the
				// latest page.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Enumerable.ToDictionary throws on duplicate keys, so the incoming tree must not
				// already hold two nodes with the same InternalUID.
				Dictionary<System.Guid, ScopeOfInfluenceItemModel> dictionary = list.ToDictionary((ScopeOfInfluenceItemModelValueNode o) => o.Value.InternalUID, (ScopeOfInfluenceItemModelValueNode o) => o.Value);
				foreach (ScopeOfInfluenceItemDataContract dc in dcs.Items)
				{
					ScopeOfInfluenceItemModel model;
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = SupportDataModelsAdapter.Transform(null, dc);
						list.AddChildNode(new ScopeOfInfluenceItemModelValueNode(model));
						// Registering the new model here lets a later duplicate in the same batch
						// hit the update branch rather than add a second node.
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						SupportDataModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Fills a new model when model is null, otherwise overwrites the given one, and returns
		/// it. A null contract returns model as passed, possibly null. Id, Disabled,
		/// UniqueIdentifier and DefaultLanguage are always copied. Null ExternalID or MappingID and
		/// an empty ParentId are skipped, so an existing model keeps its prior values for those.
		/// </summary>
		public static ScopeOfInfluenceItemModel Transform(ScopeOfInfluenceItemModel model, ScopeOfInfluenceItemCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new ScopeOfInfluenceItemModel();
				}
						model.InternalUID = dc.InternalUID;
								model.Id.Value = dc.Id;
				// OriginalValue is set to the value just loaded, so both agree once mapping
				// finishes.
				model.Id.OriginalValue = model.Id.Value;
					if (dc.Description != null)
						{
				// Descriptions merge per culture: a culture missing from dc keeps whatever text
				// the model already had.
				foreach (MultiLanguageDataContractValue<string> item in dc.Description)
				{
					model.Description.SetValueFromCulture(item.Language, item.Value);
				}
				}
							if (dc.ExternalID != null)
				{
					model.ExternalID.Value = dc.ExternalID;
				model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
								model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;
									if (dc.MappingID != null)
				{
					model.MappingID.Value = dc.MappingID;
				model.MappingID.OriginalValue = model.MappingID.Value;
				}
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
									if (dc.ParentId.HasValue)
				{
					model.ParentId.Value = dc.ParentId;
				model.ParentId.OriginalValue = model.ParentId.Value;
				}
							model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				}
			return model;
		}

		/// <summary>
		/// Same merge-by-InternalUID logic as the first list overload, fed by the create contract
		/// mapper above.
		/// </summary>
		public static NodeBase<ScopeOfInfluenceItemModelValueNode> Transform( NodeBase<ScopeOfInfluenceItemModelValueNode> list, CustomListDataContract<ScopeOfInfluenceItemCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ScopeOfInfluenceItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<System.Guid, ScopeOfInfluenceItemModel> dictionary = list.ToDictionary((ScopeOfInfluenceItemModelValueNode o) => o.Value.InternalUID, (ScopeOfInfluenceItemModelValueNode o) => o.Value);
				foreach (ScopeOfInfluenceItemCreateDataContract dc in dcs.Items)
				{
					ScopeOfInfluenceItemModel model;
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = SupportDataModelsAdapter.Transform(null, dc);
						list.AddChildNode(new ScopeOfInfluenceItemModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						SupportDataModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Identical to the create-contract mapping except that VersionNumber is also copied,
		/// always, with its OriginalValue aligned.
		/// </summary>
		public static ScopeOfInfluenceItemModel Transform(ScopeOfInfluenceItemModel model, ScopeOfInfluenceItemUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new ScopeOfInfluenceItemModel();
				}
						model.InternalUID = dc.InternalUID;
								model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
					if (dc.Description != null)
						{
				foreach (MultiLanguageDataContractValue<string> item in dc.Description)
				{
					model.Description.SetValueFromCulture(item.Language, item.Value);
				}
				}
							if (dc.ExternalID != null)
				{
					model.ExternalID.Value = dc.ExternalID;
				model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
								model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;
									if (dc.MappingID != null)
				{
					model.MappingID.Value = dc.MappingID;
				model.MappingID.OriginalValue = model.MappingID.Value;
				}
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
									if (dc.ParentId.HasValue)
				{
					model.ParentId.Value = dc.ParentId;
				model.ParentId.OriginalValue = model.ParentId.Value;
				}
							model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
							model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
				}
			return model;
		}

		/// <summary>
		/// Same merge-by-InternalUID logic, using the update-contract mapper, so merged models also
		/// receive VersionNumber.
		/// </summary>
		public static NodeBase<ScopeOfInfluenceItemModelValueNode> Transform( NodeBase<ScopeOfInfluenceItemModelValueNode> list, CustomListDataContract<ScopeOfInfluenceItemUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ScopeOfInfluenceItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<System.Guid, ScopeOfInfluenceItemModel> dictionary = list.ToDictionary((ScopeOfInfluenceItemModelValueNode o) => o.Value.InternalUID, (ScopeOfInfluenceItemModelValueNode o) => o.Value);
				foreach (ScopeOfInfluenceItemUpdateDataContract dc in dcs.Items)
				{
					ScopeOfInfluenceItemModel model;
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = SupportDataModelsAdapter.Transform(null, dc);
						list.AddChildNode(new ScopeOfInfluenceItemModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						SupportDataModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Runs the reverse direction, from model to contract. A null model yields null. Each
		/// optional field is copied only when its wrapper is non-null and has a value, so absent
		/// fields keep the contract's defaults.
		/// </summary>
		public static Services.Community.Contracts.SupportData.GetActiveBaseProcedureTypeListQueryParametersDataContract Transform(GetActiveBaseProcedureTypeListQueryParametersModel model)
		{
			AlneDex.Services.Community.Contracts.SupportData.GetActiveBaseProcedureTypeListQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.SupportData.GetActiveBaseProcedureTypeListQueryParametersDataContract();
				if (model != null)
				dc.InternalUID = model.InternalUID;
									if (model.AccessType != null && model.AccessType.HasValue)
				{
					// AccessType is unwrapped twice, from the model wrapper and then from the
					// inner nullable, and only after HasValue was checked.
					dc.AccessType = model.AccessType.Value.Value;
				}
				if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
				{
					dc.OwnerPortalCode = model.OwnerPortalCode.Value;
				}
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
					dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
				if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
				{
					dc.GetAuditFields = model.GetAuditFields.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Converts each child node's model in tree order. A null tree, or one with no child nodes,
		/// returns null rather than an empty list, so callers must check for null.
		/// </summary>
		public static CustomListDataContract<Services.Community.Contracts.SupportData.GetActiveBaseProcedureTypeListQueryParametersDataContract> Transform(NodeBase<GetActiveBaseProcedureTypeListQueryParametersModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetActiveBaseProcedureTypeListQueryParametersDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetActiveBaseProcedureTypeListQueryParametersDataContract>();
				dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.GetActiveBaseProcedureTypeListQueryParametersDataContract>();
				foreach (GetActiveBaseProcedureTypeListQueryParametersModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(SupportDataModelsAdapter.Transform(model.Value));
				}
			}
			return dcs;
		}
	}
}
