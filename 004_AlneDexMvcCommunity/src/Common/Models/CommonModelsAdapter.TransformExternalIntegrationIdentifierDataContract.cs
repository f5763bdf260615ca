/*
 * Converts external integration identifier data contracts from the community service into MVC
 * models, either singly or merged into a tree node list. Each single-item Transform fills or
 * creates a model, copying each field into both its Value and its OriginalValue. Each list
 * Transform indexes the nodes already present by InternalUID, then either appends a new node or
 * refreshes the matching model in place through the single-item overload. The read-contract path
 * also fills audit data through ModelAdapterHelper; the create-contract path does not.
 */
using AlneDex.Services.Community.Contracts.Common;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Returns the passed model updated in place, or a new model when model is null; a null
        /// contract returns the model argument untouched, which may itself be null.
        /// </summary>
        public static ExternalIntegrationIdentifierModel Transform(ExternalIntegrationIdentifierModel model, ExternalIntegrationIdentifierDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ExternalIntegrationIdentifierModel();
                }

                // InternalUID is a plain property with no Value/OriginalValue pair, and the list
                // overloads use it as the key for matching contracts to existing models.
                model.InternalUID = dc.InternalUID;

                // Each field's OriginalValue is set to the freshly copied Value, so right after
                // this transform the two agree for every field that was assigned.
                model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.InternalUniqueIdentifier.Value = dc.InternalUniqueIdentifier;
				model.InternalUniqueIdentifier.OriginalValue = model.InternalUniqueIdentifier.Value;
				model.InternalIdentifierType.Value = dc.InternalIdentifierType;
				model.InternalIdentifierType.OriginalValue = model.InternalIdentifierType.Value;
				// Nullable contract fields are copied only when present; a null leaves whatever
				// the model already held, so refreshing an existing model never blanks these
				// fields.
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
				// IntegrationType and OperationType, like Id and the two internal identifier
				// fields, are copied without a null check and so are always overwritten.
				model.IntegrationType.Value = dc.IntegrationType;
				model.IntegrationType.OriginalValue = model.IntegrationType.Value;
				model.OperationType.Value = dc.OperationType;
				model.OperationType.OriginalValue = model.OperationType.Value;
				if (dc.Details != null)
				{
					model.Details.Value = dc.Details;
					model.Details.OriginalValue = model.Details.Value;
				}
				if (dc.Integrated != null)
				{
					model.Integrated.Value = dc.Integrated;
					model.Integrated.OriginalValue = model.Integrated.Value;
				}
				if (dc.ExternalTransactionUniqueIdentifier != null)
				{
					model.ExternalTransactionUniqueIdentifier.Value = dc.ExternalTransactionUniqueIdentifier;
					model.ExternalTransactionUniqueIdentifier.OriginalValue = model.ExternalTransactionUniqueIdentifier.Value;
				}
				if (dc.IntegrationDate != null)
				{
					model.IntegrationDate.Value = dc.IntegrationDate;
					model.IntegrationDate.OriginalValue = model.IntegrationDate.Value;
				}
				if (dc.IntegrationState != null)
				{
					model.IntegrationState.Value = dc.IntegrationState;
					model.IntegrationState.OriginalValue = model.IntegrationState.Value;
				}
				
                // Called after all field copies, and only in this read-contract overload, so a
                // model filled from a create contract gets no audit fill.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the node list and returns it; a null or empty contract
        /// list returns the list argument as is, even when that is null, and leaves
        /// HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<ExternalIntegrationIdentifierModelValueNode> Transform(NodeBase<ExternalIntegrationIdentifierModelValueNode> list, CustomListDataContract<ExternalIntegrationIdentifierDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExternalIntegrationIdentifierModelValueNode>();
                }

                // Paging flag is taken from the contract list on every non-empty merge,
                // overwriting any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Every existing child's Value is cast to the model type; if two existing nodes
                // share an InternalUID, ToDictionary throws before any contract is merged.
                Dictionary<System.Guid, ExternalIntegrationIdentifierModel> d = list.ToDictionary(o => ((ExternalIntegrationIdentifierModel)o.Value).InternalUID, o => ((ExternalIntegrationIdentifierModel)o.Value));

                foreach (ExternalIntegrationIdentifierDataContract dc in dcs.Items)
                {
                    // Because each new model is added to d as well as to the list, a UID repeated
                    // in the same batch updates the node just created. Example: list holds B,
                    // contracts are A, B, A; A is appended, B is refreshed in place, the second A
                    // refreshes the new A node, ending with nodes B, A.
                    if (!d.ContainsKey(dc.InternalUID))
                    {
                        ExternalIntegrationIdentifierModel model = Transform(null, dc);
                        list.AddChildNode(new ExternalIntegrationIdentifierModelValueNode(model));
                        d.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated by reference, so the node already in the
                        // list reflects the new values without being replaced.
                        Transform(d[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same field mapping as the read-contract overload, with the same null rules, but for a
        /// create contract and without the audit fill.
        /// </summary>
        public static ExternalIntegrationIdentifierModel Transform(ExternalIntegrationIdentifierModel model, ExternalIntegrationIdentifierCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ExternalIntegrationIdentifierModel();
                }

                // The create contract already carries an InternalUID, which the list merge below
                // relies on to match it against existing nodes.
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
				if (dc.Integrated != null)
				{
					model.Integrated.Value = dc.Integrated;
					model.Integrated.OriginalValue = model.Integrated.Value;
				}
				if (dc.ExternalTransactionUniqueIdentifier != null)
				{
					model.ExternalTransactionUniqueIdentifier.Value = dc.ExternalTransactionUniqueIdentifier;
					model.ExternalTransactionUniqueIdentifier.OriginalValue = model.ExternalTransactionUniqueIdentifier.Value;
				}
				if (dc.IntegrationDate != null)
				{
					model.IntegrationDate.Value = dc.IntegrationDate;
					model.IntegrationDate.OriginalValue = model.IntegrationDate.Value;
				}
				if (dc.IntegrationState != null)
				{
					model.IntegrationState.Value = dc.IntegrationState;
					model.IntegrationState.OriginalValue = model.IntegrationState.Value;
				}
				
            }

            return model;
        }

        /// <summary>
        /// Mirrors the read-contract list merge for create contracts, including the empty-input
        /// return, the duplicate-key behaviour and the in-batch repeat handling.
        /// </summary>
        public static NodeBase<ExternalIntegrationIdentifierModelValueNode> Transform(NodeBase<ExternalIntegrationIdentifierModelValueNode> list, CustomListDataContract<ExternalIntegrationIdentifierCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExternalIntegrationIdentifierModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Same casting and key rules as the read overload: existing children must hold
                // models with distinct InternalUIDs.
                Dictionary<System.Guid, ExternalIntegrationIdentifierModel> d = list.ToDictionary(o => ((ExternalIntegrationIdentifierModel)o.Value).InternalUID, o => ((ExternalIntegrationIdentifierModel)o.Value));

                foreach (ExternalIntegrationIdentifierCreateDataContract dc in dcs.Items)
                {
                    if (!d.ContainsKey(dc.InternalUID))
                    {
                        ExternalIntegrationIdentifierModel model = Transform(null, dc);
                        list.AddChildNode(new ExternalIntegrationIdentifierModelValueNode(model));
                        d.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing match is refreshed through the create-contract single-item
                        // Transform, so its audit data is left as it was.
                        Transform(d[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
