/*
 * Copies fields from the create and update data contracts onto InterestCountryAndRegionsModel
 * presentation models, filling the model passed in or creating one when none is given. Each copied
 * field gets its Value set and then its OriginalValue set to that same value. The list overloads
 * merge a CustomListDataContract into a NodeBase tree by InternalUID. Unknown items become new
 * child nodes, and known ones are updated in place by the single-item overloads. Existing nodes
 * are never removed.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Interests;

namespace AlneDex.Mvc.Community.Interests.Models
{
    /// <summary> InterestsModelsAdapter class </summary>
    public static partial class InterestsModelsAdapter
    {
        /// <summary> Transforms datacontract model to InterestCountryAndRegionsModel presentation model</summary>
        /// <param name="model">If model is not null -> update model</param>
        /// <param name="dc">InterestCountryAndRegionsCreateDataContract transformed to InterestCountryAndRegionsModel presentation model</param>
        /// <returns>InterestCountryAndRegionsModel presentation model</returns>
        public static InterestCountryAndRegionsModel Transform
            (InterestCountryAndRegionsModel model, InterestCountryAndRegionsCreateDataContract dc)
        {
            // A null contract leaves everything untouched, and the method returns the model
            // argument as given, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InterestCountryAndRegionsModel();
                }

                model.InternalUID = dc.InternalUID;
                // Each field is written twice: Value takes the contract value, then OriginalValue
                // is set to that Value, so the two match after the transform for every copied
                // field.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // The three level codes are copied only when the contract carries a non-null code.
                // For example, updating a model that has a Level2 code with a contract whose
                // Level2 code is null keeps the old Level2 code.
                if (dc.SelectedLocationLevel1Code != null)
                {
                    model.SelectedLocationLevel1Code.Value = dc.SelectedLocationLevel1Code;
                    model.SelectedLocationLevel1Code.OriginalValue = model.SelectedLocationLevel1Code.Value;
                }
                if (dc.SelectedLocationLevel2Code != null)
                {
                    model.SelectedLocationLevel2Code.Value = dc.SelectedLocationLevel2Code;
                    model.SelectedLocationLevel2Code.OriginalValue = model.SelectedLocationLevel2Code.Value;
                }
                if (dc.SelectedLocationLevel3Code != null)
                {
                    model.SelectedLocationLevel3Code.Value = dc.SelectedLocationLevel3Code;
                    model.SelectedLocationLevel3Code.OriginalValue = model.SelectedLocationLevel3Code.Value;
                }
                // Unlike the level codes, the location code, version and norm are always
                // overwritten, even with null.
                model.SelectedLocationCode.Value = dc.SelectedLocationCode;
                model.SelectedLocationCode.OriginalValue = model.SelectedLocationCode.Value;
                model.SelectedLocationVersion.Value = dc.SelectedLocationVersion;
                model.SelectedLocationVersion.OriginalValue = model.SelectedLocationVersion.Value;
                model.SelectedLocationNorm.Value = dc.SelectedLocationNorm;
                model.SelectedLocationNorm.OriginalValue = model.SelectedLocationNorm.Value;
                // InterestId is nullable on the contract, and when it has no value the model's
                // InterestId is left as it was.
                if (dc.InterestId.HasValue)
                {
                    model.InterestId.Value = dc.InterestId;
                    model.InterestId.OriginalValue = model.InterestId.Value;
                }
            }
            return model;
        }

        /// <summary> Transform a collection of InterestCountryAndRegionsCreateDataContract to a collection of 
        /// InterestCountryAndRegionsModel presentation models</summary>
        /// <param name="list">If model is not null -> update model</param>
        /// <param name="dcs">Collection of InterestCountryAndRegionsCreateDataContract datacontracts</param>
        /// <returns>Collection of InterestCountryAndRegionsModel presentation models</returns>
        public static NodeBase<InterestCountryAndRegionsModelValueNode> Transform
            (NodeBase<InterestCountryAndRegionsModelValueNode> list, CustomListDataContract<InterestCountryAndRegionsCreateDataContract> dcs)
        {
            // A null or empty contract list returns the list argument unchanged, possibly null,
            // and leaves HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<InterestCountryAndRegionsModelValueNode>();
                }
                // HasMoreChildNodes is overwritten from the contract list on every non-empty call,
                // so the last list merged decides it.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the tree by InternalUID. ToDictionary throws if two
                // existing nodes share an InternalUID, so the tree must keep those keys distinct.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // The new model is also added to the index, so a repeated InternalUID later in
                    // the same contract list updates the node just created instead of adding a
                    // second one. For example, items A, B, A give two nodes, and A holds the
                    // values of the last A.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var m = Transform(null, dc);
                        list.AddChildNode(new InterestCountryAndRegionsModelValueNode(m));
                        dict.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // The existing model is changed in place, so the return value is not
                        // needed.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            // Returns the instance passed in when one was given, otherwise the newly created tree.
            return list;
        }

        /// <summary> Transforms datacontract model to InterestCountryAndRegionsModel presentation model</summary>
        /// <param name="model">If model is not null -> update model</param>
        /// <param name="dc">InterestCountryAndRegionsUpdateDataContract transformed to InterestCountryAndRegionsModel presentation model</param>
        /// <returns>InterestCountryAndRegionsModel presentation model</returns>
        public static InterestCountryAndRegionsModel Transform
            (InterestCountryAndRegionsModel model, InterestCountryAndRegionsUpdateDataContract dc)
        {
            // Same null rule as the create overload: a null contract returns the model argument
            // unchanged.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InterestCountryAndRegionsModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.SelectedLocationLevel1Code != null)
                {
                    model.SelectedLocationLevel1Code.Value = dc.SelectedLocationLevel1Code;
                    model.SelectedLocationLevel1Code.OriginalValue = model.SelectedLocationLevel1Code.Value;
                }
                if (dc.SelectedLocationLevel2Code != null)
                {
                    model.SelectedLocationLevel2Code.Value = dc.SelectedLocationLevel2Code;
                    model.SelectedLocationLevel2Code.OriginalValue = model.SelectedLocationLevel2Code.Value;
                }
                if (dc.SelectedLocationLevel3Code != null)
                {
                    model.SelectedLocationLevel3Code.Value = dc.SelectedLocationLevel3Code;
                    model.SelectedLocationLevel3Code.OriginalValue = model.SelectedLocationLevel3Code.Value;
                }
                model.SelectedLocationCode.Value = dc.SelectedLocationCode;
                model.SelectedLocationCode.OriginalValue = model.SelectedLocationCode.Value;
                model.SelectedLocationVersion.Value = dc.SelectedLocationVersion;
                model.SelectedLocationVersion.OriginalValue = model.SelectedLocationVersion.Value;
                model.SelectedLocationNorm.Value = dc.SelectedLocationNorm;
                model.SelectedLocationNorm.OriginalValue = model.SelectedLocationNorm.Value;
                if (dc.InterestId.HasValue)
                {
                    model.InterestId.Value = dc.InterestId;
                    model.InterestId.OriginalValue = model.InterestId.Value;
                }

                // VersionNumber is the one field that the update contract adds over the create
                // contract, and it is always overwritten.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary> Transform a collection of InterestCountryAndRegionsUpdateDataContract to a collection of 
        /// InterestCountryAndRegionsModel presentation models</summary>
        /// <param name="list">If model is not null -> update model</param>
        /// <param name="dcs">Collection of InterestCountryAndRegionsUpdateDataContract datacontracts</param>
        /// <returns>Collection of InterestCountryAndRegionsModel presentation models</returns>
        public static NodeBase<InterestCountryAndRegionsModelValueNode> Transform
            (NodeBase<InterestCountryAndRegionsModelValueNode> list, CustomListDataContract<InterestCountryAndRegionsUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<InterestCountryAndRegionsModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same merge by InternalUID as the create list overload, with the same
                // distinct-key requirement on existing nodes.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var m = Transform(null, dc);
                        list.AddChildNode(new InterestCountryAndRegionsModelValueNode(m));
                        dict.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

    }
}
