using AlneDex.Services.Community.Contracts.Advertising;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.SOA;

// PREVENTIVELY ADDED USING
using AlneDex.Services.Community.Contracts.Advertising.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    public static partial class AdvertisingModelsAdapter
    {
        #region SmartyTipIndexedSearchQueryResultSet

        /// <summary>
        /// Transform a SmartyTipIndexedSearchQueryResultSet presentation model into a SmartyTipIndexedSearchQueryResultSet service data contract
        /// </summary>
        /// <param name="model">SmartyTipIndexedSearchQueryResultSet presentation model which will be transformed into a SmartyTipIndexedSearchQueryResultSet service data contract</param>
        /// <returns>Transformed SmartyTipIndexedSearchQueryResultSet service data contract</returns>
        public static AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryResultSetDataContract Transform(SmartyTipIndexedSearchQueryResultSetModel model)
        {
            // Returns null for a null model, so callers sending the result to the service must
            // handle that case.
            AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryResultSetDataContract();

                #region Data/Property initialization

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // Only fields that are present and marked as having a value are copied. Any other
                // field keeps the contract's default, so the service cannot tell "not set" from
                // the default value.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.Title != null && model.Title.HasValue)
                    dc.Title = model.Title.Value;

                if (model.TipDescription != null && model.TipDescription.HasValue)
                    dc.TipDescription = model.TipDescription.Value;

                if (model.Languages != null && model.Languages.HasValue)
                    dc.Languages = model.Languages.Value;

                if (model.State != null && model.State.HasValue)
                    dc.State = model.State.Value.Value;

                #endregion

            }

            return dc;
        }

        /// <summary>
        /// Transform an array of SmartyTipIndexedSearchQueryResultSetModelValueNode presentation models into encapsulating SmartyTipIndexedSearchQueryResultSet service data contract list
        /// </summary>
        /// <param name="models">Each node of the list contains a SmartyTipIndexedSearchQueryResultSet presentation model which will be transformed into a SmartyTipIndexedSearchQueryResultSet service data contract</param>
        /// <returns>List of transformed SmartyTipIndexedSearchQueryResultSet service data contracts</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryResultSetDataContract> Transform(NodeBase<SmartyTipIndexedSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryResultSetDataContract> dcs = null;

            // A null tree or one with no child nodes returns null rather than an empty list, so
            // callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryResultSetDataContract>();

                foreach (SmartyTipIndexedSearchQueryResultSetModelValueNode trans in models.ChildNodes)
                {
                    // Items keep the tree's child order. A node whose Value is null adds a null
                    // entry, because the single-item transform returns null for null input.
                    dcs.Items.Add(Transform(trans.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transform a SmartyTipIndexedSearchQueryResultSet service data contract into a SmartyTipIndexedSearchQueryResultSet presentation model.
        /// </summary>
        /// <param name="model">Encapsulating SmartyTipIndexedSearchQueryResultSet presentation model (in case of partial updatings)</param>
        /// <param name="dc">SmartyTipIndexedSearchQueryResultSet service data contract instace which needs to be transformed into a presentation model</param>
        /// <returns>Transformed SmartyTipIndexedSearchQueryResultSet presentation model</returns>
        public static SmartyTipIndexedSearchQueryResultSetModel Transform(SmartyTipIndexedSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryResultSetDataContract dc)
        {
            // A null contract returns the given model untouched, which may also be null.
            if (dc != null)
            {
                // When no model is given a new one is created. An existing model is filled in
                // place and returned, so callers share the same instance.
                if (model == null)
                {
                    model = new SmartyTipIndexedSearchQueryResultSetModel();
                }

                // InternalUID is copied first because the list merge matches rows by it.
                model.InternalUID = dc.InternalUID;

                #region Data/Property initialization

                // Each field's original value is set equal to the value just loaded, so right
                // after loading the screen model reads as unchanged compared with what the service
                // returned.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;
                model.TipDescription.Value = dc.TipDescription;
                model.TipDescription.OriginalValue = model.TipDescription.Value;
                model.Languages.Value = dc.Languages;
                model.Languages.OriginalValue = model.Languages.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;

                #endregion

            }

            return model;
        }

        /// <summary>
        /// Transform a SmartyTipIndexedSearchQueryResultSet encapsulating service data contract list into a SmartyTipIndexedSearchQueryResultSet encapsulating presentation model tree.
        /// </summary>
        /// <param name="list">SmartyTipIndexedSearchQueryResultSet encapsulating presentation model list (in case of partial updatings)</param>
        /// <param name="dcs">SmartyTipIndexedSearchQueryResultSet encapsulating service data contract list which needs to be transformed into a presentation model</param>
        /// <returns>Transformed SmartyTipIndexedSearchQueryResultSet encapsulating presentation model tree</returns>
        public static NodeBase<SmartyTipIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<SmartyTipIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty service list returns the incoming tree unchanged, which may be null.
            // It is never cleared, and HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SmartyTipIndexedSearchQueryResultSetModelValueNode>();
                }

                // The paging flag comes from the latest service list, so after merging a further
                // page it shows whether the service holds even more entities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes are indexed by InternalUID, so a service list merged into a
                // screen tree that already holds a row updates that row in place instead of adding
                // a duplicate. ToDictionary throws if two existing nodes share an InternalUID.
                var idx = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SmartyTipIndexedSearchQueryResultSetModel model = null;

                foreach (var item in dcs.Items)
                {
                    if (!idx.ContainsKey(item.InternalUID))
                    {
                        // The cast picks the contract-to-model overload. Passing null makes it
                        // create a fresh model.
                        model = Transform((SmartyTipIndexedSearchQueryResultSetModel)null, item);
                        list.AddChildNode(new SmartyTipIndexedSearchQueryResultSetModelValueNode(model));
                        // The new model is added to the index as well, so a later item in the same
                        // service list with the same InternalUID updates this node rather than
                        // adding a second one.
                        idx.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // Partial update: the service values overwrite the existing model's fields
                        // and reset their original values, and the node keeps its place in the
                        // tree.
                        Transform(idx[item.InternalUID], item);
                    }
                }

            }

            return list;
        }


        #endregion

        #region AdCampaignSearchQueryParameters

        /// <summary>
        /// Transform an AdCampaignSearchQueryParameters presentation model into an AdCampaignSearchQueryParameters service data contract
        /// </summary>
        /// <param name="model">AdCampaignSearchQueryParameters presentation model which will be transformed into an AdCampaignSearchQueryParameters service data contract</param>
        /// <returns>Transformed AdCampaignSearchQueryParameters service data contract</returns>
        public static AlneDex.Services.Community.Contracts.Advertising.AdCampaignSearchQueryParametersDataContract Transform(AdCampaignSearchQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.Advertising.AdCampaignSearchQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Advertising.AdCampaignSearchQueryParametersDataContract();

                #region Data/Property initialization

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // Search text fields are copied as entered, with no trimming or splitting here. An
                // unset field stays at the contract's default.
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    dc.AllWords2Search = model.AllWords2Search.Value;

                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                    dc.ExactPhrase2Search = model.ExactPhrase2Search.Value;

                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                    dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;

                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                    dc.WordsToExclude2Search = model.WordsToExclude2Search.Value;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

                // Target, State, SystemDate and OrderParam are read through two Value levels. The
                // inner value is what the contract holds.
                if (model.Target != null && model.Target.HasValue)
                    dc.Target = model.Target.Value.Value;

                if (model.State != null && model.State.HasValue)
                    dc.State = model.State.Value.Value;

                if (model.OwnerName != null && model.OwnerName.HasValue)
                    dc.OwnerName = model.OwnerName.Value;

                if (model.SystemDate != null && model.SystemDate.HasValue)
                    dc.SystemDate = model.SystemDate.Value.Value;

                // Each date bound is copied on its own, so a filter may carry only a "from" or
                // only a "to" value for a range.
                if (model.StartDateFrom != null && model.StartDateFrom.HasValue)
                    dc.StartDateFrom = model.StartDateFrom.Value;

                if (model.StartDateTo != null && model.StartDateTo.HasValue)
                    dc.StartDateTo = model.StartDateTo.Value;

                if (model.EndDateFrom != null && model.EndDateFrom.HasValue)
                    dc.EndDateFrom = model.EndDateFrom.Value;

                if (model.EndDateTo != null && model.EndDateTo.HasValue)
                    dc.EndDateTo = model.EndDateTo.Value;

                // StartIdx and EndIdx are passed on as set on the screen. No range or order check
                // happens here, so an end before the start reaches the service as entered.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                    dc.StartIdx = model.StartIdx.Value;

                if (model.EndIdx != null && model.EndIdx.HasValue)
                    dc.EndIdx = model.EndIdx.Value;

                if (model.OrderParam != null && model.OrderParam.HasValue)
                    dc.OrderParam = model.OrderParam.Value.Value;

                #endregion

            }

            return dc;
        }

        /// <summary>
        /// Transform an array of AdCampaignSearchQueryParametersModelValueNode presentation models into encapsulating AdCampaignSearchQueryParameters service data contract list
        /// </summary>
        /// <param name="models">Each node of the list contains a AdCampaignSearchQueryParameters presentation model which will be transformed into a AdCampaignSearchQueryParameters service data contract</param>
        /// <returns>List of transformed AdCampaignSearchQueryParameters service data contracts</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignSearchQueryParametersDataContract> Transform(NodeBase<AdCampaignSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignSearchQueryParametersDataContract> dcs = null;

            // As with result sets, an empty or null tree gives null, not an empty parameter list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignSearchQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdCampaignSearchQueryParametersDataContract>();

                foreach (AdCampaignSearchQueryParametersModelValueNode trans in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(trans.Value));
                }
            }

            return dcs;
        }

        #endregion
    }
}
