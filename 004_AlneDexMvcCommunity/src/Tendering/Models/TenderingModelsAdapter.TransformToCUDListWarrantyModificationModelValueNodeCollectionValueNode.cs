/*
 * Converts edited tender child lists (warranty modifications, publicity amendments and negotiation
 * round notice items) between client tree nodes and service CUD data contracts, with one pair of
 * methods per entity kind. Each TransformToCUDList walks a node collection, sends every item to
 * either the create or the update conversion according to its Id, and copies the collection's
 * RemovedIds into the delete list. Each Transform overload goes the other way by handing a
 * returned CUD contract, the original node list and a fresh empty NodeBase to
 * ModelsAdapterHelper.TransformLists. The three pairs differ only in their types.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
public static partial class TenderingModelsAdapter
{
/// <summary>
/// Builds the warranty modification CUD contract from the posted node collection, creating the
/// contract and each of its three lists only when the first entry for it appears, so every non-null
/// list it returns holds at least one entry.
/// </summary>
public static Services.Community.Contracts.Tendering.WarrantyModificationCUDListDataContract
TransformToCUDList( WarrantyModificationModelValueNodeCollectionValueNode model)
{
// Stays null when model is null, or when it has no items and no removed ids, so callers must treat
// a null result as nothing to send.
Services.Community.Contracts.Tendering.WarrantyModificationCUDListDataContract dc = null;
if (model != null)
{
// HasValue only gates the create and update pass; removed ids further down are still read when it
// is false.
if (model.HasValue)
{
foreach (WarrantyModificationModelValueNode n in model.Value)
{
// A missing Id or one of zero or below marks an unsaved item. For Ids null, 0 and 7, the first two
// become create contracts and the third an update contract.
if (!n.Value.Id.HasValue || n.Value.Id.Value <= 0)
{
// The same lazy check repeats in each branch because either branch, or the delete pass, may be the
// first to need the contract.
if (dc == null)
{
dc = new Services.Community.Contracts.Tendering.WarrantyModificationCUDListDataContract();
}
if (dc.NewEntities == null)
{
dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.WarrantyModificationCreateDataContract>();
// Items is assigned right after the wrapper is created, so a non-null NewEntities always has an
// inner list before Add is called on it.
dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.WarrantyModificationCreateDataContract>();
}
dc.NewEntities.Add(TransformToCreate(n.Value));
}
else
{
if (dc == null)
{
dc = new Services.Community.Contracts.Tendering.WarrantyModificationCUDListDataContract();
}
if (dc.ExistingEntities == null)
{
dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.WarrantyModificationUpdateDataContract>();
// Update contracts get the same paired setup of wrapper and Items as the create list.
dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.WarrantyModificationUpdateDataContract>();
}
dc.ExistingEntities.Add(TransformToUpdate(n.Value));
}
}
}
// The Count check keeps an empty RemovedIds from allocating a contract, so model with zero items
// and zero removals still yields null.
if (model.RemovedIds != null && model.RemovedIds.Count > 0)
{
if (dc == null)
{
dc = new Services.Community.Contracts.Tendering.WarrantyModificationCUDListDataContract();
}
if (dc.DeletedEntities == null)
{
dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
}
// Ids are copied in their given order with no filtering or de-duplication, so a repeated id is
// sent twice.
foreach (var id in model.RemovedIds)
{
dc.DeletedEntities.Add(id);
}
}
}
// Returns one contract for the whole collection. For Ids null and 7 plus RemovedIds [3], it holds
// one create, one update and one delete.
return dc;
}
/// <summary>
/// Maps a warranty CUD contract back onto the node list through the shared helper. The two
/// Transform method groups bind by overload resolution to whichever Transform overloads match the
/// helper's delegate parameters.
/// </summary>
public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WarrantyModificationModelValueNode>
Transform( Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WarrantyModificationModelValueNode> list,
Services.Community.Contracts.Tendering.WarrantyModificationCUDListDataContract dc)
{
// A new empty NodeBase is created on every call and passed in next to the existing list.
return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
Services.Community.Contracts.Tendering.WarrantyModificationCUDListDataContract,
Services.Community.Contracts.Tendering.WarrantyModificationCreateDataContract,
Services.Community.Contracts.Tendering.WarrantyModificationUpdateDataContract,
WarrantyModificationModelValueNode, WarrantyModificationModel>(
dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WarrantyModificationModelValueNode>(),
Transform, Transform);
}
/// <summary>
/// Same algorithm as the warranty version, applied to publicity amendments, including the null
/// result when there is nothing to create, update or delete.
/// </summary>
public static Services.Community.Contracts.Tendering.PublicityAmendmentCUDListDataContract
TransformToCUDList( PublicityAmendmentModelValueNodeCollectionValueNode model)
{
Services.Community.Contracts.Tendering.PublicityAmendmentCUDListDataContract dc = null;
if (model != null)
{
if (model.HasValue)
{
foreach (PublicityAmendmentModelValueNode n in model.Value)
{
// The same rule applies: a null Id or an Id of zero or below means create, and any positive Id
// means update.
if (!n.Value.Id.HasValue || n.Value.Id.Value <= 0)
{
if (dc == null)
{
dc = new Services.Community.Contracts.Tendering.PublicityAmendmentCUDListDataContract();
}
if (dc.NewEntities == null)
{
dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.PublicityAmendmentCreateDataContract>();
dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.PublicityAmendmentCreateDataContract>();
}
dc.NewEntities.Add(TransformToCreate(n.Value));
}
else
{
if (dc == null)
{
dc = new Services.Community.Contracts.Tendering.PublicityAmendmentCUDListDataContract();
}
if (dc.ExistingEntities == null)
{
dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.PublicityAmendmentUpdateDataContract>();
dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.PublicityAmendmentUpdateDataContract>();
}
dc.ExistingEntities.Add(TransformToUpdate(n.Value));
}
}
}
// Deletions are read outside the HasValue block, just as for warranties.
if (model.RemovedIds != null && model.RemovedIds.Count > 0)
{
if (dc == null)
{
dc = new Services.Community.Contracts.Tendering.PublicityAmendmentCUDListDataContract();
}
if (dc.DeletedEntities == null)
{
dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
}
foreach (var id in model.RemovedIds)
{
dc.DeletedEntities.Add(id);
}
}
}
// Returns null or a contract whose non-null lists are all non-empty.
return dc;
}
/// <summary>
/// Reverse mapping for publicity amendments, with the same helper call shape and method-group
/// binding as the warranty overload.
/// </summary>
public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicityAmendmentModelValueNode>
Transform( Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicityAmendmentModelValueNode> list,
Services.Community.Contracts.Tendering.PublicityAmendmentCUDListDataContract dc)
{
return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
Services.Community.Contracts.Tendering.PublicityAmendmentCUDListDataContract,
Services.Community.Contracts.Tendering.PublicityAmendmentCreateDataContract,
Services.Community.Contracts.Tendering.PublicityAmendmentUpdateDataContract,
PublicityAmendmentModelValueNode, PublicityAmendmentModel>(
dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicityAmendmentModelValueNode>(),
Transform, Transform);
}
/// <summary>
/// Same algorithm again, for negotiation round notice items.
/// </summary>
public static Services.Community.Contracts.Tendering.NegotiationRoundNoticeItemCUDListDataContract
TransformToCUDList( NegotiationRoundNoticeItemModelValueNodeCollectionValueNode model)
{
Services.Community.Contracts.Tendering.NegotiationRoundNoticeItemCUDListDataContract dc = null;
if (model != null)
{
if (model.HasValue)
{
foreach (NegotiationRoundNoticeItemModelValueNode n in model.Value)
{
// An Id of 0 counts as new here too, so such an item is sent as a create even if it came from the
// server.
if (!n.Value.Id.HasValue || n.Value.Id.Value <= 0)
{
if (dc == null)
{
dc = new Services.Community.Contracts.Tendering.NegotiationRoundNoticeItemCUDListDataContract();
}
if (dc.NewEntities == null)
{
dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.NegotiationRoundNoticeItemCreateDataContract>();
dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.NegotiationRoundNoticeItemCreateDataContract>();
}
dc.NewEntities.Add(TransformToCreate(n.Value));
}
else
{
if (dc == null)
{
dc = new Services.Community.Contracts.Tendering.NegotiationRoundNoticeItemCUDListDataContract();
}
if (dc.ExistingEntities == null)
{
dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.NegotiationRoundNoticeItemUpdateDataContract>();
dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.NegotiationRoundNoticeItemUpdateDataContract>();
}
dc.ExistingEntities.Add(TransformToUpdate(n.Value));
}
}
}
// Removed ids are added after all creates and updates and can arrive even when the collection has
// no items.
if (model.RemovedIds != null && model.RemovedIds.Count > 0)
{
if (dc == null)
{
dc = new Services.Community.Contracts.Tendering.NegotiationRoundNoticeItemCUDListDataContract();
}
if (dc.DeletedEntities == null)
{
dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
}
foreach (var id in model.RemovedIds)
{
dc.DeletedEntities.Add(id);
}
}
}
// Returns null when model is null or nothing was collected.
return dc;
}
/// <summary>
/// Reverse mapping for negotiation round notice items through the same helper, passing a fresh
/// empty NodeBase.
/// </summary>
public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NegotiationRoundNoticeItemModelValueNode>
Transform( Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NegotiationRoundNoticeItemModelValueNode> list,
Services.Community.Contracts.Tendering.NegotiationRoundNoticeItemCUDListDataContract dc)
{
return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
Services.Community.Contracts.Tendering.NegotiationRoundNoticeItemCUDListDataContract,
Services.Community.Contracts.Tendering.NegotiationRoundNoticeItemCreateDataContract,
Services.Community.Contracts.Tendering.NegotiationRoundNoticeItemUpdateDataContract,
NegotiationRoundNoticeItemModelValueNode, NegotiationRoundNoticeItemModel>(
dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NegotiationRoundNoticeItemModelValueNode>(),
Transform, Transform);
}
}
}
