/*
 * Translates between tree-node view models and service data contracts for several BiSupport entity
 * kinds. Each TransformToCUDList walks a node collection and sorts its entries into one
 * create/update/delete contract: nodes with a positive id become update contracts, the rest become
 * create contracts, and removed ids become deletions. Each list Transform does the reverse by
 * passing the contract, the current list, a fresh empty NodeBase and two Transform method groups
 * to ModelsAdapterHelper.TransformLists. The last Transform builds an ObjectiveType node list
 * straight from a service list of enum contracts.
 */
using System.Web;

using Fenlalio.CommonLibrary.Biz.BusinessLogicComponents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SiteMapping;
using Fenlalio.CommonLibrary.Biz.Model.Generic;
using Fenlalio.CommonLibrary.Biz.ModelsAdapters;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.BiSupport;
using AlneDex.Mvc.Community.BiSupport.Models;



namespace AlneDex.Mvc.Community.BiSupport.Models
{
    public static partial class BiSupportModelsAdapter
    {
        public static NodeBase<ResourceDefinitionModelValueNode> Transform(NodeBase<ResourceDefinitionModelValueNode> list, ResourceDefinitionCUDListDataContract dc)
        {
            // Both Transform arguments are method groups; the compiler binds each to the Transform
            // overload whose signature matches the delegate type TransformLists expects for create
            // and update contracts.
            return ModelsAdapterHelper.TransformLists<ResourceDefinitionCUDListDataContract, ResourceDefinitionCreateDataContract, ResourceDefinitionUpdateDataContract, ResourceDefinitionModelValueNode, ResourceDefinitionModel>(dc, list, new NodeBase<ResourceDefinitionModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// The contract is built lazily, so a null model, or one with no nodes and no removed ids,
        /// yields null rather than an empty contract. Example: nodes with ids 5, null and 0 plus
        /// RemovedIds {9} give ExistingEntities [update for 5], NewEntities [create for null,
        /// create for 0] and DeletedEntities [9].
        /// </summary>
        public static BuyerObjectiveMonthlyPonderationCUDListDataContract TransformToCUDList(BuyerObjectiveMonthlyPonderationModelValueNodeCollectionValueNode model)
        {
            BuyerObjectiveMonthlyPonderationCUDListDataContract dc = null;

            //  if model is not null
            if (model != null)
            {
                //  if node has value
                if (model.HasValue)
                {
                    //  loop through all nodes
                    foreach (BuyerObjectiveMonthlyPonderationModelValueNode node in model.Value)
                    {
                        //  if has id, it means it is an existing entity. Otherwise is new.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            // Created on first use only, which is what lets an empty model return
                            // null.
                            if (dc == null) dc = new BuyerObjectiveMonthlyPonderationCUDListDataContract();
                            // The wrapper and its Items list are set up together once, and later
                            // existing nodes in the loop reuse them.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<BuyerObjectiveMonthlyPonderationUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BuyerObjectiveMonthlyPonderationUpdateDataContract>();
                            }

                            // node.Value must be non-null, since the id test above reads
                            // node.Value.Id before this point.
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            // Reached for a null id and also for zero or negative ids, because the
                            // test above treats any id <= 0 as not yet stored.
                            if (dc == null) dc = new BuyerObjectiveMonthlyPonderationCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<BuyerObjectiveMonthlyPonderationCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BuyerObjectiveMonthlyPonderationCreateDataContract>();
                            }

                            // Nodes go into NewEntities in the order the collection enumerates
                            // them.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }

                // Handled outside the HasValue check, so a model holding only deletions still
                // produces a contract with just DeletedEntities filled.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new BuyerObjectiveMonthlyPonderationCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (long nodeId in model.RemovedIds)
                    {
                        // Ids are copied as given, with no check for duplicates or for overlap
                        // with ids also sent as updates.
                        dc.DeletedEntities.Add(nodeId);
                    }
                }
            }

            // Null when nothing was found to create, update or delete.
            return dc;
        }

        /// <summary>
        /// Rebuilds the monthly ponderation node list from a CUD contract through TransformLists,
        /// with a new empty NodeBase and the matching create and update Transform overloads.
        /// </summary>
        public static NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode> Transform(NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode> list, BuyerObjectiveMonthlyPonderationCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<BuyerObjectiveMonthlyPonderationCUDListDataContract, BuyerObjectiveMonthlyPonderationCreateDataContract, BuyerObjectiveMonthlyPonderationUpdateDataContract, BuyerObjectiveMonthlyPonderationModelValueNode, BuyerObjectiveMonthlyPonderationModel>(dc, list, new NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same split as the monthly ponderation version: an id &gt; 0 means update, a null or
        /// non-positive id means create, RemovedIds means delete, and null is returned when there
        /// is nothing to send.
        /// </summary>
        public static CompanyUsualSuppliersListCUDListDataContract TransformToCUDList(CompanyUsualSuppliersListModelValueNodeCollectionValueNode model)
        {
            CompanyUsualSuppliersListCUDListDataContract dc = null;

            //  if model is not null
            if (model != null)
            {
                //  if node has value
                if (model.HasValue)
                {
                    //  loop through all nodes
                    foreach (CompanyUsualSuppliersListModelValueNode node in model.Value)
                    {
                        //  if has id, it means it is an existing entity. Otherwise is new.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            // Lazily created so an untouched model still returns null.
                            if (dc == null) dc = new CompanyUsualSuppliersListCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<CompanyUsualSuppliersListUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyUsualSuppliersListUpdateDataContract>();
                            }

                            // Requires node.Value to be non-null, as the id test dereferences it.
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            // Covers null ids and ids of zero or below.
                            if (dc == null) dc = new CompanyUsualSuppliersListCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<CompanyUsualSuppliersListCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyUsualSuppliersListCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }

                // Processed even when the model has no value, so a deletions-only edit still
                // yields a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new CompanyUsualSuppliersListCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (long nodeId in model.RemovedIds)
                    {
                        // Removed ids are passed through unchanged, duplicates included.
                        dc.DeletedEntities.Add(nodeId);
                    }
                }
            }

            return dc;
        }

        /// <summary>
        /// Reverse mapping for supplier list nodes, handed to TransformLists with a fresh NodeBase
        /// and the Transform overloads for this entity's create and update contracts.
        /// </summary>
        public static NodeBase<CompanyUsualSuppliersListModelValueNode> Transform(NodeBase<CompanyUsualSuppliersListModelValueNode> list, CompanyUsualSuppliersListCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CompanyUsualSuppliersListCUDListDataContract, CompanyUsualSuppliersListCreateDataContract, CompanyUsualSuppliersListUpdateDataContract, CompanyUsualSuppliersListModelValueNode, CompanyUsualSuppliersListModel>(dc, list, new NodeBase<CompanyUsualSuppliersListModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same create/update/delete split for buyer objectives: a positive id means update,
        /// anything else means create, removed ids become deletions, and null means no changes.
        /// </summary>
        public static BuyerObjectiveCUDListDataContract TransformToCUDList(BuyerObjectiveModelValueNodeCollectionValueNode model)
        {
            BuyerObjectiveCUDListDataContract dc = null;

            //  if model is not null
            if (model != null)
            {
                //  if node has value
                if (model.HasValue)
                {
                    //  loop through all nodes
                    foreach (BuyerObjectiveModelValueNode node in model.Value)
                    {
                        //  if has id, it means it is an existing entity. Otherwise is new.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            // Created only when the first entry needs it.
                            if (dc == null) dc = new BuyerObjectiveCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<BuyerObjectiveUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BuyerObjectiveUpdateDataContract>();
                            }

                            // node.Value must not be null, because its Id is read in the condition
                            // above.
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            // Null, zero and negative ids all land here as new entities.
                            if (dc == null) dc = new BuyerObjectiveCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<BuyerObjectiveCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BuyerObjectiveCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }

                // Independent of HasValue, so deletions are sent even when no nodes remain.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new BuyerObjectiveCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (long nodeId in model.RemovedIds)
                    {
                        // Ids are added verbatim with no filtering.
                        dc.DeletedEntities.Add(nodeId);
                    }
                }
            }

            return dc;
        }

        /// <summary>
        /// Reverse mapping for buyer objective nodes through TransformLists, using a fresh NodeBase
        /// and the create and update Transform overloads.
        /// </summary>
        public static NodeBase<BuyerObjectiveModelValueNode> Transform(NodeBase<BuyerObjectiveModelValueNode> list, BuyerObjectiveCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<BuyerObjectiveCUDListDataContract, BuyerObjectiveCreateDataContract, BuyerObjectiveUpdateDataContract, BuyerObjectiveModelValueNode, BuyerObjectiveModel>(dc, list, new NodeBase<BuyerObjectiveModelValueNode>(), Transform, Transform);
        }

        //  Static Getters

        public static NodeBase<ObjectiveTypeValueNode> Transform(NodeBase<ObjectiveTypeValueNode> list, CustomListDataContract<ObjectiveTypeDataContract> enumDcList)
        {
            // A null list is swapped for an empty node, so the method never returns null.
            if (list == null)
            {
                list = new NodeBase<ObjectiveTypeValueNode>();
            }

            //  if the list is not null, add all the child nodes
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // When the service list has items, the passed-in list is replaced by a new node,
                // so any children it already held are dropped and the caller's instance is not
                // changed.
                list = new NodeBase<ObjectiveTypeValueNode>();
                // Carries over whether the service reported further entities beyond the ones
                // returned here.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var dc in enumDcList.Items)
                {
                    // Each enum contract becomes one child node, kept in the order of Items.
                    list.AddChildNode(new ObjectiveTypeValueNode(dc));
                }
            }

            // With a null or empty enumDcList, this is the caller's list unchanged, or the new
            // empty node if it was null.
            return list;
        }
    }
}
