/*
 * Converts between service data contracts and MVC models, in two directions. Justification-type
 * create contracts are merged into existing models and node trees, matched by InternalUID, with
 * each loaded value also copied into OriginalValue. Delivery-condition item models are turned into
 * create or update contracts, one item at a time or as a node tree mapped to a list contract.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {

public static JustificationTypeOfContractListModel Transform(JustificationTypeOfContractListModel model, JustificationTypeOfContractListCreateDataContract dc)
{
// A null dc returns the model argument as given, which may itself be null.
if (dc != null) {
if (model == null) { model = new JustificationTypeOfContractListModel(); }
model.InternalUID = dc.InternalUID;
// Each scalar gets its OriginalValue set to the value just loaded, so after loading both hold the
// same value.
model.Id.Value = (long?)dc.Id;
model.Id.OriginalValue = model.Id.Value;
if (dc.JustificationTypeOfContracts != null)
{
// Merges the nested contracts into the model's existing value through another Transform overload
// rather than replacing it.
model.JustificationTypeOfContracts.Value = Transform(model.JustificationTypeOfContracts.Value, dc.JustificationTypeOfContracts);
model.JustificationTypeOfContracts.OriginalValue = model.JustificationTypeOfContracts.Value;
}
if (dc.Description != null)
{
// Only cultures listed in dc are set; other cultures already in the model are left as they were.
foreach (MultiLanguageDataContractValue<string> descriptionValue in dc.Description)
{
model.Description.SetValueFromCulture(descriptionValue.Language, descriptionValue.Value);
}
}
model.AccessType.Value = (SupportDataAccessTypeDataContract?)dc.AccessType;
model.AccessType.OriginalValue = model.AccessType.Value;
model.ActivationState.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?)dc.ActivationState;
model.ActivationState.OriginalValue = model.ActivationState.Value;
model.Type.Value = (SupportDataTypeDataContract?)dc.Type;
model.Type.OriginalValue = model.Type.Value;
// Owner codes are overwritten only when dc supplies them, whereas UniqueIdentifier and
// DefaultLanguage below are overwritten even with null.
if (dc.OwnerPortalCode != null)
{ model.OwnerPortalCode.Value = (string)dc.OwnerPortalCode; model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value; }
if (dc.OwnerCompanyCode != null)
{ model.OwnerCompanyCode.Value = (string)dc.OwnerCompanyCode; model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value; }
model.UniqueIdentifier.Value = (string)dc.UniqueIdentifier;
model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
model.DefaultLanguage.Value = (string)dc.DefaultLanguage;
model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                
}
return model;
}
public static NodeBase<JustificationTypeOfContractListModelValueNode> Transform(NodeBase<JustificationTypeOfContractListModelValueNode> list, CustomListDataContract<JustificationTypeOfContractListCreateDataContract> dcs)
{
// For a null or empty dcs the list comes back untouched, possibly null, and HasMoreChildNodes is
// not updated.
if (dcs != null && dcs.Count > 0)
{
if (list == null) { list = new NodeBase<JustificationTypeOfContractListModelValueNode>(); }
list.HasMoreChildNodes = dcs.HasMoreEntities;
// Indexes the existing nodes by InternalUID. ToDictionary throws if two existing nodes share a
// UID.
Dictionary<Guid, JustificationTypeOfContractListModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
JustificationTypeOfContractListModel model;
foreach (JustificationTypeOfContractListCreateDataContract dc in dcs.Items)
{
// Example: existing nodes A and B, incoming A, C, C. A is updated in place, C is appended once,
// and the second C updates that new node. B stays, because nodes missing from dcs are never
// removed.
if (!models.ContainsKey(dc.InternalUID)) 
{ 
model = Transform(null, dc); 
list.AddChildNode(new JustificationTypeOfContractListModelValueNode(model)); 
// Keeping the dictionary in step prevents a duplicate UID within the same batch from adding a
// second node.
models.Add(dc.InternalUID, model);
}
else { Transform(models[dc.InternalUID], dc); }
}
}
return list;
}

/// <summary>
/// A null model yields null. Fields without a value keep the contract's defaults rather than being
/// cleared.
/// </summary>
public static DeliveryConditionItemDataContract Transform(DeliveryConditionItemModel model)
{
DeliveryConditionItemDataContract dc = null;
if (model != null)
{
dc = new DeliveryConditionItemDataContract();
if (model != null)
{
dc.InternalUID = model.InternalUID;
}
if (model.Id != null && model.Id.HasValue)
{
// Id wraps a nullable long, so the second .Value unwraps it after the HasValue check.
dc.Id = model.Id.Value.Value;
}
if (model.Description != null && model.Description.HasValue)
{
dc.Description = new MultiLanguageDataContractValueCollection<string>();
foreach (LocalizedStringValueNode valueNode in model.Description.GetAllValues())
{
dc.Description.Add(new MultiLanguageDataContractValue<string>{
Language = valueNode.Language, Value = valueNode.Value});
}
}
if (model.ExternalID != null && model.ExternalID.HasValue)
{
dc.ExternalID = model.ExternalID.Value;
}
if (model.Disabled != null && model.Disabled.HasValue)
{
dc.Disabled = model.Disabled.Value.Value;
}
if (model.MappingID != null && model.MappingID.HasValue)
{
dc.MappingID = model.MappingID.Value;
}
if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
{
dc.UniqueIdentifier = model.UniqueIdentifier.Value;
}
if (model.DeliveryConditionsOptionsId != null && model.DeliveryConditionsOptionsId.HasValue)
{
dc.DeliveryConditionsOptionsId = model.DeliveryConditionsOptionsId.Value;
}
if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
{
dc.DefaultLanguage = model.DefaultLanguage.Value;
}
// Audit data is filled only for create contracts; the update variant copies VersionNumber instead.
ModelHelper.FillAuditData(dc, model);
}
return dc;
}
/// <summary>
/// Returns null rather than an empty list when there are no child nodes. Items keep the ChildNodes
/// order.
/// </summary>
public static CustomListDataContract<DeliveryConditionItemDataContract> Transform(NodeBase<DeliveryConditionItemModelValueNode> models)
{
CustomListDataContract<DeliveryConditionItemDataContract> dcs = null;
if (models != null && models.HasChildNodes)
{
dcs = new CustomListDataContract<DeliveryConditionItemDataContract>();
dcs.Items = new CustomList<DeliveryConditionItemDataContract>();
foreach (DeliveryConditionItemModelValueNode valueNode in models.ChildNodes)
{
dcs.Items.Add(Transform(valueNode.Value));                } }           return dcs;
}
/// <summary>
/// Mirrors the create mapping field for field, adding VersionNumber and leaving out the audit fill.
/// </summary>
public static DeliveryConditionItemUpdateDataContract TransformToUpdate(DeliveryConditionItemModel model)
{
DeliveryConditionItemUpdateDataContract dc = null;
if (model != null)
{
dc = new DeliveryConditionItemUpdateDataContract();
if (model != null)
{
dc.InternalUID = model.InternalUID;
}
if (model.Id != null && model.Id.HasValue)
{
dc.Id = model.Id.Value.Value;
}
if (model.Description != null && model.Description.HasValue)
{
dc.Description = new MultiLanguageDataContractValueCollection<string>();
foreach (LocalizedStringValueNode valueNode in model.Description.GetAllValues())
{
dc.Description.Add(new MultiLanguageDataContractValue<string>{
Language = valueNode.Language, Value = valueNode.Value});
}
}
if (model.ExternalID != null && model.ExternalID.HasValue)
{
dc.ExternalID = model.ExternalID.Value;
}
if (model.Disabled != null && model.Disabled.HasValue)
{
dc.Disabled = model.Disabled.Value.Value;
}
if (model.MappingID != null && model.MappingID.HasValue)
{
dc.MappingID = model.MappingID.Value;
}
if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
{
dc.UniqueIdentifier = model.UniqueIdentifier.Value;
}
if (model.DeliveryConditionsOptionsId != null && model.DeliveryConditionsOptionsId.HasValue)
{
dc.DeliveryConditionsOptionsId = model.DeliveryConditionsOptionsId.Value;
}
if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
{
dc.DefaultLanguage = model.DefaultLanguage.Value;
}
if (model.VersionNumber != null && model.VersionNumber.HasValue)
{
dc.VersionNumber = model.VersionNumber.Value.Value;
}
}
return dc;
}
/// <summary>
/// Same shape as the create list mapping: null when there are no children, otherwise one update
/// contract per node in order.
/// </summary>
public static CustomListDataContract<DeliveryConditionItemUpdateDataContract> TransformToUpdate(NodeBase<DeliveryConditionItemModelValueNode> models)
{
CustomListDataContract<DeliveryConditionItemUpdateDataContract> dcs = null;
if (models != null && models.HasChildNodes)
{
dcs = new CustomListDataContract<DeliveryConditionItemUpdateDataContract>();
dcs.Items = new CustomList<DeliveryConditionItemUpdateDataContract>();
foreach (DeliveryConditionItemModelValueNode valueNode in models.ChildNodes)
{
dcs.Items.Add(TransformToUpdate(valueNode.Value));                } }           return dcs;
}
    }
}
