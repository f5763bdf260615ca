/*
 * Converts credits transaction rule models to and from service data contracts. TransformToUpdate
 * and TransformToCreate build a new contract from each model field that holds a value, and their
 * list overloads map every child node of a tree. The Transform pair fills models from contracts
 * returned by the service. The single-item methods do the per-field work, and the list methods
 * call them once per item. The merging Transform matches contracts to existing nodes by
 * InternalUID, so loading results again refreshes those models in place instead of adding
 * duplicates.
 */
using AlneDex.Services.Community.Contracts.Credits;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;

namespace AlneDex.Mvc.Community.Credits.Models
{
    public static partial class CreditsModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. InternalUID is always copied. Every other field is set
        /// only when its wrapper is non-null and HasValue is true, so unset fields keep the
        /// contract's defaults. Unlike TransformToCreate, this method also copies VersionNumber.
        /// </summary>
        public static CreditsTransactionsRuleUpdateDataContract TransformToUpdate(CreditsTransactionsRuleModel model)
        {
            CreditsTransactionsRuleUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new CreditsTransactionsRuleUpdateDataContract();
                dc.InternalUID = model.InternalUID;
            
                // Value.Value reads the inner value held by the field wrapper, and the HasValue
                // check guards that read.
                if (model.CreditType != null && model.CreditType.HasValue)
                    dc.CreditType = model.CreditType.Value.Value;
                
                if (model.Credits != null && model.Credits.HasValue)
                    dc.Credits = model.Credits.Value.Value;
                
                if (model.TransactionType != null && model.TransactionType.HasValue)
                    dc.TransactionType = model.TransactionType.Value.Value;
                
                if (model.NoCharge != null && model.NoCharge.HasValue)
                    dc.NoCharge = model.NoCharge.Value.Value;
                
                if (model.State != null && model.State.HasValue)
                    dc.State = model.State.Value.Value;
                
                if (model.EventId != null && model.EventId.HasValue)
                    dc.EventId = model.EventId.Value.Value;
                
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                
            }
            return dc;
        }

        public static CustomListDataContract<CreditsTransactionsRuleUpdateDataContract> TransformToUpdate(NodeBase<CreditsTransactionsRuleModelValueNode> models)
        {
            CustomListDataContract<CreditsTransactionsRuleUpdateDataContract> dcs = null;
            // Returns null, not an empty list, when the tree is null or has no children, so
            // callers must check for null. A child whose Value is null adds a null item, because
            // TransformToUpdate returns null for it.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CreditsTransactionsRuleUpdateDataContract>();
                dcs.Items = new CustomList<CreditsTransactionsRuleUpdateDataContract>();
                foreach (CreditsTransactionsRuleModelValueNode node in models.ChildNodes)
                    dcs.Items.Add(TransformToUpdate(node.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Follows the same copy rules as TransformToUpdate, except that VersionNumber is never
        /// copied into the create contract.
        /// </summary>
        public static CreditsTransactionsRuleCreateDataContract TransformToCreate(CreditsTransactionsRuleModel model)
        {
            CreditsTransactionsRuleCreateDataContract dc = null;
            if (model != null)
            {
                dc = new CreditsTransactionsRuleCreateDataContract();
                dc.InternalUID = model.InternalUID;
            
                if (model.CreditType != null && model.CreditType.HasValue)
                    dc.CreditType = model.CreditType.Value.Value;
                
                if (model.Credits != null && model.Credits.HasValue)
                    dc.Credits = model.Credits.Value.Value;
                
                if (model.TransactionType != null && model.TransactionType.HasValue)
                    dc.TransactionType = model.TransactionType.Value.Value;
                
                if (model.NoCharge != null && model.NoCharge.HasValue)
                    dc.NoCharge = model.NoCharge.Value.Value;
                
                if (model.State != null && model.State.HasValue)
                    dc.State = model.State.Value.Value;
                
                if (model.EventId != null && model.EventId.HasValue)
                    dc.EventId = model.EventId.Value.Value;
                
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                

            }
            return dc;
        }

        public static CustomListDataContract<CreditsTransactionsRuleCreateDataContract> TransformToCreate(NodeBase<CreditsTransactionsRuleModelValueNode> models)
        {
            CustomListDataContract<CreditsTransactionsRuleCreateDataContract> dcs = null;
            // Same null-or-childless rule as the update list overload: the result is null rather
            // than an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CreditsTransactionsRuleCreateDataContract>();
                dcs.Items = new CustomList<CreditsTransactionsRuleCreateDataContract>();
                foreach (CreditsTransactionsRuleModelValueNode node in models.ChildNodes)
                    dcs.Items.Add(TransformToCreate(node.Value));
            }
            return dcs;
        }

        /// <summary>
        /// When dc is null, the model is returned as passed, even if it is null. Otherwise a null
        /// model is replaced by a new one, and the model is then filled in place.
        /// </summary>
        public static CreditsTransactionsRuleModel Transform(CreditsTransactionsRuleModel model, CreditsTransactionsRuleDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CreditsTransactionsRuleModel();

                model.InternalUID = dc.InternalUID;
            
                // Value and OriginalValue are both set from the contract, so each field's current
                // and original values are equal after loading. VersionNumber is not read back
                // here.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                model.CreditType.Value = dc.CreditType;
                model.CreditType.OriginalValue = model.CreditType.Value;
                
                model.Credits.Value = dc.Credits;
                model.Credits.OriginalValue = model.Credits.Value;
                
                model.TransactionType.Value = dc.TransactionType;
                model.TransactionType.OriginalValue = model.TransactionType.Value;
                
                model.NoCharge.Value = dc.NoCharge;
                model.NoCharge.OriginalValue = model.NoCharge.Value;
                
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                
                model.EventId.Value = dc.EventId;
                model.EventId.OriginalValue = model.EventId.Value;
                
                // Audit filling runs after the field copies, and only when dc is non-null.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        public static NodeBase<CreditsTransactionsRuleModelValueNode> Transform(NodeBase<CreditsTransactionsRuleModelValueNode> list, CustomListDataContract<CreditsTransactionsRuleDataContract> dcs)
        {
            // A null or empty contract list leaves list untouched, including its HasMoreChildNodes
            // flag, and returns it as given, which may be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CreditsTransactionsRuleModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the list by InternalUID. ToDictionary throws if
                // two existing nodes share an InternalUID.
                var modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CreditsTransactionsRuleDataContract dc in dcs.Items)
                {
                    // A contract with an unknown UID gets a new node appended in contract order
                    // and is added to the index, so a repeated UID later in dcs updates that same
                    // model. Example: the list holds A and dcs holds A, B, B. A is refreshed, one
                    // B node is added, and the second B then overwrites it. Nodes that are absent
                    // from dcs stay in the list.
                    if (!modelsDictionary.ContainsKey(dc.InternalUID))
                    {
                        CreditsTransactionsRuleModel model = Transform(null, dc);
                        list.AddChildNode(new CreditsTransactionsRuleModelValueNode(model));
                        modelsDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        var model = modelsDictionary[dc.InternalUID];
                        // A contract with a known UID refreshes the existing model in place, so
                        // its node keeps its position in the list.
                        Transform(model, dc);
                    }
                }
            
            }
            return list;
        }


    }
}
