/*
 * Converts search-result view models to and from their data contracts, for portal results and skin
 * results. The model-to-contract direction copies only the wrapped fields that are non-null and
 * report a value, and the list form does this for each child of a node. The contract-to-model
 * direction fills an existing or new model and sets each copied field's OriginalValue to its
 * Value. The list merge indexes a node's current children by InternalUID, updates the matching
 * models in place, and appends new nodes for the rest.
 */
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.DataForSubmit;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controls.NodesHelpers;
using Fenlalio.CommonLibrary.MvcLib.Validation.Messages;
using Fenlalio.CommonLibrary.MvcLib.Validation;

#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. A field that is skipped keeps the contract's default
        /// rather than being set to null or empty.
        /// </summary>
        public static PortalSearchQueryResultSetDataContract Transform(PortalSearchQueryResultSetModel model)
        {
            PortalSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new PortalSearchQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

   
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value;
                }
   
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
   
                // Type holds a nested value inside its wrapper, so Value.Value unwraps both levels
                // before the assignment.
                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }
   
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
   
                // State is unwrapped in two steps, the same way as Type.
                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. The output
        /// order follows ChildNodes, and each child's Value goes through the single-model
        /// Transform, so a null Value yields a null entry.
        /// </summary>
        public static CustomListDataContract<PortalSearchQueryResultSetDataContract> Transform(NodeBase<PortalSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<PortalSearchQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PortalSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<PortalSearchQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// If dc is null, the model is returned untouched and may itself be null. A field whose
        /// contract value is null or empty is skipped, so merging a partial contract into an
        /// existing model leaves that field's earlier value in place.
        /// </summary>
        public static PortalSearchQueryResultSetModel Transform(PortalSearchQueryResultSetModel model, PortalSearchQueryResultSetDataContract dc)
        {
            if(dc != null)
            {
                if (model == null)
                {
                    model = new PortalSearchQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;

   
                if (dc.Id.HasValue)
                {
                    model.Id.Value = dc.Id;
                    // OriginalValue is set equal to Value, so the two match right after loading
                    // from the contract.
                    model.Id.OriginalValue = model.Id.Value;
                }
   
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
   
                if (dc.Type.HasValue)
                {
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                }
   
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
   
                if (dc.State.HasValue)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// If dcs is null or empty, the list is returned as is, possibly null, and
        /// HasMoreChildNodes is not changed. Nodes that already exist but are absent from dcs are
        /// kept, and new nodes are appended after them in dcs order.
        /// </summary>
        public static NodeBase<PortalSearchQueryResultSetModelValueNode> Transform(NodeBase<PortalSearchQueryResultSetModelValueNode> list, CustomListDataContract<PortalSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<PortalSearchQueryResultSetModelValueNode>();
                }

                // This overwrites any earlier flag with the one from the latest batch, before the
                // items are merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // This indexes the models already in the list by InternalUID. Two existing nodes
                // with the same InternalUID make ToDictionary throw.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                PortalSearchQueryResultSetModel model = null;

                foreach (var dc in dcs.Items)
                {
                    // EXISTING RECORD ?
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new PortalSearchQueryResultSetModelValueNode(model));

                        // The new model is added to the index, so a later item in the same batch
                        // with the same InternalUID updates it instead of adding a second node.
                        // For example, with existing A and B and a batch A', C, C', A is updated,
                        // C is appended, and C' then updates C, which leaves A, B, C.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The model is updated in place through the dictionary reference, so the
                        // node that already holds it shows the new values without being replaced.
                        Transform(dictionary[dc.InternalUID], dc);
                    }


                }
            }

            return list;
        }

        /// <summary>
        /// This mirrors the portal conversion, but with Description and IsLocked in place of Type.
        /// A null model gives a null contract.
        /// </summary>
        public static SkinSearchQueryResultSetDataContract Transform(SkinSearchQueryResultSetModel model)
        {
            SkinSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new SkinSearchQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

   
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value;
                }
   
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
   
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
   
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
   
                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }
   
                // IsLocked is unwrapped in two levels, the same way as State.
                if (model.IsLocked != null && model.IsLocked.HasValue)
                {
                    dc.IsLocked = model.IsLocked.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null when the node is null or childless. Otherwise it converts each child's
        /// Value in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<SkinSearchQueryResultSetDataContract> Transform(NodeBase<SkinSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<SkinSearchQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SkinSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<SkinSearchQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// If dc is null, the model is returned unchanged. Id, Code, Name, Description and State
        /// are skipped when the contract's value is null.
        /// </summary>
        public static SkinSearchQueryResultSetModel Transform(SkinSearchQueryResultSetModel model, SkinSearchQueryResultSetDataContract dc)
        {
            if(dc != null)
            {
                if (model == null)
                {
                    model = new SkinSearchQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;

   
                if (dc.Id.HasValue)
                {
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                }
   
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
   
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
   
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
   
                if (dc.State.HasValue)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
   
                // Unlike the other fields, IsLocked has no guard. Every call therefore overwrites
                // the model's IsLocked with the contract's value, including when merging into an
                // existing model.
                model.IsLocked.Value = dc.IsLocked;
                model.IsLocked.OriginalValue = model.IsLocked.Value;
            }

            return model;
        }

        /// <summary>
        /// This works like the portal merge. A null or empty dcs returns the list unchanged, and
        /// existing nodes not found in dcs are kept.
        /// </summary>
        public static NodeBase<SkinSearchQueryResultSetModelValueNode> Transform(NodeBase<SkinSearchQueryResultSetModelValueNode> list, CustomListDataContract<SkinSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<SkinSearchQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Duplicate InternalUIDs among the existing children make ToDictionary throw.
                // Matching is by InternalUID alone, not by Id or Code.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                SkinSearchQueryResultSetModel model = null;

                foreach (var dc in dcs.Items)
                {
                    // EXISTING RECORD ?
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new SkinSearchQueryResultSetModelValueNode(model));

                        // Indexing the new model lets a repeated InternalUID later in the batch
                        // update this model instead of adding a duplicate node.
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
    }
}
#pragma warning restore 1591
