/*
 * Converts MVC-side external integration identifier models into service data contracts for create
 * and update calls, either one model at a time or as a list built from the children of a tree
 * node. Each single-item method returns null for a null model. Otherwise it builds a new contract
 * and copies each optional property only when its wrapper is non-null and reports HasValue, so the
 * contract keeps its own defaults for everything else. The list overloads hand each child node's
 * Value to the matching single-item method, so both paths apply the same copying rules.
 */
using AlneDex.Services.Community.Contracts.Common;
using  Fenlalio.CommonLibrary.MvcLib.Models;
using  Fenlalio.CommonLibrary.MvcLib;
using  Fenlalio.CommonLibrary.Common;
using  Fenlalio.CommonLibrary.MvcLib.TreeModel;
using  Fenlalio.CommonLibrary.MvcLib.TreeModel.Exceptions;

namespace AlneDex.Mvc.Community.Common.Models
{
	/// <summary>
    /// Pomocna klasa, korisna za prosljedjivanje modela
    /// </summary>
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Builds a create contract from one model, or returns null when the model is null.
        /// </summary>
        public static ExternalIntegrationIdentifierCreateDataContract TransformToCreate(ExternalIntegrationIdentifierModel model)
        {
            AlneDex.Services.Community.Contracts.Common.ExternalIntegrationIdentifierCreateDataContract createItem = null;
            // The null test is the only guard on the model itself, so every property access below
            // depends on it.
            if (model != null)
            {
                createItem = new AlneDex.Services.Community.Contracts.Common.ExternalIntegrationIdentifierCreateDataContract();
                
                if (model != null)
                {
                    // InternalUID is copied directly, without the null and HasValue test the other
                    // properties go through, so whatever the model holds reaches the contract.
                    createItem.InternalUID = model.InternalUID;
                }
                // Each optional property is copied only when its wrapper exists and HasValue is
                // true. For example, a model with only MarketplaceName set yields a contract with
                // that name and InternalUID filled in, and every other member left at the
                // contract's default.
                if (model.InternalUniqueIdentifier != null && model.InternalUniqueIdentifier.HasValue)
                {
                    createItem.InternalUniqueIdentifier = model.InternalUniqueIdentifier.Value;
                }
                if (model.InternalIdentifierType != null && model.InternalIdentifierType.HasValue)
                {
                    createItem.InternalIdentifierType = model.InternalIdentifierType.Value;
                }
                if (model.MarketplaceName != null && model.MarketplaceName.HasValue)
                {
                    createItem.MarketplaceName = model.MarketplaceName.Value;
                }
                if (model.ExternalUniqueIdentifier != null && model.ExternalUniqueIdentifier.HasValue)
                {
                    createItem.ExternalUniqueIdentifier = model.ExternalUniqueIdentifier.Value;
                }
                if (model.ParentExternalUniqueIdentifier != null && model.ParentExternalUniqueIdentifier.HasValue)
                {
                    createItem.ParentExternalUniqueIdentifier = model.ParentExternalUniqueIdentifier.Value;
                }
                if (model.IntegrationType != null && model.IntegrationType.HasValue)
                {
                    createItem.IntegrationType = model.IntegrationType.Value;
                }
                if (model.OperationType != null && model.OperationType.HasValue)
                {
                    createItem.OperationType = model.OperationType.Value;
                }
                if (model.Details != null && model.Details.HasValue)
                {
                    createItem.Details = model.Details.Value;
                }
                if (model.Integrated != null && model.Integrated.HasValue)
                {
                    createItem.Integrated = model.Integrated.Value;
                }
                if (model.ExternalTransactionUniqueIdentifier != null && model.ExternalTransactionUniqueIdentifier.HasValue)
                {
                    createItem.ExternalTransactionUniqueIdentifier = model.ExternalTransactionUniqueIdentifier.Value;
                }
                if (model.IntegrationDate != null && model.IntegrationDate.HasValue)
                {
                    createItem.IntegrationDate = model.IntegrationDate.Value;
                }
                if (model.IntegrationState != null && model.IntegrationState.HasValue)
                {
                    // The wrapper's Value is itself a wrapped value here, so Value.Value reads the
                    // inner value the contract stores.
                    createItem.IntegrationState = model.IntegrationState.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is unwrapped twice in the same way as IntegrationState.
                    createItem.Id = model.Id.Value.Value;
                }
            }
            // Returns null for a null model, otherwise the filled contract.
            return createItem;
        }

