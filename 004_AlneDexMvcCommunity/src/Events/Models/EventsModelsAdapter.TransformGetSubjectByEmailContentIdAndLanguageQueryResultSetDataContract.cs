/*
 * Converts between service data contracts and tree-structured view models for event-related
 * entities. The first Transform merges a page of subject query results into an existing node list:
 * it matches entries by InternalUID, updates matches in place and appends the rest. Each
 * TransformToCUDList walks a collection node and splits it into three lists: update contracts for
 * items with a positive Id, create contracts for the other items, and deleted ids from RemovedIds.
 * The contract and its lists are built lazily, so null comes back when there is nothing to send.
 * The list Transform overloads hand the reverse direction to ModelsAdapterHelper.TransformLists,
 * passing the per-item Transform overloads as converters.
 */
using AlneDex.Services.Community.Contracts.Events;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Returns list untouched (possibly null) when dcs is null or empty. Example: list holds
        /// UIDs A and B and dcs holds B and C. B's model is updated in place, C gets a new node
        /// appended, and A stays as it was, since nothing is removed.
        /// </summary>
        public static NodeBase<GetSubjectByEmailContentIdAndLanguageQueryResultSetModelValueNode> Transform(NodeBase<GetSubjectByEmailContentIdAndLanguageQueryResultSetModelValueNode> list, CustomListDataContract<GetSubjectByEmailContentIdAndLanguageQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetSubjectByEmailContentIdAndLanguageQueryResultSetModelValueNode>();
                }

                // Paging state is taken from the incoming page, so the list reflects whether the
                // service has further entities after this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes must have distinct InternalUID values, or ToDictionary throws
                // ArgumentException before any item is merged.
                var lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!lookup.ContainsKey(dc.InternalUID))
                    {
                        // The null cast makes the compiler pick the single-model Transform
                        // overload rather than this list overload, with no existing model passed
                        // in.
                        var newModel = Transform((GetSubjectByEmailContentIdAndLanguageQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetSubjectByEmailContentIdAndLanguageQueryResultSetModelValueNode(newModel));
                        // Registering the new model means a repeated InternalUID later in the same
                        // page goes to the update branch instead of adding a second node.
                        lookup.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The return value is discarded, so this update only takes effect through
                        // changes made to the looked-up model object itself.
                        Transform(lookup[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #region TemplateGeneralVariablesModel

        /// <summary>
        /// Example: items with Id 5, null and 0, plus RemovedIds {7}, give ExistingEntities [5],
        /// NewEntities holding the two items with no positive Id, and DeletedEntities [7]. A null
        /// model, or one with no items and no removals, returns null.
        /// </summary>
        public static TemplateGeneralVariablesCUDListDataContract TransformToCUDList(TemplateGeneralVariablesModelValueNodeCollectionValueNode model)
        {
            TemplateGeneralVariablesCUDListDataContract dcList = null;
            if (model != null)
            {
                // When HasValue is false the items are skipped, but removed ids below are still
                // collected.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Equivalent to Id > 0; a zero or negative Id is treated as not yet
                        // persisted and goes to the create list.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            if (dcList == null)
                            {
                                dcList = new TemplateGeneralVariablesCUDListDataContract();
                            }
                            // The wrapper and its Items list are created together before the first
                            // Add, so later Adds within the loop find both in place.
                            if (dcList.ExistingEntities == null)
                            {
                                dcList.ExistingEntities = new CustomListDataContract<TemplateGeneralVariablesUpdateDataContract>();
                                dcList.ExistingEntities.Items = new CustomList<TemplateGeneralVariablesUpdateDataContract>();
                            }
                            dcList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (dcList == null)
                            {
                                dcList = new TemplateGeneralVariablesCUDListDataContract();
                            }
                            if (dcList.NewEntities == null)
                            {
                                dcList.NewEntities = new CustomListDataContract<TemplateGeneralVariablesCreateDataContract>();
                                dcList.NewEntities.Items = new CustomList<TemplateGeneralVariablesCreateDataContract>();
                            }
                            // Items without a positive Id are converted with TransformToCreate, so
                            // they travel as create contracts.
                            dcList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
                // Deletions are gathered independently of HasValue, so a model whose items are all
                // removed still yields a contract carrying only DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dcList == null)
                    {
                        dcList = new TemplateGeneralVariablesCUDListDataContract();
                    }
                    if (dcList.DeletedEntities == null)
                    {
                        dcList.DeletedEntities = new CustomListDataContract<long>();
                        dcList.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        // Ids are copied in RemovedIds order without checking for duplicates or
                        // for overlap with the update list.
                        dcList.DeletedEntities.Add(id);
                    }
                }
            }
            return dcList;
        }

        /// <summary>
        /// The explicit generic arguments fix the delegate types the helper expects, which picks
        /// the Transform overloads for the create and update contract types. A fresh empty NodeBase
        /// is passed alongside the current list.
        /// </summary>
        public static NodeBase<TemplateGeneralVariablesModelValueNode> Transform(NodeBase<TemplateGeneralVariablesModelValueNode> list, TemplateGeneralVariablesCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<TemplateGeneralVariablesCUDListDataContract, TemplateGeneralVariablesCreateDataContract, TemplateGeneralVariablesUpdateDataContract, TemplateGeneralVariablesModelValueNode, TemplateGeneralVariablesModel>(dc, list, new NodeBase<TemplateGeneralVariablesModelValueNode>(), Transform, Transform);
        }

        #endregion
        #region EmailAlertGroupModel

        /// <summary>
        /// Same split as the template-variables version: a positive Id goes to an update contract,
        /// anything else to a create contract, and RemovedIds become DeletedEntities. The result is
        /// null when nothing is found.
        /// </summary>
        public static EmailAlertGroupCUDListDataContract TransformToCUDList(EmailAlertGroupModelValueNodeCollectionValueNode model)
        {
            EmailAlertGroupCUDListDataContract dcList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A null Id or one at or below zero sends the alert group to the create
                        // list.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            if (dcList == null)
                            {
                                dcList = new EmailAlertGroupCUDListDataContract();
                            }
                            if (dcList.ExistingEntities == null)
                            {
                                dcList.ExistingEntities = new CustomListDataContract<EmailAlertGroupUpdateDataContract>();
                                dcList.ExistingEntities.Items = new CustomList<EmailAlertGroupUpdateDataContract>();
                            }
                            dcList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (dcList == null)
                            {
                                dcList = new EmailAlertGroupCUDListDataContract();
                            }
                            if (dcList.NewEntities == null)
                            {
                                dcList.NewEntities = new CustomListDataContract<EmailAlertGroupCreateDataContract>();
                                dcList.NewEntities.Items = new CustomList<EmailAlertGroupCreateDataContract>();
                            }
                            dcList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
                // Removed ids are added even when the collection carries no current items.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dcList == null)
                    {
                        dcList = new EmailAlertGroupCUDListDataContract();
                    }
                    if (dcList.DeletedEntities == null)
                    {
                        dcList.DeletedEntities = new CustomListDataContract<long>();
                        dcList.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dcList.DeletedEntities.Add(id);
                    }
                }
            }
            return dcList;
        }

        /// <summary>
        /// Reverse mapping for alert groups; the explicit type arguments select the create and
        /// update item converters.
        /// </summary>
        public static NodeBase<EmailAlertGroupModelValueNode> Transform(NodeBase<EmailAlertGroupModelValueNode> list, EmailAlertGroupCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<EmailAlertGroupCUDListDataContract, EmailAlertGroupCreateDataContract, EmailAlertGroupUpdateDataContract, EmailAlertGroupModelValueNode, EmailAlertGroupModel>(dc, list, new NodeBase<EmailAlertGroupModelValueNode>(), Transform, Transform);
        }

        #endregion
        #region AlertConfigurationModel

        /// <summary>
        /// Splits alert configuration nodes into update, create and delete contract lists by the
        /// same Id rule. It returns null for a null model or one with nothing to report.
        /// </summary>
        public static AlertConfigurationCUDListDataContract TransformToCUDList(AlertConfigurationModelValueNodeCollectionValueNode model)
        {
            AlertConfigurationCUDListDataContract dcList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Only a present, strictly positive Id marks an existing alert
                        // configuration to update.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            if (dcList == null)
                            {
                                dcList = new AlertConfigurationCUDListDataContract();
                            }
                            if (dcList.ExistingEntities == null)
                            {
                                dcList.ExistingEntities = new CustomListDataContract<AlertConfigurationUpdateDataContract>();
                                dcList.ExistingEntities.Items = new CustomList<AlertConfigurationUpdateDataContract>();
                            }
                            dcList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (dcList == null)
                            {
                                dcList = new AlertConfigurationCUDListDataContract();
                            }
                            if (dcList.NewEntities == null)
                            {
                                dcList.NewEntities = new CustomListDataContract<AlertConfigurationCreateDataContract>();
                                dcList.NewEntities.Items = new CustomList<AlertConfigurationCreateDataContract>();
                            }
                            dcList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
                // Collected after the item loop, so the contract may already exist from the create
                // or update branches and is only built here if it doesn't.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dcList == null)
                    {
                        dcList = new AlertConfigurationCUDListDataContract();
                    }
                    if (dcList.DeletedEntities == null)
                    {
                        dcList.DeletedEntities = new CustomListDataContract<long>();
                        dcList.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dcList.DeletedEntities.Add(id);
                    }
                }
            }
            return dcList;
        }

        /// <summary>
        /// Reverse mapping for alert configurations through the shared helper, with a new empty
        /// NodeBase passed alongside the current list.
        /// </summary>
        public static NodeBase<AlertConfigurationModelValueNode> Transform(NodeBase<AlertConfigurationModelValueNode> list, AlertConfigurationCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AlertConfigurationCUDListDataContract, AlertConfigurationCreateDataContract, AlertConfigurationUpdateDataContract, AlertConfigurationModelValueNode, AlertConfigurationModel>(dc, list, new NodeBase<AlertConfigurationModelValueNode>(), Transform, Transform);
        }
        #endregion
    }
}
