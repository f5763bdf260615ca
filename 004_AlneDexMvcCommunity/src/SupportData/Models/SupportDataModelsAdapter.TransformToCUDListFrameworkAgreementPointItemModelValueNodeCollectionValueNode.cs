/*
 * Converts support-data view models into service data contracts and back. The two
 * TransformToCUDList methods sort a posted collection into items to create, items to update and
 * ids to delete. They build the result only when something needs sending. The Transform overloads
 * that take a node and a CUD contract pass the work to ModelsAdapterHelper.TransformLists, handing
 * it this class's per-item Transform overloads as method groups. The remaining overloads copy
 * enum-valued lists between NodeBase trees and CustomListDataContract lists, carrying the "more
 * entries exist" flag in both directions.
 */
using Newtonsoft.Json.Linq;
using StarterSTSLib.SecurityHelpers.SymmetricEncryptionHelpers;
using System.CodeDom.Compiler;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Enumerations;
using Fenlalio.Translator.Services.Contracts.Enumerations;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.Enumerations.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Class that holds adapters that convert view models to data contracts and other way around.
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Converts the list of view values from view model to a create-update-delete data contract.
        /// </summary>
        /// <remarks>
        /// Values are sorted in three categories:
        /// - newly created - values with id = 0;
        /// - existing - values with id > 0;
        /// - deleted - ids stored in original list value RemovedIds;
        /// </remarks>
        public static FrameworkAgreementPointItemCUDListDataContract TransformToCUDList
            (FrameworkAgreementPointItemModelValueNodeCollectionValueNode model)
        {
            // The result stays null until the first item or removed id needs a home. A null model,
            // or one with no values and no removed ids, therefore returns null rather than an
            // empty contract, and callers must allow for that.
            FrameworkAgreementPointItemCUDListDataContract ccreateUpdateDeleteList = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var itemValue in model.Value)
                    {
                        // An item counts as new when its id is missing or not positive, not only
                        // when it equals zero. For ids null, 0, -3 and 7, the first three go to
                        // NewEntities and only 7 goes to ExistingEntities. Every entry in
                        // model.Value must carry a non-null Value, because its Id is read without
                        // a check.
                        if (!itemValue.Value.Id.HasValue || itemValue.Value.Id.Value <= 0)
                        {
                            if (ccreateUpdateDeleteList == null)
                            {
                                ccreateUpdateDeleteList = new FrameworkAgreementPointItemCUDListDataContract();
                            }

                            // Each bucket is created on first use together with its Items list, so
                            // the bucket already has an empty item list before the first Add.
                            // Buckets that never receive an item stay null on the returned
                            // contract.
                            if (ccreateUpdateDeleteList.NewEntities == null)
                            {
                                ccreateUpdateDeleteList.NewEntities = new CustomListDataContract<FrameworkAgreementPointItemCreateDataContract>();
                                ccreateUpdateDeleteList.NewEntities.Items = new CustomList<FrameworkAgreementPointItemCreateDataContract>();
                            }

                            // The item passes through the create-contract overload of
                            // TransformToCreate, which this class picks by the argument's type.
                            ccreateUpdateDeleteList.NewEntities.Add(TransformToCreate(itemValue.Value));
                        }
                        else
                        {
                            // The contract is created lazily here as well, because the first item
                            // seen may be an existing one rather than a new one.
                            if (ccreateUpdateDeleteList == null)
                            {
                                ccreateUpdateDeleteList = new FrameworkAgreementPointItemCUDListDataContract();
                            }

                            if (ccreateUpdateDeleteList.ExistingEntities == null)
                            {
                                ccreateUpdateDeleteList.ExistingEntities = new CustomListDataContract<FrameworkAgreementPointItemUpdateDataContract>();
                                ccreateUpdateDeleteList.ExistingEntities.Items = new CustomList<FrameworkAgreementPointItemUpdateDataContract>();
                            }

                            // Items with a positive id go through the update-contract overload of
                            // TransformToUpdate and land in ExistingEntities.
                            ccreateUpdateDeleteList.ExistingEntities.Add(TransformToUpdate(itemValue.Value));
                        }
                    }
                }

                // Removed ids are read even when HasValue is false, so a post that only deletes
                // rows still produces a contract holding just DeletedEntities. The Count check
                // keeps an empty id list from creating a contract with nothing in it.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (ccreateUpdateDeleteList == null)
                    {
                        ccreateUpdateDeleteList = new FrameworkAgreementPointItemCUDListDataContract();
                    }

                    if (ccreateUpdateDeleteList.DeletedEntities == null)
                    {
                        ccreateUpdateDeleteList.DeletedEntities = new CustomListDataContract<long>();
                        ccreateUpdateDeleteList.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Ids are copied in their stored order. Duplicates are neither filtered nor
                    // checked against the ids of the items being updated.
                    foreach (long removedId in model.RemovedIds)
                    {
                        ccreateUpdateDeleteList.DeletedEntities.Add(removedId);
                    }
                }
            }

            // Possible results: null, or a contract in which any of the three buckets may be null.
            // For example, a post with two new rows and no removals gives NewEntities with 2
            // items, while ExistingEntities and DeletedEntities are null.
            return ccreateUpdateDeleteList;
        }

        /// <summary>
        /// Calls the shared helper with five type arguments that name the CUD, create, update, node
        /// and model types of framework agreement point items. A fresh empty node is passed next to
        /// the incoming list. The two Transform method groups resolve, by overload resolution, to
        /// the overloads of this class that match the delegate types TransformLists expects.
        /// </summary>
        public static NodeBase<FrameworkAgreementPointItemModelValueNode> Transform
            (NodeBase<FrameworkAgreementPointItemModelValueNode> list, FrameworkAgreementPointItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists
                        <FrameworkAgreementPointItemCUDListDataContract
                        , FrameworkAgreementPointItemCreateDataContract
                        , FrameworkAgreementPointItemUpdateDataContract
                        , FrameworkAgreementPointItemModelValueNode
                        , FrameworkAgreementPointItemModel>
                        (dc
                        , list
                        , new NodeBase<FrameworkAgreementPointItemModelValueNode>()
                        , Transform
                        , Transform
                        );
        }

        /// <summary>
        /// Converts the list of view values from view model to a create-update-delete data contract.
        /// </summary>
        /// <remarks>
        /// Values are sorted in three categories:
        /// - newly created - values with id = 0;
        /// - existing - values with id > 0;
        /// - deleted - ids stored in original list value RemovedIds;
        /// </remarks>
        public static SubProcedureTypeListCUDListDataContract TransformToCUDList
            (SubProcedureTypeListModelValueNodeCollectionValueNode model)
        {
            // Same rules as the framework-agreement version above, applied to sub-procedure type
            // lists. Null is returned when nothing is posted, and an id that is null or not
            // positive marks the item as new.
            SubProcedureTypeListCUDListDataContract ccreateUpdateDeleteList = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var itemValue in model.Value)
                    {
                        // Example: ids 5, null and 0 give one update entry and two create entries,
                        // in that order within their buckets.
                        if (!itemValue.Value.Id.HasValue || itemValue.Value.Id.Value <= 0)
                        {
                            if (ccreateUpdateDeleteList == null)
                            {
                                ccreateUpdateDeleteList = new SubProcedureTypeListCUDListDataContract();
                            }

                            if (ccreateUpdateDeleteList.NewEntities == null)
                            {
                                ccreateUpdateDeleteList.NewEntities = new CustomListDataContract<SubProcedureTypeListCreateDataContract>();
                                ccreateUpdateDeleteList.NewEntities.Items = new CustomList<SubProcedureTypeListCreateDataContract>();
                            }

                            ccreateUpdateDeleteList.NewEntities.Add(TransformToCreate(itemValue.Value));
                        }
                        else
                        {
                            if (ccreateUpdateDeleteList == null)
                            {
                                ccreateUpdateDeleteList = new SubProcedureTypeListCUDListDataContract();
                            }

                            if (ccreateUpdateDeleteList.ExistingEntities == null)
                            {
                                ccreateUpdateDeleteList.ExistingEntities = new CustomListDataContract<SubProcedureTypeListUpdateDataContract>();
                                ccreateUpdateDeleteList.ExistingEntities.Items = new CustomList<SubProcedureTypeListUpdateDataContract>();
                            }

                            ccreateUpdateDeleteList.ExistingEntities.Add(TransformToUpdate(itemValue.Value));
                        }
                    }
                }

                // Deletions are gathered independently of HasValue, so removing every row still
                // sends the removed ids.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (ccreateUpdateDeleteList == null)
                    {
                        ccreateUpdateDeleteList = new SubProcedureTypeListCUDListDataContract();
                    }

                    if (ccreateUpdateDeleteList.DeletedEntities == null)
                    {
                        ccreateUpdateDeleteList.DeletedEntities = new CustomListDataContract<long>();
                        ccreateUpdateDeleteList.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (long removedId in model.RemovedIds)
                    {
                        ccreateUpdateDeleteList.DeletedEntities.Add(removedId);
                    }
                }
            }

            // Callers receive null, or a contract whose unused buckets are null rather than empty.
            return ccreateUpdateDeleteList;
        }

        /// <summary>
        /// Mirrors the framework-agreement overload. The type arguments select the sub-procedure
        /// type list contracts, and the method groups bind to the matching per-item Transform
        /// overloads.
        /// </summary>
        public static NodeBase<SubProcedureTypeListModelValueNode> Transform
            (NodeBase<SubProcedureTypeListModelValueNode> list, SubProcedureTypeListCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists
                        <SubProcedureTypeListCUDListDataContract
                        , SubProcedureTypeListCreateDataContract
                        , SubProcedureTypeListUpdateDataContract
                        , SubProcedureTypeListModelValueNode
                        , SubProcedureTypeListModel>
                        (dc
                        , list
                        , new NodeBase<SubProcedureTypeListModelValueNode>()
                        , Transform
                        , Transform
                        );
        }

        /// <summary>
        /// Builds a node tree of enum value nodes from a service list. When the service list has
        /// entries, the passed node is replaced by a new one, so any children it already had are
        /// dropped. The argument is returned, or an empty node when it was null, only when the
        /// service list is null or empty.
        /// </summary>
        public static NodeBase<DocClassificationsIndexedSearchOrderParamValueNode> Transform
                        (NodeBase<DocClassificationsIndexedSearchOrderParamValueNode> list
                        , CustomListDataContract<DocClassificationsIndexedSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<DocClassificationsIndexedSearchOrderParamValueNode>();
            }

            // Count decides emptiness, and Items supplies the values. HasMoreEntities is copied so
            // paging information survives: three entries with HasMoreEntities true give a node
            // with three children and HasMoreChildNodes true.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<DocClassificationsIndexedSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new DocClassificationsIndexedSearchOrderParamValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Always returns a contract and never null. When the node is null or has no children, the
        /// contract is returned as constructed, without Items being assigned here and with
        /// HasMoreEntities left unset.
        /// </summary>
        public static CustomListDataContract<DocClassificationsIndexedSearchOrderParamDataContract> Transform
                        (NodeBase<DocClassificationsIndexedSearchOrderParamValueNode> node)
        {
            var dcList = new CustomListDataContract<DocClassificationsIndexedSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<DocClassificationsIndexedSearchOrderParamDataContract>();
                dcList.Items = new CustomList<DocClassificationsIndexedSearchOrderParamDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var enumNode in node.ChildNodes)
                {
                    // Children without a value are skipped. Children [A, (no value), B] give Items
                    // [A, B], with HasMoreEntities taken from the node's HasMoreChildNodes.
                    if (enumNode.HasValue)
                    {
                        // The node's value is a nullable enum. After the null check, Value.Value
                        // unwraps it so the list stores the plain value.
                        DocClassificationsIndexedSearchOrderParamDataContract? dc = enumNode.Value;
                        if (dc != null)
                        {
                            dcList.Items.Add(enumNode.Value.Value);
                        }
                    }
                }
            }

            return dcList;
        }
        /// <summary>
        /// Converts enumDcList to node. If enumDcList exits sets HasMoreChildNodes in node.
        /// Creates new child node for every element in enumDcList. 
        /// </summary>
        public static NodeBase<SupportDataAccessTypeValueNode> Transform
                        (NodeBase<SupportDataAccessTypeValueNode> list
                        , CustomListDataContract<SupportDataAccessTypeDataContract> enumDcList)
        {
            // A null argument is replaced by an empty node so the caller always gets a usable node
            // back.
            if (list == null)
            {
                list = new NodeBase<SupportDataAccessTypeValueNode>();
            }

            // With any entries present, a brand-new node is built and the incoming node's children
            // are discarded. Each entry becomes one child in the order Items yields them.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SupportDataAccessTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new SupportDataAccessTypeValueNode(enumDc));
                }
            }

            return list;
        }
        /// <summary>
        /// Converts node to CustomListDataContract<SupportDataAccessTypeDataContract> from given node.
        /// </summary>
        public static CustomListDataContract<SupportDataAccessTypeDataContract> Transform
                        (NodeBase<SupportDataAccessTypeValueNode> node)
        {
            // Returns a contract even for a null or childless node. In that case Items is not
            // assigned here and the paging flag stays unset.
            var dcList = new CustomListDataContract<SupportDataAccessTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<SupportDataAccessTypeDataContract>();
                dcList.Items = new CustomList<SupportDataAccessTypeDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var enumNode in node.ChildNodes)
                {
                    // Only children that carry a value contribute. The nullable is checked and
                    // then unwrapped before being added, so Items never receives a missing value.
                    if (enumNode.HasValue)
                    {
                        SupportDataAccessTypeDataContract? dc = enumNode.Value;
                        if (dc != null)
                        {
                            dcList.Items.Add(enumNode.Value.Value);
                        }
                    }
                }
            }

            return dcList;
        }
        /// <summary>
        /// Converts enumDcList to node. If enumDcList exits sets HasMoreChildNodes in node.
        /// Creates new child node for every element in enumDcList. 
        /// </summary>
        public static NodeBase<DocumentsTypeClassSearchOrderParamValueNode> Transform
                        (NodeBase<DocumentsTypeClassSearchOrderParamValueNode> list
                        , CustomListDataContract<DocumentsTypeClassSearchOrderParamDataContract> enumDcList)
        {
            // Same contract-to-node mapping as the other enum lists: a null argument becomes an
            // empty node, and it is kept only when there is nothing to copy.
            if (list == null)
            {
                list = new NodeBase<DocumentsTypeClassSearchOrderParamValueNode>();
            }

            // A non-empty list always yields a fresh node with one child per entry and
            // HasMoreChildNodes taken from HasMoreEntities.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<DocumentsTypeClassSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new DocumentsTypeClassSearchOrderParamValueNode(enumDc));
                }
            }

            return list;
        }
        /// <summary>
        /// Converts given node to CustomListDataContract<DocumentsTypeClassSearchOrderParamDataContract>.
        /// </summary>
        public static CustomListDataContract<DocumentsTypeClassSearchOrderParamDataContract> Transform
                        (NodeBase<DocumentsTypeClassSearchOrderParamValueNode> node)
        {
            // Node-to-contract direction for document type class sort options. A non-null contract
            // comes back even when the node is null or has no children.
            var dcList = new CustomListDataContract<DocumentsTypeClassSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<DocumentsTypeClassSearchOrderParamDataContract>();
                dcList.Items = new CustomList<DocumentsTypeClassSearchOrderParamDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var enumNode in node.ChildNodes)
                {
                    // Value-less children are dropped, so the resulting Items count can be lower
                    // than ChildNodesCount: four children with one empty give three items.
                    if (enumNode.HasValue)
                    {
                        DocumentsTypeClassSearchOrderParamDataContract? dc = enumNode.Value;
                        if (dc != null)
                        {
                            dcList.Items.Add(enumNode.Value.Value);
                        }
                    }
                }
            }

            return dcList;
        }
        /// <summary>
        /// Converts enumDcList to node. 
        /// If ennDcList exists sets HasMoreChildNodes from enumDcList and creates new child node for every item in enumDcList.
        /// </summary>
        public static NodeBase<SupportDataSearchOrderParamValueNode> Transform
                        (NodeBase<SupportDataSearchOrderParamValueNode> list
                        , CustomListDataContract<SupportDataSearchOrderParamDataContract> enumDcList)
        {
            // Last of the contract-to-node mappings, for support data sort options. A null
            // argument yields an empty node.
            if (list == null)
            {
                list = new NodeBase<SupportDataSearchOrderParamValueNode>();
            }

            // When entries exist, the returned node is new, so the caller must use the return
            // value rather than the passed node to see the children and the copied paging flag.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SupportDataSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new SupportDataSearchOrderParamValueNode(enumDc));
                }
            }

            return list;
        }
    }
}
