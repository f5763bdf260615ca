using AlneDex.Services.Community.Contracts.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// This class provides adapter methods that work with the classes
    /// defined in the Models subfolder of the Common folder
    /// </summary>
    public static partial class CommonModelsAdapter
    {
        #region BTM Transforms
        /// <summary>
        /// Transforms a BTMDropDownDataContract object to its MVC representation
        /// </summary>
        /// <param name="model">The model in which to update the MVC data</param>
        /// <param name="dc">The DataContract object to be transformed to MVC</param>
        /// <returns>The resulted MVC BTMModel object</returns>
        public static BTMModel Transform(BTMModel model, BTMDropDownDataContract dc)
        {
            // A null contract returns the model untouched, which may itself be null.
            if (dc != null)
            {
                // A new model is created only when there is data to put in it.
                if (model == null) model = new BTMModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set equal to Value so a freshly loaded model reads as
                // unchanged; each pair below follows the same rule.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            return model;
        }


        /// <summary>
        /// Transforms a list BTMDropDownDataContract objects to their MVC representation
        /// </summary>
        /// <param name="list">The model in which to update the MVC data</param>
        /// <param name="dcs">The Collection of BTMDropDownDataContract object to be transformed to MVC</param>
        /// <returns>The resulted MVC collection of BTMModel objects</returns>
        public static NodeBase<BTMModelValueNode> Transform(NodeBase<BTMModelValueNode> list, CustomListDataContract<BTMDropDownDataContract> dcs)
        {
            // A null or empty collection leaves the list exactly as passed, possibly null, and
            // does not touch HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<BTMModelValueNode>();
                // Overwritten by each merged batch, so the flag reflects only the most recent page
                // of records.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the list by InternalUID so incoming records merge
                // rather than duplicate. ToDictionary throws if two existing nodes share an
                // InternalUID, or if a node's Value is null.
                Dictionary<Guid, BTMModel> keyValueDc = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                BTMModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!keyValueDc.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new BTMModelValueNode(model));
                        // Registers the new model under its InternalUID. A later record in the
                        // same batch with that InternalUID then updates this model instead of
                        // adding a second node.
                        keyValueDc.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Overwrites the existing model in place, so its node keeps its position
                        // in the list. Because OriginalValue is also reset, any pending edit on
                        // that model is no longer seen as a change.
                        Transform(keyValueDc[dc.InternalUID], dc);
                    }

                }
            }
            return list;
        }

        /// <summary>
        /// Transforms a BTMCreateDataContract object to its MVC representation
        /// </summary>
        /// <param name="model">The model in which to update the MVC data</param>
        /// <param name="dc">The DataContract object to be transformed to MVC</param>
        /// <returns>The resulted MVC BTMModel object</returns>
        public static BTMModel Transform(BTMModel model, BTMCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new BTMModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.FullName.Value = dc.FullName;
                model.FullName.OriginalValue = model.FullName.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.IsBillable.Value = dc.IsBillable;
                model.IsBillable.OriginalValue = model.IsBillable.Value;
            }
            return model;
        }
        /// <summary>
        /// Transforms a list BTMCreateDataContract objects to their MVC representation
        /// </summary>
        /// <param name="list">The model in which to update the MVC data</param>
        /// <param name="dcs">The Collection of BTMCreateDataContract object to be transformed to MVC</param>
        /// <returns>The resulted MVC collection of BTMModel objects</returns>
        public static NodeBase<BTMModelValueNode> Transform(NodeBase<BTMModelValueNode> list, CustomListDataContract<BTMCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<BTMModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same merge as the drop-down overload: existing InternalUIDs are updated, new
                // ones appended.
                Dictionary<Guid, BTMModel> keyValueDc = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                BTMModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!keyValueDc.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new BTMModelValueNode(model));
                        keyValueDc.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(keyValueDc[dc.InternalUID], dc);
                    }

                }
            }
            return list;
        }

        /// <summary>
        /// Transforms a BTMUpdateDataContract object to its MVC representation
        /// </summary>
        /// <param name="model">The model in which to update the MVC data</param>
        /// <param name="dc">The DataContract object to be transformed to MVC</param>
        /// <returns>The resulted MVC BTMModel object</returns>
        public static BTMModel Transform(BTMModel model, BTMUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new BTMModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.FullName.Value = dc.FullName;
                model.FullName.OriginalValue = model.FullName.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.IsBillable.Value = dc.IsBillable;
                model.IsBillable.OriginalValue = model.IsBillable.Value;
                // The version number is carried only by the update contract and is kept so the
                // page can send it back with an edit.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms a list BTMUpdateDataContract objects to their MVC representation
        /// </summary>
        /// <param name="list">The model in which to update the MVC data</param>
        /// <param name="dcs">The Collection of BTMUpdateDataContract object to be transformed to MVC</param>
        /// <returns>The resulted MVC collection of BTMModel objects</returns>
        public static NodeBase<BTMModelValueNode> Transform(NodeBase<BTMModelValueNode> list, CustomListDataContract<BTMUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<BTMModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same merge as the drop-down overload: existing InternalUIDs are updated, new
                // ones appended.
                Dictionary<Guid, BTMModel> keyValueDc = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                BTMModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!keyValueDc.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new BTMModelValueNode(model));
                        keyValueDc.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(keyValueDc[dc.InternalUID], dc);
                    }

                }
            }
            return list;
        }
        #endregion BTM Transforms

        #region ExternalIntegrationIdentifier Transforms
        /// <summary>
        /// Transforms a ExternalIntegrationIdentifierModel object to its DataContract representation
        /// </summary>
        /// <param name="model">The model in which to read properties from</param>
        /// <returns>The resulted DataContract ExternalIntegrationIdentifierDataContract object</returns>
        public static ExternalIntegrationIdentifierDataContract Transform(ExternalIntegrationIdentifierModel model)
        {
            // Stays null when no model is given.
            ExternalIntegrationIdentifierDataContract result = null;
            if (model != null)
            {
                result = new ExternalIntegrationIdentifierDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                // Each field is copied only when the page field exists and holds a value. Fields
                // left empty keep the contract's default, so only filled-in fields are sent.
                if (model.InternalUniqueIdentifier != null && model.InternalUniqueIdentifier.HasValue)
                {
                    result.InternalUniqueIdentifier = model.InternalUniqueIdentifier.Value;
                }
                if (model.InternalIdentifierType != null && model.InternalIdentifierType.HasValue)
                {
                    result.InternalIdentifierType = model.InternalIdentifierType.Value;
                }
                if (model.MarketplaceName != null && model.MarketplaceName.HasValue)
                {
                    result.MarketplaceName = model.MarketplaceName.Value;
                }
                if (model.ExternalUniqueIdentifier != null && model.ExternalUniqueIdentifier.HasValue)
                {
                    result.ExternalUniqueIdentifier = model.ExternalUniqueIdentifier.Value;
                }
                if (model.ParentExternalUniqueIdentifier != null && model.ParentExternalUniqueIdentifier.HasValue)
                {
                    result.ParentExternalUniqueIdentifier = model.ParentExternalUniqueIdentifier.Value;
                }
                if (model.IntegrationType != null && model.IntegrationType.HasValue)
                {
                    result.IntegrationType = model.IntegrationType.Value;
                }
                if (model.OperationType != null && model.OperationType.HasValue)
                {
                    result.OperationType = model.OperationType.Value;
                }
                if (model.Details != null && model.Details.HasValue)
                {
                    result.Details = model.Details.Value;
                }
                if (model.Integrated != null && model.Integrated.HasValue)
                {
                    result.Integrated = model.Integrated.Value;
                }
                if (model.ExternalTransactionUniqueIdentifier != null && model.ExternalTransactionUniqueIdentifier.HasValue)
                {
                    result.ExternalTransactionUniqueIdentifier = model.ExternalTransactionUniqueIdentifier.Value;
                }
                if (model.IntegrationDate != null && model.IntegrationDate.HasValue)
                {
                    result.IntegrationDate = model.IntegrationDate.Value;
                }
                if (model.IntegrationState != null && model.IntegrationState.HasValue)
                {
                    // The held value is unwrapped once more to reach the type the contract
                    // expects.
                    result.IntegrationState = model.IntegrationState.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // The held value is unwrapped once more to reach the type the contract
                    // expects.
                    result.Id = model.Id.Value.Value;
                }
                // Audit data is filled after the field copies and on every call, whichever fields
                // were set.
                result.FillAuditData(model);
            }
            return result;
        }

        /// <summary>
        /// Transforms a collection of ExternalIntegrationIdentifierModel objects to its DataContract representation
        /// </summary>
        /// <param name="models">The collection of models in which to read properties from</param>
        /// <returns>The resulted DataContract CustomListDataContract collection of ExternalIntegrationIdentifierDataContract objects</returns>
        public static CustomListDataContract<ExternalIntegrationIdentifierDataContract> Transform(NodeBase<ExternalIntegrationIdentifierModelValueNode> models)
        {
            // Stays null when there are no models, so callers get null rather than an empty list.
            CustomListDataContract<ExternalIntegrationIdentifierDataContract> result = null;
            // A node with no children yields null, the same as a null node.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ExternalIntegrationIdentifierDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ExternalIntegrationIdentifierDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Items keep the order of the child nodes. A child with a null Value adds a
                    // null item.
                    result.Items.Add(Transform(model.Value));
                }
            }
            return result;
        }
        #endregion ExternalIntegrationIdentifier Transforms


    }
}
