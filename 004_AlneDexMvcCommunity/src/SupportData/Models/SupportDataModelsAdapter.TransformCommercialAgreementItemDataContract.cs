/*
 * Copies commercial agreement item data contracts, in their read, create and update forms, into
 * view models. Each model field holds a current Value and an OriginalValue, and both are set to
 * the same value here, so a freshly loaded model reads as unedited. The single-item Transform
 * overloads fill the model they are given, or a new one when it is null. The list overloads merge
 * a page of contracts into a tree node, matched by InternalUID, and call the single-item overload
 * for each entry. Only the read form fills audit data, and only the update form copies the version
 * number.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// When dc is null, model comes back exactly as passed, so a null model stays null.
        /// Otherwise the model is filled in place and the same instance is returned, and each
        /// field's OriginalValue is copied from the Value just set.
        /// </summary>
        public static CommercialAgreementItemModel Transform(CommercialAgreementItemModel model, CommercialAgreementItemDataContract dc)
        {
			
			if(dc != null)
			{
				if(model == null)
				{
					model = new CommercialAgreementItemModel();
				}
				
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				
				// Each culture in the contract is written through SetValueFromCulture. The loop
				// never clears cultures that are absent from dc, so on a reused model they keep
				// their earlier text.
				if(dc.Description != null)
				{
				    foreach(MultiLanguageDataContractValue<string> value in dc.Description)
				    {
				        model.Description.SetValueFromCulture(value.Language, value.Value);
				    }
				}
				// ExternalID, MappingID and ParentId are copied only when non-null, so a null in
				// the contract leaves the model's earlier value in place rather than wiping it.
				// Disabled, UniqueIdentifier and DefaultLanguage are always overwritten.
				if(dc.ExternalID != null)
				{
				model.ExternalID.Value = dc.ExternalID;
				model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
				model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;
				if(dc.MappingID != null)
				{
				model.MappingID.Value = dc.MappingID;
				model.MappingID.OriginalValue = model.MappingID.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				
				if(dc.ParentId != null)
				{
				model.ParentId.Value = dc.ParentId;
				model.ParentId.OriginalValue = model.ParentId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// Audit data is filled only in this read overload; the create and update overloads
				// skip this step.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		
		/// <summary>
		/// When dcs is null or empty, list is returned untouched, even if it is null, and
		/// HasMoreChildNodes keeps its old value.
		/// </summary>
		public static NodeBase<CommercialAgreementItemModelValueNode> Transform(NodeBase<CommercialAgreementItemModelValueNode> list, CustomListDataContract<CommercialAgreementItemDataContract> dcs)
        {
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<CommercialAgreementItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing children are indexed by InternalUID, and ToDictionary throws if two
				// children already share one. Example: the list holds A and B, and dcs holds B and
				// C. B is refreshed in place and C is appended. A stays, since no child is ever
				// removed.
				Dictionary<Guid, CommercialAgreementItemModel> currentValuesInList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(CommercialAgreementItemDataContract dc in dcs.Items)
				{
					if(!currentValuesInList.ContainsKey(dc.InternalUID))
					{
						CommercialAgreementItemModel value = Transform(null, dc);
						list.AddChildNode(new CommercialAgreementItemModelValueNode(value));
						// Recording the new model means a later contract in the same dcs with this
						// InternalUID updates it rather than adding a second node.
						currentValuesInList.Add(dc.InternalUID, value);
					}
					else
					{
						// The return value is ignored because the existing child model is updated
						// in place.
						Transform(currentValuesInList[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		

        /// <summary>
        /// This fills the same fields as the read form, without audit data, and has the same null
        /// handling for dc and model.
        /// </summary>
        public static CommercialAgreementItemModel Transform(CommercialAgreementItemModel model, CommercialAgreementItemCreateDataContract dc)
        {
			
			if(dc != null)
			{
				if(model == null)
				{
					model = new CommercialAgreementItemModel();
				}
				
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				
				if(dc.Description != null)
				{
				    foreach(MultiLanguageDataContractValue<string> value in dc.Description)
				    {
				        model.Description.SetValueFromCulture(value.Language, value.Value);
				    }
				}
				if(dc.ExternalID != null)
				{
				model.ExternalID.Value = dc.ExternalID;
				model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
				model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;
				if(dc.MappingID != null)
				{
				model.MappingID.Value = dc.MappingID;
				model.MappingID.OriginalValue = model.MappingID.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				
				if(dc.ParentId != null)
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
		/// The merge works as for read contracts, except that each entry goes through the create
		/// overload, so no audit data is filled.
		/// </summary>
		public static NodeBase<CommercialAgreementItemModelValueNode> Transform(NodeBase<CommercialAgreementItemModelValueNode> list, CustomListDataContract<CommercialAgreementItemCreateDataContract> dcs)
        {
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<CommercialAgreementItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, CommercialAgreementItemModel> currentValuesInList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(CommercialAgreementItemCreateDataContract dc in dcs.Items)
				{
					if(!currentValuesInList.ContainsKey(dc.InternalUID))
					{
						CommercialAgreementItemModel value = Transform(null, dc);
						list.AddChildNode(new CommercialAgreementItemModelValueNode(value));
						currentValuesInList.Add(dc.InternalUID, value);
					}
					else
					{
						Transform(currentValuesInList[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		

        /// <summary>
        /// This fills the same fields as the create form and also carries the version number.
        /// </summary>
        public static CommercialAgreementItemModel Transform(CommercialAgreementItemModel model, CommercialAgreementItemUpdateDataContract dc)
        {
			
			if(dc != null)
			{
				if(model == null)
				{
					model = new CommercialAgreementItemModel();
				}
				
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				
				if(dc.Description != null)
				{
				    foreach(MultiLanguageDataContractValue<string> value in dc.Description)
				    {
				        model.Description.SetValueFromCulture(value.Language, value.Value);
				    }
				}
				if(dc.ExternalID != null)
				{
				model.ExternalID.Value = dc.ExternalID;
				model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
				model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;
				if(dc.MappingID != null)
				{
				model.MappingID.Value = dc.MappingID;
				model.MappingID.OriginalValue = model.MappingID.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				
				if(dc.ParentId != null)
				{
				model.ParentId.Value = dc.ParentId;
				model.ParentId.OriginalValue = model.ParentId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				
				// VersionNumber is copied unconditionally and marked unchanged. It is the only
				// field this overload adds over the create form.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
		
		/// <summary>
		/// The merge works as for read contracts, except that each entry goes through the update
		/// overload, so existing children also receive the contract's version number.
		/// </summary>
		public static NodeBase<CommercialAgreementItemModelValueNode> Transform(NodeBase<CommercialAgreementItemModelValueNode> list, CustomListDataContract<CommercialAgreementItemUpdateDataContract> dcs)
        {
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<CommercialAgreementItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, CommercialAgreementItemModel> currentValuesInList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(CommercialAgreementItemUpdateDataContract dc in dcs.Items)
				{
					if(!currentValuesInList.ContainsKey(dc.InternalUID))
					{
						CommercialAgreementItemModel value = Transform(null, dc);
						list.AddChildNode(new CommercialAgreementItemModelValueNode(value));
						currentValuesInList.Add(dc.InternalUID, value);
					}
					else
					{
						Transform(currentValuesInList[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		
    }
}
