using AlneDex.Services.Community.Contracts.Companies;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Models adapter class used for communication between service and view model class. 
    /// </summary>
    public static partial class CompaniesModelsAdapter
    {

        /// <summary>
        /// Transform the <see cref="MainSubjectOfActivityModelValueNodeCollectionValueNode"/> model
        /// to Contract form of model <see cref="MainSubjectOfActivityCUDListDataContract"/>
        /// </summary>
        /// <param name="model"><see cref="MainSubjectOfActivityModelValueNodeCollectionValueNode"/> model for transforming</param>
        /// <returns>transformed contract form of the <see cref="MainSubjectOfActivityModelValueNodeCollectionValueNode"/> model</returns>
        public static MainSubjectOfActivityCUDListDataContract TransformToCUDList(MainSubjectOfActivityModelValueNodeCollectionValueNode model)
        {
            // Stays null unless at least one item or removed id is found. A null model, or a model
            // with no values and no removed ids, returns null rather than an empty contract, so
            // callers must handle null.
            MainSubjectOfActivityCUDListDataContract cudList = null;

            if (model != null)
            {
                // When the model carries no values, no create or update entries are built, but the
                // removed ids below are still handled.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // An item counts as new when its Id is missing or not positive, so Id
                        // null, 0 or -3 goes to NewEntities and only a positive Id such as 12 goes
                        // to ExistingEntities as an update. Keep this test in step with how the
                        // screens mark unsaved rows, or new rows would be sent as updates of
                        // nonexistent entities.
                        if (item.Value.Id.HasValue && item.Value.Id.Value <= 0 || !item.Value.Id.HasValue)
                        {
                            if (cudList == null)
                                cudList = new MainSubjectOfActivityCUDListDataContract();

                            if (cudList.NewEntities == null)
                            {
                                // The list contract and its Items are created together on first
                                // use. Add is called on the contract right after, so both must
                                // exist before the first entry.
                                cudList.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MainSubjectOfActivityCreateDataContract>();
                                cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MainSubjectOfActivityCreateDataContract>();
                            }
                            // Entries are appended in the order the model enumerates them, and the
                            // same order is kept in NewEntities.
                            cudList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (cudList == null)
                                cudList = new MainSubjectOfActivityCUDListDataContract();

                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MainSubjectOfActivityUpdateDataContract>();
                                cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MainSubjectOfActivityUpdateDataContract>();
                            }
                            // Positive ids are sent as updates without checking whether they also
                            // appear in RemovedIds, so the same id can reach the service as both
                            // updated and deleted.
                            cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed ids are read even when HasValue is false, so a screen where every row
                // was deleted still produces a contract with only DeletedEntities filled.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                        cudList = new MainSubjectOfActivityCUDListDataContract();

                        if (cudList.DeletedEntities == null)
                        {
                            cudList.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                            cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        // Ids are copied as given, with no de-duplication and no check for zero or
                        // negative values.
                        cudList.DeletedEntities.Add(id);
                    }
                }
            }

            return cudList;
        }

        /// <summary>
        /// Transform the contract form of models list <see cref="MainSubjectOfActivityCUDListDataContract"/> 
        /// to model list tree form <see cref="NodeBase<MainSubjectOfActivityModelValueNode>"/>
        /// 
        /// Used for data transferring from service layer to controller layer
        /// </summary>
        /// <param name="list">model value node tree for transformed data</param>
        /// <param name="dc">list data contract</param>
        /// <returns>list model value node tree with transformed data from models list data contract</returns>
        public static NodeBase<MainSubjectOfActivityModelValueNode> Transform(NodeBase<MainSubjectOfActivityModelValueNode> list, MainSubjectOfActivityCUDListDataContract dc)
        {
            // A fresh NodeBase is passed next to the caller's list. The two Transform method
            // groups are picked by overload resolution against the helper's generic delegate
            // parameters, so renaming or removing the per-item Transform overloads breaks this
            // call at compile time.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<MainSubjectOfActivityCUDListDataContract, MainSubjectOfActivityCreateDataContract, MainSubjectOfActivityUpdateDataContract, MainSubjectOfActivityModelValueNode, MainSubjectOfActivityModel>(dc, list, new NodeBase<MainSubjectOfActivityModelValueNode>(), Transform, Transform);
        }
        
        /// <summary>
        /// Transform the <see cref="CompanyRegistryFieldGroupModelValueNodeCollectionValueNode"/> model
        /// to Contract form of model <see cref="CompanyRegistryFieldGroupCUDListDataContract"/>
        /// </summary>
        /// <param name="model"><see cref="CompanyRegistryFieldGroupModelValueNodeCollectionValueNode"/> model for transforming</param>
        /// <returns>transformed contract form of the <see cref="CompanyRegistryFieldGroupModelValueNodeCollectionValueNode"/> model</returns>
        public static CompanyRegistryFieldGroupCUDListDataContract TransformToCUDList(CompanyRegistryFieldGroupModelValueNodeCollectionValueNode model)
        {
            // This is null when there is nothing to save, following the same contract as the
            // activity list above.
            CompanyRegistryFieldGroupCUDListDataContract cudList = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // The same rule applies here: a missing or non-positive Id means create
                        // and a positive Id means update, so Id 0 goes to NewEntities and Id 7
                        // goes to ExistingEntities.
                        if (item.Value.Id.HasValue && item.Value.Id.Value <= 0 || !item.Value.Id.HasValue)
                        {
                            if (cudList == null)
                                cudList = new CompanyRegistryFieldGroupCUDListDataContract();

                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyRegistryFieldGroupCreateDataContract>();
                                cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRegistryFieldGroupCreateDataContract>();
                            }
                            cudList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (cudList == null)
                                cudList = new CompanyRegistryFieldGroupCUDListDataContract();

                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyRegistryFieldGroupUpdateDataContract>();
                                cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRegistryFieldGroupUpdateDataContract>();
                            }
                            cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Deletions are collected whether or not the model has values, so removing every
                // field group still reaches the service.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                        cudList = new CompanyRegistryFieldGroupCUDListDataContract();

                        if (cudList.DeletedEntities == null)
                        {
                            cudList.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                            cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }
            }

            return cudList;
        }

        /// <summary>
        /// Transform the contract form of models list <see cref="CompanyRegistryFieldGroupCUDListDataContract"/> 
        /// to model list tree form <see cref="NodeBase<CompanyRegistryFieldGroupModelValueNode>"/>
        /// 
        /// Used for data transferring from service layer to controller layer
        /// </summary>
        /// <param name="list">model value node tree for transformed data</param>
        /// <param name="dc">list data contract</param>
        /// <returns>list model value node tree with transformed data from models list data contract</returns>
        public static NodeBase<CompanyRegistryFieldGroupModelValueNode> Transform(NodeBase<CompanyRegistryFieldGroupModelValueNode> list, CompanyRegistryFieldGroupCUDListDataContract dc)
        {
            // This follows the same mapping as the activity list, with field group types as the
            // generic arguments and the per-item Transform overloads as converters.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<CompanyRegistryFieldGroupCUDListDataContract, CompanyRegistryFieldGroupCreateDataContract, CompanyRegistryFieldGroupUpdateDataContract, CompanyRegistryFieldGroupModelValueNode, CompanyRegistryFieldGroupModel>(dc, list, new NodeBase<CompanyRegistryFieldGroupModelValueNode>(), Transform, Transform);
        }
        
        /// <summary>
        /// Transform the <see cref="CompanyRegistryFieldActionModelValueNodeCollectionValueNode"/> model
        /// to Contract form of model <see cref="CompanyRegistryFieldActionCUDListDataContract"/>
        /// </summary>
        /// <param name="model"><see cref="CompanyRegistryFieldActionModelValueNodeCollectionValueNode"/> model for transforming</param>
        /// <returns>transformed contract form of the <see cref="CompanyRegistryFieldActionModelValueNodeCollectionValueNode"/> model</returns>
        public static CompanyRegistryFieldActionCUDListDataContract TransformToCUDList(CompanyRegistryFieldActionModelValueNodeCollectionValueNode model)
        {
            // This returns null for a null model or one with nothing to create, update or delete.
            CompanyRegistryFieldActionCUDListDataContract cudList = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // New means Id is missing or not positive, and existing means Id is
                        // greater than zero, matching the other two lists.
                        if (item.Value.Id.HasValue && item.Value.Id.Value <= 0 || !item.Value.Id.HasValue)
                        {
                            if (cudList == null)
                                cudList = new CompanyRegistryFieldActionCUDListDataContract();

                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyRegistryFieldActionCreateDataContract>();
                                cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRegistryFieldActionCreateDataContract>();
                            }
                            cudList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (cudList == null)
                                cudList = new CompanyRegistryFieldActionCUDListDataContract();

                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyRegistryFieldActionUpdateDataContract>();
                                cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRegistryFieldActionUpdateDataContract>();
                            }
                            cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed ids are added independently of HasValue, and duplicates pass through
                // unchanged.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                        cudList = new CompanyRegistryFieldActionCUDListDataContract();

                        if (cudList.DeletedEntities == null)
                        {
                            cudList.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                            cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }
            }

            return cudList;
        }

        /// <summary>
        /// Transform the contract form of models list <see cref="CompanyRegistryFieldActionCUDListDataContract"/> 
        /// to model list tree form <see cref="NodeBase<CompanyRegistryFieldActionModelValueNode>"/>
        /// 
        /// Used for data transferring from service layer to controller layer
        /// </summary>
        /// <param name="list">model value node tree for transformed data</param>
        /// <param name="dc">list data contract</param>
        /// <returns>list model value node tree with transformed data from models list data contract</returns>
        public static NodeBase<CompanyRegistryFieldActionModelValueNode> Transform(NodeBase<CompanyRegistryFieldActionModelValueNode> list, CompanyRegistryFieldActionCUDListDataContract dc)
        {
            // This uses the same helper and argument order as the other two Transform methods,
            // with field action types.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<CompanyRegistryFieldActionCUDListDataContract, CompanyRegistryFieldActionCreateDataContract, CompanyRegistryFieldActionUpdateDataContract, CompanyRegistryFieldActionModelValueNode, CompanyRegistryFieldActionModel>(dc, list, new NodeBase<CompanyRegistryFieldActionModelValueNode>(), Transform, Transform);
        }
    }
}
