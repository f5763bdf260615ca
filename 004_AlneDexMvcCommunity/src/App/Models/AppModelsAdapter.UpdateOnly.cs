/*
 * Maps between the community service's data contracts and the MVC tree-node models for four kinds
 * of list. For annual purchasing plan suppliers, a page of update contracts is merged into an
 * existing node list, matched by InternalUID. For acquisition-related notices, NA contract notices
 * and notices related to acquisition, a node collection is split into one CUD contract of new,
 * existing and deleted entities, and a returned CUD contract is turned back into nodes. The return
 * trip goes through ModelsAdapterHelper.TransformLists, which is handed the per-item Transform
 * overloads. The three CUD pairs share one pattern and differ only in their types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.Translator;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Helpers = Fenlalio.CommonLibrary.MvcLib.Helpers;
using DataContract = Fenlalio.CommonLibrary.SOA.DataContract;
using Model = Fenlalio.CommonLibrary.MvcLib.Models.Model;
using CommonEntities = Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.App;

namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
    /// Adapter for some Models or DataContracts mapping (MVC-to-MVC, DataContract-to-Model or Model-to-DataContract)
    /// </summary>
    public static partial class AppModelsAdapter
    {
        #region UPDATE ONLY

        #region AnnualPurchasingPlanSupplierModel

        /// <summary>
        /// Adapts(transforms) List DataContract to the MVC model
        /// </summary>        
        public static NodeBase<AnnualPurchasingPlanSupplierModelValueNode>
        Transform(NodeBase<AnnualPurchasingPlanSupplierModelValueNode> list,
                CommonEntities.CustomListDataContract<AnnualPurchasingPlanSupplierUpdateDataContract> dcs)
        {
            // A null or empty contract list leaves the node list untouched, so the caller gets
            // back exactly what it passed in, which may itself be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    // A new node list is created only when there is at least one contract to
                    // merge, so a null input list stays null when there is no data.
                    list = new NodeBase<AnnualPurchasingPlanSupplierModelValueNode>();
                }
                // The paging flag is copied from the contract list, so it reflects this page even
                // when every item merges into an existing node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current nodes by InternalUID for lookup. ToDictionary throws if two
                // existing nodes share an InternalUID.
                Dictionary<Guid, AnnualPurchasingPlanSupplierModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // A contract whose InternalUID is not yet present becomes a new node appended
                    // at the end. Contracts that are already present keep their node and its
                    // position.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // The cast to the model type selects the single-item Transform overload
                        // that builds from the contract with no existing model.
                        var val = Transform((AnnualPurchasingPlanSupplierModel)null, dc);
                        list.AddChildNode(new AnnualPurchasingPlanSupplierModelValueNode(val));
                        // Registering the new model means that a later contract in the same page
                        // with the same InternalUID updates it instead of adding a second node.
                        dict.Add(dc.InternalUID, val);
                        continue;
                    }
                    // Passes the existing model instance to the single-item Transform and discards
                    // the result. The node keeps its original model object.
                    Transform(dict[dc.InternalUID],dc);                    
                }                
            }
            return list;
        }

        #endregion

        #region AcquisitionRelatedNoticesModel list

        /// <summary>
        /// Adapts AcquisitionRelatedNoticesModelValueNodeCollectionValueNode to the CUD-able Data Contract
        /// </summary>        
        public static AcquisitionRelatedNoticesCUDListDataContract
        TransformToCUDList(AcquisitionRelatedNoticesModelValueNodeCollectionValueNode model)
        {            
            // Stays null unless there is something to send. A null model, an empty collection with
            // no removed ids, or HasValue false with no removed ids all return null.
            AcquisitionRelatedNoticesCUDListDataContract dc = null;
            if (model != null)
            {
                // When HasValue is false, the create/update pass is skipped, but removed ids are
                // still collected below.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // An item counts as new when its Id is missing or not positive. For
                        // example, Id null, 0 or -3 produces a create contract, while Id 12
                        // produces an update contract.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // The CUD container is created lazily by whichever branch first needs
                            // it.
                            if (dc == null)
                                dc = new AcquisitionRelatedNoticesCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                // The wrapper and its Items list are created together, so both
                                // exist before the first Add.
                                dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AcquisitionRelatedNoticesCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AcquisitionRelatedNoticesCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            // Each item goes into exactly one of the two lists, so every item in
                            // the collection is sent once, either as a create or as an update.
                            if (dc == null)
                                dc = new AcquisitionRelatedNoticesCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AcquisitionRelatedNoticesUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AcquisitionRelatedNoticesUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Deletions are gathered independently of HasValue. A collection whose items were
                // all removed still yields a contract that holds only DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new AcquisitionRelatedNoticesCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
                    }
                    // Removed ids are copied in order as given, with no filtering of duplicates or
                    // non-positive values.
                    foreach (var item in model.RemovedIds)
                        dc.DeletedEntities.Add(item);
                }
            }

            // Callers must handle a null result, which means nothing was added, changed or
            // removed.
            return dc;
        }


        /// <summary>
        /// Adapts(transforms) CUD List DataContract to the MVC model
        /// </summary>        
        public static NodeBase<AcquisitionRelatedNoticesModelValueNode>
            Transform(NodeBase<AcquisitionRelatedNoticesModelValueNode> list,
                AcquisitionRelatedNoticesCUDListDataContract dc)
        {
            // Delegates the mapping to ModelsAdapterHelper.TransformLists with the contract, the
            // current list, a fresh empty node list and two method groups. The compiler binds
            // those two Transform groups to the single-item overloads that take the create
            // contract and the update contract.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists
                    <AcquisitionRelatedNoticesCUDListDataContract,
                    AcquisitionRelatedNoticesCreateDataContract, AcquisitionRelatedNoticesUpdateDataContract,
                    AcquisitionRelatedNoticesModelValueNode, AcquisitionRelatedNoticesModel>
                    (dc, list, new NodeBase<AcquisitionRelatedNoticesModelValueNode>(), Transform, Transform);
        }
        #endregion

        #region AnnualPurchasingPlanNAContractNoticeModel list

        /// <summary>
        /// Adapts AnnualPurchasingPlanNAContractNoticeModelValueNodeCollectionValueNode to the CUD-able Data Contract
        /// </summary>        
        public static AnnualPurchasingPlanNAContractNoticeCUDListDataContract
        TransformToCUDList(AnnualPurchasingPlanNAContractNoticeModelValueNodeCollectionValueNode model)
        {            
            // Follows the same null-means-nothing-to-send rule as the acquisition-related notices
            // conversion.
            AnnualPurchasingPlanNAContractNoticeCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Uses the same Id rule: a missing or non-positive Id yields a create
                        // contract, and a positive Id yields an update contract.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new AnnualPurchasingPlanNAContractNoticeCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                // NewEntities and its Items are initialised only on the first new
                                // item, so a batch of only existing items leaves NewEntities null.
                                dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AnnualPurchasingPlanNAContractNoticeCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AnnualPurchasingPlanNAContractNoticeCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new AnnualPurchasingPlanNAContractNoticeCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                // ExistingEntities is likewise left null when every item is new.
                                dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AnnualPurchasingPlanNAContractNoticeUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AnnualPurchasingPlanNAContractNoticeUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed ids are processed even when the collection has no value.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new AnnualPurchasingPlanNAContractNoticeCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
                    }
                    // Ids are added exactly as recorded, without checking them against the items
                    // above.
                    foreach (var item in model.RemovedIds)
                        dc.DeletedEntities.Add(item);
                }
            }

            // A null return means this collection carries no changes for the service.
            return dc;
        }


        /// <summary>
        /// Adapts(transforms) CUD List DataContract to the MVC model
        /// </summary>        
        public static NodeBase<AnnualPurchasingPlanNAContractNoticeModelValueNode>
            Transform(NodeBase<AnnualPurchasingPlanNAContractNoticeModelValueNode> list,
                AnnualPurchasingPlanNAContractNoticeCUDListDataContract dc)
        {
            // Uses the same shared helper as the other CUD lists. The type arguments tie the CUD,
            // create and update contracts to this notice's node and model types.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists
                    <AnnualPurchasingPlanNAContractNoticeCUDListDataContract,
                    AnnualPurchasingPlanNAContractNoticeCreateDataContract, AnnualPurchasingPlanNAContractNoticeUpdateDataContract,
                    AnnualPurchasingPlanNAContractNoticeModelValueNode, AnnualPurchasingPlanNAContractNoticeModel>
                    (dc, list, new NodeBase<AnnualPurchasingPlanNAContractNoticeModelValueNode>(), Transform, Transform);
        }
        #endregion

        #region NoticeRelatedToAcquisitionModel list

        /// <summary>
        /// Adapts NoticeRelatedToAcquisitionModelValueNodeCollectionValueNode to the CUD-able Data Contract
        /// </summary>        
        public static NoticeRelatedToAcquisitionCUDListDataContract
        TransformToCUDList(NoticeRelatedToAcquisitionModelValueNodeCollectionValueNode model)
        {            
            // Returns null when there are no new, existing or removed notices to send.
            NoticeRelatedToAcquisitionCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // The split between create and update depends only on Id. An item with Id
                        // 0 is sent as new even if it was loaded from the service.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new NoticeRelatedToAcquisitionCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                // Created on the first new item only. The service contract then
                                // has NewEntities null when nothing was added.
                                dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<NoticeRelatedToAcquisitionCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NoticeRelatedToAcquisitionCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new NoticeRelatedToAcquisitionCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                // Created on the first item with a positive Id only.
                                dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<NoticeRelatedToAcquisitionUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NoticeRelatedToAcquisitionUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Deletions are collected independently of whether the collection holds any items.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new NoticeRelatedToAcquisitionCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
                    }
                    // Each removed id becomes one entry in DeletedEntities, in recorded order.
                    foreach (var item in model.RemovedIds)
                        dc.DeletedEntities.Add(item);
                }
            }

            // Callers must treat a null result as no changes for this list.
            return dc;
        }


        /// <summary>
        /// Adapts(transforms) CUD List DataContract to the MVC model
        /// </summary>        
        public static NodeBase<NoticeRelatedToAcquisitionModelValueNode>
            Transform(NodeBase<NoticeRelatedToAcquisitionModelValueNode> list,
                NoticeRelatedToAcquisitionCUDListDataContract dc)
        {
            // The single-item Transform overloads for the create and update contracts are passed
            // as the helper's per-item mappers, and a fresh empty node list goes with them.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists
                    <NoticeRelatedToAcquisitionCUDListDataContract,
                    NoticeRelatedToAcquisitionCreateDataContract, NoticeRelatedToAcquisitionUpdateDataContract,
                    NoticeRelatedToAcquisitionModelValueNode, NoticeRelatedToAcquisitionModel>
                    (dc, list, new NodeBase<NoticeRelatedToAcquisitionModelValueNode>(), Transform, Transform);
        }
        #endregion

        #endregion

    }
}
