/*
 * Converts the query parameters of the active legal framework and active scope of influence lists
 * between MVC models and service data contracts, in both directions. Each region has four
 * overloads: one turns a single model into a contract, one turns a tree of model nodes into a
 * contract list, one copies a contract onto a new or existing model, and one merges a contract
 * list into a tree of model nodes. The list overloads pass each item to the single-item overloads
 * of the same region. Both regions follow the same rules and differ only in their types.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using Fenlalio.CommonLibrary.ValidationLib;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region GetActiveLegalFrameworkList

        /// <summary>
        /// Returns null for a null model. Otherwise InternalUID is always copied, and each other
        /// field is copied only when its model wrapper exists and reports a value, so fields that
        /// are absent keep the new contract's defaults.
        /// </summary>
        public static GetActiveLegalFrameworkListQueryParametersDataContract Transform(GetActiveLegalFrameworkListQueryParametersModel model)
        {
            GetActiveLegalFrameworkListQueryParametersDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new GetActiveLegalFrameworkListQueryParametersDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    // The wrapper's Value is itself nullable here, so the second Value unwraps it,
                    // and the HasValue check guards that step.
                    dataContract.AccessType = model.AccessType.Value.Value;
                }

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
                }

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }

                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    dataContract.GetAuditFields = model.GetAuditFields.Value;
                }
            }
            return dataContract;
        }
        
        /// <summary>
        /// Returns null rather than an empty list when the tree is null or has no child nodes.
        /// Items keep the order of ChildNodes and each goes through the single-model overload, so a
        /// child whose Value is null adds a null item.
        /// </summary>
        public static CustomListDataContract<GetActiveLegalFrameworkListQueryParametersDataContract> Transform(NodeBase<GetActiveLegalFrameworkListQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetActiveLegalFrameworkListQueryParametersDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<GetActiveLegalFrameworkListQueryParametersDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveLegalFrameworkListQueryParametersDataContract>();
                foreach (GetActiveLegalFrameworkListQueryParametersModelValueNode childNode in models.ChildNodes)
                {
                    dataContracts.Items.Add(SupportDataModelsAdapter.Transform(childNode.Value));
                }
            }

            return dataContracts;
        }

        /// <summary>
        /// Returns model unchanged, possibly null, when dc is null. Otherwise it fills the given
        /// model or a new one. InternalUID is always overwritten, but each other field is written
        /// only when dc carries it, so fields missing from dc keep the model's earlier values.
        /// </summary>
        public static GetActiveLegalFrameworkListQueryParametersModel Transform(GetActiveLegalFrameworkListQueryParametersModel model, GetActiveLegalFrameworkListQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetActiveLegalFrameworkListQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;

                if (dc.AccessType.HasValue)
                {
                    model.AccessType.Value = dc.AccessType;
                    // Setting OriginalValue equal to Value records the copied value as the field's
                    // starting point, so right after loading the field does not differ from its
                    // original.
                    model.AccessType.OriginalValue = model.AccessType.Value;
                }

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

                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
                
            }

            return model;
        }

        /// <summary>
        /// Merges dcs into list by InternalUID and returns the tree. A null or empty dcs returns
        /// list as given, possibly null, and leaves HasMoreChildNodes unchanged. Otherwise a
        /// missing tree is created. Existing nodes that are not in dcs are kept and never removed.
        /// </summary>
        public static NodeBase<GetActiveLegalFrameworkListQueryParametersModelValueNode> Transform(NodeBase<GetActiveLegalFrameworkListQueryParametersModelValueNode> list, CustomListDataContract<GetActiveLegalFrameworkListQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetActiveLegalFrameworkListQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws on duplicate keys, so the existing nodes must have distinct
                // InternalUIDs. It also reads each node's Value, so that Value must not be null.
                var current_modelsByUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetActiveLegalFrameworkListQueryParametersModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!current_modelsByUID.ContainsKey(dc.InternalUID))
                    {
                        model = SupportDataModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new GetActiveLegalFrameworkListQueryParametersModelValueNode(model));
                        // Indexing the new model here makes a later contract with the same UID in
                        // this batch update that model instead of appending a duplicate. For
                        // example, with existing UIDs A and B and incoming B, C, C, B is updated,
                        // C is appended once and then updated again, and the tree ends as A, B, C.
                        current_modelsByUID.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model is updated in
                        // place.
                        SupportDataModelsAdapter.Transform(current_modelsByUID[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region GetActiveScopeOfInfluenceList

/// <summary>
/// Follows the same rules as the legal framework overload: a null model gives null, InternalUID is
/// always copied, and other fields are copied only when their wrapper exists and holds a value.
/// </summary>
public static GetActiveScopeOfInfluenceListQueryParametersDataContract Transform(GetActiveScopeOfInfluenceListQueryParametersModel model)
{
GetActiveScopeOfInfluenceListQueryParametersDataContract dataContract = null;
if (model != null)
{
dataContract = new GetActiveScopeOfInfluenceListQueryParametersDataContract();

if (model != null)
{
dataContract.InternalUID = model.InternalUID;
}

if (model.AccessType != null && model.AccessType.HasValue)
{
dataContract.AccessType = model.AccessType.Value.Value;
}

if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
{
dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
}

if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
{
dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
}

if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
{
dataContract.GetAuditFields = model.GetAuditFields.Value;
}
}
return dataContract;
}
        
/// <summary>
/// A null or childless tree gives null. Otherwise the list has one item per child node, in order.
/// </summary>
public static CustomListDataContract<GetActiveScopeOfInfluenceListQueryParametersDataContract> Transform(NodeBase<GetActiveScopeOfInfluenceListQueryParametersModelValueNode> models)
{
CustomListDataContract<GetActiveScopeOfInfluenceListQueryParametersDataContract> dataContracts = null;
if (models != null && models.HasChildNodes)
{
dataContracts = new CustomListDataContract<GetActiveScopeOfInfluenceListQueryParametersDataContract>();
dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveScopeOfInfluenceListQueryParametersDataContract>();
foreach (GetActiveScopeOfInfluenceListQueryParametersModelValueNode childNode in models.ChildNodes)
{
dataContracts.Items.Add(SupportDataModelsAdapter.Transform(childNode.Value));
}
}

return dataContracts;
}

/// <summary>
/// A null dc returns model unchanged. Fields that dc lacks keep their current model values, and
/// each copied field gets a matching OriginalValue.
/// </summary>
public static GetActiveScopeOfInfluenceListQueryParametersModel Transform(GetActiveScopeOfInfluenceListQueryParametersModel model, GetActiveScopeOfInfluenceListQueryParametersDataContract dc)
{
if (dc != null)
{
if (model == null)
{
model = new GetActiveScopeOfInfluenceListQueryParametersModel();
}

model.InternalUID = dc.InternalUID;

if (dc.AccessType.HasValue)
{
model.AccessType.Value = dc.AccessType;
model.AccessType.OriginalValue = model.AccessType.Value;
}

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

if (dc.GetAuditFields.HasValue)
{
model.GetAuditFields.Value = dc.GetAuditFields;
model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
}
}

return model;
}

/// <summary>
/// Merges by InternalUID just like the legal framework overload: new UIDs are appended and indexed,
/// known ones are updated in place, and no node is removed.
/// </summary>
public static NodeBase<GetActiveScopeOfInfluenceListQueryParametersModelValueNode> Transform(NodeBase<GetActiveScopeOfInfluenceListQueryParametersModelValueNode> list, CustomListDataContract<GetActiveScopeOfInfluenceListQueryParametersDataContract> dcs)
{
if (dcs != null && dcs.Count > 0)
{
if (list == null)
{
list = new NodeBase<GetActiveScopeOfInfluenceListQueryParametersModelValueNode>();
}

list.HasMoreChildNodes = dcs.HasMoreEntities;

// The existing nodes must have unique InternalUIDs, or ToDictionary throws.
var current_modelsByUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

GetActiveScopeOfInfluenceListQueryParametersModel model;
foreach (var dc in dcs.Items)
{
if (!current_modelsByUID.ContainsKey(dc.InternalUID))
{
model = SupportDataModelsAdapter.Transform(null, dc);
list.AddChildNode(new GetActiveScopeOfInfluenceListQueryParametersModelValueNode(model));
current_modelsByUID.Add(dc.InternalUID, model);
}
else
{
SupportDataModelsAdapter.Transform(current_modelsByUID[dc.InternalUID], dc);
}
}
}
return list;
}
        #endregion


    }
}
