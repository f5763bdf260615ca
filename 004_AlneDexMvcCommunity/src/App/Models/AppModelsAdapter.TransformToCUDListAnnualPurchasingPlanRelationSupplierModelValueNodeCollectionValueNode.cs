/*
 * Converts edited tree-model collections of three supplier-related annual purchasing plan models
 * into create/update/delete list data contracts, converts such contracts back into tree nodes, and
 * builds a semester enum node list from a data-contract list. Each TransformToCUDList walks the
 * collection node's child value nodes and sorts each one into a create or an update entry by its
 * Id. It then copies the collection's RemovedIds into a delete list. The reverse Transform
 * overloads hand the contract, the existing node list and two conversion method groups to
 * ModelsAdapterHelper.TransformLists, so the round trip depends on the matching TransformToCreate,
 * TransformToUpdate and per-item Transform overloads in this partial class.
 */
using AlneDex.Services.Community.Contracts.App;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        /// <summary>
        /// Returns null when the model is null, or when it has no values and no removed ids, so
        /// callers must treat null as "nothing to send". The result and each of its three lists are
        /// created only when the first entry of that kind appears, so a list the user never touched
        /// stays null rather than empty.
        /// </summary>
        public static AnnualPurchasingPlanRelationSupplierCUDListDataContract TransformToCUDList(AnnualPurchasingPlanRelationSupplierModelValueNodeCollectionValueNode model)
        {
            AnnualPurchasingPlanRelationSupplierCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (AnnualPurchasingPlanRelationSupplierModelValueNode annualPurchasingPlanRelationSupplierModelValueNode in model.Value)
                    {
                        // A missing Id or any Id of zero or below means the row has never been
                        // saved. For example, Id null, 0 or -3 goes to NewEntities and Id 7 goes
                        // to ExistingEntities. Each child node's Value must be non-null, since its
                        // Id is read without a check.
                        if (!annualPurchasingPlanRelationSupplierModelValueNode.Value.Id.HasValue || annualPurchasingPlanRelationSupplierModelValueNode.Value.Id.Value <= 0)
                        {
                            // The same lazy creation of the result is repeated in every branch, so
                            // whichever entry kind comes first allocates it and later branches
                            // reuse it.
                            if (result == null)
                            {
                                result = new AnnualPurchasingPlanRelationSupplierCUDListDataContract();
                            }

                            // The wrapper and its Items collection are created together, so both
                            // exist before the first Add.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<AnnualPurchasingPlanRelationSupplierCreateDataContract>();
                                result.NewEntities.Items = new CustomList<AnnualPurchasingPlanRelationSupplierCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(annualPurchasingPlanRelationSupplierModelValueNode.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new AnnualPurchasingPlanRelationSupplierCUDListDataContract();
                            }

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<AnnualPurchasingPlanRelationSupplierUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<AnnualPurchasingPlanRelationSupplierUpdateDataContract>();
                            }

                            // Rows that already have a positive Id are mapped through the update
                            // conversion, not the create one.
                            result.ExistingEntities.Add(TransformToUpdate(annualPurchasingPlanRelationSupplierModelValueNode.Value));
                        }
                    }
                }

                // Removed ids are handled even when HasValue is false, so a collection whose rows
                // were all deleted still produces a contract that carries only DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new AnnualPurchasingPlanRelationSupplierCUDListDataContract();
                    }

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Ids are copied in order as given, with no de-duplication and no check that
                    // they are positive.
                    foreach (long removedId in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(removedId);
                    }
                }
            }

            // The result is null, or a contract in which only the lists that received entries are
            // set.
            return result;
        }

        public static NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode> Transform(NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode> list, AnnualPurchasingPlanRelationSupplierCUDListDataContract dc)
        {
            // The two trailing Transform arguments are method groups, which the compiler binds to
            // the overloads whose signatures match TransformLists' delegate parameters. A fresh
            // empty NodeBase is passed alongside the incoming list for the helper to use.
            return ModelsAdapterHelper.TransformLists<
                    AnnualPurchasingPlanRelationSupplierCUDListDataContract,
                    AnnualPurchasingPlanRelationSupplierCreateDataContract,
                    AnnualPurchasingPlanRelationSupplierUpdateDataContract,
                    AnnualPurchasingPlanRelationSupplierModelValueNode,
                    AnnualPurchasingPlanRelationSupplierModel>
                    (dc, list, new NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Works the same way as the relation-supplier version above, but with the NA-supplier
        /// contract and model types. It returns null for a null model or when there is nothing to
        /// create, update or delete.
        /// </summary>
        public static AnnualPurchasingPlanNASupplierCUDListDataContract TransformToCUDList(AnnualPurchasingPlanNASupplierModelValueNodeCollectionValueNode model)
        {
            AnnualPurchasingPlanNASupplierCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (AnnualPurchasingPlanNASupplierModelValueNode annualPurchasingPlanNASupplierModelValueNode in model.Value)
                    {
                        // Id null or of zero or below selects the create path. Any positive Id
                        // selects the update path.
                        if (!annualPurchasingPlanNASupplierModelValueNode.Value.Id.HasValue || annualPurchasingPlanNASupplierModelValueNode.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new AnnualPurchasingPlanNASupplierCUDListDataContract();
                            }

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<AnnualPurchasingPlanNASupplierCreateDataContract>();
                                result.NewEntities.Items = new CustomList<AnnualPurchasingPlanNASupplierCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(annualPurchasingPlanNASupplierModelValueNode.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new AnnualPurchasingPlanNASupplierCUDListDataContract();
                            }

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<AnnualPurchasingPlanNASupplierUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<AnnualPurchasingPlanNASupplierUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(annualPurchasingPlanNASupplierModelValueNode.Value));
                        }
                    }
                }

                // Deletions are gathered after the rows, independent of HasValue.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new AnnualPurchasingPlanNASupplierCUDListDataContract();
                    }

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (long removedId in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(removedId);
                    }
                }
            }

            // Only the lists that received entries are non-null in the returned contract.
            return result;
        }

        /// <summary>
        /// Reverse mapping for NA-supplier rows. It depends on TransformLists and on the per-item
        /// Transform overloads for the NA-supplier create and update contracts.
        /// </summary>
        public static NodeBase<AnnualPurchasingPlanNASupplierModelValueNode> Transform(NodeBase<AnnualPurchasingPlanNASupplierModelValueNode> list, AnnualPurchasingPlanNASupplierCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<
                    AnnualPurchasingPlanNASupplierCUDListDataContract,
                    AnnualPurchasingPlanNASupplierCreateDataContract,
                    AnnualPurchasingPlanNASupplierUpdateDataContract,
                    AnnualPurchasingPlanNASupplierModelValueNode,
                    AnnualPurchasingPlanNASupplierModel>
                    (dc, list, new NodeBase<AnnualPurchasingPlanNASupplierModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same create/update/delete split for plain supplier rows. A null model, or one with no
        /// values and no removed ids, yields null.
        /// </summary>
        public static AnnualPurchasingPlanSupplierCUDListDataContract TransformToCUDList(AnnualPurchasingPlanSupplierModelValueNodeCollectionValueNode model)
        {
            AnnualPurchasingPlanSupplierCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (AnnualPurchasingPlanSupplierModelValueNode annualPurchasingPlanSupplierModelValueNode in model.Value)
                    {
                        // Unsaved rows (Id missing or of zero or below) become create contracts.
                        // Saved rows become update contracts.
                        if (!annualPurchasingPlanSupplierModelValueNode.Value.Id.HasValue || annualPurchasingPlanSupplierModelValueNode.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new AnnualPurchasingPlanSupplierCUDListDataContract();
                            }

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<AnnualPurchasingPlanSupplierCreateDataContract>();
                                result.NewEntities.Items = new CustomList<AnnualPurchasingPlanSupplierCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(annualPurchasingPlanSupplierModelValueNode.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new AnnualPurchasingPlanSupplierCUDListDataContract();
                            }

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<AnnualPurchasingPlanSupplierUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<AnnualPurchasingPlanSupplierUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(annualPurchasingPlanSupplierModelValueNode.Value));
                        }
                    }
                }

                // The delete list is built only when RemovedIds holds at least one id.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new AnnualPurchasingPlanSupplierCUDListDataContract();
                    }

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (long removedId in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(removedId);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Reverse mapping for plain supplier rows, with the same helper and method-group
        /// arrangement as the two overloads above.
        /// </summary>
        public static NodeBase<AnnualPurchasingPlanSupplierModelValueNode> Transform(NodeBase<AnnualPurchasingPlanSupplierModelValueNode> list, AnnualPurchasingPlanSupplierCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<
                    AnnualPurchasingPlanSupplierCUDListDataContract,
                    AnnualPurchasingPlanSupplierCreateDataContract,
                    AnnualPurchasingPlanSupplierUpdateDataContract,
                    AnnualPurchasingPlanSupplierModelValueNode,
                    AnnualPurchasingPlanSupplierModel>
                    (dc, list, new NodeBase<AnnualPurchasingPlanSupplierModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Builds the node list for semester enum values. A null or empty contract list leaves the
        /// incoming list as it was, or empty if it was null.
        /// </summary>
        public static NodeBase<APPSemesterEnumValueNode> Transform(NodeBase<APPSemesterEnumValueNode> list, CustomListDataContract<APPSemesterEnumDataContract> enumDcList)
        {
            // Replacing null with an empty node means the method never returns null.
            if (list == null)
                list = new NodeBase<APPSemesterEnumValueNode>();

            // Null or zero-count input skips the rebuild, so the caller's existing children are
            // kept.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty contract list replaces the incoming node entirely, so any children
                // it held are discarded. The paging flag is carried over from HasMoreEntities.
                list = new NodeBase<APPSemesterEnumValueNode> { HasMoreChildNodes = enumDcList.HasMoreEntities };
                foreach (APPSemesterEnumDataContract enumItem in enumDcList.Items)
                {
                    // Each contract item is wrapped in its own value node in enumeration order.
                    list.AddChildNode(new APPSemesterEnumValueNode(enumItem));
                }
            }

            // The returned node is either the caller's original, a new empty node, or a newly
            // built node.
            return list;
        }
    }
}
