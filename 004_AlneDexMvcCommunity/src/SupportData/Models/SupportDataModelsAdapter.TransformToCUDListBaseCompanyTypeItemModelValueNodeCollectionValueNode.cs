/*
 * Turns edited collections of three item kinds from view-model nodes into create/update/delete
 * list contracts, and turns such contracts back into model nodes. Each TransformToCUDList walks
 * the submitted values and sorts them by Id: an item with a positive Id goes to ExistingEntities
 * through TransformToUpdate, and any other item goes to NewEntities through TransformToCreate. It
 * then copies RemovedIds into DeletedEntities. Each Transform overload hands the reverse
 * conversion to ModelsAdapterHelper.TransformLists.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns null when model is null, or when it has no values and no removed ids. Example:
        /// values with Ids 5, null and 0 plus RemovedIds {9} give ExistingEntities [update of 5],
        /// NewEntities [create of null, create of 0] and DeletedEntities [9].
        /// </summary>
        public static BaseCompanyTypeItemCUDListDataContract TransformToCUDList(BaseCompanyTypeItemModelValueNodeCollectionValueNode model)
        {
            // The contract is created only when the first item or removed id needs it, so callers
            // must accept a null result for an empty edit.
            BaseCompanyTypeItemCUDListDataContract cudList = null;

            if (model != null)
            {
                // When HasValue is false the value loop is skipped, but removed ids below are
                // still processed.
                if (model.HasValue)
                {
                    foreach (var valueModel in model.Value) // value
                    {
                        // A missing Id, zero or a negative Id such as -1 all count as new, so they
                        // are sent as creates rather than updates.
                        if (valueModel.Value.Id.HasValue && !(valueModel.Value.Id.Value <= 0)) // existing
                        {
                            // Both branches repeat this lazy creation because either kind of item
                            // can be the first one met.
                            if (cudList == null)
                            {
                                cudList = new BaseCompanyTypeItemCUDListDataContract();
                            }

                            if (cudList.ExistingEntities == null)
                            {
                                // Items is assigned together with the wrapper, so both exist
                                // before the first Add on this list.
                                cudList.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BaseCompanyTypeItemUpdateDataContract>();
                                cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseCompanyTypeItemUpdateDataContract>();
                            }

                            // Updates are added in the order the values are enumerated.
                            cudList.ExistingEntities.Add(TransformToUpdate(valueModel.Value));
                        }
                        else
                        {
                            if (cudList == null)
                            {
                                cudList = new BaseCompanyTypeItemCUDListDataContract();
                            }

                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BaseCompanyTypeItemCreateDataContract>();
                                cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseCompanyTypeItemCreateDataContract>();
                            }

                            // Every item that failed the positive-Id test becomes a create
                            // contract, including items that carry an Id of zero.
                            cudList.NewEntities.Add(TransformToCreate(valueModel.Value));
                        }
                    }
                }
                // removed
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // This branch can run with cudList still null, for example when the node has
                    // only deletions, so the contract may first be created here.
                    if (cudList == null)
                    {
                        cudList = new BaseCompanyTypeItemCUDListDataContract();
                    }

                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are copied as they stand, with no removal of duplicates and no check
                    // against the ids in the value list.
                    foreach (var removedId in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(removedId);
                    }
                }
            }

            // The result is either null or a contract in which only the lists that received
            // entries are non-null.
            return cudList;
        }

        /// <summary>
        /// Passes the contract first, the existing node second and a new empty node third, with the
        /// Transform method group given twice as the converters. The generic arguments fix the
        /// create, update, node and model types that the helper works with.
        /// </summary>
        public static NodeBase<BaseCompanyTypeItemModelValueNode> Transform(NodeBase<BaseCompanyTypeItemModelValueNode> list, BaseCompanyTypeItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<BaseCompanyTypeItemCUDListDataContract, BaseCompanyTypeItemCreateDataContract, BaseCompanyTypeItemUpdateDataContract, BaseCompanyTypeItemModelValueNode, BaseCompanyTypeItemModel>(dc, list, new NodeBase<BaseCompanyTypeItemModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Applies the same rules as the company-type version to contract-type items: positive Ids
        /// become updates, other Ids become creates, and removed ids become deletions, with null
        /// returned when none of these occur.
        /// </summary>
        public static TypeOfContractItemCUDListDataContract TransformToCUDList(TypeOfContractItemModelValueNodeCollectionValueNode model)
        {
            TypeOfContractItemCUDListDataContract cudList = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var valueModel in model.Value) // value
                    {
                        // As above, a null Id or one of 0 or less sends the item down the create
                        // branch.
                        if (valueModel.Value.Id.HasValue && !(valueModel.Value.Id.Value <= 0)) // existing
                        {
                            if (cudList == null)
                            {
                                cudList = new TypeOfContractItemCUDListDataContract();
                            }

                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<TypeOfContractItemUpdateDataContract>();
                                cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TypeOfContractItemUpdateDataContract>();
                            }

                            // One update contract is added per existing item, in enumeration
                            // order.
                            cudList.ExistingEntities.Add(TransformToUpdate(valueModel.Value));
                        }
                        else
                        {
                            if (cudList == null)
                            {
                                cudList = new TypeOfContractItemCUDListDataContract();
                            }

                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<TypeOfContractItemCreateDataContract>();
                                cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TypeOfContractItemCreateDataContract>();
                            }

                            cudList.NewEntities.Add(TransformToCreate(valueModel.Value));
                        }
                    }
                }
                // removed
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Deletions alone are enough to create the contract here.
                    if (cudList == null)
                    {
                        cudList = new TypeOfContractItemCUDListDataContract();
                    }

                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Duplicate removed ids stay duplicated in DeletedEntities.
                    foreach (var removedId in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(removedId);
                    }
                }
            }

            // A null result means there was nothing to create, update or delete.
            return cudList;
        }

        /// <summary>
        /// Builds the result through the helper, with a fresh empty node as its third argument and
        /// Transform as both converters.
        /// </summary>
        public static NodeBase<TypeOfContractItemModelValueNode> Transform(NodeBase<TypeOfContractItemModelValueNode> list, TypeOfContractItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<TypeOfContractItemCUDListDataContract, TypeOfContractItemCreateDataContract, TypeOfContractItemUpdateDataContract, TypeOfContractItemModelValueNode, TypeOfContractItemModel>(dc, list, new NodeBase<TypeOfContractItemModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Works like the two methods above for pillar-to-agreement-point links: each value is
        /// sorted into creates or updates by its Id, and removed ids are appended as deletions.
        /// </summary>
        public static PillarToAgreementPointCUDListDataContract TransformToCUDList(PillarToAgreementPointModelValueNodeCollectionValueNode model)
        {
            PillarToAgreementPointCUDListDataContract cudList = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var valueModel in model.Value) // value
                    {
                        // An Id of 7 goes to ExistingEntities, while null, 0 or -3 go to
                        // NewEntities.
                        if (valueModel.Value.Id.HasValue && !(valueModel.Value.Id.Value <= 0)) // existing
                        {
                            if (cudList == null)
                            {
                                cudList = new PillarToAgreementPointCUDListDataContract();
                            }

                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PillarToAgreementPointUpdateDataContract>();
                                cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PillarToAgreementPointUpdateDataContract>();
                            }

                            cudList.ExistingEntities.Add(TransformToUpdate(valueModel.Value));
                        }
                        else
                        {
                            if (cudList == null)
                            {
                                cudList = new PillarToAgreementPointCUDListDataContract();
                            }

                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PillarToAgreementPointCreateDataContract>();
                                cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PillarToAgreementPointCreateDataContract>();
                            }

                            // A create contract is built for every item that has no positive Id.
                            cudList.NewEntities.Add(TransformToCreate(valueModel.Value));
                        }
                    }
                }
                // removed
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Created here only when no value has needed the contract yet.
                    if (cudList == null)
                    {
                        cudList = new PillarToAgreementPointCUDListDataContract();
                    }

                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Removed ids are appended in their stored order.
                    foreach (var removedId in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(removedId);
                    }
                }
            }

            // Returns null when the model is null or holds neither values nor removed ids.
            return cudList;
        }

        /// <summary>
        /// Uses the same helper call as the other node conversions, with the
        /// pillar-to-agreement-point types as its generic arguments.
        /// </summary>
        public static NodeBase<PillarToAgreementPointModelValueNode> Transform(NodeBase<PillarToAgreementPointModelValueNode> list, PillarToAgreementPointCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<PillarToAgreementPointCUDListDataContract, PillarToAgreementPointCreateDataContract, PillarToAgreementPointUpdateDataContract, PillarToAgreementPointModelValueNode, PillarToAgreementPointModel>(dc, list, new NodeBase<PillarToAgreementPointModelValueNode>(), Transform, Transform);
        }
    }
}
