/*
 * Copies interest data contracts into InterestModel view models, either one contract at a time or
 * a whole paged list. Each field is written to its node's Value and then copied to OriginalValue,
 * so a freshly loaded model shows no pending edits. Nested collections are passed on to other
 * Transform overloads or to SOAAdapter. The list overload matches incoming items to existing
 * children by InternalUID, updating matches in place and appending the rest, so repeated loads
 * merge rather than duplicate. The dropdown overload fills only identity, reference and title.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.SOA.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Interests;
using AlneDex.Services.Community.Contracts.Interests.Generated;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Interests.Models.Generated;
using Fenlalio.CommonLibrary.SOA.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.Mvc.Client.Models.Generated;

namespace AlneDex.Mvc.Community.Interests.Models
{
    public static partial class InterestsModelsAdapter
    {
        /// <summary>
        /// Returns the given model untouched, possibly null, when dc is null. Otherwise it creates
        /// a model if none was passed and fills it, so a caller can pass an existing instance to
        /// refresh it in place.
        /// </summary>
        public static InterestModel Transform(InterestModel model, InterestDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InterestModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the new Value right after assignment makes the field
                // count as unchanged; every field below follows the same two-step pattern.
                model.Id.OriginalValue = model.Id.Value;
                model.OwnerId.Value = dc.OwnerId;
                model.OwnerId.OriginalValue = model.OwnerId.Value;
                // Optional fields are guarded by null or HasValue checks. When the contract lacks
                // a value, the model keeps its previous one, so refreshing an existing model with
                // a sparse contract does not clear them. Unguarded fields such as Title are always
                // overwritten.
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                model.CreatedById.Value = dc.CreatedById;
                model.CreatedById.OriginalValue = model.CreatedById.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.StarterUsersGroup != null)
                {
                    model.StarterUsersGroup.Value = dc.StarterUsersGroup;
                    model.StarterUsersGroup.OriginalValue = model.StarterUsersGroup.Value;
                }
                if (dc.MinPriceValue.HasValue)
                {
                    model.MinPriceValue.Value = dc.MinPriceValue;
                    model.MinPriceValue.OriginalValue = model.MinPriceValue.Value;
                }
                if (dc.MaxPriceValue.HasValue)
                {
                    model.MaxPriceValue.Value = dc.MaxPriceValue;
                    model.MaxPriceValue.OriginalValue = model.MaxPriceValue.Value;
                }
                model.Scope.Value = dc.Scope;
                model.Scope.OriginalValue = model.Scope.Value;
                model.ByValue.Value = dc.ByValue;
                model.ByValue.OriginalValue = model.ByValue.Value;
                model.ByMarket.Value = dc.ByMarket;
                model.ByMarket.OriginalValue = model.ByMarket.Value;
                model.ByBusinessProcess.Value = dc.ByBusinessProcess;
                model.ByBusinessProcess.OriginalValue = model.ByBusinessProcess.Value;
                model.ByArea.Value = dc.ByArea;
                model.ByArea.OriginalValue = model.ByArea.Value;
                model.ByBuyer.Value = dc.ByBuyer;
                model.ByBuyer.OriginalValue = model.ByBuyer.Value;
                model.AccessedByAllUsers.Value = dc.AccessedByAllUsers;
                model.AccessedByAllUsers.OriginalValue = model.AccessedByAllUsers.Value;
                if (dc.TenderMarketId.HasValue)
                {
                    model.TenderMarketId.Value = dc.TenderMarketId;
                    model.TenderMarketId.OriginalValue = model.TenderMarketId.Value;
                }
                if (dc.TenderProcedureProfiles != null)
                {
                    // The current collection is passed in, so the matching Transform overload
                    // receives the existing items together with the incoming contracts.
                    model.TenderProcedureProfiles.Value = Transform(model.TenderProcedureProfiles.Value, dc.TenderProcedureProfiles);
                    model.TenderProcedureProfiles.OriginalValue = model.TenderProcedureProfiles.Value;
                }
                if (dc.InterestBuyersIds != null)
                {
                    model.InterestBuyersIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.InterestBuyersIds);
                    model.InterestBuyersIds.OriginalValue = model.InterestBuyersIds.Value;
                    // This collection is the only one here that also gets MarkAsSaved after its
                    // OriginalValue is set.
                    model.InterestBuyersIds.MarkAsSaved();
                }
                if (dc.ManuallyIntroducedCategories != null)
                {
                    model.ManuallyIntroducedCategories.Value = Transform(model.ManuallyIntroducedCategories.Value, dc.ManuallyIntroducedCategories);
                    model.ManuallyIntroducedCategories.OriginalValue = model.ManuallyIntroducedCategories.Value;
                }
                if (dc.TenderCountries != null)
                {
                    model.TenderCountries.Value = Transform(model.TenderCountries.Value, dc.TenderCountries);
                    model.TenderCountries.OriginalValue = model.TenderCountries.Value;
                }
                if (dc.CreationType.HasValue)
                {
                    model.CreationType.Value = dc.CreationType;
                    model.CreationType.OriginalValue = model.CreationType.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                if (dc.PriceCurrencyCode != null)
                {
                    model.PriceCurrencyCode.Value = dc.PriceCurrencyCode;
                    model.PriceCurrencyCode.OriginalValue = model.PriceCurrencyCode.Value;
                }
                // Audit data is filled last, after all field copies, from the same model and
                // contract pair.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// When dcs is null or empty, the list comes back exactly as passed, possibly null, and
        /// HasMoreChildNodes is left unchanged.
        /// </summary>
        public static NodeBase<InterestModelValueNode> Transform(NodeBase<InterestModelValueNode> list, CustomListDataContract<InterestDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<InterestModelValueNode>();
                }
                // Takes the paging flag from the contract list so the node can report that more
                // entities exist beyond this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes existing children by InternalUID. ToDictionary throws if two existing
                // children share an InternalUID, so the list must hold unique ids.
                Dictionary<Guid, InterestModel> uIDsToModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Example: the list holds A and B, and dcs holds B and C. B is updated in
                    // place and C is appended, giving A, B, C. Children absent from dcs are never
                    // removed.
                    if (!uIDsToModels.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform(null, dc);
                        list.AddChildNode(new InterestModelValueNode(newModel));
                        // Recording the new id means a later contract with the same InternalUID in
                        // this batch updates this model instead of appending a second node.
                        uIDsToModels.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The return value can be ignored because, with a non-null model,
                        // Transform fills and returns that same instance.
                        Transform(uIDsToModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Fills only InternalUID, Id, Reference and Title. Every other field of an existing model
        /// keeps its previous value and original value.
        /// </summary>
        public static InterestModel Transform(InterestModel model, InterestDropDownDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InterestModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;
            }
            return model;
        }

    }
}
