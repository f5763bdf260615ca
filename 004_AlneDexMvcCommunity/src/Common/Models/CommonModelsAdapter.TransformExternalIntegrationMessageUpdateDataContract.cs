/*
 * Converts between service contracts and MVC view models in two directions. Inbound, external
 * integration message update contracts are merged into view models and into a tree of value nodes,
 * keyed by InternalUID. Outbound, site configuration models become plain, create or update
 * contracts, one at a time or as a list built from a node's children. Every model field written
 * inbound gets its OriginalValue set equal to the new Value, so the loaded data becomes the
 * field's baseline. Null inputs give null back, or leave the given target unchanged.
 */
namespace AlneDex.Mvc.Community.Common.Models
{
    using System.Linq;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    using AlneDex.Services.Community.Contracts.Common;

    public static partial class CommonModelsAdapter
    {
        #region ExternalIntegrationMessageModel adapters
        
        /// <summary>
        /// Merges one contract into a model and returns it, creating the model when none is passed.
        /// A null contract returns the passed model untouched, even when that is null.
        /// </summary>
        public static ExternalIntegrationMessageModel Transform(ExternalIntegrationMessageModel model,
            ExternalIntegrationMessageUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ExternalIntegrationMessageModel();
                }
                model.InternalUID = dc.InternalUID;
                // Each field is set through its wrapper's Value, and OriginalValue is then copied
                // from it, so after the call both hold the service's value.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.InternalUniqueIdentifier.Value = dc.InternalUniqueIdentifier;
                model.InternalUniqueIdentifier.OriginalValue = model.InternalUniqueIdentifier.Value;
                model.InternalIdentifierType.Value = dc.InternalIdentifierType;
                model.InternalIdentifierType.OriginalValue = model.InternalIdentifierType.Value;
                // Reference-typed fields are copied only when the contract carries them. A model
                // being refreshed keeps its earlier value here instead of losing it to null, while
                // the unguarded fields above and below are always overwritten.
                if(dc.MarketplaceName != null)
                {
                    model.MarketplaceName.Value = dc.MarketplaceName;
                    model.MarketplaceName.OriginalValue = model.MarketplaceName.Value;
                }
                if(dc.ExternalUniqueIdentifier != null)
                {
                    model.ExternalUniqueIdentifier.Value = dc.ExternalUniqueIdentifier;
                    model.ExternalUniqueIdentifier.OriginalValue = model.ExternalUniqueIdentifier.Value;
                }
                if(dc.ParentExternalUniqueIdentifier != null)
                {
                    model.ParentExternalUniqueIdentifier.Value = dc.ParentExternalUniqueIdentifier;
                    model.ParentExternalUniqueIdentifier.OriginalValue = model.ParentExternalUniqueIdentifier.Value;
                }
                model.IntegrationType.Value = dc.IntegrationType;
                model.IntegrationType.OriginalValue = model.IntegrationType.Value;
                model.OperationType.Value = dc.OperationType;
                model.OperationType.OriginalValue = model.OperationType.Value;
                if(dc.Details != null)
                {
                    model.Details.Value = dc.Details;
                    model.Details.OriginalValue = model.Details.Value;
                }
                if(dc.ExternalTransactionUniqueIdentifier != null)
                {
                    model.ExternalTransactionUniqueIdentifier.Value = dc.ExternalTransactionUniqueIdentifier;
                    model.ExternalTransactionUniqueIdentifier.OriginalValue = model.ExternalTransactionUniqueIdentifier.Value;
                }
                // VersionNumber is refreshed on every merge, so later updates built from this
                // model carry the version last read from the service.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node's children, matching by InternalUID: known
        /// entries are updated in place and unknown ones are appended. A null or empty page returns
        /// the node as passed, possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<ExternalIntegrationMessageModelValueNode> Transform(
            NodeBase<ExternalIntegrationMessageModelValueNode> list,
            CustomListDataContract<ExternalIntegrationMessageUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ExternalIntegrationMessageModelValueNode>();
                }
                // The paging flag is overwritten by the latest page, so it reflects only the most
                // recent batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup indexes the existing children's models by InternalUID. ToDictionary
                // throws if two existing children share an InternalUID.
                var lookup = list.ToDictionary(
                    o => o.Value.InternalUID,
                    o => o.Value
                    );
                foreach (var item in dcs.Items)
                {
                    if (!lookup.ContainsKey(item.InternalUID))
                    {
                        // Passing null makes the single-item Transform create a fresh model for
                        // this contract.
                        var value = Transform(null, item);
                        list.AddChildNode(new ExternalIntegrationMessageModelValueNode(value));
                        // Registering the new model lets a repeated InternalUID later in the same
                        // batch update it instead of adding a second node. Example: with child A
                        // present, the batch [B, A, B] appends B, updates A, then updates that
                        // same B, leaving two children.
                        lookup.Add(item.InternalUID, value);
                    }
                    else
                    {
                        // The stored model is updated in place, so the node already in the tree
                        // sees the changes without being replaced.
                        Transform(lookup[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
        #endregion ExternalIntegrationMessageModel adapters
        #region SiteConfigurationModel adapters
        
        /// <summary>
        /// Builds a plain site configuration contract from a model, or returns null for a null
        /// model. Each wrapped field is copied only when its wrapper exists and reports a value;
        /// otherwise the contract keeps its default.
        /// </summary>
        public static SiteConfigurationDataContract Transform(SiteConfigurationModel model)
        {
            SiteConfigurationDataContract dc = null;
            if (model != null)
            {
                dc = new SiteConfigurationDataContract();
                if(model != null) 
                { 
                    dc.InternalUID = model.InternalUID; 
                }
                if(model.UniqueName != null && model.UniqueName.HasValue)
                {
                    dc.UniqueName = model.UniqueName.Value;
                }
                if(model.Label != null && model.Label.HasValue)
                {
                    dc.Label = model.Label.Value;
                }
                if(model.State != null && model.State.HasValue)
                {
                    // State and Id wrap nullable values, so Value yields the nullable and the
                    // second Value reads the underlying value.
                    dc.State = model.State.Value.Value;
                }
                if(model.ActivationDate != null && model.ActivationDate.HasValue)
                {
                    dc.ActivationDate = model.ActivationDate.Value;
                }
                if(model.DeactivationDate != null && model.DeactivationDate.HasValue)
                {
                    dc.DeactivationDate = model.DeactivationDate.Value;
                }
                if(model.FolderPath != null && model.FolderPath.HasValue)
                {
                    dc.FolderPath = model.FolderPath.Value;
                }
                if(model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // Only this mapping copies audit data; the create and update mappings do not call
                // FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise
        /// each child's model is mapped in child order, and a child holding a null model adds a
        /// null item.
        /// </summary>
        public static CustomListDataContract<SiteConfigurationDataContract> Transform(NodeBase<SiteConfigurationModelValueNode> models)
        {
            CustomListDataContract<SiteConfigurationDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SiteConfigurationDataContract>();
                result.Items = new CustomList<SiteConfigurationDataContract>();
                foreach (SiteConfigurationModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(Transform(node.Value));
                }
            }
            return result;
        }
        #endregion SiteConfigurationModel adapters
        #region SiteConfigurationCreateDataContract transforms
        
        /// <summary>
        /// Maps the same fields as the plain mapping but produces a create contract, with no audit
        /// data and no VersionNumber.
        /// </summary>
        public static SiteConfigurationCreateDataContract TransformToCreate(SiteConfigurationModel model)
        {
            SiteConfigurationCreateDataContract dc = null;
            if (model != null)
            {
                dc = new SiteConfigurationCreateDataContract();
                if(model != null) 
                { 
                    dc.InternalUID = model.InternalUID; 
                }
                if(model.UniqueName != null && model.UniqueName.HasValue)
                {
                    dc.UniqueName = model.UniqueName.Value;
                }
                if(model.Label != null && model.Label.HasValue)
                {
                    dc.Label = model.Label.Value;
                }
                if(model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }
                if(model.ActivationDate != null && model.ActivationDate.HasValue)
                {
                    dc.ActivationDate = model.ActivationDate.Value;
                }
                if(model.DeactivationDate != null && model.DeactivationDate.HasValue)
                {
                    dc.DeactivationDate = model.DeactivationDate.Value;
                }
                if(model.FolderPath != null && model.FolderPath.HasValue)
                {
                    dc.FolderPath = model.FolderPath.Value;
                }
                if(model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same list pattern as the plain mapping: null for a missing or childless node, and one
        /// create contract per child in order.
        /// </summary>
        public static CustomListDataContract<SiteConfigurationCreateDataContract> TransformToCreate(NodeBase<SiteConfigurationModelValueNode> models)
        {
            CustomListDataContract<SiteConfigurationCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SiteConfigurationCreateDataContract>();
                result.Items = new CustomList<SiteConfigurationCreateDataContract>();
                foreach (SiteConfigurationModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(node.Value));
                }
            }
            return result;
        }
        #endregion SiteConfigurationCreateDataContract transforms
        #region SiteConfigurationUpdateDataContract transforms
        
        /// <summary>
        /// Produces an update contract with the same fields as the create mapping plus
        /// VersionNumber.
        /// </summary>
        public static SiteConfigurationUpdateDataContract TransformToUpdate(SiteConfigurationModel model)
        {
            SiteConfigurationUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new SiteConfigurationUpdateDataContract();
                if(model != null) 
                { 
                    dc.InternalUID = model.InternalUID; 
                }
                if(model.UniqueName != null && model.UniqueName.HasValue)
                {
                    dc.UniqueName = model.UniqueName.Value;
                }
                if(model.Label != null && model.Label.HasValue)
                {
                    dc.Label = model.Label.Value;
                }
                if(model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }
                if(model.ActivationDate != null && model.ActivationDate.HasValue)
                {
                    dc.ActivationDate = model.ActivationDate.Value;
                }
                if(model.DeactivationDate != null && model.DeactivationDate.HasValue)
                {
                    dc.DeactivationDate = model.DeactivationDate.Value;
                }
                if(model.FolderPath != null && model.FolderPath.HasValue)
                {
                    dc.FolderPath = model.FolderPath.Value;
                }
                if(model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // VersionNumber is copied only when set. A model that never received one sends the
                // contract's default version.
                if(model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same list pattern again, calling TransformToUpdate for each child and returning null
        /// when there are no children.
        /// </summary>
        public static CustomListDataContract<SiteConfigurationUpdateDataContract> TransformToUpdate(NodeBase<SiteConfigurationModelValueNode> models)
        {
            CustomListDataContract<SiteConfigurationUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SiteConfigurationUpdateDataContract>();
                result.Items = new CustomList<SiteConfigurationUpdateDataContract>();
                foreach (SiteConfigurationModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return result;
        }
        #endregion SiteConfigurationUpdateDataContract transforms
    }
}
