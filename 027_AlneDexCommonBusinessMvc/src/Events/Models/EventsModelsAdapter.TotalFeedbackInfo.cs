/*
 * Converts TotalFeedbackInfo data between the view model and its service data contracts, in both
 * directions. TransformToUpdate builds an update contract from a model, or from each child node of
 * a model tree. The Transform overloads fill a new or supplied model from a read or create
 * contract, setting each copied field's Value and OriginalValue to the same value. Their list
 * forms merge a batch of contracts into a node tree keyed by InternalUID: models already in the
 * tree are updated in place and unknown ones are appended. Only the read-contract path also copies
 * audit data, through ModelAdapterHelper.FillModelAudit.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        #region TotalFeedbackInfo

        public static TotalFeedbackInfoUpdateDataContract TransformToUpdate(TotalFeedbackInfoModel model)
        {
            // Stays null when the model is null, so callers receive null rather than an empty
            // contract.
            TotalFeedbackInfoUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new TotalFeedbackInfoUpdateDataContract();
                // InternalUID is copied unconditionally. Every other field is copied only when its
                // wrapper exists and HasValue is true, so unset fields keep the contract's default
                // values.
                dc.InternalUID = model.InternalUID;
                if (model.ReplyIdentifier != null && model.ReplyIdentifier.HasValue)
                {
                    dc.ReplyIdentifier = model.ReplyIdentifier.Value;
                }
                if (model.LotIdentifier != null && model.LotIdentifier.HasValue)
                {
                    dc.LotIdentifier = model.LotIdentifier.Value;
                }
                if (model.EnvelopeName != null && model.EnvelopeName.HasValue)
                {
                    dc.EnvelopeName = model.EnvelopeName.Value;
                }
                if (model.BuyerState != null && model.BuyerState.HasValue)
                {
                    // BuyerState, EffectiveDate, BuyerStateWeight, Id and VersionNumber take the
                    // inner Value of the wrapper's Value. The identifier and name fields are
                    // copied with a single Value.
                    dc.BuyerState = model.BuyerState.Value.Value;
                }
                if (model.EffectiveDate != null && model.EffectiveDate.HasValue)
                {
                    dc.EffectiveDate = model.EffectiveDate.Value.Value;
                }
                if (model.BuyerStateWeight != null && model.BuyerStateWeight.HasValue)
                {
                    dc.BuyerStateWeight = model.BuyerStateWeight.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.BusinessEventTotalFeedbackInfoId != null && model.BusinessEventTotalFeedbackInfoId.HasValue)
                {
                    dc.BusinessEventTotalFeedbackInfoId = model.BusinessEventTotalFeedbackInfoId.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Otherwise
        /// the result has one entry per child, in child order, each built by the single-model
        /// overload.
        /// </summary>
        public static CustomListDataContract<TotalFeedbackInfoUpdateDataContract> TransformToUpdate(NodeBase<TotalFeedbackInfoModelValueNode> models)
        {
            CustomListDataContract<TotalFeedbackInfoUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<TotalFeedbackInfoUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TotalFeedbackInfoUpdateDataContract>();

                foreach (var v in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // overload returns null for it.
                    dcs.Items.Add(EventsModelsAdapter.TransformToUpdate(v.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// With a null contract the supplied model is returned untouched, which may be null. A null
        /// model is replaced by a new one before filling.
        /// </summary>
        public static TotalFeedbackInfoModel Transform(TotalFeedbackInfoModel model, TotalFeedbackInfoDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TotalFeedbackInfoModel();
                }

                model.InternalUID = dc.InternalUID;
                // Id, ReplyIdentifier, BuyerState, EffectiveDate and BuyerStateWeight are always
                // overwritten. Each OriginalValue is set from the just-assigned Value, so the two
                // match after loading.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.ReplyIdentifier.Value = dc.ReplyIdentifier;
                model.ReplyIdentifier.OriginalValue = model.ReplyIdentifier.Value;

                // A null LotIdentifier or EnvelopeName in the contract leaves the model's existing
                // value and OriginalValue as they were, instead of clearing them.
                if (dc.LotIdentifier != null)
                {
                    model.LotIdentifier.Value = dc.LotIdentifier;
                    model.LotIdentifier.OriginalValue = model.LotIdentifier.Value;
                }

                if (dc.EnvelopeName != null)
                {
                    model.EnvelopeName.Value = dc.EnvelopeName;
                    model.EnvelopeName.OriginalValue = model.EnvelopeName.Value;
                }

                model.BuyerState.Value = dc.BuyerState;
                model.BuyerState.OriginalValue = model.BuyerState.Value;

                model.EffectiveDate.Value = dc.EffectiveDate;
                model.EffectiveDate.OriginalValue = model.EffectiveDate.Value;

                model.BuyerStateWeight.Value = dc.BuyerStateWeight;
                model.BuyerStateWeight.OriginalValue = model.BuyerStateWeight.Value;

                // The same rule applies here: an empty BusinessEventTotalFeedbackInfoId keeps
                // whatever the model already held.
                if (dc.BusinessEventTotalFeedbackInfoId.HasValue)
                {
                    model.BusinessEventTotalFeedbackInfoId.Value = dc.BusinessEventTotalFeedbackInfoId;
                    model.BusinessEventTotalFeedbackInfoId.OriginalValue = model.BusinessEventTotalFeedbackInfoId.Value;
                }
                // Runs after the field copy. This step is what separates the read path from the
                // create-contract overload, which does not fill audit data.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// When the contract list is null or empty, the tree is returned as given, possibly null,
        /// and its HasMoreChildNodes flag is left unchanged.
        /// </summary>
        public static NodeBase<TotalFeedbackInfoModelValueNode> Transform(NodeBase<TotalFeedbackInfoModelValueNode> list, CustomListDataContract<TotalFeedbackInfoDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TotalFeedbackInfoModelValueNode>();
                }

                // Carries the service's paging flag onto the tree, so the tree reports whether
                // more entities exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Create dictionary
                Dictionary<Guid, TotalFeedbackInfoModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Enumerable.ToDictionary above throws if the existing tree already holds two
                // models with the same InternalUID. Each contract is matched against the keys of
                // this dictionary.
                foreach (TotalFeedbackInfoDataContract o in dcs.Items)
                {
                    // Example: the tree holds A and the batch holds A, B, B. A is updated in
                    // place. The first B becomes a new node and is added to the dictionary. The
                    // second B then updates that same model, so the last contract for a key wins.
                    if (!dict.ContainsKey(o.InternalUID))
                    {
                        TotalFeedbackInfoModel model = EventsModelsAdapter.Transform(null, o);
                        list.AddChildNode(new TotalFeedbackInfoModelValueNode(model));

                        // Registering the new model here is what makes a later duplicate in the
                        // same batch update it instead of adding a second node.
                        dict.Add(o.InternalUID, model);
                    }
                    else
                    {
                        EventsModelsAdapter.Transform(dict[o.InternalUID], o);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Mirrors the read-contract overload, with the same null handling and the same skipping of
        /// null LotIdentifier, EnvelopeName and empty BusinessEventTotalFeedbackInfoId, but copies
        /// no audit data.
        /// </summary>
        public static TotalFeedbackInfoModel Transform(TotalFeedbackInfoModel model, TotalFeedbackInfoCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TotalFeedbackInfoModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.ReplyIdentifier.Value = dc.ReplyIdentifier;
                model.ReplyIdentifier.OriginalValue = model.ReplyIdentifier.Value;

                if (dc.LotIdentifier != null)
                {
                    model.LotIdentifier.Value = dc.LotIdentifier;
                    model.LotIdentifier.OriginalValue = model.LotIdentifier.Value;
                }

                if (dc.EnvelopeName != null)
                {
                    model.EnvelopeName.Value = dc.EnvelopeName;
                    model.EnvelopeName.OriginalValue = model.EnvelopeName.Value;
                }

                model.BuyerState.Value = dc.BuyerState;
                model.BuyerState.OriginalValue = model.BuyerState.Value;

                model.EffectiveDate.Value = dc.EffectiveDate;
                model.EffectiveDate.OriginalValue = model.EffectiveDate.Value;

                model.BuyerStateWeight.Value = dc.BuyerStateWeight;
                model.BuyerStateWeight.OriginalValue = model.BuyerStateWeight.Value;

                if (dc.BusinessEventTotalFeedbackInfoId.HasValue)
                {
                    model.BusinessEventTotalFeedbackInfoId.Value = dc.BusinessEventTotalFeedbackInfoId;
                    model.BusinessEventTotalFeedbackInfoId.OriginalValue = model.BusinessEventTotalFeedbackInfoId.Value;
                }
            }

            return model;
        }
        /// <summary>
        /// Same merge by InternalUID as the read-contract list overload, but every model is filled
        /// through the create-contract overload, so no audit data is set.
        /// </summary>
        public static NodeBase<TotalFeedbackInfoModelValueNode> Transform(NodeBase<TotalFeedbackInfoModelValueNode> list, CustomListDataContract<TotalFeedbackInfoCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TotalFeedbackInfoModelValueNode>();
                }

                // The paging flag is copied only when the batch has items, as in the read path.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Create dictionary
                Dictionary<Guid, TotalFeedbackInfoModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (TotalFeedbackInfoCreateDataContract o in dcs.Items)
                {
                    if (!dict.ContainsKey(o.InternalUID))
                    {
                        TotalFeedbackInfoModel model = EventsModelsAdapter.Transform(null, o);
                        list.AddChildNode(new TotalFeedbackInfoModelValueNode(model));

                        dict.Add(o.InternalUID, model);
                    }
                    else
                    {
                        EventsModelsAdapter.Transform(dict[o.InternalUID], o);
                    }
                }
            }

            return list;
        }
        #endregion
    }
}
