/*
 * Converts credit transaction rule and credit pack search result rows from MVC view models to
 * service data contracts, and rule rows back from contracts to models. Model-to-contract copies
 * only fields whose wrapper is non-null and reports HasValue. The list overloads walk the child
 * nodes of a NodeBase tree and reuse the single-row conversion for each node. Contract-to-model
 * sets each wrapper's Value and OriginalValue to the same value, so a freshly loaded row has no
 * difference between them. The merge overload matches rows by InternalUID, so loading the same
 * rows again updates them in place instead of adding them twice.
 */
using AlneDex.Services.Community.Contracts.Credits;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.CommonData;

namespace AlneDex.Mvc.Community.Credits.Models
{
    public static partial class CreditsModelsAdapter
    {

        #region RESULT SET

        #region CreditsTransactionsRuleSearchQueryResultSetModel

        /// <summary>
        /// Returns null for a null model. Any field whose wrapper is null or empty is left at the
        /// contract's default rather than cleared.
        /// </summary>
        public static CreditsTransactionsRuleSearchQueryResultSetDataContract Transform(CreditsTransactionsRuleSearchQueryResultSetModel model)
        {
            CreditsTransactionsRuleSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new CreditsTransactionsRuleSearchQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // For these fields the wrapper's Value is itself nullable, so .Value.Value unwraps
                // it once HasValue has passed. CreditTransactionRuleEvent is assigned with a
                // single .Value.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.CreditTransactionRuleEvent != null && model.CreditTransactionRuleEvent.HasValue) dc.CreditTransactionRuleEvent = model.CreditTransactionRuleEvent.Value;
                if (model.TransactionType != null && model.TransactionType.HasValue) dc.TransactionType = model.TransactionType.Value.Value;
                if (model.CreditType != null && model.CreditType.HasValue) dc.CreditType = model.CreditType.Value.Value;
                if (model.NrCredits != null && model.NrCredits.HasValue) dc.NrCredits = model.NrCredits.Value.Value;
                if (model.LastModified != null && model.LastModified.HasValue) dc.LastModified = model.LastModified.Value.Value;
                if (model.State != null && model.State.HasValue) dc.State = model.State.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children. Each child
        /// goes through the single-row overload, so a node whose Value is null adds a null item.
        /// </summary>
        public static CustomListDataContract<CreditsTransactionsRuleSearchQueryResultSetDataContract> Transform(NodeBase<CreditsTransactionsRuleSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CreditsTransactionsRuleSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CreditsTransactionsRuleSearchQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CreditsTransactionsRuleSearchQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// A null contract leaves the model untouched and returns it as passed, possibly null.
        /// Otherwise a model is created when none is given, and every field is overwritten from the
        /// contract.
        /// </summary>
        public static CreditsTransactionsRuleSearchQueryResultSetModel Transform(CreditsTransactionsRuleSearchQueryResultSetModel model, CreditsTransactionsRuleSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new CreditsTransactionsRuleSearchQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value makes the loaded value the baseline that
                // later edits are compared against.
                model.Id.OriginalValue = model.Id.Value;
                model.CreditTransactionRuleEvent.Value = dc.CreditTransactionRuleEvent;
                model.CreditTransactionRuleEvent.OriginalValue = model.CreditTransactionRuleEvent.Value;
                model.TransactionType.Value = dc.TransactionType;
                model.TransactionType.OriginalValue = model.TransactionType.Value;
                model.CreditType.Value = dc.CreditType;
                model.CreditType.OriginalValue = model.CreditType.Value;
                model.NrCredits.Value = dc.NrCredits;
                model.NrCredits.OriginalValue = model.NrCredits.Value;
                model.LastModified.Value = dc.LastModified;
                model.LastModified.OriginalValue = model.LastModified.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into an existing tree, creating the tree if needed, and
        /// returns the same instance it updated.
        /// </summary>
        public static NodeBase<CreditsTransactionsRuleSearchQueryResultSetModelValueNode> Transform(NodeBase<CreditsTransactionsRuleSearchQueryResultSetModelValueNode> list, CustomListDataContract<CreditsTransactionsRuleSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the tree unchanged, even if null. In that case
            // HasMoreChildNodes is not reset.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<CreditsTransactionsRuleSearchQueryResultSetModelValueNode>();
                // Carries the service's paging flag onto the tree so the view can tell whether
                // more rows can be requested.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the rows already in the tree by InternalUID. ToDictionary throws if two
                // existing rows share a UID.
                Dictionary<Guid, CreditsTransactionsRuleSearchQueryResultSetModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A, and the contracts are [A', B, B']. A is updated
                    // from A', B is appended, and B' then updates that new B, because B was added
                    // to the dictionary.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the two-argument overload with no existing model, so a
                        // new model is built from the contract.
                        var temp = Transform((CreditsTransactionsRuleSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new CreditsTransactionsRuleSearchQueryResultSetModelValueNode(temp));
                        dictionary.Add(dc.InternalUID, temp);
                    }
                    else
                    {
                        // Updates the existing model in place. The node keeps its position in the
                        // tree.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region CreditPackSearchQueryResultSetModel

        /// <summary>
        /// Applies the same null-and-HasValue pattern to credit pack rows. Only CreditsType and
        /// Status need the double .Value unwrap; the other wrappers' values are assigned directly.
        /// </summary>
        public static CreditPackSearchQueryResultSetDataContract Transform(CreditPackSearchQueryResultSetModel model)
        {
            CreditPackSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new CreditPackSearchQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.PackId != null && model.PackId.HasValue) dc.PackId = model.PackId.Value;
                if (model.PackCode != null && model.PackCode.HasValue) dc.PackCode = model.PackCode.Value;
                if (model.PackName != null && model.PackName.HasValue) dc.PackName = model.PackName.Value;
                if (model.Description != null && model.Description.HasValue) dc.Description = model.Description.Value;
                if (model.CreditsType != null && model.CreditsType.HasValue) dc.CreditsType = model.CreditsType.Value.Value;
                if (model.NrCredits != null && model.NrCredits.HasValue) dc.NrCredits = model.NrCredits.Value;
                if (model.PackPrice != null && model.PackPrice.HasValue) dc.PackPrice = model.PackPrice.Value;
                if (model.PackCurrency != null && model.PackCurrency.HasValue) dc.PackCurrency = model.PackCurrency.Value;
                if (model.StartDate != null && model.StartDate.HasValue) dc.StartDate = model.StartDate.Value;
                if (model.EndDate != null && model.EndDate.HasValue) dc.EndDate = model.EndDate.Value;
                if (model.NrDays != null && model.NrDays.HasValue) dc.NrDays = model.NrDays.Value;
                if (model.Status != null && model.Status.HasValue) dc.Status = model.Status.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Behaves like the rule list overload. A null or childless tree yields null, and each
        /// child node maps through the single-row pack conversion.
        /// </summary>
        public static CustomListDataContract<CreditPackSearchQueryResultSetDataContract> Transform(NodeBase<CreditPackSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CreditPackSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CreditPackSearchQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CreditPackSearchQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        #endregion

        #endregion
    }
}
