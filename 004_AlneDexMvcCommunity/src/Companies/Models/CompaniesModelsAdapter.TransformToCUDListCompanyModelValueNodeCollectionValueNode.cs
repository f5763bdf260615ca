/*
 * Turns edited company, company type profile and company registry field option collections from
 * the MVC layer into create/update/delete data contracts for the service, and maps service results
 * back into tree nodes. For each entity kind, TransformToCUDList sorts every entry by its Id into
 * a new or an existing list and copies the removed ids into a deleted list, creating the contract
 * and each list only when something goes into it. The matching Transform overload hands the reply
 * contract, the current node and a fresh empty node to ModelsAdapterHelper.TransformLists. The
 * three regions repeat one pattern and differ only in their types.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        #region Companies
        /// <summary>
        /// Builds one company CUD contract from the posted collection node, or returns null when
        /// there is nothing to send.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.CompanyCUDListDataContract TransformToCUDList(CompanyModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first entry needs a home, so a null model, or an empty
            // collection with no removed ids, yields null rather than an empty contract.
            AlneDex.Services.Community.Contracts.Companies.CompanyCUDListDataContract dc = null;
            if (model != null)
            {
                // HasValue only gates the item loop; removed ids below are still read when it is
                // false, so a delete-only edit still produces a contract.
                if (model.HasValue)
                {
                    foreach (var v in model.Value)
                    {
                        // An Id that is null, zero or negative marks an entry with no stored
                        // record yet. For Ids null, 0, -3 and 12, the first three become creates
                        // and only 12 becomes an update.
                        if (!v.Value.Id.HasValue || v.Value.Id.Value <= 0)
                        {
                            // Both branches and the delete block create the contract on demand, so
                            // whichever list gets filled first creates it.
                            if (dc == null)
                                dc = new AlneDex.Services.Community.Contracts.Companies.CompanyCUDListDataContract();
                            // The wrapper and its Items collection are set up together on first
                            // use; a category that never receives an entry stays null instead of
                            // holding an empty list.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyCreateDataContract>();
                            }
                            // Each new entry is mapped by the TransformToCreate overload that
                            // takes the entry's value type.
                            dc.NewEntities.Add(TransformToCreate(v.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new AlneDex.Services.Community.Contracts.Companies.CompanyCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyUpdateDataContract>();
                            }
                            // Entries with a positive Id are mapped through TransformToUpdate, so
                            // their Id decides which stored company each update targets.
                            dc.ExistingEntities.Add(TransformToUpdate(v.Value));
                        }

                    }
                }
                // Both a null RemovedIds and an empty one skip this block and leave
                // DeletedEntities null. The ids come from the node itself, not from the entries in
                // Value.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new AlneDex.Services.Community.Contracts.Companies.CompanyCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied in their existing order and are not checked for duplicates or
                    // against the ids in the update list.
                    foreach (var v in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(v);
                    }
                }

            }

            // The caller must handle null, which stands for "no changes" and is not an error.
            return dc;
        }

        /// <summary>
        /// Maps a company CUD reply contract back onto a company tree node, with the work done by
        /// the shared helper.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyModelValueNode> list,
                AlneDex.Services.Community.Contracts.Companies.CompanyCUDListDataContract dc)
        {
            // The generic arguments fix the contract, create, update, node and model types. The
            // second node starts empty, and the Transform method group is passed twice so that
            // overload resolution binds each argument to the converter matching the delegate type
            // it fills.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Companies.CompanyCUDListDataContract,
                           AlneDex.Services.Community.Contracts.Companies.CompanyCreateDataContract,
                           AlneDex.Services.Community.Contracts.Companies.CompanyUpdateDataContract,
                           CompanyModelValueNode, CompanyModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyModelValueNode>(),
                           Transform, Transform);
        }
        #endregion Companies

        #region CompanyTypeProfiles
        /// <summary>
        /// Same sorting as the company version, but for type profile entries; the result is null
        /// when nothing is new, changed or removed.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileCUDListDataContract TransformToCUDList(CompanyTypeProfileModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var v in model.Value)
                    {
                        // As with companies, any Id that is missing or not positive sends the
                        // entry to NewEntities through the type profile TransformToCreate
                        // overload.
                        if (!v.Value.Id.HasValue || v.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(v.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(v.Value));
                        }

                    }
                }
                // Removed profile ids reach DeletedEntities even when HasValue is false, and the
                // contract is created here if the loop added nothing.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var v in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(v);
                    }
                }

            }

            // Null means the posted node held no profile entries and no removed ids.
            return dc;
        }

        /// <summary>
        /// Maps a type profile CUD reply back into a profile tree node by the same helper call as
        /// for companies.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyTypeProfileModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyTypeProfileModelValueNode> list,
                AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileCUDListDataContract,
                           AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileCreateDataContract,
                           AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileUpdateDataContract,
                           CompanyTypeProfileModelValueNode, CompanyTypeProfileModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyTypeProfileModelValueNode>(),
                           Transform, Transform);
        }
        #endregion CompanyTypeProfiles

        #region CompanyRegistryFieldOptions
        /// <summary>
        /// Applies the same rules to registry field options: ids of zero or below are creates,
        /// positive ids are updates, and RemovedIds become deletes.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCUDListDataContract TransformToCUDList(CompanyRegistryFieldOptionModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var v in model.Value)
                    {
                        // An option entry with Id 0 and one with no Id both go to the create list;
                        // only a positive Id goes to ExistingEntities.
                        if (!v.Value.Id.HasValue || v.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(v.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(v.Value));
                        }

                    }
                }
                // The deleted list stores only long ids, taken one by one from RemovedIds without
                // any mapping.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var v in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(v);
                    }
                }

            }

            // Callers get null when the field option node had nothing to send.
            return dc;
        }

        /// <summary>
        /// Maps a registry field option CUD reply onto an option tree node; the method groups
        /// passed below resolve to the option converters.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryFieldOptionModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryFieldOptionModelValueNode> list,
                AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCUDListDataContract dc)
        {
            // A new empty node is passed beside the current list, so the helper is given both the
            // incoming node and a fresh one to work with.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCUDListDataContract,
                           AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCreateDataContract,
                           AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionUpdateDataContract,
                           CompanyRegistryFieldOptionModelValueNode, CompanyRegistryFieldOptionModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryFieldOptionModelValueNode>(),
                           Transform, Transform);
        }
        #endregion CompanyRegistryFieldOptions
    }
}
