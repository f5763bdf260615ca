/*
 * Converts between service data contracts and the MVC tree models for unit-of-measurement packs
 * and framework agreement pillar lists. The list overloads merge incoming contract items into a
 * node tree keyed by InternalUID: they update matching models in place and append new ones. The
 * single-item overload copies each contract field into both Value and OriginalValue, so a freshly
 * loaded field starts with matching values. In the other direction, a model becomes a contract by
 * copying only the fields whose HasValue is true, then filling audit data.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;

public static partial class SupportDataModelsAdapter
{
    /// <summary>
    /// Merges a batch of create contracts into the tree, handing each item to the per-item
    /// Transform overload.
    /// </summary>
    public static NodeBase<UnitOfMeasurementPackModelValueNode> Transform(NodeBase<UnitOfMeasurementPackModelValueNode> list, CustomListDataContract<UnitOfMeasurementPackCreateDataContract> dcs)
    {
        // A null or empty batch returns the list exactly as passed, which may be null, and leaves
        // HasMoreChildNodes untouched.
        if (dcs != null && dcs.Count > 0)
        {
            if(list == null)
            {
                list = new NodeBase<UnitOfMeasurementPackModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
                
            // Existing children must have distinct InternalUID values, otherwise ToDictionary
            // throws an ArgumentException before any item is merged.
            var dictionary = list.ToDictionary(a => a.Value.InternalUID, a => a.Value);

            foreach (var o in dcs.Items)
            {
                if (!dictionary.ContainsKey(o.InternalUID))
                {
                    var newModel = Transform((UnitOfMeasurementPackModel)null, o);
                    list.AddChildNode(new UnitOfMeasurementPackModelValueNode(newModel));
                    // Registering the new model means a repeated InternalUID later in the same
                    // batch updates this model instead of adding a second node; for example, items
                    // A, B, A yield two nodes, and A ends up holding the third item's values.
                    dictionary.Add(o.InternalUID, newModel);
                }
                else
                {
                    // The existing node keeps its position, and its model is overwritten field by
                    // field.
                    Transform(dictionary[o.InternalUID], o);
                }
            }
        }

        return list;
    }

    /// <summary>
    /// A null contract returns the model unchanged, so a null model stays null; otherwise a missing
    /// model is created and filled.
    /// </summary>
    public static UnitOfMeasurementPackModel Transform(UnitOfMeasurementPackModel model, UnitOfMeasurementPackUpdateDataContract dc)
    {
        if (dc != null)
        {
            if(model == null)
            {
                model = new UnitOfMeasurementPackModel();
            }
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            // Each scalar field gets its OriginalValue reset to the loaded value, so both match
            // right after loading.
            model.Id.OriginalValue = model.Id.Value;
            model.ActivationState.Value = dc.ActivationState;
            model.ActivationState.OriginalValue = model.ActivationState.Value;
            // Description is merged per culture: languages absent from the contract keep their
            // previous text, and a null collection leaves every language as it was.
            if(dc.Description != null)
            {
                foreach(MultiLanguageDataContractValue<string> val in dc.Description)
                {
                    model.Description.SetValueFromCulture(val.Language, val.Value);
                }
            }
            model.AccessType.Value = dc.AccessType;
            model.AccessType.OriginalValue = model.AccessType.Value;
            model.Type.Value = dc.Type;
            model.Type.OriginalValue = model.Type.Value;
            // Owner codes are copied only when present, so a null in the contract keeps the
            // model's earlier value, whereas Id, Type and the other scalars are always
            // overwritten.
            if(dc.OwnerPortalCode != null)
            {
                model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
            }
            if(dc.OwnerCompanyCode != null)
            {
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
    /// Same merge as the create-contract overload, applied to update contracts.
    /// </summary>
    public static NodeBase<UnitOfMeasurementPackModelValueNode> Transform(NodeBase<UnitOfMeasurementPackModelValueNode> list, CustomListDataContract<UnitOfMeasurementPackUpdateDataContract> dcs)
    {
        if (dcs != null && dcs.Count > 0)
        {
            if(list == null)
            {
                list = new NodeBase<UnitOfMeasurementPackModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
                
            var dictionary = list.ToDictionary(a => a.Value.InternalUID, a => a.Value);

            foreach (var o in dcs.Items)
            {
                if (!dictionary.ContainsKey(o.InternalUID))
                {
                    var newModel = Transform((UnitOfMeasurementPackModel)null, o);
                    list.AddChildNode(new UnitOfMeasurementPackModelValueNode(newModel));
                    dictionary.Add(o.InternalUID, newModel);
                }
                else
                {
                    Transform(dictionary[o.InternalUID], o);
                }
            }
        }

        return list;
    }

    /// <summary>
    /// Builds a list contract from the model; a null model yields null.
    /// </summary>
    public static FrameworkAgreementPillarListDataContract Transform(FrameworkAgreementPillarListModel model)
    {
        FrameworkAgreementPillarListDataContract dc = null;
        if (model != null)
        {
            dc = new FrameworkAgreementPillarListDataContract();
            
            if (model != null)
            {
                dc.InternalUID = model.InternalUID;
            }
            if (model.FrameworkAgreementPillars != null)
            {
                // The child pillar collection is converted by TransformToCUDList only when
                // present.
                dc.FrameworkAgreementPillars = TransformToCUDList(model.FrameworkAgreementPillars);
            }

            // Any wrapper that is null or lacks a value leaves the contract property at its
            // default rather than sending an empty value.
            if (model.Id != null && model.Id.HasValue)
            {
                dc.Id = model.Id.Value.Value;
            }
            if (model.Description != null && model.Description.HasValue)
            {
                dc.Description = new MultiLanguageDataContractValueCollection<string>();
                foreach(LocalizedStringValueNode val in model.Description.GetAllValues())    
                {
                    dc.Description.Add(new MultiLanguageDataContractValue<string>()
                    {
                       Language = val.Language,
                       Value = val.Value
                    });
                }
            }
            if (model.AccessType != null && model.AccessType.HasValue)
            {
                dc.AccessType = model.AccessType.Value.Value;
            }
            if (model.ActivationState != null && model.ActivationState.HasValue)
            {
                dc.ActivationState = model.ActivationState.Value.Value;
            }
            if (model.Type != null && model.Type.HasValue)
            {
                dc.Type = model.Type.Value.Value;
            }
            if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
            {
                dc.OwnerPortalCode = model.OwnerPortalCode.Value;
            }
            if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
            {
                dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
            }
            if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
            {
                dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            }
            if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
            {
                dc.DefaultLanguage = model.DefaultLanguage.Value;
            }
            // Audit data is filled after all the field copies.
            ModelHelper.FillAuditData(dc, model);
        }

        return dc;
    }

    /// <summary>
    /// A null tree or one without children yields null rather than an empty list, and no paging
    /// flag is set on the result.
    /// </summary>
    public static CustomListDataContract<FrameworkAgreementPillarListDataContract> Transform(NodeBase<FrameworkAgreementPillarListModelValueNode> models)
    {
        CustomListDataContract<FrameworkAgreementPillarListDataContract> list = null;
        if (models != null && models.HasChildNodes)
        {
            list = new CustomListDataContract<FrameworkAgreementPillarListDataContract>();
            list.Items = new CustomList<FrameworkAgreementPillarListDataContract>();
            foreach (var m in models.ChildNodes)
            {
                // The contract order follows the child node order.
                list.Items.Add(SupportDataModelsAdapter.Transform(m.Value));
            }
        }

        return list;
    }
}
}
