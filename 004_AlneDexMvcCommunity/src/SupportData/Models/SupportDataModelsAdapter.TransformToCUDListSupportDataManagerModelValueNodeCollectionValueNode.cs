/*
 * Converts edited collections of support data, company tax system items and base announcement type
 * items between MVC tree-node models and service create/update/delete list contracts. For each
 * item kind, TransformToCUDList walks the node's current values, sorting each into a new-entity or
 * existing-entity list by its Id, and copies the node's removed ids into a deleted list. The
 * matching two-argument Transform passes a contract and the original node to
 * ModelsAdapterHelper.TransformLists to produce a new node. Both directions rely on the per-item
 * overloads TransformToCreate, TransformToUpdate and Transform for the actual field copying.
 */
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SearchCriteria.DataContracts;


namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Builds the contract lazily and returns null when the model is null, or when it has no
        /// values and no removed ids. For example, values with Ids null, 0 and 7 plus RemovedIds
        /// {3} give two NewEntities, one ExistingEntities item and DeletedEntities {3}.
        /// </summary>
        public static SupportDataManagerCUDListDataContract TransformToCUDList(SupportDataManagerModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first entry of any kind appears, so callers can tell "nothing
            // changed" from an empty contract.
            SupportDataManagerCUDListDataContract result = null;
            if (model != null)
            {
                 // Value is only read when HasValue is true; otherwise only the removed ids below
                 // can contribute.
                 if (model.HasValue)
                 {
                    foreach (var item in model.Value)
                    {
                        // An Id that is missing, zero or negative marks an item that has not been
                        // stored yet. Id -1 goes to NewEntities, while Id 5 goes to
                        // ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new SupportDataManagerCUDListDataContract();
                            }
                            // Each sub-list is created only when its first item arrives, so a kind
                            // with no items stays null in the result rather than empty.
                            if (result.NewEntities == null)
                            {
                                // The wrapper and its Items collection are always created together
                                // here, so any sub-list this method creates has an Items
                                // collection.
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SupportDataManagerCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SupportDataManagerCreateDataContract>();
                            }
                            // Items are appended in the order model.Value enumerates them.
                            result.NewEntities.Add(TransformToCreate(item.Value));

                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new SupportDataManagerCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SupportDataManagerUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SupportDataManagerUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Checked independently of HasValue, so deletions are still reported when every
                // remaining value was cleared. A null or empty RemovedIds leaves DeletedEntities
                // null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new SupportDataManagerCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are copied as given, with no filtering of duplicates or of non-positive
                    // values.
                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Hands the service contract, the original node and a freshly constructed empty node to
        /// the shared helper. The method group Transform is resolved by overload for both converter
        /// arguments, the first for create contracts and the second for update contracts.
        /// </summary>
        public static NodeBase<SupportDataManagerModelValueNode> Transform(NodeBase<SupportDataManagerModelValueNode> list, SupportDataManagerCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<
                SupportDataManagerCUDListDataContract,
                SupportDataManagerCreateDataContract,
                SupportDataManagerUpdateDataContract,
                SupportDataManagerModelValueNode,
                SupportDataManagerModel>(dc, list, new NodeBase<SupportDataManagerModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// Same create/update/delete sorting as the support data version, applied to company tax
        /// system items. It returns null for a null model or when nothing is present.
        /// </summary>
        public static CompanyTaxSystemItemCUDListDataContract TransformToCUDList(CompanyTaxSystemItemModelValueNodeCollectionValueNode model)
        {
            CompanyTaxSystemItemCUDListDataContract result = null;
            if (model != null)
            {
                 if (model.HasValue)
                 {
                    foreach (var item in model.Value)
                    {
                        // An Id that is missing or not greater than zero sends the item to
                        // NewEntities; a positive Id sends it to ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new CompanyTaxSystemItemCUDListDataContract();
                            }
                            // NewEntities and its Items are created together on the first new item
                            // only.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyTaxSystemItemCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTaxSystemItemCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(item.Value));

                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new CompanyTaxSystemItemCUDListDataContract();
                            }
                            // ExistingEntities is created only when a positive-Id item is met, so
                            // it can be null while NewEntities is filled.
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyTaxSystemItemUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTaxSystemItemUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed ids are gathered even when HasValue is false, so a contract may carry
                // only deletions.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new CompanyTaxSystemItemCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are added in their stored order and are not de-duplicated.
                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Converts a tax system item contract back into a node through the shared helper, starting
        /// from a new empty node. The overloaded Transform method group supplies the create and
        /// update item converters.
        /// </summary>
        public static NodeBase<CompanyTaxSystemItemModelValueNode> Transform(NodeBase<CompanyTaxSystemItemModelValueNode> list, CompanyTaxSystemItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<
                CompanyTaxSystemItemCUDListDataContract,
                CompanyTaxSystemItemCreateDataContract,
                CompanyTaxSystemItemUpdateDataContract,
                CompanyTaxSystemItemModelValueNode,
                CompanyTaxSystemItemModel>(dc, list, new NodeBase<CompanyTaxSystemItemModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// Same sorting rule for base announcement type items: an Id that is missing or not greater
        /// than zero means create, a positive Id means update, and RemovedIds become deletions. It
        /// returns null if nothing applies.
        /// </summary>
        public static BaseAnnouncementTypeItemCUDListDataContract TransformToCUDList(BaseAnnouncementTypeItemModelValueNodeCollectionValueNode model)
        {
            BaseAnnouncementTypeItemCUDListDataContract result = null;
            if (model != null)
            {
                 if (model.HasValue)
                 {
                    foreach (var item in model.Value)
                    {
                        // For example, Ids null and 0 both produce create contracts, while Id 12
                        // produces an update contract.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new BaseAnnouncementTypeItemCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BaseAnnouncementTypeItemCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseAnnouncementTypeItemCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(item.Value));

                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new BaseAnnouncementTypeItemCUDListDataContract();
                            }
                            // Lazily created like NewEntities, so an untouched kind stays null in
                            // the returned contract.
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BaseAnnouncementTypeItemUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseAnnouncementTypeItemUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // The deletion list exists only when at least one removed id is present.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new BaseAnnouncementTypeItemCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Each removed id is appended unchanged, keeping duplicates if the model holds
                    // them.
                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Rebuilds the announcement type node by passing the contract, the original node and a new
        /// empty node to ModelsAdapterHelper.TransformLists. Transform is given twice as a method
        /// group and is resolved by overload to the create and update item converters.
        /// </summary>
        public static NodeBase<BaseAnnouncementTypeItemModelValueNode> Transform(NodeBase<BaseAnnouncementTypeItemModelValueNode> list, BaseAnnouncementTypeItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<
                BaseAnnouncementTypeItemCUDListDataContract,
                BaseAnnouncementTypeItemCreateDataContract,
                BaseAnnouncementTypeItemUpdateDataContract,
                BaseAnnouncementTypeItemModelValueNode,
                BaseAnnouncementTypeItemModel>(dc, list, new NodeBase<BaseAnnouncementTypeItemModelValueNode>(), Transform, Transform);
        }
    }
}
