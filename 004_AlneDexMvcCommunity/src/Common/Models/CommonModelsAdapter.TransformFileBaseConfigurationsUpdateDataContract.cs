/*
 * Copies data between MVC models and service data contracts for two kinds of record, one record at
 * a time or as a list. File base configuration update contracts flow into models. The list
 * overload merges them into an existing node list by InternalUID and builds each model through the
 * single-record overload. External integration message models flow the other way, into plain,
 * create and update contracts. Each list overload walks the node's child nodes and calls the
 * matching single-record overload. Null input gives back null, or the list unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValidationObject;

using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Common.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    ///  Commons the models adapter.
    /// </summary>
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        ///  FileBaseConfigurationsModel -> Transform.
        /// </summary>
        /// <param name="model">FileBaseConfigurationsModel.</param>
        /// <param name="dc">FileBaseConfigurationsUpdateDataContract.</param>
        public static FileBaseConfigurationsModel Transform(FileBaseConfigurationsModel model, FileBaseConfigurationsUpdateDataContract dc)
        {
            // With a null contract nothing is copied and the passed model comes back as given,
            // which may itself be null.
            if (dc != null)
            {
                if (null == model)
                {
                    // The list overload passes null for records it has not seen yet, so a fresh
                    // model is created here.
                    model = new FileBaseConfigurationsModel();
                }
                // InternalUID is the key the list overload uses to find this model again when a
                // later contract for the same record arrives.
                model.InternalUID = dc.InternalUID;

                // The Id, MaxAllowedFileSizeInMegaBytes and VersionNumber wrappers are used
                // without a null check, so the model must already have them.
                model.Id.Value = dc.Id;
                // Each OriginalValue is read back from the Value just assigned, so both hold the
                // contract's value and this line must follow its setter.
                model.Id.OriginalValue = model.Id.Value;
                model.MaxAllowedFileSizeInMegaBytes.Value = dc.MaxAllowedFileSizeInMegaBytes;
                model.MaxAllowedFileSizeInMegaBytes.OriginalValue = model.MaxAllowedFileSizeInMegaBytes.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        ///  List<FileBaseConfigurationsModel> -> List<FileBaseConfigurationsUpdateDataContract>.
        /// </summary>
        /// <param name="list">FileBaseConfigurationsModelValueNode list.</param>
        /// <param name="dcs">FileBaseConfigurationsUpdateDataContract list.</param>
        public static NodeBase<FileBaseConfigurationsModelValueNode> Transform(NodeBase<FileBaseConfigurationsModelValueNode> list, CustomListDataContract<FileBaseConfigurationsUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the passed list untouched, even if it is null,
            // and HasMoreChildNodes keeps its old value.
            if (dcs != null && dcs.Count > 0)
            {
                if (null == list)
                {
                    list = new NodeBase<FileBaseConfigurationsModelValueNode>();
                }
                // The paging flag is copied from the contract list to the node list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index of the models already in the list. Enumerable.ToDictionary throws if two
                // existing nodes share an InternalUID, and each node's Value must be non-null.
                Dictionary<Guid, FileBaseConfigurationsModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                FileBaseConfigurationsModel model;
                // Example: the list holds A and B, and the contracts are A, C, C. A is updated in
                // place, C is created and appended, and the second C updates that new model. B
                // stays, because no node is ever removed.
                foreach (FileBaseConfigurationsUpdateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new FileBaseConfigurationsModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch updates this model rather than adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the single-record overload writes
                        // into the instance it is given.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        ///  ExternalIntegrationMessageModel -> Transform.
        /// </summary>
        /// <param name="model">ExternalIntegrationMessageModel.</param>
        /// <returns>ExternalIntegrationMessageDataContract</returns>
        public static ExternalIntegrationMessageDataContract Transform(ExternalIntegrationMessageModel model)
        {
            // A null model yields a null contract.
            ExternalIntegrationMessageDataContract dc = null;
            if (model != null)
            {
                dc = new ExternalIntegrationMessageDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // A field is copied only when its wrapper exists and HasValue is true. Otherwise
                // the contract keeps whatever its constructor set, so an unset model field never
                // overwrites that default.
                if(model.InternalUniqueIdentifier != null && model.InternalUniqueIdentifier.HasValue) { dc.InternalUniqueIdentifier = model.InternalUniqueIdentifier.Value; }
                if(model.InternalIdentifierType != null && model.InternalIdentifierType.HasValue) { dc.InternalIdentifierType = model.InternalIdentifierType.Value; }
                if(model.MarketplaceName != null && model.MarketplaceName.HasValue) { dc.MarketplaceName = model.MarketplaceName.Value; }
                if(model.ExternalUniqueIdentifier != null && model.ExternalUniqueIdentifier.HasValue) { dc.ExternalUniqueIdentifier = model.ExternalUniqueIdentifier.Value; }
                if(model.ParentExternalUniqueIdentifier != null && model.ParentExternalUniqueIdentifier.HasValue) { dc.ParentExternalUniqueIdentifier = model.ParentExternalUniqueIdentifier.Value; }
                if(model.IntegrationType != null && model.IntegrationType.HasValue) { dc.IntegrationType = model.IntegrationType.Value; }
                if(model.OperationType != null && model.OperationType.HasValue) { dc.OperationType = model.OperationType.Value; }
                if(model.Details != null && model.Details.HasValue) { dc.Details = model.Details.Value; }
                if(model.ExternalTransactionUniqueIdentifier != null && model.ExternalTransactionUniqueIdentifier.HasValue) { dc.ExternalTransactionUniqueIdentifier = model.ExternalTransactionUniqueIdentifier.Value; }
                // The Id wrapper's Value itself has a Value, which is unwrapped to fill the
                // contract's Id.
                if(model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                // Of the three single-record message overloads, only this one calls FillAuditData.
                // The create and update contracts go out without audit fields.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        ///  ExternalIntegrationMessageModel list -> Transform.
        /// </summary>
        /// <param name="models">ExternalIntegrationMessageModel list.</param>
        /// <returns>List of ExternalIntegrationMessageDataContract</returns>
        public static CustomListDataContract<ExternalIntegrationMessageDataContract> Transform(NodeBase<ExternalIntegrationMessageModelValueNode> models)
        {
            // An absent or childless node gives null, not an empty contract list, so callers must
            // check for null.
            CustomListDataContract<ExternalIntegrationMessageDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ExternalIntegrationMessageDataContract>();
                dcs.Items = new CustomList<ExternalIntegrationMessageDataContract>();
                // One contract is added per child node, in iteration order. A node whose Value is
                // null adds a null item, because the single-record overload returns null for it.
                foreach (ExternalIntegrationMessageModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        ///  ExternalIntegrationMessageModel -> TransformToCreate.
        /// </summary>
        /// <param name="model">ExternalIntegrationMessageModel.</param>
        /// <returns>ExternalIntegrationMessageCreateDataContract</returns>
        public static ExternalIntegrationMessageCreateDataContract TransformToCreate(ExternalIntegrationMessageModel model)
        {
            // It copies the same fields as the plain contract, including InternalUID and Id, but
            // without audit data.
            ExternalIntegrationMessageCreateDataContract dc = null;
            if (model != null)
            {
                dc = new ExternalIntegrationMessageCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if(model.InternalUniqueIdentifier != null && model.InternalUniqueIdentifier.HasValue) { dc.InternalUniqueIdentifier = model.InternalUniqueIdentifier.Value; }
                if(model.InternalIdentifierType != null && model.InternalIdentifierType.HasValue) { dc.InternalIdentifierType = model.InternalIdentifierType.Value; }
                if(model.MarketplaceName != null && model.MarketplaceName.HasValue) { dc.MarketplaceName = model.MarketplaceName.Value; }
                if(model.ExternalUniqueIdentifier != null && model.ExternalUniqueIdentifier.HasValue) { dc.ExternalUniqueIdentifier = model.ExternalUniqueIdentifier.Value; }
                if(model.ParentExternalUniqueIdentifier != null && model.ParentExternalUniqueIdentifier.HasValue) { dc.ParentExternalUniqueIdentifier = model.ParentExternalUniqueIdentifier.Value; }
                if(model.IntegrationType != null && model.IntegrationType.HasValue) { dc.IntegrationType = model.IntegrationType.Value; }
                if(model.OperationType != null && model.OperationType.HasValue) { dc.OperationType = model.OperationType.Value; }
                if(model.Details != null && model.Details.HasValue) { dc.Details = model.Details.Value; }
                if(model.ExternalTransactionUniqueIdentifier != null && model.ExternalTransactionUniqueIdentifier.HasValue) { dc.ExternalTransactionUniqueIdentifier = model.ExternalTransactionUniqueIdentifier.Value; }
                // Id is copied here too when the model has one, so a create contract can carry an
                // existing Id.
                if(model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
            }
            return dc;
        }

        /// <summary>
        ///  ExternalIntegrationMessageModel list -> TransformToCreate.
        /// </summary>
        /// <param name="models">ExternalIntegrationMessageModel list.</param>
        /// <returns>List of ExternalIntegrationMessageCreateDataContract</returns>
        public static CustomListDataContract<ExternalIntegrationMessageCreateDataContract> TransformToCreate(NodeBase<ExternalIntegrationMessageModelValueNode> models)
        {
            // It mirrors the plain list overload: null for an absent or childless node, otherwise
            // one create contract per child node.
            CustomListDataContract<ExternalIntegrationMessageCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ExternalIntegrationMessageCreateDataContract>();
                dcs.Items = new CustomList<ExternalIntegrationMessageCreateDataContract>();
                foreach (ExternalIntegrationMessageModelValueNode node in models.ChildNodes)
                {
                    // A child node with a null Value puts a null entry into Items.
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        ///  ExternalIntegrationMessageModel -> TransformToUpdate.
        /// </summary>
        /// <param name="model">ExternalIntegrationMessageModel.</param>
        /// <returns>ExternalIntegrationMessageUpdateDataContract</returns>
        public static ExternalIntegrationMessageUpdateDataContract TransformToUpdate(ExternalIntegrationMessageModel model)
        {
            // Of the three message contracts, only the update contract receives VersionNumber.
            ExternalIntegrationMessageUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new ExternalIntegrationMessageUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if(model.InternalUniqueIdentifier != null && model.InternalUniqueIdentifier.HasValue) { dc.InternalUniqueIdentifier = model.InternalUniqueIdentifier.Value; }
                if(model.InternalIdentifierType != null && model.InternalIdentifierType.HasValue) { dc.InternalIdentifierType = model.InternalIdentifierType.Value; }
                if(model.MarketplaceName != null && model.MarketplaceName.HasValue) { dc.MarketplaceName = model.MarketplaceName.Value; }
                if(model.ExternalUniqueIdentifier != null && model.ExternalUniqueIdentifier.HasValue) { dc.ExternalUniqueIdentifier = model.ExternalUniqueIdentifier.Value; }
                if(model.ParentExternalUniqueIdentifier != null && model.ParentExternalUniqueIdentifier.HasValue) { dc.ParentExternalUniqueIdentifier = model.ParentExternalUniqueIdentifier.Value; }
                if(model.IntegrationType != null && model.IntegrationType.HasValue) { dc.IntegrationType = model.IntegrationType.Value; }
                if(model.OperationType != null && model.OperationType.HasValue) { dc.OperationType = model.OperationType.Value; }
                if(model.Details != null && model.Details.HasValue) { dc.Details = model.Details.Value; }
                if(model.ExternalTransactionUniqueIdentifier != null && model.ExternalTransactionUniqueIdentifier.HasValue) { dc.ExternalTransactionUniqueIdentifier = model.ExternalTransactionUniqueIdentifier.Value; }
                if(model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                // VersionNumber is unwrapped twice like Id. When it has no value, the contract
                // keeps its default version.
                if(model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }
            }
            return dc;
        }

        /// <summary>
        ///  ExternalIntegrationMessageModel list -> TransformToUpdate.
        /// </summary>
        /// <param name="models">ExternalIntegrationMessageModel list.</param>
        /// <returns>List of ExternalIntegrationMessageUpdateDataContract</returns>
        public static CustomListDataContract<ExternalIntegrationMessageUpdateDataContract> TransformToUpdate(NodeBase<ExternalIntegrationMessageModelValueNode> models)
        {
            // Same shape as the other list overloads: null unless the node has children, then one
            // update contract per child node.
            CustomListDataContract<ExternalIntegrationMessageUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ExternalIntegrationMessageUpdateDataContract>();
                dcs.Items = new CustomList<ExternalIntegrationMessageUpdateDataContract>();
                foreach (ExternalIntegrationMessageModelValueNode node in models.ChildNodes)
                {
                    // Each update contract takes its VersionNumber from its own node's model, so a
                    // mixed list keeps each record's version separately.
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }
    }
}
