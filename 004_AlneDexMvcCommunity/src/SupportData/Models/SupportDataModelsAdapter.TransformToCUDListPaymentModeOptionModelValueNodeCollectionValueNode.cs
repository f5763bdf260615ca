/*
 * Turns an edited node collection of payment mode options, company tax system lists or base
 * announcement type lists into a contract that splits the items into new, existing and deleted
 * groups, using each item's Id to pick the group and the model's RemovedIds for deletions. All
 * three kinds use the same shape of code, so a change to one TransformToCUDList usually needs the
 * same change in the other two. Each kind also has a Transform overload that goes the other way,
 * from the contract back into a node list, and hands that work to
 * ModelsAdapterHelper.TransformLists.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Transforms collection of NodeBase into CreateList, UpdateList or DeleteList DataContract.
        /// </summary>
        public static PaymentModeOptionCUDListDataContract TransformToCUDList(PaymentModeOptionModelValueNodeCollectionValueNode model)
        {
			// The result starts as null and is built only when there is something to put in it, so
			// a model with no items and no removed ids returns null rather than an empty contract,
			// and callers must check for that.
			PaymentModeOptionCUDListDataContract result = null;

            // A null model skips all the work and returns null.
            if (model != null)
            {
                // When HasValue is false only the item loop is skipped; RemovedIds below is still
                // read, so a model with no values can still yield a delete-only contract.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Each item's Value is assumed to be non-null, because its Id is read
                        // directly. A missing Id or one at or below zero counts as a new entity:
                        // Id null, 0 or -3 goes to NewEntities, while Id 5 goes to
                        // ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // The same lazy creation is repeated in every branch, so whichever
                            // branch runs first builds the contract.
                            if (result == null)
                            {
                                result = new PaymentModeOptionCUDListDataContract();
                            }

                            // The wrapper and its Items list are built together and only on the
                            // first new item, so a contract with no new items leaves NewEntities
                            // null instead of empty.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentModeOptionCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PaymentModeOptionCreateDataContract>();
                            }

                            // TransformToCreate is picked by overload resolution on the item's
                            // Value type, and its output is appended in the order the collection
                            // lists the items.
                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new PaymentModeOptionCUDListDataContract();
                            }

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentModeOptionUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PaymentModeOptionUpdateDataContract>();
                            }

                            // Items with a positive Id are sent as updates through the
                            // TransformToUpdate overload for this Value type; ExistingEntities,
                            // like NewEntities, stays null if no such item exists.
                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Both a null list and an empty one skip deletion, so DeletedEntities is set only
                // when at least one id was removed.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new PaymentModeOptionCUDListDataContract();
                    }

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Removed ids are copied one by one in their original order, and no check is
                    // made against the Ids of the items above, so an id can appear both here and
                    // in ExistingEntities.
                    foreach (var item in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(item);
                    }
                }
            }
            
            // The result can hold any mix of the three groups, with each unused group left null.
            return result;
        }
        /// <summary>
        /// Passes the contract, the current list and a fresh empty NodeBase to the shared helper,
        /// along with two Transform method groups; which Transform overloads get bound depends on
        /// the delegate types that the helper's parameters declare.
        /// </summary>
        public static NodeBase<PaymentModeOptionModelValueNode> Transform(NodeBase<PaymentModeOptionModelValueNode> list, PaymentModeOptionCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<PaymentModeOptionCUDListDataContract, PaymentModeOptionCreateDataContract,
                PaymentModeOptionUpdateDataContract, PaymentModeOptionModelValueNode, PaymentModeOptionModel>(dc, list, 
                new NodeBase<PaymentModeOptionModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// Transforms collection of NodeBase into CreateList, UpdateList or DeleteList DataContract.
        /// </summary>
        public static CompanyTaxSystemListCUDListDataContract TransformToCUDList(CompanyTaxSystemListModelValueNodeCollectionValueNode model)
        {
			// Same rule as the payment mode version: this stays null unless at least one item or
			// removed id is found.
			CompanyTaxSystemListCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // An Id of null or at most zero makes a tax system entry a create, and a
                        // positive Id makes it an update.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new CompanyTaxSystemListCUDListDataContract();
                            }

                            // The create wrapper and its Items list are set up once, on the first
                            // new entry.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyTaxSystemListCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTaxSystemListCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new CompanyTaxSystemListCUDListDataContract();
                            }

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyTaxSystemListUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTaxSystemListUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Deletions are read even when HasValue is false, and a null or empty RemovedIds
                // leaves DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new CompanyTaxSystemListCUDListDataContract();
                    }

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are appended as given, so any duplicates in RemovedIds are kept.
                    foreach (var item in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(item);
                    }
                }
            }
            
            return result;
        }
        /// <summary>
        /// Reverse mapping for tax system lists, with a new empty NodeBase passed as the target the
        /// helper receives and the tax system Transform overloads supplied as method groups.
        /// </summary>
        public static NodeBase<CompanyTaxSystemListModelValueNode> Transform(NodeBase<CompanyTaxSystemListModelValueNode> list, CompanyTaxSystemListCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CompanyTaxSystemListCUDListDataContract, CompanyTaxSystemListCreateDataContract,
                CompanyTaxSystemListUpdateDataContract, CompanyTaxSystemListModelValueNode, CompanyTaxSystemListModel>(dc, list, 
                new NodeBase<CompanyTaxSystemListModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// Transforms collection of NodeBase into CreateList, UpdateList or DeleteList DataContract.
        /// </summary>
        public static BaseAnnouncementTypeListCUDListDataContract TransformToCUDList(BaseAnnouncementTypeListModelValueNodeCollectionValueNode model)
        {
			// Announcement type contracts follow the same lazy, null-when-empty construction.
			BaseAnnouncementTypeListCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Id routing matches the other two kinds: null or at most zero means
                        // create, and anything positive means update.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new BaseAnnouncementTypeListCUDListDataContract();
                            }

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BaseAnnouncementTypeListCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseAnnouncementTypeListCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new BaseAnnouncementTypeListCUDListDataContract();
                            }

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BaseAnnouncementTypeListUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseAnnouncementTypeListUpdateDataContract>();
                            }

                            // Each update is built by the TransformToUpdate overload for
                            // announcement type models and added to ExistingEntities, which is
                            // created on first use.
                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // A list of removed ids alone is enough to produce a contract, even when no items
                // are present.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new BaseAnnouncementTypeListCUDListDataContract();
                    }

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(item);
                    }
                }
            }
            
            // The caller gets null, or a contract whose group lists are set only for the groups
            // that had entries.
            return result;
        }
        /// <summary>
        /// Delegates to the same generic helper with the announcement type contract, model and node
        /// types given as explicit type arguments.
        /// </summary>
        public static NodeBase<BaseAnnouncementTypeListModelValueNode> Transform(NodeBase<BaseAnnouncementTypeListModelValueNode> list, BaseAnnouncementTypeListCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<BaseAnnouncementTypeListCUDListDataContract, BaseAnnouncementTypeListCreateDataContract,
                BaseAnnouncementTypeListUpdateDataContract, BaseAnnouncementTypeListModelValueNode, BaseAnnouncementTypeListModel>(dc, list, 
                new NodeBase<BaseAnnouncementTypeListModelValueNode>(), Transform, Transform);
        }
    }
}
