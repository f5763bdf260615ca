/*
 * Converts support-data service contracts into tree-model view models, and unit-of-measurement
 * result-set models back into contracts. The create and update contract overloads copy each field
 * into the model's Value and then set OriginalValue to the same value, so the two match once
 * loading finishes. A nested TypeOfDocuments collection is handed to a matching Transform overload
 * together with the model's current value. The list overloads merge a batch of contracts into an
 * existing node tree by InternalUID, updating models already present and appending the rest. The
 * last two methods run the other way, from models to contracts.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.TranslatorMVC.Mvc.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models 
{
	public static partial class SupportDataModelsAdapter
	{
		/// <summary>
		/// Returns the given model, which may be null, when dc is null; otherwise it creates a
		/// model if needed and overwrites its fields from dc.
		/// </summary>
		public static TypeOfDocumentsListModel Transform(TypeOfDocumentsListModel model, TypeOfDocumentsListUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new TypeOfDocumentsListModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Each field is given the same pattern: the Value is set first and then copied
				// into OriginalValue, so the two never differ after this method.
				model.Id.OriginalValue = model.Id.Value;
				if (dc.TypeOfDocuments != null)
				{
					// The current child tree is passed along instead of null, so the overload
					// called here receives the existing value to work from.
					model.TypeOfDocuments.Value = Transform(model.TypeOfDocuments.Value, dc.TypeOfDocuments);
					model.TypeOfDocuments.OriginalValue = model.TypeOfDocuments.Value;
				}
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				if (dc.Description != null)
				{
					// Only the cultures listed in dc are written; the loop never clears other
					// cultures already held in Description.
					foreach(MultiLanguageDataContractValue<string> dcValue in dc.Description)
					{
						model.Description.SetValueFromCulture(dcValue.Language, dcValue.Value);
					}
				}
				model.AccessType.Value = dc.AccessType;
				model.AccessType.OriginalValue = model.AccessType.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				// A null owner code leaves the model's existing value in place, whereas the plain
				// scalar fields above are always overwritten, even with defaults.
				if (dc.OwnerPortalCode != null) { 
					model.OwnerPortalCode.Value = dc.OwnerPortalCode;
					model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
				}
				if (dc.OwnerCompanyCode != null) { 
					model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
					model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;

		}

		/// <summary>
		/// A null or empty dcs returns list as given, possibly null, and leaves HasMoreChildNodes
		/// unchanged.
		/// </summary>
		public static NodeBase<TypeOfDocumentsListModelValueNode> Transform(NodeBase<TypeOfDocumentsListModelValueNode> list, CustomListDataContract<TypeOfDocumentsListUpdateDataContract> dcs)
		{
			if ((dcs != null) && (dcs.Count > 0))
			{
				if (list == null) list = new NodeBase<TypeOfDocumentsListModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing children share an InternalUID, so the tree
				// must hold each InternalUID at most once before merging.
				Dictionary<Guid, TypeOfDocumentsListModel> cache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (TypeOfDocumentsListUpdateDataContract dc in dcs.Items)
				{
					if (!cache.ContainsKey(dc.InternalUID))
					{
						TypeOfDocumentsListModel model = Transform(null, dc);
						list.AddChildNode(new TypeOfDocumentsListModelValueNode(model));
						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates it instead of adding a node; for
						// example, items A, B, A yield two nodes, with the second A overwriting
						// the first.
						cache.Add(dc.InternalUID, model);
					}
					else Transform(cache[dc.InternalUID], dc);
				}
			}
			return list;
		}

		/// <summary>
		/// Follows the update mapping field for field, except that create contracts assign no
		/// VersionNumber, so the model keeps whatever VersionNumber it already had.
		/// </summary>
		public static TypeOfDocumentsListModel Transform(TypeOfDocumentsListModel model, TypeOfDocumentsListCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new TypeOfDocumentsListModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.TypeOfDocuments != null)
				{
					model.TypeOfDocuments.Value = Transform(model.TypeOfDocuments.Value, dc.TypeOfDocuments);
					model.TypeOfDocuments.OriginalValue = model.TypeOfDocuments.Value;
				}
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				if (dc.Description != null)
				{
					foreach(MultiLanguageDataContractValue<string> dcValue in dc.Description)
					{
						model.Description.SetValueFromCulture(dcValue.Language, dcValue.Value);
					}
				}
				model.AccessType.Value = dc.AccessType;
				model.AccessType.OriginalValue = model.AccessType.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				if (dc.OwnerPortalCode != null) { 
					model.OwnerPortalCode.Value = dc.OwnerPortalCode;
					model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
				}
				if (dc.OwnerCompanyCode != null) { 
					model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
					model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
			}
			return model;

		}

		/// <summary>
		/// Merges create contracts exactly as the update-list overload does, including the
		/// empty-batch and duplicate-UID behaviour.
		/// </summary>
		public static NodeBase<TypeOfDocumentsListModelValueNode> Transform(NodeBase<TypeOfDocumentsListModelValueNode> list, CustomListDataContract<TypeOfDocumentsListCreateDataContract> dcs)
		{
			if ((dcs != null) && (dcs.Count > 0))
			{
				if (list == null) list = new NodeBase<TypeOfDocumentsListModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, TypeOfDocumentsListModel> cache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (TypeOfDocumentsListCreateDataContract dc in dcs.Items)
				{
					if (!cache.ContainsKey(dc.InternalUID))
					{
						TypeOfDocumentsListModel model = Transform(null, dc);
						list.AddChildNode(new TypeOfDocumentsListModelValueNode(model));
						cache.Add(dc.InternalUID, model);
					}
					else Transform(cache[dc.InternalUID], dc);
				}
			}
			return list;
		}

		/// <summary>
		/// Returns null for a null model; a wrapper that is null or has no value leaves the
		/// contract field at its default.
		/// </summary>
		public static GetUnitOfMeasurementItemsByUIDListQueryResultSetDataContract Transform(GetUnitOfMeasurementItemsByUIDListQueryResultSetModel model)
		{
			GetUnitOfMeasurementItemsByUIDListQueryResultSetDataContract dc = null;
			if (model != null) {
				dc = new GetUnitOfMeasurementItemsByUIDListQueryResultSetDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.Symbol != null && model.Symbol.HasValue)
				{
					dc.Symbol = model.Symbol.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Returns null rather than an empty list when there are no child nodes; children are
		/// mapped in order, and a child whose Value is null adds a null entry.
		/// </summary>
		public static CustomListDataContract<GetUnitOfMeasurementItemsByUIDListQueryResultSetDataContract> Transform(NodeBase<GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetUnitOfMeasurementItemsByUIDListQueryResultSetDataContract> dc = null;
			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<GetUnitOfMeasurementItemsByUIDListQueryResultSetDataContract>();
				dc.Items = new CustomList<GetUnitOfMeasurementItemsByUIDListQueryResultSetDataContract>();
				foreach (GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNode model in models.ChildNodes)
				{
					dc.Items.Add(Transform(model.Value)); 
				}
			}
			return dc;
		}
	}
}
