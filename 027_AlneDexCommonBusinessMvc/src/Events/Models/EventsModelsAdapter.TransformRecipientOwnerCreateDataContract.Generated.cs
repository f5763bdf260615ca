/*
 * Converts RecipientOwner and TotalFeedbackInfo data between service data contracts and MVC
 * models. Inbound, create and update contracts are copied into models, and each field's
 * OriginalValue is set to the value just loaded. The list overloads merge a batch of contracts
 * into a tree node, matching children by InternalUID. Outbound, TotalFeedbackInfo models become
 * plain or create contracts, copying only fields that hold a value, and the list versions map
 * child nodes in order. All methods are static members of a partial class and share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.MvcLib.Architecture;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Services.Client;

using AlneDex.CommonBusiness.Mvc.Broker;
using AlneDex.CommonBusiness.Services.Contracts.Generated;
using AlneDex.CommonBusiness.Services.Client;

using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Services.Contracts.ModelData;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ReferenceData.Services.Contracts;

using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;



namespace AlneDex.CommonBusiness.Mvc.Events.Models {
    public static partial class EventsModelsAdapter {

        #region RecipientOwner
        /// <summary>
        /// Copies a create contract onto the model, creating a model when none is given; when dc is
        /// null the model is returned untouched, so a null model with a null contract yields null.
        /// Setting each OriginalValue to the value just assigned makes the loaded contract data the
        /// baseline for the field.
        /// </summary>
        public static RecipientOwnerModel Transform(RecipientOwnerModel model, RecipientOwnerCreateDataContract dc) {
            if (dc != null) {
                    if (model == null) {
                        model = new RecipientOwnerModel();
                    }
                    // InternalUID is the key that the list overloads use to match an incoming
                    // contract to an existing model node.
                    model.InternalUID = dc.InternalUID;
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                    model.OwnerType.Value = dc.OwnerType;
                    model.OwnerType.OriginalValue = model.OwnerType.Value;
                    // A null Description is skipped rather than copied, so when merging into an
                    // existing model its previous Description and OriginalValue survive instead of
                    // being cleared.
                    if (dc.Description != null) {
                        model.Description.Value = dc.Description;
                        model.Description.OriginalValue = model.Description.Value;
                    }
                    model.EventSubscriptionRecipientsId.Value = dc.EventSubscriptionRecipientsId;
                    model.EventSubscriptionRecipientsId.OriginalValue = model.EventSubscriptionRecipientsId.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a batch of create contracts into the node's children and returns the same node,
        /// or a new one if list was null. A null or empty batch returns list as given, possibly
        /// null, and leaves HasMoreChildNodes unchanged. Example: children A and B, batch B and C;
        /// B's model is updated in place, C is appended, giving A, B, C.
        /// </summary>
        public static NodeBase<RecipientOwnerModelValueNode> Transform(NodeBase<RecipientOwnerModelValueNode> list, CustomListDataContract<RecipientOwnerCreateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list==null) {
                    list = new NodeBase<RecipientOwnerModelValueNode>();
                }

                // The paging flag from the contract list replaces the node's flag on every
                // non-empty merge, even when every item in the batch already existed.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the current children, so two existing children with the
                // same InternalUID make ToDictionary throw before any merging happens.
                Dictionary<Guid, RecipientOwnerModel> lookupNode = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                RecipientOwnerModel item;

                foreach (RecipientOwnerCreateDataContract dc in dcs.Items) {
                    if (!lookupNode.ContainsKey(dc.InternalUID)) {
                        item = Transform(null, dc);
                        list.AddChildNode(new RecipientOwnerModelValueNode(item));
                        // Registering the new item means a second contract with the same
                        // InternalUID later in this batch updates this item instead of adding a
                        // duplicate node.
                        lookupNode.Add(dc.InternalUID, item);
                    }
                    else {
                        // The return value is ignored because the existing model object is
                        // modified in place and is already referenced by its node.
                        Transform(lookupNode[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the create overload, plus VersionNumber, which only the update contract
        /// carries; OriginalValue is again set to the loaded value.
        /// </summary>
        public static RecipientOwnerModel Transform(RecipientOwnerModel model, RecipientOwnerUpdateDataContract dc) {
            if (dc != null) {
                    if (model == null) {
                        model = new RecipientOwnerModel();
                    }
                    model.InternalUID = dc.InternalUID;
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                    model.OwnerType.Value = dc.OwnerType;
                    model.OwnerType.OriginalValue = model.OwnerType.Value;
                    if (dc.Description != null) {
                        model.Description.Value = dc.Description;
                        model.Description.OriginalValue = model.Description.Value;
                    }
                    model.EventSubscriptionRecipientsId.Value = dc.EventSubscriptionRecipientsId;
                    model.EventSubscriptionRecipientsId.OriginalValue = model.EventSubscriptionRecipientsId.Value;
                    model.VersionNumber.Value = dc.VersionNumber;
                    model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the create-list overload, but each item goes through the update-contract
        /// Transform, so matched and new models also receive VersionNumber.
        /// </summary>
        public static NodeBase<RecipientOwnerModelValueNode> Transform(NodeBase<RecipientOwnerModelValueNode> list, CustomListDataContract<RecipientOwnerUpdateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list==null) {
                    list = new NodeBase<RecipientOwnerModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, RecipientOwnerModel> lookupNode = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                RecipientOwnerModel item;

                foreach (RecipientOwnerUpdateDataContract dc in dcs.Items) {
                    if (!lookupNode.ContainsKey(dc.InternalUID)) {
                        item = Transform(null, dc);
                        list.AddChildNode(new RecipientOwnerModelValueNode(item));
                        lookupNode.Add(dc.InternalUID, item);
                    }
                    else {
                        Transform(lookupNode[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        #endregion
        #region TotalFeedbackInfo
        /// <summary>
        /// Builds a plain contract from the model, or returns null for a null model. A field is
        /// copied only when its wrapper object exists and HasValue is true; otherwise the contract
        /// keeps its default for that property.
        /// </summary>
        public static TotalFeedbackInfoDataContract Transform(TotalFeedbackInfoModel model) {
            TotalFeedbackInfoDataContract result = null;
            if (model != null) {
                result = new TotalFeedbackInfoDataContract();
                if (model != null) {
                    result.InternalUID = model.InternalUID;
                }
                if (model.ReplyIdentifier != null && model.ReplyIdentifier.HasValue) {
                    result.ReplyIdentifier = model.ReplyIdentifier.Value;
                }
                if (model.LotIdentifier != null && model.LotIdentifier.HasValue) {
                    result.LotIdentifier = model.LotIdentifier.Value;
                }
                if (model.EnvelopeName != null && model.EnvelopeName.HasValue) {
                    result.EnvelopeName = model.EnvelopeName.Value;
                }
                if (model.BuyerState != null && model.BuyerState.HasValue) {
                    // The double Value unwraps the model field wrapper and then the nullable value
                    // it holds, which HasValue has just confirmed is present.
                    result.BuyerState = model.BuyerState.Value.Value;
                }
                if (model.EffectiveDate != null && model.EffectiveDate.HasValue) {
                    result.EffectiveDate = model.EffectiveDate.Value.Value;
                }
                if (model.BuyerStateWeight != null && model.BuyerStateWeight.HasValue) {
                    result.BuyerStateWeight = model.BuyerStateWeight.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    result.Id = model.Id.Value.Value;
                }
                if (model.BusinessEventTotalFeedbackInfoId != null && model.BusinessEventTotalFeedbackInfoId.HasValue) {
                    result.BusinessEventTotalFeedbackInfoId = model.BusinessEventTotalFeedbackInfoId.Value;
                }
                // Only this plain-contract conversion calls ModelHelper.FillAuditData;
                // TransformToCreate below does not.
                ModelHelper.FillAuditData(result, model);
            }
            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise
        /// each child's model is converted in node order, and a child whose Value is null adds a
        /// null item.
        /// </summary>
        public static CustomListDataContract<TotalFeedbackInfoDataContract> Transform(NodeBase<TotalFeedbackInfoModelValueNode> models) {
            CustomListDataContract<TotalFeedbackInfoDataContract> result = null;
            if (models != null && models.HasChildNodes) {
                result = new CustomListDataContract<TotalFeedbackInfoDataContract>();
                result.Items = new CustomList<TotalFeedbackInfoDataContract>();
                foreach (TotalFeedbackInfoModelValueNode item in models.ChildNodes) {
                    result.Items.Add(Transform(item.Value));
                }
            }
            return result;
        }


        /// <summary>
        /// Uses the same field-by-field rules as Transform, producing a create contract, but
        /// without the FillAuditData step.
        /// </summary>
        public static TotalFeedbackInfoCreateDataContract TransformToCreate(TotalFeedbackInfoModel model) {
            TotalFeedbackInfoCreateDataContract result = null;
            if (model != null) {
                result = new TotalFeedbackInfoCreateDataContract();
                if (model != null) {
                    result.InternalUID = model.InternalUID;
                }
                if (model.ReplyIdentifier != null && model.ReplyIdentifier.HasValue) {
                    result.ReplyIdentifier = model.ReplyIdentifier.Value;
                }
                if (model.LotIdentifier != null && model.LotIdentifier.HasValue) {
                    result.LotIdentifier = model.LotIdentifier.Value;
                }
                if (model.EnvelopeName != null && model.EnvelopeName.HasValue) {
                    result.EnvelopeName = model.EnvelopeName.Value;
                }
                if (model.BuyerState != null && model.BuyerState.HasValue) {
                    result.BuyerState = model.BuyerState.Value.Value;
                }
                if (model.EffectiveDate != null && model.EffectiveDate.HasValue) {
                    result.EffectiveDate = model.EffectiveDate.Value.Value;
                }
                if (model.BuyerStateWeight != null && model.BuyerStateWeight.HasValue) {
                    result.BuyerStateWeight = model.BuyerStateWeight.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    result.Id = model.Id.Value.Value;
                }
                if (model.BusinessEventTotalFeedbackInfoId != null && model.BusinessEventTotalFeedbackInfoId.HasValue) {
                    result.BusinessEventTotalFeedbackInfoId = model.BusinessEventTotalFeedbackInfoId.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// List counterpart of TransformToCreate: null when there are no children, otherwise one
        /// create contract per child in node order.
        /// </summary>
        public static CustomListDataContract<TotalFeedbackInfoCreateDataContract> TransformToCreate(NodeBase<TotalFeedbackInfoModelValueNode> models) {
            CustomListDataContract<TotalFeedbackInfoCreateDataContract> result = null;
            if (models != null && models.HasChildNodes) {
                result = new CustomListDataContract<TotalFeedbackInfoCreateDataContract>();
                result.Items = new CustomList<TotalFeedbackInfoCreateDataContract>();
                foreach (TotalFeedbackInfoModelValueNode item in models.ChildNodes) {
                    result.Items.Add(TransformToCreate(item.Value));
                }
            }
            return result;
        }


        #endregion

    }
}
