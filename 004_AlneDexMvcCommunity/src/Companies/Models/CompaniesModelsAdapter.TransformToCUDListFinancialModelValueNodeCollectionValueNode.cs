/*
 * Turns edited child collections of a company (financial entries, registry field documents and
 * migration entries) into create/update/delete contracts for the server, and maps the server's
 * reply back into tree nodes. Each TransformToCUDList walks the items of a collection node and
 * sorts them by Id: an item with no Id or a non-positive Id goes to NewEntities through
 * TransformToCreate, any other item goes to ExistingEntities through TransformToUpdate, and the
 * node's RemovedIds are copied into DeletedEntities. The contract and its lists are created only
 * when something must be put in them. Each Transform overload passes a contract and the original
 * node list to ModelsAdapterHelper.TransformLists, together with the per-item Transform overloads
 * of this partial class.
 */
using AlneDex.Services.Community.Contracts.Companies;using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using System.Web;
using System.Web.Routing;
using Fenlalio.CommonLibrary;
using Constants = Fenlalio.CommonLibrary.Constants;
namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
		/// This function converts a list of FinancialModel to FinancialCUDListDataContract,
		/// containing all the data to be updated on the server-side.
		/// </summary>
		public static FinancialCUDListDataContract TransformToCUDList(FinancialModelValueNodeCollectionValueNode model)
        {
            // The result stays null until an item or a removed id needs it, so a null model, or
            // one with no items and no removed ids, returns null instead of an empty contract, and
            // callers must handle that.
            FinancialCUDListDataContract result = null;
            if (model != null)
            {
                // When HasValue is false the item loop is skipped, but RemovedIds below are still
                // read, so a node can yield a delete-only contract.
                if (model.HasValue)
                    foreach (FinancialModelValueNode modelItem in model.Value)
                    {
                        // Only a null or non-positive Id marks an item as new. For example, Id
                        // null, 0 or -3 becomes a create entry, while Id 42 becomes an update
                        // entry.
                        if (!modelItem.Value.Id.HasValue || modelItem.Value.Id.Value <= 0)
                        {
                            // The same lazy creation is repeated in every branch, because any of
                            // the three sections may be the first to need the contract.
                            if (result == null)
                                result = new FinancialCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<FinancialCreateDataContract>();
                                // Both the wrapper and its inner Items list are assigned before
                                // the first Add below, and only once per call, so later new items
                                // append to the same list.
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FinancialCreateDataContract>();
                            }
                            // The TransformToCreate overload is picked at compile time from the
                            // type of modelItem.Value, so each entity type needs its own overload
                            // in this partial class.
                            result.NewEntities.Add(TransformToCreate(modelItem.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new FinancialCUDListDataContract();
                            // Existing entities get their own list, created on the first item with
                            // a positive Id, so a call with only new items leaves ExistingEntities
                            // null.
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<FinancialUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FinancialUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(modelItem.Value));
                        }
                    }

                // A null or empty RemovedIds leaves DeletedEntities null. For example, a node with
                // no items and RemovedIds {7, 9} returns a contract that holds only
                // DeletedEntities 7 and 9.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new FinancialCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied in their stored order, and duplicates are not filtered out.
                    foreach (long item in model.RemovedIds)
                        result.DeletedEntities.Add(item);
                }
            }
            return result;
        }
		
        /// <summary>
		/// This functions re-maps the returned list containing new entities to be placed
		/// in a FinancialModel
		/// </summary>
		public static NodeBase<FinancialModelValueNode> Transform (NodeBase<FinancialModelValueNode> list, FinancialCUDListDataContract dc)
        {
            // The type arguments fix which contract, create, update, node and model types the
            // helper works with. The two Transform method groups bind to the per-item overloads
            // that fit the helper's delegate parameters, and a new empty NodeBase is passed along
            // with the original list.
            return ModelsAdapterHelper.TransformLists<FinancialCUDListDataContract,FinancialCreateDataContract, FinancialUpdateDataContract, FinancialModelValueNode, FinancialModel>(dc, list, new NodeBase<FinancialModelValueNode>(), Transform, Transform);
        }
		/// <summary>
		/// This function converts a list of CompanyRegistryFieldDocModel to CompanyRegistryFieldDocCUDListDataContract,
		/// containing all the data to be updated on the server-side.
		/// </summary>
		public static CompanyRegistryFieldDocCUDListDataContract TransformToCUDList(CompanyRegistryFieldDocModelValueNodeCollectionValueNode model)
        {
            // Same rules as the financial variant: the result is null when there are no items and
            // no removed ids.
            CompanyRegistryFieldDocCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                    foreach (CompanyRegistryFieldDocModelValueNode modelItem in model.Value)
                    {
                        // A registry field document counts as new when its Id is missing or at
                        // most zero, and as existing otherwise.
                        if (!modelItem.Value.Id.HasValue || modelItem.Value.Id.Value <= 0)
                        {
                            if (result == null)
                                result = new CompanyRegistryFieldDocCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<CompanyRegistryFieldDocCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRegistryFieldDocCreateDataContract>();
                            }
                            // Overload resolution on the item type selects the registry field
                            // document TransformToCreate.
                            result.NewEntities.Add(TransformToCreate(modelItem.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new CompanyRegistryFieldDocCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<CompanyRegistryFieldDocUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRegistryFieldDocUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(modelItem.Value));
                        }
                    }

                // Deletions are collected only for a non-empty RemovedIds list, whatever the
                // outcome of the item loop.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new CompanyRegistryFieldDocCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (long item in model.RemovedIds)
                        result.DeletedEntities.Add(item);
                }
            }
            // A null return here means there was nothing to create, update or delete.
            return result;
        }
		
        /// <summary>
		/// This functions re-maps the returned list containing new entities to be placed
		/// in a CompanyRegistryFieldDocModel
		/// </summary>
		public static NodeBase<CompanyRegistryFieldDocModelValueNode> Transform (NodeBase<CompanyRegistryFieldDocModelValueNode> list, CompanyRegistryFieldDocCUDListDataContract dc)
        {
            // Same helper call as the financial variant, with the registry field document types,
            // so the per-item Transform overloads for these types must exist.
            return ModelsAdapterHelper.TransformLists<CompanyRegistryFieldDocCUDListDataContract,CompanyRegistryFieldDocCreateDataContract, CompanyRegistryFieldDocUpdateDataContract, CompanyRegistryFieldDocModelValueNode, CompanyRegistryFieldDocModel>(dc, list, new NodeBase<CompanyRegistryFieldDocModelValueNode>(), Transform, Transform);
        }
		/// <summary>
		/// This function converts a list of CompaniesToMigrationModel to CompaniesToMigrationCUDListDataContract,
		/// containing all the data to be updated on the server-side.
		/// </summary>
		public static CompaniesToMigrationCUDListDataContract TransformToCUDList(CompaniesToMigrationModelValueNodeCollectionValueNode model)
        {
            // Same lazy-null rule for migration entries: nothing to send gives a null contract.
            CompaniesToMigrationCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                    foreach (CompaniesToMigrationModelValueNode modelItem in model.Value)
                    {
                        // An Id of null or at most zero sends the migration entry to NewEntities,
                        // any other Id sends it to ExistingEntities.
                        if (!modelItem.Value.Id.HasValue || modelItem.Value.Id.Value <= 0)
                        {
                            if (result == null)
                                result = new CompaniesToMigrationCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<CompaniesToMigrationCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompaniesToMigrationCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(modelItem.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new CompaniesToMigrationCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<CompaniesToMigrationUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompaniesToMigrationUpdateDataContract>();
                            }
                            // Overload resolution on the item type selects the migration
                            // TransformToUpdate.
                            result.ExistingEntities.Add(TransformToUpdate(modelItem.Value));
                        }
                    }

                // Removed migration ids go into DeletedEntities, created on first use like the
                // other two lists.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new CompaniesToMigrationCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (long item in model.RemovedIds)
                        result.DeletedEntities.Add(item);
                }
            }
            // The returned contract holds only the sections that received data, and every other
            // section stays null.
            return result;
        }
		
        /// <summary>
		/// This functions re-maps the returned list containing new entities to be placed
		/// in a CompaniesToMigrationModel
		/// </summary>
		public static NodeBase<CompaniesToMigrationModelValueNode> Transform (NodeBase<CompaniesToMigrationModelValueNode> list, CompaniesToMigrationCUDListDataContract dc)
        {
            // Same helper call as the other two variants, with the migration types, and it depends
            // on the matching per-item Transform overloads.
            return ModelsAdapterHelper.TransformLists<CompaniesToMigrationCUDListDataContract,CompaniesToMigrationCreateDataContract, CompaniesToMigrationUpdateDataContract, CompaniesToMigrationModelValueNode, CompaniesToMigrationModel>(dc, list, new NodeBase<CompaniesToMigrationModelValueNode>(), Transform, Transform);
        }
    }
}
