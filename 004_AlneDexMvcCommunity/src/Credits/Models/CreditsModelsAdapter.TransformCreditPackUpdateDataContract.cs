/*
 * Converts credit pack service contracts into model objects whose fields each hold a current value
 * and an original value, and converts a credits-transaction-rule search model into a query
 * contract. The single-item Transform overloads fill a model, creating one when none is passed.
 * The list overloads merge a paged contract list into a NodeBase tree by InternalUID, calling the
 * matching single-item overload for each entry. The query overload copies only the filters the
 * model actually holds.
 */
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Services.Community.Contracts.Credits;
using AlneDex.Services.Community.Contracts.Credits.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.Credits.Models
{
    /// <summary>
    /// Class responsable for the Transformation between DC and Models
    /// </summary>
    public static partial class CreditsModelsAdapter
    {
        #region Instance Methods


        // Ex.: Site.Transform((Site)null, sDataContract);
        public static CreditPackModel Transform(CreditPackModel model, CreditPackUpdateDataContract dc)
        {
            // When the contract is null, the model passed in is returned unchanged, so passing
            // null for both returns null.
            if (dc != null)
            {
                // Create the model object if none exists
                if (model == null)
                    model = new CreditPackModel();

                // InternalUID is assigned directly, with no Value/OriginalValue pair; the list
                // overloads rely on it as the key that matches contracts to existing nodes.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after loading leaves both equal, so the
                // field starts out matching what the service returned; each pair below follows the
                // same pattern.
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.Credits.Value = dc.Credits;
                model.Credits.OriginalValue = model.Credits.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.ExpirationPeriod.Value = dc.ExpirationPeriod;
                model.ExpirationPeriod.OriginalValue = model.ExpirationPeriod.Value;

                // StartDate, EndDate and Days are only written when the contract supplies them, so
                // a null here keeps whatever value and original value an existing model already
                // had, while the fields outside these checks are overwritten even with null.
                if (dc.StartDate != null)
                {
                    model.StartDate.Value = dc.StartDate;
                    model.StartDate.OriginalValue = model.StartDate.Value;
                }

                if (dc.EndDate != null)
                {
                    model.EndDate.Value = dc.EndDate;
                    model.EndDate.OriginalValue = model.EndDate.Value;
                }

                if (dc.Days != null)
                {
                    model.Days.Value = dc.Days;
                    model.Days.OriginalValue = model.Days.Value;
                }

                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.CurrencyValue.Value = dc.CurrencyValue;
                model.CurrencyValue.OriginalValue = model.CurrencyValue.Value;
                model.CurrencyCode.Value = dc.CurrencyCode;
                model.CurrencyCode.OriginalValue = model.CurrencyCode.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        // Ex.: SitesModelsAdapter.Transform((NodeBase<SiteModelValueNode>)null, sDataContracts);
        public static NodeBase<CreditPackModelValueNode> Transform(NodeBase<CreditPackModelValueNode> list, CustomListDataContract<CreditPackUpdateDataContract> dcs)
        {
            // A null or empty contract list leaves the tree untouched and returns it as passed,
            // possibly null; HasMoreChildNodes is then not updated either.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CreditPackModelValueNode>();

                // The paging flag follows the latest contract list, replacing any earlier value on
                // the tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are indexed by InternalUID so contracts already shown are
                // updated in place; ToDictionary throws if two existing children share the same
                // InternalUID.
                Dictionary<Guid, CreditPackModel> listDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CreditPackModel model;

                foreach (CreditPackUpdateDataContract dc in dcs.Items)
                {
                    // A new InternalUID gets a fresh model appended as a child and recorded in the
                    // dictionary, so a repeat later in the same list updates that model instead of
                    // adding another node. For example, with existing child A and contracts B, A,
                    // B, node B is added once, A is updated, then B is updated again, leaving two
                    // children.
                    if (!listDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CreditPackModelValueNode(model));
                        listDictionary.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(listDictionary[dc.InternalUID], dc);
                }
            }

            // The same tree instance is returned when one was passed, so callers may ignore the
            // return value except when they passed null.
            return list;
        }
        // Ex.: Site.Transform((Site)null, sDataContract);
        public static CreditPackModel Transform(CreditPackModel model, CreditPackDropDownDataContract dc)
        {
            // The drop-down contract fills only InternalUID, Id and Name; every other field of an
            // existing model keeps its previous value.
            if (dc != null)
            {
                // Create the model object if none exists
                if (model == null)
                    model = new CreditPackModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }

            return model;
        }

        // Ex.: SitesModelsAdapter.Transform((NodeBase<SiteModelValueNode>)null, sDataContracts);
        public static NodeBase<CreditPackModelValueNode> Transform(NodeBase<CreditPackModelValueNode> list, CustomListDataContract<CreditPackDropDownDataContract> dcs)
        {
            // Same merge as the update-contract list overload, but through the drop-down overload,
            // so merging into a tree that already holds full models refreshes only Id and Name on
            // matching nodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CreditPackModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CreditPackModel> listDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CreditPackModel model;

                foreach (CreditPackDropDownDataContract dc in dcs.Items)
                {
                    if (!listDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CreditPackModelValueNode(model));
                        listDictionary.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(listDictionary[dc.InternalUID], dc);
                }
            }

            return list;
        }
        #endregion

        /// <summary>
        /// Transform the query parameters sent in Model format into our BLL Contract (BLL query parameters)
        /// </summary>
        /// <param name="model">Credits Transactions Rule Query Parameters Model format</param>
        /// <returns>Credits Transactions Rule Query Parameters BLL Contract</returns>
        public static CreditsTransactionsRuleSearchQueryParametersDataContract Transform(CreditsTransactionsRuleSearchQueryParametersModel model)
        {
            // Stays null when no model is given, so callers receive null rather than an empty
            // query contract.
            CreditsTransactionsRuleSearchQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new CreditsTransactionsRuleSearchQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each filter is copied only when its wrapper exists and reports HasValue;
                // otherwise the contract field keeps the default set by its constructor.
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }
                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                {
                    dc.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                }
                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                {
                    dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                }
                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                {
                    dc.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                }
                if (model.CreditTransactionRuleEvent != null && model.CreditTransactionRuleEvent.HasValue)
                {
                    dc.CreditTransactionRuleEvent = model.CreditTransactionRuleEvent.Value;
                }
                if (model.CreditsType != null && model.CreditsType.HasValue)
                {
                    // CreditsType, State, TransactionType and OrderParam are read through
                    // Value.Value, taking the inner value of what the wrapper holds, while the
                    // other filters need only one Value.
                    dc.CreditsType = model.CreditsType.Value.Value;
                }
                if (model.NrCreditsLower != null && model.NrCreditsLower.HasValue)
                {
                    dc.NrCreditsLower = model.NrCreditsLower.Value;
                }
                if (model.NrCreditsUpper != null && model.NrCreditsUpper.HasValue)
                {
                    dc.NrCreditsUpper = model.NrCreditsUpper.Value;
                }
                if (model.LastModifiedFrom != null && model.LastModifiedFrom.HasValue)
                {
                    dc.LastModifiedFrom = model.LastModifiedFrom.Value;
                }
                if (model.LastModifiedTo != null && model.LastModifiedTo.HasValue)
                {
                    dc.LastModifiedTo = model.LastModifiedTo.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }

                if (model.TransactionType != null && model.TransactionType.HasValue)
                {
                    dc.TransactionType = model.TransactionType.Value.Value;
                }
                if (model.NoCharge != null && model.NoCharge.HasValue)
                {
                    dc.NoCharge = model.NoCharge.Value;
                }
                // StartIdx and EndIdx carry the requested window of results and follow the same
                // copy-only-when-set rule as the filters.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }

                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
            }
            // Either null or a contract containing InternalUID plus whichever filters were set.
            return dc;
        }
    }

}
