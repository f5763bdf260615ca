/*
 * Turns edited collections of relying party, application and skin footer model nodes into
 * create/update/delete list contracts for the service layer, and feeds such a contract back into a
 * node list. Each TransformToCUDList walks the model's items and sorts them by Id. Items with no
 * Id or an Id of zero or less go to NewEntities through TransformToCreate, and the rest go to
 * ExistingEntities through TransformToUpdate. RemovedIds are then copied into DeletedEntities. The
 * contract and its inner lists are created only when something is added to them, so a caller can
 * get null back. Each Transform overload hands the contract, the current list and the per-item
 * Transform converters to ModelsAdapterHelper.TransformLists.
 */
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;



namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {

        /// <summary>
        /// Returns null when model is null, or when it adds no items and has no removed ids;
        /// callers must treat null as "nothing to send", not as an empty contract.
        /// </summary>
        public static RelyingPartyCUDListDataContract TransformToCUDList(RelyingPartyModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first entity or deleted id needs a home, and every branch below
            // creates it on demand.
            RelyingPartyCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (RelyingPartyModelValueNode item in model.Value)
                    {
                        // (long)default is 0, so an Id of null, 0 or -5 counts as new and goes to
                        // a create contract, while an Id of 42 counts as existing and goes to an
                        // update contract.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= (long)default)
                        {
                            if (dc == null)
                            {
                                dc = new RelyingPartyCUDListDataContract();
                            }

                            // The list wrapper and its Items collection are created together,
                            // once, on the first new entity; later items reuse them.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<RelyingPartyCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<RelyingPartyCreateDataContract>();
                            }

                            // Items are added in the order they appear in model.Value.
                            dc.NewEntities.Add(TransformToCreate(item.Value));

                        }
                        else
                        {

                            if (dc == null)
                            {
                                dc = new RelyingPartyCUDListDataContract();
                            }

                            // ExistingEntities is created separately from NewEntities, so a batch
                            // with only new items leaves it null rather than empty.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<RelyingPartyUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<RelyingPartyUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }



                // This check runs whether or not HasValue was true, so deletions are still sent
                // when no items remain, for example after every item was removed.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new RelyingPartyCUDListDataContract();
                    }

                    // DeletedEntities may be null here even if dc already holds new or existing
                    // entities, since those branches never create it.
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Ids are copied as given, with no check on their value and no removal of
                    // duplicates, so two copies of id 7 become two entries.
                    foreach (var item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }

                }
            }

            // At this point each of the three lists is null or holds at least one entry, because
            // none of them is ever created empty.
            return dc;
        }

        /// <summary>
        /// Passes the contract, the current list and a new empty NodeBase to the helper, together
        /// with the create and update converters; the helper's result is returned as is.
        /// </summary>
        public static NodeBase<RelyingPartyModelValueNode> Transform(NodeBase<RelyingPartyModelValueNode> list, RelyingPartyCUDListDataContract dc)
        {
            // The explicit Func constructions pick which of the class's Transform overloads binds
            // to each delegate; the create converter must come before the update converter to
            // match the helper's type parameter order.
            return ModelsAdapterHelper.TransformLists<RelyingPartyCUDListDataContract, RelyingPartyCreateDataContract, RelyingPartyUpdateDataContract, RelyingPartyModelValueNode, RelyingPartyModel>(dc, list, new NodeBase<RelyingPartyModelValueNode>(), new Func<RelyingPartyModel, RelyingPartyCreateDataContract, RelyingPartyModel>(Transform), new Func<RelyingPartyModel, RelyingPartyUpdateDataContract, RelyingPartyModel>(Transform));
        }

        /// <summary>
        /// Same rules as the relying party version: no Id or an Id of zero or less means create, a
        /// positive Id means update, and RemovedIds become deletions; null comes back when nothing
        /// is added.
        /// </summary>
        public static ApplicationCUDListDataContract TransformToCUDList(ApplicationModelValueNodeCollectionValueNode model)
        {
            ApplicationCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (ApplicationModelValueNode item in model.Value)
                    {
                        // An application with Id 0 is sent as new even if it was loaded from the
                        // service, so the Id must be set on existing items.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= (long)default)
                        {
                            if (dc == null)
                            {
                                dc = new ApplicationCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<ApplicationCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<ApplicationCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(item.Value));

                        }
                        else
                        {

                            if (dc == null)
                            {
                                dc = new ApplicationCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<ApplicationUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<ApplicationUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }



                // Deleted ids are gathered even when the model has no value, in the same way as
                // for relying parties.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new ApplicationCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    // RemovedIds is copied in enumeration order.
                    foreach (var item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }

                }
            }

            return dc;
        }

        /// <summary>
        /// Feeds an application contract back into a fresh node list through the shared helper,
        /// with the application create and update converters.
        /// </summary>
        public static NodeBase<ApplicationModelValueNode> Transform(NodeBase<ApplicationModelValueNode> list, ApplicationCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ApplicationCUDListDataContract, ApplicationCreateDataContract, ApplicationUpdateDataContract, ApplicationModelValueNode, ApplicationModel>(dc, list, new NodeBase<ApplicationModelValueNode>(), new Func<ApplicationModel, ApplicationCreateDataContract, ApplicationModel>(Transform), new Func<ApplicationModel, ApplicationUpdateDataContract, ApplicationModel>(Transform));
        }

        /// <summary>
        /// Skin footer variant of the same split. Items with an Id of zero or less are created, the
        /// rest are updated, and RemovedIds are deleted; the result is null if nothing is added.
        /// </summary>
        public static SkinFooterCUDListDataContract TransformToCUDList(SkinFooterModelValueNodeCollectionValueNode model)
        {
            SkinFooterCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (SkinFooterModelValueNode item in model.Value)
                    {
                        // For example, a footer with Id 3 lands in ExistingEntities, while one
                        // with a null Id lands in NewEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= (long)default)
                        {
                            if (dc == null)
                            {
                                dc = new SkinFooterCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<SkinFooterCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<SkinFooterCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(item.Value));

                        }
                        else
                        {

                            if (dc == null)
                            {
                                dc = new SkinFooterCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<SkinFooterUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<SkinFooterUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }



                // As in the other overloads, removed ids alone are enough to create the contract,
                // so a delete-only batch returns a contract whose NewEntities and ExistingEntities
                // are null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new SkinFooterCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Each removed id is added one by one to the list just created or already
                    // present.
                    foreach (var item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }

                }
            }

            return dc;
        }

        /// <summary>
        /// Feeds a skin footer contract back into a fresh node list through the shared helper, with
        /// the skin footer create and update converters in that order.
        /// </summary>
        public static NodeBase<SkinFooterModelValueNode> Transform(NodeBase<SkinFooterModelValueNode> list, SkinFooterCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<SkinFooterCUDListDataContract, SkinFooterCreateDataContract, SkinFooterUpdateDataContract, SkinFooterModelValueNode, SkinFooterModel>(dc, list, new NodeBase<SkinFooterModelValueNode>(), new Func<SkinFooterModel, SkinFooterCreateDataContract, SkinFooterModel>(Transform), new Func<SkinFooterModel, SkinFooterUpdateDataContract, SkinFooterModel>(Transform));
        }
    }
}
