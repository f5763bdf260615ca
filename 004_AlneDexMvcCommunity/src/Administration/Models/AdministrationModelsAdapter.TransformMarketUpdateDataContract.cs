using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Administration.Models
{            
    /// <summary>
    /// Aggregates and converts different models
    /// </summary>
    public static partial class AdministrationModelsAdapter
    {
        #region Market Model related conversions

        /// <summary>
        /// Updates the given MarketModel from the given MarketUpdateDataContract.
        /// In case no model is given MarketModel will be created.
        /// Transfers the modification tracking information of the MarketUpdateDataContract onto the model
        /// </summary>
        /// <param name="model">Instance to update values of</param>
        /// <param name="dc">DataContract to transfer values from</param>
        /// <returns>Updated instance (either given or created if null was given)</returns>
        public static MarketModel Transform(MarketModel model, MarketUpdateDataContract dc)
        {
            // A null record returns the given model untouched, and that model can be null. Callers
            // must handle a null result.
            if (dc != null)
            {
                if (model == null)
                    model = new MarketModel();

                // Note: To avoid modification detection this one is set directly instead of setting it through annotated _getters_
                model.InternalUID = dc.InternalUID; 

                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value marks the field as unchanged, so a value
                // loaded from the service never counts as a user edit. Each of the following Value
                // and OriginalValue pairs keeps the same order for the same reason.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // A null Description leaves the model's Description as it was, both Value and
                // OriginalValue. When an existing model is updated, the earlier description
                // survives. The other null-checked fields behave the same way.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.WorldWide.Value = dc.WorldWide;
                model.WorldWide.OriginalValue = model.WorldWide.Value;
                model.DefaultLegalFrameworkUID.Value = dc.DefaultLegalFrameworkUID;
                model.DefaultLegalFrameworkUID.OriginalValue = model.DefaultLegalFrameworkUID.Value;
                
                if (dc.ResponsibleUserId != null)
                {
                    model.ResponsibleUserId.Value = dc.ResponsibleUserId;
                    model.ResponsibleUserId.OriginalValue = model.ResponsibleUserId.Value;
                }

                if (dc.TechnicalSupportContact != null)
                {
                    // The existing contact model is passed in to be updated in place, or created
                    // when it is null. OriginalValue is then set to the instance that comes back.
                    model.TechnicalSupportContact.Value = CommonModelsAdapter.Transform(model.TechnicalSupportContact.Value, dc.TechnicalSupportContact);
                    model.TechnicalSupportContact.OriginalValue = model.TechnicalSupportContact.Value;
                }

                if (dc.OperationalSupportContact != null)
                {
                    model.OperationalSupportContact.Value = CommonModelsAdapter.Transform(model.OperationalSupportContact.Value, dc.OperationalSupportContact);
                    model.OperationalSupportContact.OriginalValue = model.OperationalSupportContact.Value;
                }

                if (dc.Countries != null)
                {
                    // Countries are merged into the model's current country list rather than
                    // replacing it, so countries that are not in this record stay in the list.
                    model.Countries.Value = Transform(model.Countries.Value, dc.Countries);
                    model.Countries.OriginalValue = model.Countries.Value;
                }

                if (dc.DefaultSkinId != null)
                {
                    model.DefaultSkinId.Value = dc.DefaultSkinId;
                    model.DefaultSkinId.OriginalValue = model.DefaultSkinId.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }
        /// <summary>
        /// Updates the given Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{MarketModelValueNode} from the given dataContract.
        /// In case no model is given Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{MarketModelValueNode} will be created.
        /// </summary>
        /// <param name="list">Instance whose values are to be updated</param>
        /// <param name="dcs">DataContracts to transfer values from</param>
        /// <returns>Updated instance (either given or created if null was given)</returns>
        public static NodeBase<MarketModelValueNode> Transform(NodeBase<MarketModelValueNode> list, CustomListDataContract<MarketUpdateDataContract> dcs)
        {
            
            // A null or empty batch returns the given tree unchanged, including null. The
            // more-entities flag is then left as it was, even when the service reports an empty
            // page.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MarketModelValueNode>();
                
                // This flag is overwritten on every call with a non-empty batch, so it reflects
                // the paging state of the most recent batch only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keys are taken from the tree's current children. Two existing children with the
                // same InternalUID make ToDictionary throw before any record is merged, so each
                // identifier must appear at most once in the tree.
                var mapping = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                MarketModel model;
                foreach (var dc in dcs.Items)
                {
                    // Records that match an existing node are updated in place. Nodes whose
                    // identifier is missing from the batch are kept, never removed.
                    if (!mapping.ContainsKey(dc.InternalUID))
                    {
                        // Create it
                        model = Transform(null, dc);
                        list.AddChildNode(new MarketModelValueNode(model));
                        // Registering the new model here means a later record with the same
                        // InternalUID in this batch updates this model instead of adding a second
                        // node. For example, records A, B, A give two nodes, and the second A's
                        // values win.
                        mapping.Add(dc.InternalUID, model);
                        continue;
                    }

                    // It already exists, update it
                    Transform(mapping[dc.InternalUID], dc);
                }
            }
            
            return list;
        }
        #endregion

        #region Market Model Drop Down related conversions

        /// <summary>
        /// Updates the given MarketModel from the given MarketDropDownDataContract.
        /// In case no model is given MarketModel will be created.
        /// </summary>
        /// <param name="model">Instance to update values of</param>
        /// <param name="dc">DataContract to transfer values from</param>
        /// <returns>Updated instance (either given or created if null was given)</returns>
        public static MarketModel Transform(MarketModel model, MarketDropDownDataContract dc)
        {
            // A drop-down record carries only Id, Code and Name. When an existing model is
            // updated, all its other fields keep their previous values and their unchanged state.
            if (dc != null)
            {
                if (model == null)
                    model = new MarketModel();

                // Note: To avoid modification detection this one is set directly instead of setting it through annotated _getters_
                model.InternalUID = dc.InternalUID; 

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }

            return model;
        }
        /// <summary>
        /// Updates the given Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{MarketModelValueNode} from the given dataContract.
        /// In case no model is given Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{MarketModelValueNode} will be created.
        /// </summary>
        /// <param name="list">Instance whose values are to be updated</param>
        /// <param name="dcs">DataContracts to transfer values from</param>
        /// <returns>Updated instance (either given or created if null was given)</returns>
        public static NodeBase<MarketModelValueNode> Transform(NodeBase<MarketModelValueNode> list, CustomListDataContract<MarketDropDownDataContract> dcs)
        {
            
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MarketModelValueNode>();
                
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The same duplicate-key rule applies here. The tree may already hold models
                // filled from a different kind of record, because every overload keys on
                // InternalUID.
                var mapping = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                MarketModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!mapping.ContainsKey(dc.InternalUID))
                    {
                        // Create it
                        model = Transform(null, dc);
                        list.AddChildNode(new MarketModelValueNode(model));
                        // This keeps repeated identifiers within one batch on a single node, so
                        // the later record updates the same model.
                        mapping.Add(dc.InternalUID, model);
                        continue;
                    }

                    // It already exists, update it
                    Transform(mapping[dc.InternalUID], dc);
                }
            }
            
            return list;
        }
        #endregion

        #region Market Model Referenced Market By Code related conversions

        /// <summary>
        /// Updates the given MarketModel from the given MarketReferencedMarketByCodeAttrGroupDataContract.
        /// In case no model is given MarketModel will be created.
        /// </summary>
        /// <param name="model">Instance to update values of</param>
        /// <param name="dc">DataContract to transfer values from</param>
        /// <returns>Updated instance (either given or created if null was given)</returns>
        public static MarketModel Transform(MarketModel model, MarketReferencedMarketByCodeAttrGroupDataContract dc)
        {
            // This record type sets only Code and Name. Id and every other field keep their
            // previous values, so a newly created model has only these two fields filled.
            if (dc != null)
            {
                if (model == null)
                    model = new MarketModel();

                // Note: To avoid modification detection this one is set directly instead of setting it through annotated _getters_
                model.InternalUID = dc.InternalUID; 

                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }

            return model;
        }
        /// <summary>
        /// Updates the given Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{MarketModelValueNode} from the given dataContract.
        /// In case no model is given Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{MarketModelValueNode} will be created.
        /// </summary>
        /// <param name="list">Instance whose values are to be updated</param>
        /// <param name="dcs">DataContracts to transfer values from</param>
        /// <returns>Updated instance (either given or created if null was given)</returns>
        public static NodeBase<MarketModelValueNode> Transform(NodeBase<MarketModelValueNode> list, CustomListDataContract<MarketReferencedMarketByCodeAttrGroupDataContract> dcs)
        {
            
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MarketModelValueNode>();
                
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The same duplicate-key rule applies: two existing children with the same
                // InternalUID make ToDictionary throw.
                var mapping = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                MarketModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!mapping.ContainsKey(dc.InternalUID))
                    {
                        // Create it
                        model = Transform(null, dc);
                        list.AddChildNode(new MarketModelValueNode(model));
                        // A repeated identifier later in this batch updates this model rather than
                        // adding another node.
                        mapping.Add(dc.InternalUID, model);
                        continue;
                    }

                    // It already exists, update it
                    Transform(mapping[dc.InternalUID], dc);
                }
            }
            
            return list;
        }
        #endregion
    }
}
