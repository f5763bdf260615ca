/*
 * Converts editable tree-model collections of event subscriptions, email templates and user task
 * event templates into create/update/delete list contracts for the service layer, and merges
 * returned contracts back into tree nodes. Each TransformToCUDList walks the collection's nodes
 * and splits them into create or update contracts by Id, then appends the collection's removed ids
 * as deletions. Each Transform overload hands the contract, the current list and a new empty node
 * to ModelsAdapterHelper.TransformLists, with the entity types fixed by generic arguments. All
 * members are static and share no state, so the methods can be called in any order.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Mvc.API;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CategorizationSystem.MetaModel;
using Fenlalio.ReferenceData.Mvc.Client.Models.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {

        #region EventSubscription

        /// <summary>
        /// Returns null when model is null, or when it has no values and no removed ids. The
        /// contract and each of its three lists are created only when the first item for that list
        /// arrives, so callers must null-check NewEntities, ExistingEntities and DeletedEntities
        /// separately. Example: nodes with Id null and Id 7 plus RemovedIds {3} yield one create
        /// contract, one update contract and one deleted id.
        /// </summary>
        public static EventSubscriptionCUDListDataContract TransformToCUDList(EventSubscriptionModelValueNodeCollectionValueNode model)
        {
            EventSubscriptionCUDListDataContract cudDC = null;
            if (model != null)
            {
                // When HasValue is false the node loop is skipped, but removed ids are still
                // collected below.
                if (model.HasValue)
                {
                    foreach (EventSubscriptionModelValueNode node in model.Value)
                    {
                        // A missing or non-positive Id marks an entity not yet saved: Id 0 or -1
                        // becomes a create contract, Id 5 an update contract. Neither node nor
                        // node.Value is null-checked, so a null entry throws here.
                        if (node.Value.Id.HasValue == false || node.Value.Id.Value <= 0)
                        {
                            if (cudDC == null)
                                cudDC = new EventSubscriptionCUDListDataContract();
                            // The wrapper and its Items list are set up together, before the first
                            // Add on that wrapper.
                            if (cudDC.NewEntities == null)
                            {
                                cudDC.NewEntities = new CustomListDataContract<EventSubscriptionCreateDataContract>();
                                cudDC.NewEntities.Items = new CustomList<EventSubscriptionCreateDataContract>();
                            }
                            cudDC.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (cudDC == null)
                                cudDC = new EventSubscriptionCUDListDataContract();
                            if (cudDC.ExistingEntities == null)
                            {
                                cudDC.ExistingEntities = new CustomListDataContract<EventSubscriptionUpdateDataContract>();
                                cudDC.ExistingEntities.Items = new CustomList<EventSubscriptionUpdateDataContract>();
                            }
                            cudDC.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Deletions are gathered independently of HasValue, so a model whose values were
                // all removed still produces a contract holding only DeletedEntities. Ids are
                // copied as given, duplicates included.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudDC == null)
                        cudDC = new EventSubscriptionCUDListDataContract();
                    if (cudDC.DeletedEntities == null)
                    {
                        cudDC.DeletedEntities = new CustomListDataContract<long>();
                        cudDC.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        cudDC.DeletedEntities.Add(id);
                    }
                }
            }
            // May be null, or a contract with some of its lists still null.
            return cudDC;
        }

        /// <summary>
        /// Merges a service contract back into tree nodes by delegating to
        /// ModelsAdapterHelper.TransformLists. The generic arguments fix the contract, create,
        /// update, node and model types. The two Transform arguments are method groups that
        /// overload resolution binds to the delegate types TransformLists declares. A new empty
        /// NodeBase is built on every call and passed along with list.
        /// </summary>
        public static NodeBase<EventSubscriptionModelValueNode> Transform(NodeBase<EventSubscriptionModelValueNode> list, EventSubscriptionCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<EventSubscriptionCUDListDataContract, EventSubscriptionCreateDataContract, EventSubscriptionUpdateDataContract, EventSubscriptionModelValueNode, EventSubscriptionModel>(
                                                dc,
                                                list,
                                                new NodeBase<EventSubscriptionModelValueNode>(),
                                                Transform,
                                                Transform
                                            );
        }



        #endregion

        #region EmailTemplate

        /// <summary>
        /// Follows the same rules as the event subscription version: a null result on empty input,
        /// lists created on first use, and removals collected even without values. A change to the
        /// Id rule or to removal handling has to be repeated in all three regions to keep them
        /// consistent.
        /// </summary>
        public static EmailTemplateCUDListDataContract TransformToCUDList(EmailTemplateModelValueNodeCollectionValueNode model)
        {
            EmailTemplateCUDListDataContract cudDC = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (EmailTemplateModelValueNode node in model.Value)
                    {
                        // A null or non-positive Id sends the template to NewEntities; a positive
                        // Id sends it to ExistingEntities.
                        if (node.Value.Id.HasValue == false || node.Value.Id.Value <= 0)
                        {
                            if (cudDC == null)
                                cudDC = new EmailTemplateCUDListDataContract();
                            if (cudDC.NewEntities == null)
                            {
                                cudDC.NewEntities = new CustomListDataContract<EmailTemplateCreateDataContract>();
                                cudDC.NewEntities.Items = new CustomList<EmailTemplateCreateDataContract>();
                            }
                            cudDC.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (cudDC == null)
                                cudDC = new EmailTemplateCUDListDataContract();
                            if (cudDC.ExistingEntities == null)
                            {
                                cudDC.ExistingEntities = new CustomListDataContract<EmailTemplateUpdateDataContract>();
                                cudDC.ExistingEntities.Items = new CustomList<EmailTemplateUpdateDataContract>();
                            }
                            cudDC.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed template ids are added in their original order after all create and
                // update contracts.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudDC == null)
                        cudDC = new EmailTemplateCUDListDataContract();
                    if (cudDC.DeletedEntities == null)
                    {
                        cudDC.DeletedEntities = new CustomListDataContract<long>();
                        cudDC.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        cudDC.DeletedEntities.Add(id);
                    }
                }
            }
            return cudDC;
        }

        /// <summary>
        /// Email template counterpart of the merge above, with a fresh empty node passed on each
        /// call.
        /// </summary>
        public static NodeBase<EmailTemplateModelValueNode> Transform(NodeBase<EmailTemplateModelValueNode> list, EmailTemplateCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<EmailTemplateCUDListDataContract, EmailTemplateCreateDataContract, EmailTemplateUpdateDataContract, EmailTemplateModelValueNode, EmailTemplateModel>(
                                                dc,
                                                list,
                                                new NodeBase<EmailTemplateModelValueNode>(),
                                                Transform,
                                                Transform
                                            );
        }



        #endregion

        #region UserTaskEventTemplate

        /// <summary>
        /// Builds the create/update/delete contract for user task event templates with the same
        /// lazy construction, so an empty or null model gives null.
        /// </summary>
        public static UserTaskEventTemplateCUDListDataContract TransformToCUDList(UserTaskEventTemplateModelValueNodeCollectionValueNode model)
        {
            UserTaskEventTemplateCUDListDataContract cudDC = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (UserTaskEventTemplateModelValueNode node in model.Value)
                    {
                        // Here too a node whose Id is null, 0 or negative is treated as new, and
                        // node.Value must not be null.
                        if (node.Value.Id.HasValue == false || node.Value.Id.Value <= 0)
                        {
                            if (cudDC == null)
                                cudDC = new UserTaskEventTemplateCUDListDataContract();
                            if (cudDC.NewEntities == null)
                            {
                                cudDC.NewEntities = new CustomListDataContract<UserTaskEventTemplateCreateDataContract>();
                                cudDC.NewEntities.Items = new CustomList<UserTaskEventTemplateCreateDataContract>();
                            }
                            cudDC.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (cudDC == null)
                                cudDC = new UserTaskEventTemplateCUDListDataContract();
                            if (cudDC.ExistingEntities == null)
                            {
                                cudDC.ExistingEntities = new CustomListDataContract<UserTaskEventTemplateUpdateDataContract>();
                                cudDC.ExistingEntities.Items = new CustomList<UserTaskEventTemplateUpdateDataContract>();
                            }
                            cudDC.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Deleted ids are appended even if no template node was present, creating the
                // contract at this point if needed.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudDC == null)
                        cudDC = new UserTaskEventTemplateCUDListDataContract();
                    if (cudDC.DeletedEntities == null)
                    {
                        cudDC.DeletedEntities = new CustomListDataContract<long>();
                        cudDC.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        cudDC.DeletedEntities.Add(id);
                    }
                }
            }
            return cudDC;
        }

        /// <summary>
        /// User task event template counterpart of the merge: the helper receives the contract, the
        /// current list, a new empty node and the two bound Transform conversions.
        /// </summary>
        public static NodeBase<UserTaskEventTemplateModelValueNode> Transform(NodeBase<UserTaskEventTemplateModelValueNode> list, UserTaskEventTemplateCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<UserTaskEventTemplateCUDListDataContract, UserTaskEventTemplateCreateDataContract, UserTaskEventTemplateUpdateDataContract, UserTaskEventTemplateModelValueNode, UserTaskEventTemplateModel>(
                                                dc,
                                                list,
                                                new NodeBase<UserTaskEventTemplateModelValueNode>(),
                                                Transform,
                                                Transform
                                            );
        }



        #endregion


    }
}
