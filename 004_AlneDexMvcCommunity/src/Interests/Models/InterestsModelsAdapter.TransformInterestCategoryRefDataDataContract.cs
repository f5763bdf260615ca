/*
 * Turns service data contracts for interest category reference data into view models and merges
 * lists of those contracts into a tree node whose children are keyed by InternalUID. Each list
 * overload reuses the child whose InternalUID matches an incoming contract and updates it in
 * place, or appends a new child node when no child matches. The single-item overloads copy every
 * field into its Value and set OriginalValue to the same value, so a freshly loaded model shows no
 * pending change. The create and update overloads differ in that only the update contract carries
 * VersionNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Interests;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Interests.Models
{
    public static partial class InterestsModelsAdapter
    {
        /// <summary>
        /// Merges a batch of read contracts into the given node and returns the same node, or a new
        /// one if none was passed. The per-item work is done by the Transform overload for
        /// InterestCategoryRefDataDataContract.
        /// </summary>
        public static NodeBase<InterestCategoryRefDataModelValueNode> Transform(NodeBase<InterestCategoryRefDataModelValueNode> list,
            CustomListDataContract<InterestCategoryRefDataDataContract> dcs)
        {
            // A null or empty batch leaves everything untouched, so the result can still be null
            // when the caller passed null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<InterestCategoryRefDataModelValueNode>();
                }
                // The flag is replaced by the value from the latest batch, not combined with
                // earlier ones.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID so that each incoming contract
                // costs one lookup. ToDictionary throws if two existing children already share an
                // InternalUID.
                Dictionary<Guid, InterestCategoryRefDataModel> resultDictionary = list
                        .ToDictionary(o => o.Value.InternalUID, o => o.Value);
                InterestCategoryRefDataModel tempModel;
                foreach (var dc in dcs.Items)
                {
                    // For example, a batch with ids A, B, A against an empty node makes nodes A
                    // and B. The second A is copied onto the model created for the first A, so the
                    // node ends with two children.
                    if (!resultDictionary.ContainsKey(dc.InternalUID))
                    {
                        tempModel = Transform(null, dc);
                        list.AddChildNode(new InterestCategoryRefDataModelValueNode(tempModel));
                        // The new model is registered here so that a later duplicate in the same
                        // batch updates it instead of adding a second node.
                        resultDictionary.Add(dc.InternalUID, tempModel);
                    }
                    else
                    {
                        // The existing model is updated in place, so the node that already holds
                        // it sees the new values without being replaced.
                        Transform(resultDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Copies an update contract onto a model, creating one when model is null. A null contract
        /// returns the model unchanged, which may be null.
        /// </summary>
        public static InterestCategoryRefDataModel Transform(InterestCategoryRefDataModel model, InterestCategoryRefDataUpdateDataContract dc)
        {
            if (dc != null)
            {
                // Because a passed-in model is overwritten field by field, any values it held that
                // the contract does not cover survive.
                if (model == null)
                {
                    model = new InterestCategoryRefDataModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value records the loaded state as the
                // baseline, so edits made later can be told apart from loaded data.
                model.Id.OriginalValue = model.Id.Value;
                model.InterestCategoryCode.Value = dc.InterestCategoryCode;
                model.InterestCategoryCode.OriginalValue = model.InterestCategoryCode.Value;
                model.InterestCategoryVersion.Value = dc.InterestCategoryVersion;
                model.InterestCategoryVersion.OriginalValue = model.InterestCategoryVersion.Value;
                model.InterestCategoryNorm.Value = dc.InterestCategoryNorm;
                model.InterestCategoryNorm.OriginalValue = model.InterestCategoryNorm.Value;
                model.InterestCategoryDefaultCategoryCode.Value = dc.InterestCategoryDefaultCategoryCode;
                model.InterestCategoryDefaultCategoryCode.OriginalValue = model.InterestCategoryDefaultCategoryCode.Value;
                model.InterestCategoryTypeCode.Value = dc.InterestCategoryTypeCode;
                model.InterestCategoryTypeCode.OriginalValue = model.InterestCategoryTypeCode.Value;
                // The nullable ids are copied only when present. A contract without them keeps
                // whatever the model already had, rather than clearing it.
                if (dc.InterestInterestCategoriesId.HasValue)
                {
                    model.InterestInterestCategoriesId.Value = dc.InterestInterestCategoriesId;
                    model.InterestInterestCategoriesId.OriginalValue = model.InterestInterestCategoriesId.Value;
                }
                if (dc.InterestManuallyIntroducedCategoriesId.HasValue)
                {
                    model.InterestManuallyIntroducedCategoriesId.Value = dc.InterestManuallyIntroducedCategoriesId;
                    model.InterestManuallyIntroducedCategoriesId.OriginalValue = model.InterestManuallyIntroducedCategoriesId.Value;
                }
                // Only the update contract carries VersionNumber. The create overload leaves this
                // field as it was.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Follows the same merge rules as the read-contract overload, applying update contracts
        /// and therefore also refreshing VersionNumber on matched models.
        /// </summary>
        public static NodeBase<InterestCategoryRefDataModelValueNode> Transform(NodeBase<InterestCategoryRefDataModelValueNode> list, CustomListDataContract<InterestCategoryRefDataUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<InterestCategoryRefDataModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, InterestCategoryRefDataModel> resultDictionary = list
                        .ToDictionary(o => o.Value.InternalUID, o => o.Value);
                InterestCategoryRefDataModel tempModel;
                foreach (var dc in dcs.Items)
                {
                    if (!resultDictionary.ContainsKey(dc.InternalUID))
                    {
                        tempModel = Transform(null, dc);
                        list.AddChildNode(new InterestCategoryRefDataModelValueNode(tempModel));
                        resultDictionary.Add(dc.InternalUID, tempModel);
                    }
                    else
                    {
                        Transform(resultDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Maps a create contract the same way as the update overload, except that VersionNumber is
        /// not touched. A newly created model keeps its default VersionNumber.
        /// </summary>
        public static InterestCategoryRefDataModel Transform(InterestCategoryRefDataModel model, InterestCategoryRefDataCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InterestCategoryRefDataModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.InterestCategoryCode.Value = dc.InterestCategoryCode;
                model.InterestCategoryCode.OriginalValue = model.InterestCategoryCode.Value;
                model.InterestCategoryVersion.Value = dc.InterestCategoryVersion;
                model.InterestCategoryVersion.OriginalValue = model.InterestCategoryVersion.Value;
                model.InterestCategoryNorm.Value = dc.InterestCategoryNorm;
                model.InterestCategoryNorm.OriginalValue = model.InterestCategoryNorm.Value;
                model.InterestCategoryDefaultCategoryCode.Value = dc.InterestCategoryDefaultCategoryCode;
                model.InterestCategoryDefaultCategoryCode.OriginalValue = model.InterestCategoryDefaultCategoryCode.Value;
                model.InterestCategoryTypeCode.Value = dc.InterestCategoryTypeCode;
                model.InterestCategoryTypeCode.OriginalValue = model.InterestCategoryTypeCode.Value;
                // As with updates, a missing id leaves the model's existing value in place.
                if (dc.InterestInterestCategoriesId.HasValue)
                {
                    model.InterestInterestCategoriesId.Value = dc.InterestInterestCategoriesId;
                    model.InterestInterestCategoriesId.OriginalValue = model.InterestInterestCategoriesId.Value;
                }
                if (dc.InterestManuallyIntroducedCategoriesId.HasValue)
                {
                    model.InterestManuallyIntroducedCategoriesId.Value = dc.InterestManuallyIntroducedCategoriesId;
                    model.InterestManuallyIntroducedCategoriesId.OriginalValue = model.InterestManuallyIntroducedCategoriesId.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges create contracts with the same reuse-or-append rules as the other list overloads.
        /// </summary>
        public static NodeBase<InterestCategoryRefDataModelValueNode> Transform(NodeBase<InterestCategoryRefDataModelValueNode> list, CustomListDataContract<InterestCategoryRefDataCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<InterestCategoryRefDataModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, InterestCategoryRefDataModel> resultDictionary = list
                        .ToDictionary(o => o.Value.InternalUID, o => o.Value);
                InterestCategoryRefDataModel tempModel;
                foreach (var dc in dcs.Items)
                {
                    // Matching is by InternalUID alone, so a create contract whose InternalUID is
                    // already present overwrites that model instead of adding a node.
                    if (!resultDictionary.ContainsKey(dc.InternalUID))
                    {
                        tempModel = Transform(null, dc);
                        list.AddChildNode(new InterestCategoryRefDataModelValueNode(tempModel));
                        resultDictionary.Add(dc.InternalUID, tempModel);
                    }
                    else
                    {
                        Transform(resultDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
