/*
 * Converts data between service contracts and MVC models in both directions. Company sector create
 * contracts are loaded into tracked model fields, either singly or merged into an existing node
 * list by InternalUID. Base procedure type models are turned into list contracts, which also get
 * audit data, or into create contracts, which do not. Each field's OriginalValue is set to the
 * value just loaded, so the model starts out looking unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;


namespace AlneDex.Mvc.Community.SupportData.Models {
#region Company Sector List Model
public static partial class SupportDataModelsAdapter
{
    /// <summary>
    /// Returns the passed model untouched, possibly null, when dc is null, and otherwise fills it
    /// in place, creating it if needed. Sectors, OwnerPortalCode and OwnerCompanyCode are copied
    /// only when the contract value is non-null, so an existing model keeps its old value for those
    /// fields. The other scalar fields are always overwritten.
    /// </summary>
    public static CompanySectorListModel Transform(CompanySectorListModel model, CompanySectorListCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CompanySectorListModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Sectors != null)
                {
                    model.Sectors.Value = Transform(model.Sectors.Value, dc.Sectors);
                    model.Sectors.OriginalValue = model.Sectors.Value;
                }
                // Only the languages present in the contract are written, one SetValueFromCulture
                // call per entry, and no OriginalValue is recorded for Description.
                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<String> item_Description in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item_Description.Language, item_Description.Value);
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

    /// <summary>
    /// Merges contracts into the node list by InternalUID: unknown ids are appended as new nodes
    /// and known ids update their existing model in place. Nodes absent from dcs are kept. A null
    /// or empty dcs returns list unchanged, possibly null, and HasMoreChildNodes is not touched in
    /// that case.
    /// </summary>
    public static NodeBase<CompanySectorListModelValueNode> Transform(NodeBase<CompanySectorListModelValueNode> list, CustomListDataContract<CompanySectorListCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanySectorListModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Built from the current child nodes, so two existing nodes sharing an InternalUID
                // make ToDictionary throw before any contract is applied.
                Dictionary<Guid, CompanySectorListModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CompanySectorListModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((CompanySectorListModel)null, dc);
                        list.AddChildNode(new CompanySectorListModelValueNode(model));
                    // Registering the new model lets a repeated InternalUID later in the same
                    // batch update this model instead of adding a second node. For example, with A
                    // and B already listed and dcs holding B, C, C, B is updated, C is appended
                    // once, then updated again.
                    models.Add(dc.InternalUID, model);    
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }
            return list;
        }

    /// <summary>
    /// Returns null for a null model. Each field is copied only when its tracked value is present
    /// and HasValue is true, so unset fields keep the contract's default values. Audit data is
    /// filled last, after all the business fields are set.
    /// </summary>
    public static BaseProcedureTypeListDataContract Transform(BaseProcedureTypeListModel model)
        {
            BaseProcedureTypeListDataContract dc = null;
            if (model != null)
            {
                dc = new BaseProcedureTypeListDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.BaseProcedureTypes != null)
                    dc.BaseProcedureTypes = TransformToCUDList(model.BaseProcedureTypes);
                // Value.Value unwraps the tracked field's nullable value, which HasValue has just
                // guarded.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<String>();
                    // Every stored language value is copied into a new collection, one contract
                    // entry per localized node.
                    foreach (LocalizedStringValueNode itemNode in model.Description.GetAllValues())
                        dc.Description.Add(new MultiLanguageDataContractValue<String>() { Language = itemNode.Language, Value = itemNode.Value });
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                    dc.AccessType = model.AccessType.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;
                if (model.Type != null && model.Type.HasValue)
                    dc.Type = model.Type.Value.Value;
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

    /// <summary>
    /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise each
    /// child's value is converted in node order, and a child whose value is null adds a null item.
    /// </summary>
    public static CustomListDataContract<BaseProcedureTypeListDataContract> Transform(NodeBase<BaseProcedureTypeListModelValueNode> models)
        {
            CustomListDataContract<BaseProcedureTypeListDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BaseProcedureTypeListDataContract>();
                dcs.Items = new CustomList<BaseProcedureTypeListDataContract>();
                foreach (BaseProcedureTypeListModelValueNode modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(modelNode.Value));
                }
            }
            return dcs;
        }

    /// <summary>
    /// Mirrors the list-contract conversion field for field, but produces a create contract and
    /// does not call ModelHelper.FillAuditData. Null input gives null, and absent fields stay at
    /// their defaults.
    /// </summary>
    public static BaseProcedureTypeListCreateDataContract TransformToCreate(BaseProcedureTypeListModel model)
        {
            BaseProcedureTypeListCreateDataContract dc = null;
            if (model != null)
            {
                dc = new BaseProcedureTypeListCreateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.BaseProcedureTypes != null)
                    dc.BaseProcedureTypes = TransformToCUDList(model.BaseProcedureTypes);
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<String>();
                    foreach (LocalizedStringValueNode itemNode in model.Description.GetAllValues())
                        dc.Description.Add(new MultiLanguageDataContractValue<String>() { Language = itemNode.Language, Value = itemNode.Value });
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                    dc.AccessType = model.AccessType.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;
                if (model.Type != null && model.Type.HasValue)
                    dc.Type = model.Type.Value.Value;
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
            }
            return dc;
        }

    /// <summary>
    /// Returns null when there are no child nodes, otherwise one create contract per child, in node
    /// order.
    /// </summary>
    public static CustomListDataContract<BaseProcedureTypeListCreateDataContract> TransformToCreate(NodeBase<BaseProcedureTypeListModelValueNode> models)
        {
            CustomListDataContract<BaseProcedureTypeListCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BaseProcedureTypeListCreateDataContract>();
                dcs.Items = new CustomList<BaseProcedureTypeListCreateDataContract>();
                foreach (BaseProcedureTypeListModelValueNode modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(modelNode.Value));
                }
            }
            return dcs;
        }

}
#endregion
}