        /// <summary>
        /// Pretvara NodeBase (lista)  u kreirajucu listu
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExternalIntegrationIdentifierCreateDataContract> TransformToCreate(NodeBase<AlneDex.Mvc.Community.Common.Models.ExternalIntegrationIdentifierModelValueNode> models)
        {
            // Stays null unless there is at least one child node, so callers get null rather than
            // an empty list for a null or childless node.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExternalIntegrationIdentifierCreateDataContract> createItems = null;
            if (models != null && models.HasChildNodes)
            {
                // Items is created explicitly because the list contract is used right away through
                // its Items collection.
                createItems = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExternalIntegrationIdentifierCreateDataContract>();
                createItems.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ExternalIntegrationIdentifierCreateDataContract>();
                // Each child node is cast to the value-node type, and child order carries over to
                // the output list.
                foreach (ExternalIntegrationIdentifierModelValueNode item in models.ChildNodes)
                {
                    // A child whose Value is null makes the single-item overload return null, and
                    // that null is added to the list.
                    createItems.Items.Add(TransformToCreate(item.Value));
                }
            }

            // Returns null, or a list with one entry per child node.
            return createItems;
        }

        /// <summary>
        /// Builds an update contract from one model using the same copying rules as the create
        /// path, plus VersionNumber. Returns null for a null model.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Common.ExternalIntegrationIdentifierUpdateDataContract TransformToUpdate(ExternalIntegrationIdentifierModel model)
        {
            AlneDex.Services.Community.Contracts.Common.ExternalIntegrationIdentifierUpdateDataContract updateItem = null;
            if (model != null)
            {
                updateItem = new AlneDex.Services.Community.Contracts.Common.ExternalIntegrationIdentifierUpdateDataContract();
                if (model != null)
                {
                    // As on the create path, InternalUID is copied without a HasValue test.
                    updateItem.InternalUID = model.InternalUID;
                }
                if (model.InternalUniqueIdentifier != null && model.InternalUniqueIdentifier.HasValue)
                {
                    updateItem.InternalUniqueIdentifier = model.InternalUniqueIdentifier.Value;
                }
                if (model.InternalIdentifierType != null && model.InternalIdentifierType.HasValue)
                {
                    updateItem.InternalIdentifierType = model.InternalIdentifierType.Value;
                }
                if (model.MarketplaceName != null && model.MarketplaceName.HasValue)
                {
                    updateItem.MarketplaceName = model.MarketplaceName.Value;
                }
                if (model.ExternalUniqueIdentifier != null && model.ExternalUniqueIdentifier.HasValue)
                {
                    updateItem.ExternalUniqueIdentifier = model.ExternalUniqueIdentifier.Value;
                }
                if (model.ParentExternalUniqueIdentifier != null && model.ParentExternalUniqueIdentifier.HasValue)
                {
                    updateItem.ParentExternalUniqueIdentifier = model.ParentExternalUniqueIdentifier.Value;
                }
                if (model.IntegrationType != null && model.IntegrationType.HasValue)
                {
                    updateItem.IntegrationType = model.IntegrationType.Value;
                }
                if (model.OperationType != null && model.OperationType.HasValue)
                {
                    updateItem.OperationType = model.OperationType.Value;
                }
                if (model.Details != null && model.Details.HasValue)
                {
                    updateItem.Details = model.Details.Value;
                }
                if (model.Integrated != null && model.Integrated.HasValue)
                {
                    updateItem.Integrated = model.Integrated.Value;
                }
                if (model.ExternalTransactionUniqueIdentifier != null && model.ExternalTransactionUniqueIdentifier.HasValue)
                {
                    updateItem.ExternalTransactionUniqueIdentifier = model.ExternalTransactionUniqueIdentifier.Value;
                }
                if (model.IntegrationDate != null && model.IntegrationDate.HasValue)
                {
                    updateItem.IntegrationDate = model.IntegrationDate.Value;
                }
                if (model.IntegrationState != null && model.IntegrationState.HasValue)
                {
                    // Unwrapped twice, the same way as on the create path.
                    updateItem.IntegrationState = model.IntegrationState.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    updateItem.Id = model.Id.Value.Value;
                }
                // VersionNumber is the only property the update contract gets that the create
                // contract does not. It is copied only when present and otherwise keeps the
                // contract's default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    updateItem.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            // Returns null for a null model, otherwise the filled update contract.
            return updateItem;
        }

        /// <summary>
        /// Pretvara NodeBase (lista)  u azurirajucu listu
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExternalIntegrationIdentifierUpdateDataContract> TransformToUpdate(NodeBase<AlneDex.Mvc.Community.Common.Models.ExternalIntegrationIdentifierModelValueNode> models)
        {
            // As on the create list path, this stays null for a null node or one without children.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExternalIntegrationIdentifierUpdateDataContract> updateItems = null;
            if (models != null && models.HasChildNodes)
            {
                updateItems = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExternalIntegrationIdentifierUpdateDataContract>();
                updateItems.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ExternalIntegrationIdentifierUpdateDataContract>();
                // Walks the child nodes in order and expects each to be of the value-node type.
                foreach (ExternalIntegrationIdentifierModelValueNode item in models.ChildNodes)
                {
                    // Delegates to the single-item update method, so a null Value adds a null
                    // entry.
                    updateItems.Items.Add(TransformToUpdate(item.Value));
                }
            }

            // Returns null, or one update contract per child node in child order.
            return updateItems;
        }

     }
}
