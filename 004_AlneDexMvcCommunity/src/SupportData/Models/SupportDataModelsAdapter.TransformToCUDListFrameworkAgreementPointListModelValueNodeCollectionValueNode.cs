/*
 * Converts edited tree-model collections for three support-data entity kinds into
 * create/update/delete list contracts, and maps returned list contracts back into model node
 * lists. Each TransformToCUDList walks the model's nodes and sorts them by Id: a missing or
 * non-positive Id goes to NewEntities through TransformToCreate, a positive Id goes to
 * ExistingEntities through TransformToUpdate, and RemovedIds are copied into DeletedEntities.
 * Every container is created lazily on first use, so a model with nothing to send produces null
 * instead of an empty contract. Each Transform overload hands the contract, the current list and a
 * fresh NodeBase to ModelsAdapterHelper.TransformLists, together with the item-level Transform
 * method groups.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region FrameworkAgreementPointList

        /// <summary>
        /// Builds the create/update/delete contract for framework agreement points, returning null
        /// when the model is null or yields no new, existing or removed entries.
        /// </summary>
        public static FrameworkAgreementPointListCUDListDataContract TransformToCUDList(FrameworkAgreementPointListModelValueNodeCollectionValueNode model)
        {
            // Stays null until a first entry is found, which lets callers tell an empty request
            // apart from a populated one.
            FrameworkAgreementPointListCUDListDataContract dc = null;

            if (model != null)
            {
                // When HasValue is false the node loop is skipped, but RemovedIds are still
                // processed below, so a deletion-only request still produces a contract.
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // The Id rule decides create versus update: Id null, 0 or -3 becomes a new
                        // entity, while Id 42 becomes an update. Each node and its Value are
                        // dereferenced without a null check, so both must be present.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            // The contract and its NewEntities list, including the inner Items
                            // list, are created only on the first new node. Later nodes reuse
                            // them, so all new entries end up in one list in model order.
                            if (dc == null) dc = new FrameworkAgreementPointListCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<FrameworkAgreementPointListCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<FrameworkAgreementPointListCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            // Same lazy creation for the update side, sharing the single dc
                            // instance with the create and delete branches.
                            if (dc == null) dc = new FrameworkAgreementPointListCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<FrameworkAgreementPointListUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<FrameworkAgreementPointListUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // A null or empty RemovedIds adds nothing. With HasValue false and RemovedIds {7},
                // the result holds only DeletedEntities containing 7.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new FrameworkAgreementPointListCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied as given, with no check against the Id values of the nodes
                    // above and no removal of duplicates.
                    foreach (var removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }

            // Null here means the caller received nothing to create, update or delete.
            return dc;
        }

        /// <summary>
        /// Maps a returned list contract back onto a node list by delegating to the shared helper.
        /// </summary>
        public static NodeBase<FrameworkAgreementPointListModelValueNode> Transform(NodeBase<FrameworkAgreementPointListModelValueNode> list, FrameworkAgreementPointListCUDListDataContract dc)
        {
            // The generic arguments tie together the contract, create, update, node and model
            // types. A new empty NodeBase is passed as the target, and the two Transform method
            // groups supply the per-item conversions.
            return ModelsAdapterHelper
                .TransformLists<FrameworkAgreementPointListCUDListDataContract, FrameworkAgreementPointListCreateDataContract, FrameworkAgreementPointListUpdateDataContract, FrameworkAgreementPointListModelValueNode, FrameworkAgreementPointListModel>(dc, list, new NodeBase<FrameworkAgreementPointListModelValueNode>(), Transform, Transform);
        }

        #endregion

        #region BaseContractTypeItem

        /// <summary>
        /// Same create/update/delete split as the framework agreement point version, applied to
        /// base contract type items. Its output is null when there is nothing to send.
        /// </summary>
        public static BaseContractTypeItemCUDListDataContract TransformToCUDList(BaseContractTypeItemModelValueNodeCollectionValueNode model)
        {
            BaseContractTypeItemCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // Id null or non-positive marks a new item; a positive Id marks an
                        // existing one.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null) dc = new BaseContractTypeItemCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<BaseContractTypeItemCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<BaseContractTypeItemCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new BaseContractTypeItemCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<BaseContractTypeItemUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<BaseContractTypeItemUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed ids are collected even if the model has no value nodes.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new BaseContractTypeItemCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }

            // A null result means no changes were found.
            return dc;
        }

        /// <summary>
        /// Rebuilds the base contract type item node list from the contract through the shared
        /// helper.
        /// </summary>
        public static NodeBase<BaseContractTypeItemModelValueNode> Transform(NodeBase<BaseContractTypeItemModelValueNode> list, BaseContractTypeItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper
                .TransformLists<BaseContractTypeItemCUDListDataContract, BaseContractTypeItemCreateDataContract, BaseContractTypeItemUpdateDataContract, BaseContractTypeItemModelValueNode, BaseContractTypeItemModel>(dc, list, new NodeBase<BaseContractTypeItemModelValueNode>(), Transform, Transform);
        }

        #endregion

        #region DocumentsTypeClass

        /// <summary>
        /// Same create/update/delete split for documents type classes, with lazy creation of the
        /// contract and of each of its three lists.
        /// </summary>
        public static DocumentsTypeClassCUDListDataContract TransformToCUDList(DocumentsTypeClassModelValueNodeCollectionValueNode model)
        {
            DocumentsTypeClassCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // Id null or non-positive routes the node to TransformToCreate; otherwise
                        // it goes to TransformToUpdate.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null) dc = new DocumentsTypeClassCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<DocumentsTypeClassCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<DocumentsTypeClassCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new DocumentsTypeClassCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<DocumentsTypeClassUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<DocumentsTypeClassUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Deleted ids are appended in the order RemovedIds lists them.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new DocumentsTypeClassCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }

            // A null result means the model was null or had nothing to create, update or delete.
            return dc;
        }

        /// <summary>
        /// Rebuilds the documents type class node list from the contract, supplying a fresh
        /// NodeBase and the item-level Transform method groups to the helper.
        /// </summary>
        public static NodeBase<DocumentsTypeClassModelValueNode> Transform(NodeBase<DocumentsTypeClassModelValueNode> list, DocumentsTypeClassCUDListDataContract dc)
        {
            return ModelsAdapterHelper
                .TransformLists<DocumentsTypeClassCUDListDataContract, DocumentsTypeClassCreateDataContract, DocumentsTypeClassUpdateDataContract, DocumentsTypeClassModelValueNode, DocumentsTypeClassModel>(dc, list, new NodeBase<DocumentsTypeClassModelValueNode>(), Transform, Transform);
        }

        #endregion
    }
}
