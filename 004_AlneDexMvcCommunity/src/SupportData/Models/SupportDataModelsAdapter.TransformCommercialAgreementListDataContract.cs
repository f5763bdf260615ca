/*
 * Copies commercial agreement list data contracts from the service layer into MVC view models.
 * There are two matching pairs of methods: one for the read contract and one for the create
 * contract. In each pair, the single-item Transform stores each contract field as Value and
 * repeats it as OriginalValue. The list Transform merges a contract list into a tree node, matched
 * by InternalUID, and calls the single-item Transform for each entry. Only the read-contract path
 * fills audit data.
 */
using System;
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {

        public static AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementListModel Transform(AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementListModel model, AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListDataContract dc)
        {

            // A null contract returns the model untouched, even when it is null. With a contract
            // and a null model, a new model is created and filled.
            if (dc != null)
            {
                if(model == null) 
                    model = new CommercialAgreementListModel();

                model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				// Copying Value into OriginalValue makes the loaded value the baseline for each
				// field.
				model.Id.OriginalValue = model.Id.Value;
				if (dc.Agreements != null)
				{
					// The nested Agreements list is merged into the existing Agreements value
					// through the Transform overload that matches its type. When the contract has
					// no Agreements, the model's current value is left alone.
					model.Agreements.Value = Transform(model.Agreements.Value, dc.Agreements);
						model.Agreements.OriginalValue = model.Agreements.Value;
				}
				// Each description entry is stored under its own language. No OriginalValue is
				// recorded for Description.
				if (dc.Description != null)
				{
					foreach(var dc_Description in dc.Description)
					{
						model.Description.SetValueFromCulture(dc_Description.Language, dc_Description.Value);
					}
				}
				model.AccessType.Value = dc.AccessType;
				model.AccessType.OriginalValue = model.AccessType.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				// Owner codes are only written when the contract supplies them, so a reused model
				// keeps its earlier codes when the contract has null.
				if (dc.OwnerPortalCode != null)
				{
					model.OwnerPortalCode.Value = dc.OwnerPortalCode;
					model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
				}
				if (dc.OwnerCompanyCode != null)
				{
					model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
					model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // The read-contract overload is the only one here that copies audit fields.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            
            return model;
        }

        public static NodeBase<CommercialAgreementListModelValueNode> Transform(NodeBase<CommercialAgreementListModelValueNode> list,
                                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListDataContract> dcs)
        {
            // A null or empty contract list returns the list argument as given, which may be null.
            // In that case HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) 
                    list = new NodeBase<CommercialAgreementListModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed by InternalUID, so contracts update models already
                // in the tree rather than adding duplicates. If two existing children share an
                // InternalUID, ToDictionary throws.
                var modelsByInternalUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CommercialAgreementListModel model;
                foreach (var dc in dcs.Items)
                {
                    // Example: the list holds A and the contracts are A, B, B. A is updated in
                    // place, the first B adds a new child and is indexed, and the second B then
                    // updates that same child.
                    if (!modelsByInternalUID.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CommercialAgreementListModelValueNode(model));
                        modelsByInternalUID.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(modelsByInternalUID[dc.InternalUID], dc);
                }
            }
            
            return list;
        }
        
		
        
        public static AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementListModel Transform(AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementListModel model, AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListCreateDataContract dc)
        {

            // Mirrors the read-contract overload field by field, including the null checks, but
            // does not fill audit data.
            if (dc != null)
            {
                if(model == null) 
                    model = new CommercialAgreementListModel();

                model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.Agreements != null)
				{
					// The nested Agreements are merged through the Transform overload that matches
					// their type.
					model.Agreements.Value = Transform(model.Agreements.Value, dc.Agreements);
						model.Agreements.OriginalValue = model.Agreements.Value;
				}
				if (dc.Description != null)
				{
					foreach(var dc_Description in dc.Description)
					{
						model.Description.SetValueFromCulture(dc_Description.Language, dc_Description.Value);
					}
				}
				model.AccessType.Value = dc.AccessType;
				model.AccessType.OriginalValue = model.AccessType.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				if (dc.OwnerPortalCode != null)
				{
					model.OwnerPortalCode.Value = dc.OwnerPortalCode;
					model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
				}
				if (dc.OwnerCompanyCode != null)
				{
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

        public static NodeBase<CommercialAgreementListModelValueNode> Transform(NodeBase<CommercialAgreementListModelValueNode> list,
                                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementListCreateDataContract> dcs)
        {
            // Same merge by InternalUID as the read-contract list overload, using the
            // create-contract single-item Transform. With a null or empty input, the list comes
            // back unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) 
                    list = new NodeBase<CommercialAgreementListModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // An update for an InternalUID that is already present changes the existing model
                // in place and adds no node.
                var modelsByInternalUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CommercialAgreementListModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!modelsByInternalUID.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CommercialAgreementListModelValueNode(model));
                        modelsByInternalUID.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(modelsByInternalUID[dc.InternalUID], dc);
                }
            }
            
            return list;
        }
        
    }
}
