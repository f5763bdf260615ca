/*
 * Converts between MVC-side models and service data contracts, in both directions, for two record
 * kinds: the global-id query result and BTM. Each model-to-contract method copies only the model
 * properties that hold a value, and each list overload feeds every child node through the matching
 * single-item method. The contract-to-model methods write every contract field into the model and
 * set each property's OriginalValue to the same value. The tree-merge overloads match incoming
 * contracts to existing nodes by InternalUID, update matches in place and append the rest, so
 * repeated calls with later pages grow one tree without duplicating entries.
 */
using AlneDex.Services.Community.Contracts.Common;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        public static GetByGlobalIdQueryResultSetDataContract Transform(GetByGlobalIdQueryResultSetModel model)
        {
            // Stays null for a null model, so callers get null back rather than an empty contract.
            GetByGlobalIdQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetByGlobalIdQueryResultSetDataContract();
                // Always true here, because the outer check already excluded null, so InternalUID
                // is copied unconditionally.
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Properties without a value are skipped, so the contract keeps its own default
                // for that field instead of receiving an empty value.
                if (model.GlobalId != null && model.GlobalId.HasValue)
                {
                    dc.GlobalId = model.GlobalId.Value;
                }
                if (model.ObjectId != null && model.ObjectId.HasValue)
                {
                    // HasValue is checked on the property wrapper first, then the wrapper's Value
                    // is unwrapped once more with a second .Value to get the plain value the
                    // contract field holds.
                    dc.ObjectId = model.ObjectId.Value.Value;
                }
                if (model.Value != null && model.Value.HasValue)
                {
                    dc.Value = model.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
            }
            return dc;
        }
        public static CustomListDataContract<GetByGlobalIdQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetByGlobalIdQueryResultSetModelValueNode> models)
        {
            // Returns null, not an empty list, when the tree is null or has no children; callers
            // must handle null for the empty case.
            CustomListDataContract<GetByGlobalIdQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetByGlobalIdQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetByGlobalIdQueryResultSetDataContract>();
                foreach (GetByGlobalIdQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // A node whose Value is null adds a null entry, because the single-item
                    // Transform returns null for a null model.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Does nothing and returns the given model, possibly null, when the contract is null;
        /// otherwise creates a model if none was passed and overwrites every tracked property.
        /// </summary>
        public static GetByGlobalIdQueryResultSetModel Transform(GetByGlobalIdQueryResultSetModel model, GetByGlobalIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetByGlobalIdQueryResultSetModel();
                }
                // The model's property wrappers are used directly, so a newly constructed model
                // must already have them created before these assignments.
                model.InternalUID = dc.InternalUID;
                model.GlobalId.Value = dc.GlobalId;
                // Copying Value into OriginalValue makes each loaded property start with both
                // values equal.
                model.GlobalId.OriginalValue = model.GlobalId.Value;
                model.ObjectId.Value = dc.ObjectId;
                model.ObjectId.OriginalValue = model.ObjectId.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
            }
            return model;
        }
        public static NodeBase<GetByGlobalIdQueryResultSetModelValueNode> Transform(NodeBase<GetByGlobalIdQueryResultSetModelValueNode> list, CustomListDataContract<GetByGlobalIdQueryResultSetDataContract> dcs)
        {
            // With a null or empty contract list the tree is returned as passed, so a null tree
            // stays null and HasMoreChildNodes is left unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetByGlobalIdQueryResultSetModelValueNode>();
                }
                // Takes the service's more-entities flag for this batch, replacing whatever the
                // previous batch set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes existing child models by InternalUID; the tree must not already hold two
                // nodes with the same InternalUID, since ToDictionary throws on a duplicate key.
                var dict = (list).ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetByGlobalIdQueryResultSetModel model;
                foreach (GetByGlobalIdQueryResultSetDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and B and the contracts are B and C; B's model is
                    // updated in place, C is appended as a new node, and A is kept, giving A, B,
                    // C.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetByGlobalIdQueryResultSetModelValueNode(model));
                        // Recording the new model means a second contract with the same
                        // InternalUID in this batch updates the node just added instead of adding
                        // another.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        public static BTMDataContract Transform(BTMModel model)
        {
            BTMDataContract dc = null;
            if (model != null)
            {
                dc = new BTMDataContract();
                // Always true after the outer null check, so InternalUID is always copied.
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.FullName != null && model.FullName.HasValue)
                {
                    dc.FullName = model.FullName.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.IsBillable != null && model.IsBillable.HasValue)
                {
                    dc.IsBillable = model.IsBillable.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // Audit fields are copied only by this general contract; the drop-down, create and
                // update variants below do not call it.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        /// <summary>
        /// Returns null when the tree is null or childless, and one contract per child node
        /// otherwise, in child order.
        /// </summary>
        public static CustomListDataContract<BTMDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BTMModelValueNode> models)
        {
            CustomListDataContract<BTMDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BTMDataContract>();
                dcs.Items = new CustomList<BTMDataContract>();
                foreach (BTMModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Builds the reduced contract that carries only InternalUID, Id and Name.
        /// </summary>
        public static BTMDropDownDataContract TransformToDropDown(BTMModel model)
        {
            BTMDropDownDataContract dc = null;
            if (model != null)
            {
                dc = new BTMDropDownDataContract();
                // Always true after the outer null check.
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Same shape as the general list overload but uses the drop-down conversion for each
        /// child.
        /// </summary>
        public static CustomListDataContract<BTMDropDownDataContract> TransformToDropDown(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BTMModelValueNode> models)
        {
            CustomListDataContract<BTMDropDownDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BTMDropDownDataContract>();
                dcs.Items = new CustomList<BTMDropDownDataContract>();
                foreach (BTMModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToDropDown(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Copies the same four fields as the general BTM conversion but without audit data.
        /// </summary>
        public static BTMCreateDataContract TransformToCreate(BTMModel model)
        {
            BTMCreateDataContract dc = null;
            if (model != null)
            {
                dc = new BTMCreateDataContract();
                // Always true after the outer null check.
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.FullName != null && model.FullName.HasValue)
                {
                    dc.FullName = model.FullName.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.IsBillable != null && model.IsBillable.HasValue)
                {
                    dc.IsBillable = model.IsBillable.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Applies the create conversion to each child; null or childless input yields null.
        /// </summary>
        public static CustomListDataContract<BTMCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BTMModelValueNode> models)
        {
            CustomListDataContract<BTMCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BTMCreateDataContract>();
                dcs.Items = new CustomList<BTMCreateDataContract>();
                foreach (BTMModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Like the create conversion, plus VersionNumber when the model holds one.
        /// </summary>
        public static BTMUpdateDataContract TransformToUpdate(BTMModel model)
        {
            BTMUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new BTMUpdateDataContract();

                // Always true after the outer null check.
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.FullName != null && model.FullName.HasValue)
                {
                    dc.FullName = model.FullName.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.IsBillable != null && model.IsBillable.HasValue)
                {
                    dc.IsBillable = model.IsBillable.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // VersionNumber is unwrapped twice like Id and IsBillable: once from the wrapper
                // and once from its nullable value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Applies the update conversion to each child; null or childless input yields null.
        /// </summary>
        public static CustomListDataContract<BTMUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BTMModelValueNode> models)
        {
            CustomListDataContract<BTMUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BTMUpdateDataContract>();
                dcs.Items = new CustomList<BTMUpdateDataContract>();
                foreach (BTMModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Writes Id, FullName, Name and IsBillable, each with a matching OriginalValue, then audit
        /// data; VersionNumber is not written by this method.
        /// </summary>
        public static BTMModel Transform(BTMModel model, BTMDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BTMModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.FullName.Value = dc.FullName;
                model.FullName.OriginalValue = model.FullName.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.IsBillable.Value = dc.IsBillable;
                model.IsBillable.OriginalValue = model.IsBillable.Value;
                // Runs last so the audit fields are filled after the tracked properties are set.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        /// <summary>
        /// Same merge as the global-id overload: existing nodes keyed by InternalUID are updated in
        /// place, unknown contracts become new child nodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BTMModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BTMModelValueNode> list, CustomListDataContract<BTMDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BTMModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The existing InternalUIDs in the tree must be unique, or ToDictionary throws
                // before any contract is merged.
                var dict = (list).ToDictionary(o => o.Value.InternalUID, o => o.Value);
                BTMModel model;
                foreach (BTMDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new BTMModelValueNode(model));
                        // Adding the new model to the index makes a repeated InternalUID later in
                        // the same batch update this node rather than append a second one.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The returned model is ignored, because the existing model object is
                        // updated in place and is already attached to its node.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
