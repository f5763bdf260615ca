/*
 * Maps event-catalog parameter service contracts, in read, create and update shapes, onto
 * EventCatalogParameterModel instances and onto NodeBase trees of those models. Each single-item
 * overload copies fields into a given or newly created model and sets each wrapped field's
 * OriginalValue equal to its Value. Each list overload merges a contract list into an existing
 * node tree by InternalUID. Unknown items become new child nodes built by the matching single-item
 * overload, and known ones are refreshed in place through it. Only the read overload fills audit
 * data, and only the update overload copies VersionNumber.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    
    public static partial class EventsModelsAdapter
    {
        
        /// <summary>
        /// Fills model, or a new model when model is null, from dc and returns it.
        /// </summary>
        public static EventCatalogParameterModel Transform(EventCatalogParameterModel model, AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterDataContract dc )
        {
            // A null dc returns the given model as is, which may itself be null.
            if( dc == null )
            {
                return model;
            }
            if( model == null )
            {
                model = new EventCatalogParameterModel();
            }
            
            // InternalUID is the key the list overloads use to match contracts to existing nodes.
            model.InternalUID = dc.InternalUID;
            
            //Generated part
            model.Id.Value = dc.Id;
            // Copying Value into OriginalValue right after assignment leaves the two equal for
            // every copied field once the call returns.
            model.Id.OriginalValue = model.Id.Value;
            model.Name.Value = dc.Name;
            model.Name.OriginalValue = model.Name.Value;
            model.Label.Value = dc.Label;
            model.Label.OriginalValue = model.Label.Value;
            model.IsVisible.Value = dc.IsVisible;
            model.IsVisible.OriginalValue = model.IsVisible.Value;
            model.Type.Value = dc.Type;
            model.Type.OriginalValue = model.Type.Value;
            // A null id on the contract leaves the model's field as it was. A new model keeps its
            // default, and an existing model keeps its earlier id rather than having it cleared.
            if(dc.EventCatalogExposedParametersId != null)
            {
                model.EventCatalogExposedParametersId.Value = dc.EventCatalogExposedParametersId;
                model.EventCatalogExposedParametersId.OriginalValue = model.EventCatalogExposedParametersId.Value;
            }
            
            // Audit data is filled only in this overload; the create and update overloads skip it.
            Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            
            return model;
        }

        /// <summary>
        /// Merges dcs into list and returns it. Existing children whose InternalUID does not appear
        /// in dcs stay in the tree untouched.
        /// </summary>
        public static NodeBase<EventCatalogParameterModelValueNode> Transform(NodeBase<EventCatalogParameterModelValueNode> list,
            CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterDataContract> dcs)
        {
            // A null or empty dcs returns list as is, possibly null, and leaves HasMoreChildNodes
            // unchanged.
            if (dcs == null || dcs.Count == 0)
            {
                return list;
            }
            
            if (list == null)
            {
                list = new NodeBase<EventCatalogParameterModelValueNode>();
            }

            // Every non-empty call takes the paging flag from the contract list and overwrites any
            // earlier value.
            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // ToDictionary throws if two existing children share an InternalUID, so the tree must
            // hold unique keys before the merge.
            var childs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterDataContract dc in dcs.Items)
            {
                if (!childs.ContainsKey(dc.InternalUID))
                {
                    var model = Transform(null, dc);
                    list.AddChildNode(new EventCatalogParameterModelValueNode(model));
                    // Recording the new model lets a later item with the same InternalUID in the
                    // same batch update it instead of adding a second node. For example, items A,
                    // B, A give two nodes, and the second A's values overwrite the first.
                    childs.Add(dc.InternalUID, model);
                }
                else
                { 
                    // Refreshes the existing model in place; the node holding it is not replaced.
                    Transform(childs[dc.InternalUID], dc);
                }
            }
            
            return list;
        }

        /// <summary>
        /// Create-contract overload with the same null handling and field copy as the read
        /// overload, but without audit data.
        /// </summary>
        public static EventCatalogParameterModel Transform(
           EventCatalogParameterModel model,
           AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterCreateDataContract dc
        )
        {
            if (dc == null)
            {
                return model;
            }

            if (model == null)
            {
                model = new EventCatalogParameterModel();
            }

            model.InternalUID = dc.InternalUID;
            //Generated part
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            model.Name.Value = dc.Name;
            model.Name.OriginalValue = model.Name.Value;
            model.Label.Value = dc.Label;
            model.Label.OriginalValue = model.Label.Value;
            model.IsVisible.Value = dc.IsVisible;
            model.IsVisible.OriginalValue = model.IsVisible.Value;
            model.Type.Value = dc.Type;
            model.Type.OriginalValue = model.Type.Value;
            // As in the read overload, a null id keeps whatever the model already held.
            if (dc.EventCatalogExposedParametersId != null)
            {
                model.EventCatalogExposedParametersId.Value = dc.EventCatalogExposedParametersId;
                model.EventCatalogExposedParametersId.OriginalValue = model.EventCatalogExposedParametersId.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the read-list overload, with each item going through the create-contract
        /// single-item overload.
        /// </summary>
        public static NodeBase<EventCatalogParameterModelValueNode> Transform(NodeBase<EventCatalogParameterModelValueNode> list,
            CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterCreateDataContract> dcs)
        {
            if (dcs == null || dcs.Count == 0)
            {
                return list;
            }
            
            if (list == null)
            {
                list = new NodeBase<EventCatalogParameterModelValueNode>();
            }

            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // The same unique-InternalUID requirement on existing children applies here.
            var childs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterCreateDataContract dc in dcs.Items)
            {
                if (!childs.ContainsKey(dc.InternalUID))
                {
                    var model = Transform(null, dc);
                    list.AddChildNode(new EventCatalogParameterModelValueNode(model));
                    childs.Add(dc.InternalUID, model);
                }
                else
                { 
                    Transform(childs[dc.InternalUID], dc);
                }
            }
            
            return list;
        }

        /// <summary>
        /// Update-contract overload; it works like the create overload and also copies
        /// VersionNumber.
        /// </summary>
        public static EventCatalogParameterModel Transform(
           EventCatalogParameterModel model,
           AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterUpdateDataContract dc
        )
        {
            if (dc == null)
            {
                return model;
            }

            if (model == null)
            {
                model = new EventCatalogParameterModel();
            }

            model.InternalUID = dc.InternalUID;
            //Generated part
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            model.Name.Value = dc.Name;
            model.Name.OriginalValue = model.Name.Value;
            model.Label.Value = dc.Label;
            model.Label.OriginalValue = model.Label.Value;
            model.IsVisible.Value = dc.IsVisible;
            model.IsVisible.OriginalValue = model.IsVisible.Value;
            model.Type.Value = dc.Type;
            model.Type.OriginalValue = model.Type.Value;
            if (dc.EventCatalogExposedParametersId != null)
            {
                model.EventCatalogExposedParametersId.Value = dc.EventCatalogExposedParametersId;
                model.EventCatalogExposedParametersId.OriginalValue = model.EventCatalogExposedParametersId.Value;
            }
            // VersionNumber is copied only here, so the other overloads leave it unchanged on an
            // existing model.
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            return model;
        }

        /// <summary>
        /// Same merge as the other list overloads, via the update-contract single-item overload, so
        /// merging update contracts also refreshes VersionNumber on matched models.
        /// </summary>
        public static NodeBase<EventCatalogParameterModelValueNode> Transform(NodeBase<EventCatalogParameterModelValueNode> list,
            CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterUpdateDataContract> dcs)
        {
            if (dcs == null || dcs.Count == 0)
            {
                return list;
            }
            
            if (list == null)
            {
                list = new NodeBase<EventCatalogParameterModelValueNode>();
            }

            list.HasMoreChildNodes = dcs.HasMoreEntities;

            var childs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterUpdateDataContract dc in dcs.Items)
            {
                if (!childs.ContainsKey(dc.InternalUID))
                {
                    var model = Transform(null, dc);
                    list.AddChildNode(new EventCatalogParameterModelValueNode(model));
                    // As above, a repeated InternalUID later in this batch updates this model
                    // rather than adding a node.
                    childs.Add(dc.InternalUID, model);
                }
                else
                { 
                    Transform(childs[dc.InternalUID], dc);
                }
            }
            
            return list;
        }
    }
}
