/*
 * Maps between MVC view models and service-layer data contracts in both directions. An update
 * contract for an external integration identifier is loaded into a view model, and a resized-image
 * view model is turned into a plain, create or update contract. The single-item methods do the
 * field copying, and each list method loops over its input and calls the matching single-item
 * method for every entry. The update-contract list loader merges into an existing node list keyed
 * by InternalUID, so items already present are refreshed in place and only unknown ones become new
 * child nodes. The resized-image methods never change the view model; they build a fresh contract
 * or return null.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// Adapter class to transform models to transport layer and vice-versa
    /// </summary>
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Transform DataContract to ViewModel.
        /// </summary>
        /// <param name="model">MVC model to transform</param>
        /// <param name="dc">DataContract to transform</param>
        /// <returns>ExternalIntegrationIdentifierModel</returns>
        public static ExternalIntegrationIdentifierModel Transform(ExternalIntegrationIdentifierModel model, ExternalIntegrationIdentifierUpdateDataContract dc)
        {
            // A null contract leaves the model untouched, so the caller gets back whatever it
            // passed in, including null.
            if (dc != null)
            {
                // Passing null asks for a fresh model; passing an existing one makes this an
                // in-place refresh, which the list overload relies on for nodes it already holds.
                if (model == null)
                {
                    model = new ExternalIntegrationIdentifierModel();
                }

                // InternalUID is copied as a plain value with no original copy; it is the key the
                // list overload uses to match contracts to nodes.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // After each assignment OriginalValue is set to the value just loaded, so every
                // field written here starts with Value and OriginalValue equal.
                model.Id.OriginalValue = model.Id.Value;
                model.InternalUniqueIdentifier.Value = dc.InternalUniqueIdentifier;
                model.InternalUniqueIdentifier.OriginalValue = model.InternalUniqueIdentifier.Value;
                model.InternalIdentifierType.Value = dc.InternalIdentifierType;
                model.InternalIdentifierType.OriginalValue = model.InternalIdentifierType.Value;

                // Reference and nullable fields are written only when the contract carries a
                // value, so on an existing model a null in the contract keeps the earlier Value
                // and OriginalValue rather than clearing them; fields copied without a check, such
                // as Id and VersionNumber, are always overwritten.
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

                // HasValue is the nullable check here; for example a contract with Integrated null
                // leaves the model's Integrated field as it was.
                if (dc.Integrated.HasValue)
                {
                    model.Integrated.Value = dc.Integrated;
                    model.Integrated.OriginalValue = model.Integrated.Value;
                }

                if (dc.ExternalTransactionUniqueIdentifier != null)
                {
                    model.ExternalTransactionUniqueIdentifier.Value = dc.ExternalTransactionUniqueIdentifier;
                    model.ExternalTransactionUniqueIdentifier.OriginalValue = model.ExternalTransactionUniqueIdentifier.Value;
                }

                if (dc.IntegrationDate.HasValue)
                {
                    model.IntegrationDate.Value = dc.IntegrationDate;
                    model.IntegrationDate.OriginalValue = model.IntegrationDate.Value;
                }

                if (dc.IntegrationState.HasValue)
                {
                    model.IntegrationState.Value = dc.IntegrationState;
                    model.IntegrationState.OriginalValue = model.IntegrationState.Value;
                }

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            // Returns the same instance that was passed in when it was non-null, or the newly
            // created model.
            return model;
        }

        /// <summary>
        /// Transform node to list of view models.
        /// </summary>
        /// <param name="list">Node list to add view models</param>
        /// <param name="dcs">List of DataContracts to transform</param>
        /// <returns>Node list</returns>
        public static NodeBase<ExternalIntegrationIdentifierModelValueNode> Transform(NodeBase<ExternalIntegrationIdentifierModelValueNode> list, CustomListDataContract<ExternalIntegrationIdentifierUpdateDataContract> dcs)
        {
            // A null or empty contract list skips all work and returns the list argument as given,
            // which may be null, and HasMoreChildNodes is then not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    // A null node list gets a new root node so the batch has somewhere to be
                    // added.
                    list = new NodeBase<ExternalIntegrationIdentifierModelValueNode>();
                }

                // Copies the paging flag from the contract list so the node list reflects whether
                // the service reported more entities beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Index of the existing nodes by InternalUID, built from the list's current
                // entries; ToDictionary throws if two existing nodes share an InternalUID, so the
                // list must already hold unique keys.
                var nodesList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                ExternalIntegrationIdentifierModel dataModel;
                foreach (var dc in dcs.Items)
                {
                    // For example, if the list holds UIDs A and B and the batch brings B and C,
                    // B's model is refreshed in place and only C is appended as a new child node.
                    if (!nodesList.ContainsKey(dc.InternalUID))
                    {
                        dataModel = Transform(null, dc);
                        list.AddChildNode(new ExternalIntegrationIdentifierModelValueNode(dataModel));
                        // The new model also goes into the index, so a later contract in the same
                        // batch with the same InternalUID updates this model instead of adding a
                        // second node.
                        nodesList.Add(dc.InternalUID, dataModel);
                        continue;
                    }

                    // Updates the existing model object directly; the node keeps referring to it,
                    // so no node is replaced.
                    Transform(nodesList[dc.InternalUID], dc);
                }
            }

            return list;
        }

        #region ResizedImage

        /// <summary>
        /// Transforms view model to data contract.
        /// </summary>
        /// <param name="model">View model</param>
        /// <returns>ResizedImageDataContract</returns>
        public static ResizedImageDataContract Transform(ResizedImageModel model)
        {
            // Stays null when the model is null, so callers receive null rather than an empty
            // contract.
            ResizedImageDataContract dc = null;

            if (model != null)
            {
                dc = new ResizedImageDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Each view-model field is a wrapper that may itself be null; a field is copied
                // only when the wrapper exists and reports HasValue, otherwise the contract keeps
                // its default.
                if (model.Location != null && model.Location.HasValue)
                {
                    dc.Location = model.Location.Value;
                }

                if (model.ImageKey != null && model.ImageKey.HasValue)
                {
                    dc.ImageKey = model.ImageKey.Value;
                }

                if (model.ImageName != null && model.ImageName.HasValue)
                {
                    dc.ImageName = model.ImageName.Value;
                }

                // The second Value unwraps the nullable held inside the Id wrapper before it is
                // assigned to the contract.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.OwnerCompanyId != null && model.OwnerCompanyId.HasValue)
                {
                    dc.OwnerCompanyId = model.OwnerCompanyId.Value;
                }

                // Only this plain-contract overload copies audit data via
                // ModelHelper.FillAuditData; the create and update variants below do not.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Transform a list of view models to a list of data contracts.
        /// </summary>
        /// <param name="models">List of view models</param>
        /// <returns>Data contract list</returns>
        public static CustomListDataContract<ResizedImageDataContract> Transform(NodeBase<ResizedImageModelValueNode> models)
        {
            // Returns null, not an empty contract list, when the node tree is null or has no child
            // nodes.
            CustomListDataContract<ResizedImageDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<ResizedImageDataContract>();
                list.Items = new CustomList<ResizedImageDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    // Items keep the child-node order; a node whose Value is null yields a null
                    // entry because the single-item overload returns null for it.
                    list.Items.Add(Transform(node.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms view model to data contract.
        /// </summary>
        /// <param name="model">View model</param>
        /// <returns>ResizedImageCreateDataContract</returns>
        public static ResizedImageCreateDataContract TransformToCreate(ResizedImageModel model)
        {
            // Builds the create contract with the same guarded copies as the plain overload, but
            // without audit data and without VersionNumber.
            ResizedImageCreateDataContract dc = null;

            if (model != null)
            {
                dc = new ResizedImageCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Location != null && model.Location.HasValue)
                {
                    dc.Location = model.Location.Value;
                }

                if (model.ImageKey != null && model.ImageKey.HasValue)
                {
                    dc.ImageKey = model.ImageKey.Value;
                }

                if (model.ImageName != null && model.ImageName.HasValue)
                {
                    dc.ImageName = model.ImageName.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.OwnerCompanyId != null && model.OwnerCompanyId.HasValue)
                {
                    dc.OwnerCompanyId = model.OwnerCompanyId.Value;
                }
            }

            // Null only when the model was null; otherwise a contract whose unset fields keep
            // their defaults.
            return dc;
        }

        /// <summary>
        /// Transform a list of view models to a list of data contracts.
        /// </summary>
        /// <param name="models">List of view models</param>
        /// <returns>Data contract list</returns>
        public static CustomListDataContract<ResizedImageCreateDataContract> TransformToCreate(NodeBase<ResizedImageModelValueNode> models)
        {
            // Same null-on-empty rule as the plain list overload, with each node mapped through
            // TransformToCreate.
            CustomListDataContract<ResizedImageCreateDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<ResizedImageCreateDataContract>();
                list.Items = new CustomList<ResizedImageCreateDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    // One create contract per child node, in order, with null entries for nodes
                    // whose Value is null.
                    list.Items.Add(TransformToCreate(node.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms view model to data contract.
        /// </summary>
        /// <param name="model">View model</param>
        /// <returns>ResizedImageUpdateDataContract</returns>
        public static ResizedImageUpdateDataContract TransformToUpdate(ResizedImageModel model)
        {
            // Same field copies as the create variant plus VersionNumber, still without audit
            // data.
            ResizedImageUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new ResizedImageUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Location != null && model.Location.HasValue)
                {
                    dc.Location = model.Location.Value;
                }

                if (model.ImageKey != null && model.ImageKey.HasValue)
                {
                    dc.ImageKey = model.ImageKey.Value;
                }

                if (model.ImageName != null && model.ImageName.HasValue)
                {
                    dc.ImageName = model.ImageName.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.OwnerCompanyId != null && model.OwnerCompanyId.HasValue)
                {
                    dc.OwnerCompanyId = model.OwnerCompanyId.Value;
                }

                // VersionNumber is copied only when present and is unwrapped the same way as Id;
                // otherwise the contract keeps its default version.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transform a list of view models to a list of data contracts.
        /// </summary>
        /// <param name="models">List of view models</param>
        /// <returns>Data contract list</returns>
        public static CustomListDataContract<ResizedImageUpdateDataContract> TransformToUpdate(NodeBase<ResizedImageModelValueNode> models)
        {
            CustomListDataContract<ResizedImageUpdateDataContract> list = null;

            // Returns null for a missing or childless node tree; otherwise one update contract per
            // child node, in order.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<ResizedImageUpdateDataContract>();
                list.Items = new CustomList<ResizedImageUpdateDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    list.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return list;
        }

        #endregion

    }
}
