/*
 * Converts between tree-model nodes used by the MVC layer and service data contracts for
 * marketplace configurations, markets and several enumeration-style lists. TransformToCUDList
 * sorts a collection node's items into create, update and delete buckets by their Id and the
 * node's removed ids. The reverse Transform overloads for configurations and markets hand the
 * contract to ModelsAdapterHelper.TransformLists along with per-item conversion method groups. The
 * enum overloads copy items between NodeBase and CustomListDataContract, keeping the has-more
 * flag; every method is static and shares no state.
 */
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using System;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {

        #region MarketplaceConfiguration

        /// <summary>
        /// Returns null when the model is null, or has no value and no removed ids. Otherwise each
        /// item with a null or non-positive Id goes to NewEntities and every other item to
        /// ExistingEntities. For example, items with Ids null, 0 and 5 plus RemovedIds {7} yield
        /// two creates, one update and one delete. A bucket that stays null means no entity of that
        /// kind occurred.
        /// </summary>
        public static MarketplaceConfigurationCUDListDataContract TransformToCUDList(MarketplaceConfigurationModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first entity or removed id needs somewhere to go, so an empty
            // input produces no contract at all.
            MarketplaceConfigurationCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var value in model.Value)
                    {
                        // A missing or non-positive Id is how an item not yet stored is told apart
                        // from one that exists. A value of -1 is therefore treated as new, just
                        // like null.
                        if (!value.Value.Id.HasValue || value.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new MarketplaceConfigurationCUDListDataContract();

                            // The wrapper and its Items list are created together the first time a
                            // new entity appears. Later iterations reuse them instead of replacing
                            // them.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<MarketplaceConfigurationCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<MarketplaceConfigurationCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(value.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new MarketplaceConfigurationCUDListDataContract();

                            // Same lazy setup as for new entities, kept separate so a list holding
                            // only updates leaves NewEntities null.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<MarketplaceConfigurationUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<MarketplaceConfigurationUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(value.Value));
                        }
                    }
                }

                // Deletions are checked independently of HasValue. A model whose only change is
                // removals still yields a contract, with just DeletedEntities filled.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new MarketplaceConfigurationCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied in order without filtering, so duplicates or ids that also
                    // appear among the updated items pass through unchanged.
                    foreach (var rm in model.RemovedIds)
                        dc.DeletedEntities.Add(rm);
                }
            }

            // May be null; callers must treat null as nothing to create, update or delete.
            return dc;
        }


        /// <summary>
        /// Passes the contract, the current list and a newly created empty node to the shared
        /// helper. The Transform method group is passed twice, and the compiler binds each
        /// occurrence to whichever Transform overload matches the corresponding delegate parameter
        /// of TransformLists.
        /// </summary>
        public static NodeBase<MarketplaceConfigurationModelValueNode> Transform(NodeBase<MarketplaceConfigurationModelValueNode> list, MarketplaceConfigurationCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<MarketplaceConfigurationCUDListDataContract, MarketplaceConfigurationCreateDataContract, MarketplaceConfigurationUpdateDataContract, MarketplaceConfigurationModelValueNode, MarketplaceConfigurationModel>
              (dc, list, new NodeBase<MarketplaceConfigurationModelValueNode>(), Transform, Transform);
        }

        #endregion

        #region Marketplace

        /// <summary>
        /// Same splitting rules as the configuration version: a null or non-positive Id means
        /// create, any other Id means update, and RemovedIds become deletes. Null is returned when
        /// nothing qualifies.
        /// </summary>
        public static MarketCUDListDataContract TransformToCUDList(MarketModelValueNodeCollectionValueNode model)
        {
            MarketCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var value in model.Value)
                    {
                        // For example, a market whose Id is 12 becomes an update, while one with
                        // no Id becomes a create.
                        if (!value.Value.Id.HasValue || value.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new MarketCUDListDataContract();

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<MarketCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<MarketCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(value.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new MarketCUDListDataContract();

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<MarketUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<MarketUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(value.Value));
                        }
                    }
                }

                // Removed market ids are added even if the model carries no values, matching the
                // configuration variant.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new MarketCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var rm in model.RemovedIds)
                        dc.DeletedEntities.Add(rm);
                }
            }

            return dc;
        }


        /// <summary>
        /// Market counterpart of the configuration list transform, with the type arguments changed
        /// to the market contracts, node and model.
        /// </summary>
        public static NodeBase<MarketModelValueNode> Transform(NodeBase<MarketModelValueNode> list, MarketCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<MarketCUDListDataContract, MarketCreateDataContract, MarketUpdateDataContract, MarketModelValueNode, MarketModel>
              (dc, list, new NodeBase<MarketModelValueNode>(), Transform, Transform);
        }

        #endregion


        #region Enum Transformator

        /// <summary>
        /// A null list is replaced with an empty node. When the contract list has items, the
        /// incoming node is discarded and a fresh one is built, so existing children are replaced
        /// rather than merged. A null or empty contract list returns the given node, or the empty
        /// one, unchanged.
        /// </summary>
        public static NodeBase<BlockTargetTypesValueNode> Transform(NodeBase<BlockTargetTypesValueNode> list, CustomListDataContract<BlockTargetTypesDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<BlockTargetTypesValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new node is built here instead of appending to the passed one. Calling this
                // twice with the same data therefore does not duplicate children.
                list = new NodeBase<BlockTargetTypesValueNode>();
                // Carrying HasMoreEntities over keeps the paging indicator from the service
                // visible in the tree.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new BlockTargetTypesValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Always returns a non-null contract. For a null or childless node the contract is the
        /// freshly constructed one, and Items is not assigned explicitly on that path.
        /// </summary>
        public static CustomListDataContract<BlockTargetTypesDataContract> Transform(NodeBase<BlockTargetTypesValueNode> node)
        {
            CustomListDataContract<BlockTargetTypesDataContract> enumList = new CustomListDataContract<BlockTargetTypesDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                // This second allocation replaces the one made above, so the returned object is
                // always the one with Items set on this path.
                enumList = new CustomListDataContract<BlockTargetTypesDataContract>();
                enumList.Items = new CustomList<BlockTargetTypesDataContract>();
                enumList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var cn in node.ChildNodes)
                {
                    // Only children holding an actual value are copied. Three children with one
                    // empty give two items, yet HasMoreEntities is still copied from the node.
                    if (cn.HasValue && cn.Value.HasValue)
                        enumList.Items.Add(cn.Value.Value);
                }
            }
            return enumList;
        }

        /// <summary>
        /// Same rebuild-on-data behaviour as the block target types overload, applied to market
        /// search order parameters.
        /// </summary>
        public static NodeBase<MarketSearchOrderParamValueNode> Transform(NodeBase<MarketSearchOrderParamValueNode> list, CustomListDataContract<MarketSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<MarketSearchOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<MarketSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new MarketSearchOrderParamValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Mirrors the block target types reverse conversion: the result is non-null and empty
        /// children are skipped.
        /// </summary>
        public static CustomListDataContract<MarketSearchOrderParamDataContract> Transform(NodeBase<MarketSearchOrderParamValueNode> node)
        {
            CustomListDataContract<MarketSearchOrderParamDataContract> enumList = new CustomListDataContract<MarketSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumList = new CustomListDataContract<MarketSearchOrderParamDataContract>();
                enumList.Items = new CustomList<MarketSearchOrderParamDataContract>();
                enumList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var cn in node.ChildNodes)
                {
                    if (cn.HasValue && cn.Value.HasValue)
                        enumList.Items.Add(cn.Value.Value);
                }
            }
            return enumList;
        }

        /// <summary>
        /// Rebuilds the node only when the contract list has items; otherwise it returns the given
        /// or newly created empty node.
        /// </summary>
        public static NodeBase<TermsOfUseLogSearchOrderParamValueNode> Transform(NodeBase<TermsOfUseLogSearchOrderParamValueNode> list, CustomListDataContract<TermsOfUseLogSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<TermsOfUseLogSearchOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<TermsOfUseLogSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new TermsOfUseLogSearchOrderParamValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Copies valued children of terms-of-use log order parameters into a new contract list and
        /// keeps the has-more flag.
        /// </summary>
        public static CustomListDataContract<TermsOfUseLogSearchOrderParamDataContract> Transform(NodeBase<TermsOfUseLogSearchOrderParamValueNode> node)
        {
            CustomListDataContract<TermsOfUseLogSearchOrderParamDataContract> enumList = new CustomListDataContract<TermsOfUseLogSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumList = new CustomListDataContract<TermsOfUseLogSearchOrderParamDataContract>();
                enumList.Items = new CustomList<TermsOfUseLogSearchOrderParamDataContract>();
                enumList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var cn in node.ChildNodes)
                {
                    if (cn.HasValue && cn.Value.HasValue)
                        enumList.Items.Add(cn.Value.Value);
                }
            }
            return enumList;
        }

        /// <summary>
        /// Scope criteria types follow the same replacement rule: a non-empty contract list
        /// discards any existing children.
        /// </summary>
        public static NodeBase<ScopeCriteriaTypeValueNode> Transform(NodeBase<ScopeCriteriaTypeValueNode> list, CustomListDataContract<ScopeCriteriaTypeDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<ScopeCriteriaTypeValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ScopeCriteriaTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new ScopeCriteriaTypeValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Scope criteria reverse conversion; a null node yields an empty, non-null contract.
        /// </summary>
        public static CustomListDataContract<ScopeCriteriaTypeDataContract> Transform(NodeBase<ScopeCriteriaTypeValueNode> node)
        {
            CustomListDataContract<ScopeCriteriaTypeDataContract> enumList = new CustomListDataContract<ScopeCriteriaTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumList = new CustomListDataContract<ScopeCriteriaTypeDataContract>();
                enumList.Items = new CustomList<ScopeCriteriaTypeDataContract>();
                enumList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var cn in node.ChildNodes)
                {
                    if (cn.HasValue && cn.Value.HasValue)
                        enumList.Items.Add(cn.Value.Value);
                }
            }
            return enumList;
        }

        /// <summary>
        /// Market search query order parameters use the same pattern. Each contract item is wrapped
        /// in a new value node, and paging state comes from HasMoreEntities.
        /// </summary>
        public static NodeBase<MarketSearchQueryOrderParamValueNode> Transform(NodeBase<MarketSearchQueryOrderParamValueNode> list, CustomListDataContract<MarketSearchQueryOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<MarketSearchQueryOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<MarketSearchQueryOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new MarketSearchQueryOrderParamValueNode(item));
                }
            }
            return list;
        }

        #endregion
    }
}
