/*
 * Converts edited collections of three child row kinds (event subscription attachments, business
 * event boxes and total feedback infos) into create/update/delete list contracts, and maps
 * returned contracts back onto model node lists. Each TransformToCUDList walks the collection's
 * value nodes and sends each row to TransformToCreate or TransformToUpdate depending on its Id,
 * then copies RemovedIds as deletions. The contract and each of its three lists are created only
 * when first needed, so a null result means there was nothing to send. Each Transform overload
 * hands the contract and the current node list to ModelsAdapterHelper.TransformLists along with
 * the matching per-item Transform overloads.
 */
using System;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Pages;
using Fenlalio.CommonLibrary.MvcLib.TableModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Pagination;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
	{
		/// <summary>
		/// Splits the attachment rows by Id. For example, rows with Ids null, 0 and 5 plus
		/// RemovedIds {7} give two creates, one update for 5 and one delete for 7. A null model, or
		/// a model with no value and no removed Ids, returns null rather than an empty contract.
		/// </summary>
		public static EventSubscriptionAttachmentCUDListDataContract TransformToCUDList(EventSubscriptionAttachmentModelValueNodeCollectionValueNode model)
        {
            // The contract stays null until some row or removed Id needs it, so callers must
            // handle a null return.
            EventSubscriptionAttachmentCUDListDataContract dc = null;
            if (model != null)
            {
                // When the model has no value, rows are skipped, but RemovedIds below are still
                // read, so a delete-only contract is possible.
                if (model.HasValue)
                {
                    foreach (EventSubscriptionAttachmentModelValueNode node in model.Value)
                    {
                        // A missing Id or any Id of zero or less marks the row as not yet stored,
                        // so it becomes a create; only positive Ids become updates.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            // The same lazy creation of the contract appears in each branch,
                            // because whichever branch runs first has to create it.
                            if (dc == null)
                            {
                                dc = new EventSubscriptionAttachmentCUDListDataContract();
                            }

                            // The wrapper and its Items list are both set before the first Add,
                            // and only when the wrapper is still null, so later rows append to the
                            // same list.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<EventSubscriptionAttachmentCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<EventSubscriptionAttachmentCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new EventSubscriptionAttachmentCUDListDataContract();
                            }

                            // Existing rows get their own lazily created list, so a batch of only
                            // new rows leaves ExistingEntities null.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<EventSubscriptionAttachmentUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<EventSubscriptionAttachmentUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // This runs independently of HasValue. Ids are copied in their given order without
                // removing duplicates, and they are not checked against the Ids of the rows above.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new EventSubscriptionAttachmentCUDListDataContract();
                    }

                    // DeletedEntities holds raw Int64 Ids rather than contracts, because a delete
                    // only needs the key.
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<Int64>();
                        dc.DeletedEntities.Items = new CustomList<Int64>();
                    }

                    foreach (Int64 id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            return dc;
        }

		/// <summary>
		/// The helper receives the returned contract, the current list and a fresh empty NodeBase
		/// that serves as the result. Transform is passed twice as a method group, and overload
		/// resolution picks the per-item overloads that fit the helper's delegate parameters.
		/// </summary>
		public static NodeBase<EventSubscriptionAttachmentModelValueNode> Transform(NodeBase<EventSubscriptionAttachmentModelValueNode> list, EventSubscriptionAttachmentCUDListDataContract dc)
		{
            return ModelsAdapterHelper.TransformLists<EventSubscriptionAttachmentCUDListDataContract, EventSubscriptionAttachmentCreateDataContract, EventSubscriptionAttachmentUpdateDataContract, EventSubscriptionAttachmentModelValueNode, EventSubscriptionAttachmentModel>(dc, list, new NodeBase<EventSubscriptionAttachmentModelValueNode>(), Transform, Transform);
		}

		/// <summary>
		/// Uses the same rules as the attachment version: a null or positive-only check on Id
		/// chooses create or update, RemovedIds become deletes, and null comes back when nothing
		/// was collected.
		/// </summary>
		public static BusinessEventBoxCUDListDataContract TransformToCUDList(BusinessEventBoxModelValueNodeCollectionValueNode model)
        {
            BusinessEventBoxCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (BusinessEventBoxModelValueNode node in model.Value)
                    {
                        // Here too an Id of zero or less counts as new. For example, a box with Id
                        // -1 is sent to TransformToCreate.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new BusinessEventBoxCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<BusinessEventBoxCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<BusinessEventBoxCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new BusinessEventBoxCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<BusinessEventBoxUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<BusinessEventBoxUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Box deletions are gathered even when the model has no value, which lets a user's
                // removal of every box still reach the service.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new BusinessEventBoxCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<Int64>();
                        dc.DeletedEntities.Items = new CustomList<Int64>();
                    }

                    foreach (Int64 id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            return dc;
        }

		/// <summary>
		/// Maps a business event box contract back into a new node list through the shared helper,
		/// using the box create, update and model types as its generic arguments.
		/// </summary>
		public static NodeBase<BusinessEventBoxModelValueNode> Transform(NodeBase<BusinessEventBoxModelValueNode> list, BusinessEventBoxCUDListDataContract dc)
		{
            return ModelsAdapterHelper.TransformLists<BusinessEventBoxCUDListDataContract, BusinessEventBoxCreateDataContract, BusinessEventBoxUpdateDataContract, BusinessEventBoxModelValueNode, BusinessEventBoxModel>(dc, list, new NodeBase<BusinessEventBoxModelValueNode>(), Transform, Transform);
		}

		/// <summary>
		/// Applies the same split to total feedback info rows: Ids that are missing or not positive
		/// become creates, positive Ids become updates, and RemovedIds become deletes. Null comes
		/// back if none of these apply.
		/// </summary>
		public static TotalFeedbackInfoCUDListDataContract TransformToCUDList(TotalFeedbackInfoModelValueNodeCollectionValueNode model)
        {
            TotalFeedbackInfoCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (TotalFeedbackInfoModelValueNode node in model.Value)
                    {
                        // For example, a feedback row with Id 12 goes to TransformToUpdate, while
                        // a row with no Id goes to TransformToCreate.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new TotalFeedbackInfoCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<TotalFeedbackInfoCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<TotalFeedbackInfoCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new TotalFeedbackInfoCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<TotalFeedbackInfoUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<TotalFeedbackInfoUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Feedback deletions are copied one by one in their given order, and the Int64
                // list is created only when at least one Id is present.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new TotalFeedbackInfoCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<Int64>();
                        dc.DeletedEntities.Items = new CustomList<Int64>();
                    }

                    foreach (Int64 id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            return dc;
        }

		/// <summary>
		/// Rebuilds total feedback info nodes from a returned contract, following the same pattern
		/// as the two Transform overloads above.
		/// </summary>
		public static NodeBase<TotalFeedbackInfoModelValueNode> Transform(NodeBase<TotalFeedbackInfoModelValueNode> list, TotalFeedbackInfoCUDListDataContract dc)
		{
            return ModelsAdapterHelper.TransformLists<TotalFeedbackInfoCUDListDataContract, TotalFeedbackInfoCreateDataContract, TotalFeedbackInfoUpdateDataContract, TotalFeedbackInfoModelValueNode, TotalFeedbackInfoModel>(dc, list, new NodeBase<TotalFeedbackInfoModelValueNode>(), Transform, Transform);
		}
    }
}
