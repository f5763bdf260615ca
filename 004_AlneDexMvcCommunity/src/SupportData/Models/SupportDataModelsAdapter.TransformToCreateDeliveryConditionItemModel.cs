/*
 * Converts delivery condition item models to and from service data contracts. TransformToCreate
 * copies only the model fields that hold a value into a create contract, and its list overload
 * does the same for each child node of a tree. The Transform overloads go the other way: they fill
 * a given or new model from a read or update contract and set each copied field's OriginalValue to
 * its new Value, so the loaded state counts as unchanged. The list Transform overloads merge
 * contracts into a node tree by InternalUID, updating existing models in place and appending nodes
 * for new ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
		#region Create
		/// <summary>
		/// Returns null when model is null; otherwise returns a new contract that carries only the
		/// fields set on the model.
		/// </summary>
		public static DeliveryConditionItemCreateDataContract TransformToCreate(DeliveryConditionItemModel model)
		{
			DeliveryConditionItemCreateDataContract dc = null;
			if (model != null)
			{
				dc = new DeliveryConditionItemCreateDataContract();
				
				if (model != null)
					dc.InternalUID = model.InternalUID;
				
				// Each field is copied only when its value node exists and holds a value, so unset
				// fields keep the contract's defaults.
				if(model.Id != null && model.Id.HasValue)
					dc.Id = (long)model.Id.Value;
				
				if(model.Description != null && model.Description.HasValue)
				{
					// Builds a new collection with one language/value pair per entry from
					// GetAllValues; when Description has no value, dc.Description is not assigned
					// here.
					dc.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach (LocalizedStringValueNode child in model.Description.GetAllValues())
					{
						dc.Description.Add(new MultiLanguageDataContractValue<string>()
						{ Language = child.Language, Value = child.Value });
					}
				}
				if(model.ExternalID != null && model.ExternalID.HasValue)
					dc.ExternalID = model.ExternalID.Value;
				
				if(model.Disabled != null && model.Disabled.HasValue)
					dc.Disabled = (bool)model.Disabled.Value;
				
				if(model.MappingID != null && model.MappingID.HasValue)
					dc.MappingID = model.MappingID.Value;
				
				if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				
				if(model.DeliveryConditionsOptionsId != null && model.DeliveryConditionsOptionsId.HasValue)
					dc.DeliveryConditionsOptionsId = model.DeliveryConditionsOptionsId.Value;
				
				if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
					dc.DefaultLanguage = model.DefaultLanguage.Value;
				
			}
			return dc;
		}
		
		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes. Otherwise it
		/// converts each child in order through the single-item overload.
		/// </summary>
		public static CustomListDataContract<DeliveryConditionItemCreateDataContract> TransformToCreate(NodeBase<DeliveryConditionItemModelValueNode> models)
		{
			CustomListDataContract<DeliveryConditionItemCreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<DeliveryConditionItemCreateDataContract>();
				dcs.Items = new CustomList<DeliveryConditionItemCreateDataContract>();
				foreach (DeliveryConditionItemModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(SupportDataModelsAdapter.TransformToCreate(node.Value));
				}
			}
			return dcs;
		}
		
		/// <summary>
		/// Fills model from a read contract, creating the model when none is given. When dc is null
		/// the model is returned untouched, which may be null.
		/// </summary>
		public static DeliveryConditionItemModel Transform(DeliveryConditionItemModel model, DeliveryConditionItemDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new DeliveryConditionItemModel();
				}
				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				// Setting OriginalValue to the value just copied marks the field as unchanged, so
				// only later edits show as differences.
				model.Id.OriginalValue = model.Id.Value;
				
				// Sets values language by language, so languages missing from the contract keep
				// whatever the model already held.
				if (dc.Description != null)
				{
					foreach (MultiLanguageDataContractValue<string> mlStringDC in dc.Description)
					{
						model.Description.SetValueFromCulture(mlStringDC.Language, mlStringDC.Value);
					}
				}
				// ExternalID, MappingID and DeliveryConditionsOptionsId are overwritten only when
				// the contract carries them, so a reused model keeps its old values when they are
				// null. Disabled, UniqueIdentifier and DefaultLanguage are always overwritten.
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
				
				if (dc.DeliveryConditionsOptionsId.HasValue)
				{
					model.DeliveryConditionsOptionsId.Value = dc.DeliveryConditionsOptionsId;
					model.DeliveryConditionsOptionsId.OriginalValue = model.DeliveryConditionsOptionsId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				
				// Only this read overload fills audit data; the update overload copies
				// VersionNumber instead.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		
		public static NodeBase<DeliveryConditionItemModelValueNode> Transform(NodeBase<DeliveryConditionItemModelValueNode> list, CustomListDataContract<DeliveryConditionItemDataContract> dcs)
		{
			// When dcs is null or empty, list is returned as passed, possibly null, and
			// HasMoreChildNodes is left unchanged.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<DeliveryConditionItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the existing models by InternalUID. ToDictionary throws if two existing
				// nodes share an InternalUID.
				Dictionary<Guid, DeliveryConditionItemModel> mapping = 
					list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				DeliveryConditionItemModel dcm;
				
				foreach (DeliveryConditionItemDataContract dc in dcs.Items)
				{
					// Example: list holds model A and dcs holds A and B. A is updated in place,
					// and B becomes a new model appended as a child node.
					if (!mapping.ContainsKey(dc.InternalUID))
					{
						dcm = SupportDataModelsAdapter.Transform((DeliveryConditionItemModel)null, dc);
						list.AddChildNode(new DeliveryConditionItemModelValueNode(dcm));
						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates it instead of adding a second node.
						mapping.Add(dc.InternalUID, dcm);
					}
					else
					{
						Transform(mapping[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion Create
		#region Update
		/// <summary>
		/// Same mapping as the read-contract overload, except it also copies VersionNumber and
		/// fills no audit data.
		/// </summary>
		public static DeliveryConditionItemModel Transform(DeliveryConditionItemModel model, DeliveryConditionItemUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new DeliveryConditionItemModel();
				}
				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				
				if (dc.Description != null)
				{
					foreach (MultiLanguageDataContractValue<string> mlStringDC in dc.Description)
					{
						model.Description.SetValueFromCulture(mlStringDC.Language, mlStringDC.Value);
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
				
				if (dc.DeliveryConditionsOptionsId.HasValue)
				{
					model.DeliveryConditionsOptionsId.Value = dc.DeliveryConditionsOptionsId;
					model.DeliveryConditionsOptionsId.OriginalValue = model.DeliveryConditionsOptionsId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				
				// VersionNumber gets a baseline like the other fields, so it does not show as a
				// change after the update is applied.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
				
			}
			return model;
		}
		
		/// <summary>
		/// Merges update contracts into the tree with the same InternalUID matching, null handling
		/// and HasMoreChildNodes rules as the read-contract list overload.
		/// </summary>
		public static NodeBase<DeliveryConditionItemModelValueNode> Transform(NodeBase<DeliveryConditionItemModelValueNode> list, CustomListDataContract<DeliveryConditionItemUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<DeliveryConditionItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, DeliveryConditionItemModel> mapping = 
					list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				DeliveryConditionItemModel dcm;
				
				foreach (DeliveryConditionItemUpdateDataContract dc in dcs.Items)
				{
					if (!mapping.ContainsKey(dc.InternalUID))
					{
						dcm = SupportDataModelsAdapter.Transform((DeliveryConditionItemModel)null, dc);
						list.AddChildNode(new DeliveryConditionItemModelValueNode(dcm));
						mapping.Add(dc.InternalUID, dcm);
					}
					else
					{
						Transform(mapping[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion Update
	}
}
