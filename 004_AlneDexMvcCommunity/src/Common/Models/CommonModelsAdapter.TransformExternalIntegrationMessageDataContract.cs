/*
 * Maps service data contracts for external integration messages onto MVC view models. The two
 * single-item overloads copy each contract field into the model's value wrappers and set
 * OriginalValue equal to Value, so each copied field starts with both equal. Only the overload for
 * the full contract also fills audit data through ModelAdapterHelper. The two list overloads merge
 * a batch of contracts into a tree node, keyed by InternalUID: they update models already in the
 * node and append new ones. Every overload returns the target it was given, or a new one when that
 * target was null and there was input to copy.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region ExternalIntegrationMessage

        /// <summary>
        /// When dc is null nothing is copied and the given model is returned as is, which may be
        /// null; an existing model is filled in place, which lets the list overload refresh entries
        /// it already holds.
        /// </summary>
        public static ExternalIntegrationMessageModel Transform(ExternalIntegrationMessageModel model, ExternalIntegrationMessageDataContract dc) //NOHM3
        {
			// Do not modify below this line unless you know what you are doing

            if (dc != null)
            {
                // A new model is created only when there is contract data to put in it.
                if (model == null)
                    model = new ExternalIntegrationMessageModel();


                // InternalUID is set directly rather than through a value wrapper, and it is the
                // key the list overload uses to match contracts to existing models.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue from the value just written makes the two equal for this
                // field.
                model.Id.OriginalValue = model.Id.Value;

                model.InternalUniqueIdentifier.Value = dc.InternalUniqueIdentifier;
                model.InternalUniqueIdentifier.OriginalValue = model.InternalUniqueIdentifier.Value;

                model.InternalIdentifierType.Value = dc.InternalIdentifierType;
                model.InternalIdentifierType.OriginalValue = model.InternalIdentifierType.Value;

                // Nullable fields are written only when the contract has a value, so on a reused
                // model a null in dc keeps the old Value and OriginalValue; for example, a model
                // holding MarketplaceName "A" still holds "A" after a contract with a null name.
                if (dc.MarketplaceName != null)
                {
                    model.MarketplaceName.Value = dc.MarketplaceName;
                    model.MarketplaceName.OriginalValue = model.MarketplaceName.Value;
                }


                if (dc.ExternalUniqueIdentifier != null)
                {
                    model.ExternalUniqueIdentifier.Value = dc.ExternalUniqueIdentifier;
                    model.ExternalUniqueIdentifier.OriginalValue = model.ExternalUniqueIdentifier.Value;
                }


                if (dc.ParentExternalUniqueIdentifier != null)
                {
                    model.ParentExternalUniqueIdentifier.Value = dc.ParentExternalUniqueIdentifier;
                    model.ParentExternalUniqueIdentifier.OriginalValue = model.ParentExternalUniqueIdentifier.Value;
                }


                // IntegrationType and OperationType are copied with no null check, so they always
                // overwrite what a reused model held.
                model.IntegrationType.Value = dc.IntegrationType;
                model.IntegrationType.OriginalValue = model.IntegrationType.Value;

                model.OperationType.Value = dc.OperationType;
                model.OperationType.OriginalValue = model.OperationType.Value;

                if (dc.Details != null)
                {
                    model.Details.Value = dc.Details;
                    model.Details.OriginalValue = model.Details.Value;
                }


                if (dc.ExternalTransactionUniqueIdentifier != null)
                {
                    model.ExternalTransactionUniqueIdentifier.Value = dc.ExternalTransactionUniqueIdentifier;
                    model.ExternalTransactionUniqueIdentifier.OriginalValue = model.ExternalTransactionUniqueIdentifier.Value;
                }

                // Audit data is filled after the fields are copied.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            // Returns null only when both model and dc were null.
            return model;
        }


        /// <summary>
        /// A null or empty batch returns the list untouched, possibly null, and leaves
        /// HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<ExternalIntegrationMessageModelValueNode> Transform(NodeBase<ExternalIntegrationMessageModelValueNode> list, CustomListDataContract<ExternalIntegrationMessageDataContract> dcs) //NOHM3
        {
            // Do not modify below this line unless you know what you are doing
            
            if (dcs != null && dcs.Count > 0)
            {
				if (list == null)
                    list = new NodeBase<ExternalIntegrationMessageModelValueNode>();

                // The flag is overwritten on each non-empty call, so it reflects the most recent
                // batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already in the list; ToDictionary throws if
                // two of them share an InternalUID.
                Dictionary<Guid, ExternalIntegrationMessageModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ExternalIntegrationMessageDataContract dc in dcs.Items)
                {
                    // The dictionary is updated as items are added, so repeated UIDs within one
                    // batch never produce duplicate nodes: for UIDs A, B, A on an empty list, two
                    // nodes are added and A's model ends with the third item's values, except
                    // where that item's nullable fields are null.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        ExternalIntegrationMessageModel model = Transform(null, dc);
                        list.AddChildNode(new ExternalIntegrationMessageModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing model is updated in place, so its node keeps its position
                        // and no node is added.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }   
            }

            return list;
        }   
        #endregion

        #region ExternalIntegrationMessageCreate

        /// <summary>
        /// Mirrors the full-contract overload field for field, but fills no audit data.
        /// </summary>
        public static ExternalIntegrationMessageModel Transform(ExternalIntegrationMessageModel model, ExternalIntegrationMessageCreateDataContract dc) //NOHM3
        {
			// Do not modify below this line unless you know what you are doing

            if (dc != null)
            {
                if (model == null)
                    model = new ExternalIntegrationMessageModel();


                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.InternalUniqueIdentifier.Value = dc.InternalUniqueIdentifier;
                model.InternalUniqueIdentifier.OriginalValue = model.InternalUniqueIdentifier.Value;

                model.InternalIdentifierType.Value = dc.InternalIdentifierType;
                model.InternalIdentifierType.OriginalValue = model.InternalIdentifierType.Value;

                if (dc.MarketplaceName != null)
                {
                    model.MarketplaceName.Value = dc.MarketplaceName;
                    model.MarketplaceName.OriginalValue = model.MarketplaceName.Value;
                }


                if (dc.ExternalUniqueIdentifier != null)
                {
                    model.ExternalUniqueIdentifier.Value = dc.ExternalUniqueIdentifier;
                    model.ExternalUniqueIdentifier.OriginalValue = model.ExternalUniqueIdentifier.Value;
                }


                if (dc.ParentExternalUniqueIdentifier != null)
                {
                    model.ParentExternalUniqueIdentifier.Value = dc.ParentExternalUniqueIdentifier;
                    model.ParentExternalUniqueIdentifier.OriginalValue = model.ParentExternalUniqueIdentifier.Value;
                }


                model.IntegrationType.Value = dc.IntegrationType;
                model.IntegrationType.OriginalValue = model.IntegrationType.Value;

                model.OperationType.Value = dc.OperationType;
                model.OperationType.OriginalValue = model.OperationType.Value;

                if (dc.Details != null)
                {
                    model.Details.Value = dc.Details;
                    model.Details.OriginalValue = model.Details.Value;
                }


                if (dc.ExternalTransactionUniqueIdentifier != null)
                {
                    model.ExternalTransactionUniqueIdentifier.Value = dc.ExternalTransactionUniqueIdentifier;
                    model.ExternalTransactionUniqueIdentifier.OriginalValue = model.ExternalTransactionUniqueIdentifier.Value;
                }
            }

            return model;
        }


        /// <summary>
        /// Same merge as the full-contract list overload, with each item copied by the
        /// create-contract overload, so merged models get no audit data.
        /// </summary>
        public static NodeBase<ExternalIntegrationMessageModelValueNode> Transform(NodeBase<ExternalIntegrationMessageModelValueNode> list, CustomListDataContract<ExternalIntegrationMessageCreateDataContract> dcs) //NOHM3
        {
			// Do not modify below this line unless you know what you are doing

            if (dcs != null && dcs.Count > 0)
            {
				if (list == null)
                    list = new NodeBase<ExternalIntegrationMessageModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // As in the other list overload, existing nodes must have distinct InternalUID
                // values or ToDictionary throws.
                Dictionary<Guid, ExternalIntegrationMessageModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ExternalIntegrationMessageCreateDataContract dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        ExternalIntegrationMessageModel model = Transform(null, dc);
                        list.AddChildNode(new ExternalIntegrationMessageModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }   
            }

            return list;
        }   
        #endregion

    }
}        
