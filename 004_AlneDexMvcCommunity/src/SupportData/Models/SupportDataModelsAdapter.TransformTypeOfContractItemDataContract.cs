/*
 * Copies type-of-contract item data contracts, in their full and create forms, into
 * TypeOfContractItemModel instances, and merges lists of those contracts into a node tree. Each
 * single-item Transform reuses the given model or creates one, then writes each field's Value and
 * sets its OriginalValue to the same value, so the filled model starts out unchanged against the
 * contract. Nullable fields are written only when the contract holds a non-null value, so a null
 * keeps what the model already had. The list overloads match existing nodes by InternalUID, update
 * the matches in place and append the rest, and they recurse through ChildElements.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Components;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Metadata.DataContract;
using Fenlalio.CommonLibrary.MVC.Core.Adapters;
using Fenlalio.CommonLibrary.MVC.Core.Extensions;
using Fenlalio.CommonLibrary.MVC.Core.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.WebBase.Runtime;
using AlneDex.CommonBusiness.Mvc.Metadata.Adapters;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.Workflow;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
	{
		#region  TypeOfContractItemModel
		public static TypeOfContractItemModel Transform(TypeOfContractItemModel model, TypeOfContractItemDataContract dc)
		{
			// A null contract returns the model as passed, which may itself be null, and nothing
			// is written.
			if (dc != null)
			{
				if (model == null) model = new TypeOfContractItemModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue right after Value makes the freshly loaded value the
				// baseline that later edits are compared against.
				model.Id.OriginalValue = model.Id.Value;
				if (dc.ChildElements != null)
				{
					// This calls the list overload below, which calls this method again for each
					// child, so a whole subtree of items is merged in one call.
					model.ChildElements.Value = Transform(model.ChildElements.Value, dc.ChildElements);
					model.ChildElements.OriginalValue = model.ChildElements.Value;
				}
				if (dc.ParentTypeCode != null)
				{
					model.ParentTypeCode.Value = dc.ParentTypeCode;
					model.ParentTypeCode.OriginalValue = model.ParentTypeCode.Value;
				}
				if (dc.AllowedJustifications != null)
				{
					model.AllowedJustifications.Value = Transform(model.AllowedJustifications.Value, dc.AllowedJustifications);
					model.AllowedJustifications.OriginalValue = model.AllowedJustifications.Value;
				}
				// Description is merged one culture at a time, so a language the contract does not
				// mention keeps its earlier text, and no OriginalValue is set for it here.
				if (dc.Description != null) foreach (MultiLanguageDataContractValue<String> mldc in dc.Description) model.Description.SetValueFromCulture(mldc.Language, mldc.Value);
				if (dc.ExternalID != null)
				{
					model.ExternalID.Value = dc.ExternalID;
					model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
				// Disabled, UniqueIdentifier and DefaultLanguage are written unconditionally,
				// unlike the null-guarded fields, so they always take the contract's value.
				model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;
				if (dc.MappingID != null)
				{
					model.MappingID.Value = dc.MappingID;
					model.MappingID.OriginalValue = model.MappingID.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				if (dc.TypeOfContractsId != null)
				{
					model.TypeOfContractsId.Value = dc.TypeOfContractsId;
					model.TypeOfContractsId.OriginalValue = model.TypeOfContractsId.Value;
				}
				if (dc.ParentTypeId != null)
				{
					model.ParentTypeId.Value = dc.ParentTypeId;
					model.ParentTypeId.OriginalValue = model.ParentTypeId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// Only the full-contract overload copies audit data. The create overload below has
				// no such step.
				model.FillModelAudit(dc);
			}
			return model;
		}
		public static NodeBase<TypeOfContractItemModelValueNode> Transform(NodeBase<TypeOfContractItemModelValueNode> list, CustomListDataContract<TypeOfContractItemDataContract> dcs)
		{
			// A null or empty contract list returns the node as passed, possibly null, and leaves
			// HasMoreChildNodes untouched.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<TypeOfContractItemModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The index is built from the node's current children, and their InternalUID
				// values must be distinct, since ToDictionary throws ArgumentException on a
				// duplicate key.
				var hashtable = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (TypeOfContractItemDataContract dc in dcs.Items)
				{
					if (!hashtable.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new TypeOfContractItemModelValueNode(model));
						// Adding the new model to the index makes a repeat of the same InternalUID
						// later in the batch update that node instead of adding a second one. For
						// items A, B, A there are two nodes, and A's non-null fields end with the
						// third item's values.
						hashtable.Add(dc.InternalUID, model);
					}
					else
						Transform(hashtable[dc.InternalUID], dc);
				}
			}
			return list;
		}
		#endregion
		#region  TypeOfContractItemCreateModel
		/// <summary>
		/// The create contract is mapped field for field as in the overload above, except that no
		/// audit data is filled.
		/// </summary>
		public static TypeOfContractItemModel Transform(TypeOfContractItemModel model, TypeOfContractItemCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new TypeOfContractItemModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.ChildElements != null)
				{
					model.ChildElements.Value = Transform(model.ChildElements.Value, dc.ChildElements);
					model.ChildElements.OriginalValue = model.ChildElements.Value;
				}
				if (dc.ParentTypeCode != null)
				{
					model.ParentTypeCode.Value = dc.ParentTypeCode;
					model.ParentTypeCode.OriginalValue = model.ParentTypeCode.Value;
				}
				if (dc.AllowedJustifications != null)
				{
					model.AllowedJustifications.Value = Transform(model.AllowedJustifications.Value, dc.AllowedJustifications);
					model.AllowedJustifications.OriginalValue = model.AllowedJustifications.Value;
				}
				if (dc.Description != null) foreach (MultiLanguageDataContractValue<String> mldc in dc.Description) model.Description.SetValueFromCulture(mldc.Language, mldc.Value);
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
				if (dc.TypeOfContractsId != null)
				{
					model.TypeOfContractsId.Value = dc.TypeOfContractsId;
					model.TypeOfContractsId.OriginalValue = model.TypeOfContractsId.Value;
				}
				if (dc.ParentTypeId != null)
				{
					model.ParentTypeId.Value = dc.ParentTypeId;
					model.ParentTypeId.OriginalValue = model.ParentTypeId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
			}
			return model;
		}
		/// <summary>
		/// The merge works as in the full-contract list overload: it matches by InternalUID,
		/// updates matching models in place, appends the rest in contract order and copies
		/// HasMoreEntities only when the list is non-empty.
		/// </summary>
		public static NodeBase<TypeOfContractItemModelValueNode> Transform(NodeBase<TypeOfContractItemModelValueNode> list, CustomListDataContract<TypeOfContractItemCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<TypeOfContractItemModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var hashtable = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (TypeOfContractItemCreateDataContract dc in dcs.Items)
				{
					if (!hashtable.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new TypeOfContractItemModelValueNode(model));
						hashtable.Add(dc.InternalUID, model);
					}
					else
						Transform(hashtable[dc.InternalUID], dc);
				}
			}
			return list;
		}
		#endregion
	}
}
