/*
 * Converts credits transaction rule search parameters and event configuration rows between
 * tree-shaped MVC models and service data contracts. Search parameters travel both ways: model
 * trees become contract lists, and incoming contract lists are merged into a node tree by
 * InternalUID. Each incoming item is copied onto its model by the two-argument per-item overload.
 * Event configuration rows go only from model to contract, child by child. The list-building
 * overloads return null rather than an empty list when there is nothing to convert.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Credits;
using AlneDex.Services.Community.Contracts.Credits.Generated;
namespace AlneDex.Mvc.Community.Credits.Models
{
    public static partial class CreditsModelsAdapter 
    {
        /// <summary>
        /// Builds a contract list from the tree's child nodes in child order, converting each
        /// child's Value with the one-argument Transform overload for the search parameter model. A
        /// null tree or one without children yields null, not an empty list, so callers must handle
        /// null.
        /// </summary>
        public static CustomListDataContract<CreditsTransactionsRuleSearchQueryParametersDataContract> Transform(
            NodeBase<CreditsTransactionsRuleSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<CreditsTransactionsRuleSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CreditsTransactionsRuleSearchQueryParametersDataContract>();
                dcs.Items = new CustomList <CreditsTransactionsRuleSearchQueryParametersDataContract>();
                foreach (CreditsTransactionsRuleSearchQueryParametersModelValueNode v in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(v.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Copies a contract onto a model, creating the model only when one is not supplied. A null
        /// contract returns the given model untouched, which may itself be null. A field is copied
        /// only when the contract carries it, so passing an existing model merges the contract into
        /// it and keeps that model's older values for any field the contract leaves empty.
        /// </summary>
        public static CreditsTransactionsRuleSearchQueryParametersModel Transform(CreditsTransactionsRuleSearchQueryParametersModel model, CreditsTransactionsRuleSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CreditsTransactionsRuleSearchQueryParametersModel();

                // InternalUID is copied unconditionally because the list merge below uses it as
                // the key for matching nodes.
                model.InternalUID = dc.InternalUID;
                
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    // Setting OriginalValue to the value just loaded makes Value and OriginalValue
                    // equal after loading, for this and every field copied below.
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
                
                if (dc.ExactPhrase2Search != null)
                {
                    model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
                    model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
                }
                
                if (dc.OneOrMoreWords2Search != null)
                {
                    model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
                    model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
                }
                
                if (dc.WordsToExclude2Search != null)
                {
                    model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
                    model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
                }
                
                if (dc.CreditTransactionRuleEvent != null)
                {
                    model.CreditTransactionRuleEvent.Value = dc.CreditTransactionRuleEvent;
                    model.CreditTransactionRuleEvent.OriginalValue = model.CreditTransactionRuleEvent.Value;
                }
                
                // From here on, most contract fields are nullable value types and are tested with
                // HasValue, while the string-like fields above are tested against null.
                if (dc.CreditsType.HasValue)
                {
                    model.CreditsType.Value = dc.CreditsType.Value;
                    model.CreditsType.OriginalValue = model.CreditsType.Value;
                }
                
                if (dc.NrCreditsLower != null)
                {
                    model.NrCreditsLower.Value = dc.NrCreditsLower; 
                    model.NrCreditsLower.OriginalValue = model.NrCreditsLower.Value;
                }
                
                if (dc.NrCreditsUpper.HasValue)
                {
                    model.NrCreditsUpper.Value = dc.NrCreditsUpper.Value;
                    model.NrCreditsUpper.OriginalValue = model.NrCreditsUpper.Value;
                }
                
                if (dc.LastModifiedFrom.HasValue)
                {
                    model.LastModifiedFrom.Value = dc.LastModifiedFrom.Value;
                    model.LastModifiedFrom.OriginalValue = model.LastModifiedFrom.Value;
                }
                
                if (dc.LastModifiedTo.HasValue)
                {
                    model.LastModifiedTo.Value = dc.LastModifiedTo.Value;
                    model.LastModifiedTo.OriginalValue = model.LastModifiedTo.Value;
                }
                
                if (dc.State.HasValue)
                {
                    model.State.Value = dc.State.Value;
                    model.State.OriginalValue = model.State.Value;
                }
                
                if (dc.TransactionType.HasValue)
                {
                    model.TransactionType.Value = dc.TransactionType.Value;
                    model.TransactionType.OriginalValue = model.TransactionType.Value;
                }
                
                if (dc.NoCharge.HasValue)
                {
                    model.NoCharge.Value = dc.NoCharge.Value;
                    model.NoCharge.OriginalValue = model.NoCharge.Value;
                }
                
                if (dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx.Value;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                
                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx.Value;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                
                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam.Value;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                
            }
            return model;
        }

        /// <summary>
        /// Merges a contract list into a node tree and returns the tree. A null or empty contract
        /// list returns the given tree unchanged, possibly null, so HasMoreChildNodes is updated
        /// only when at least one item arrives.
        /// </summary>
        public static NodeBase<CreditsTransactionsRuleSearchQueryParametersModelValueNode> Transform(NodeBase<CreditsTransactionsRuleSearchQueryParametersModelValueNode> list, CustomListDataContract<CreditsTransactionsRuleSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CreditsTransactionsRuleSearchQueryParametersModelValueNode>();
                       
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children share a UID.
                Dictionary<Guid, CreditsTransactionsRuleSearchQueryParametersModel> models =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CreditsTransactionsRuleSearchQueryParametersModel model;
                // Example: children A and B, with contracts A' and C, update A in place, append C,
                // and leave B as it was, giving children A, B and C in that order.
                foreach (CreditsTransactionsRuleSearchQueryParametersDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CreditsTransactionsRuleSearchQueryParametersModelValueNode(model));
                        // Registering the new model means a second contract with the same UID in
                        // this batch updates that model instead of appending a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }
            return list;
        }

         /// <summary>
         /// Builds one event configuration contract from a model, or returns null when the model is
         /// null. Each field is copied only when its wrapper exists and reports a value, so any
         /// unset field keeps the contract's default.
         /// </summary>
         public static CreditsTransactionsRuleGetEventConfigurationQueryResultSetDataContract Transform(CreditsTransactionsRuleGetEventConfigurationQueryResultSetModel model)
        {
            CreditsTransactionsRuleGetEventConfigurationQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new CreditsTransactionsRuleGetEventConfigurationQueryResultSetDataContract();

                if(model != null)
                   dc.InternalUID = model.InternalUID; 
               
                // The wrapper's Value is itself nullable here, so a second .Value unwraps it.
                // Event is assigned from the wrapper's Value directly.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.Event != null && model.Event.HasValue)
                    dc.Event = model.Event.Value;

                if (model.CreditType != null && model.CreditType.HasValue)
                    dc.CreditType = model.CreditType.Value.Value;

                if (model.NrCredits != null && model.NrCredits.HasValue)
                    dc.NrCredits = model.NrCredits.Value.Value;

                if (model.TransactionType != null && model.TransactionType.HasValue)
                    dc.TransactionType = model.TransactionType.Value.Value;

                if (model.NoCharge != null && model.NoCharge.HasValue)
                    dc.NoCharge = model.NoCharge.Value.Value;
            }
            return dc;
        }


         /// <summary>
         /// Converts every child node with the single-model overload above, in child order. A null
         /// tree or one without children yields null rather than an empty list, and a child whose
         /// Value is null adds a null item to the list.
         /// </summary>
         public static CustomListDataContract<CreditsTransactionsRuleGetEventConfigurationQueryResultSetDataContract> Transform(
            NodeBase<CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CreditsTransactionsRuleGetEventConfigurationQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CreditsTransactionsRuleGetEventConfigurationQueryResultSetDataContract>();
                dcs.Items = new CustomList<CreditsTransactionsRuleGetEventConfigurationQueryResultSetDataContract>();
                
                foreach (CreditsTransactionsRuleGetEventConfigurationQueryResultSetModelValueNode v in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(v.Value));
                }
            }
            return dcs;
        }
    }
}
