/*
 * Maps operation-type data contracts onto OperationTypeModel view models and onto NodeBase lists
 * of them. There is one pair of methods for each contract kind: grid row, drop-down item and
 * create contract. The single-item Transform fills a given model, or a new one, from the contract.
 * The list Transform merges a batch of contracts into an existing list by InternalUID, calling the
 * single-item overload for each entry. Each scalar field gets Value and OriginalValue set to the
 * same incoming value, so a loaded model starts with both in agreement.
 */
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Services.Community.Contracts.Operations;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Operations.Models
{
    public static partial class OperationsModelsAdapter 
    {
		#region Transform

        /// <summary>
        /// Fills the model from a grid-row contract, creating a model only when none is passed;
        /// with a null dc the model argument is returned as given, which may itself be null.
        /// </summary>
        public static OperationTypeModel Transform(OperationTypeModel model, OperationTypeOperationTypeManagementGridDataContract dc)
        {
            if(dc != null)
            {
                if (model == null)
                {
                    model = new OperationTypeModel();
                }

                // InternalUID is the key the list overloads use to decide whether a contract
                // updates an existing node or adds a new one.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // OriginalValue is set right after Value so the freshly loaded value also becomes
                // the baseline for the field.
                model.Id.OriginalValue = model.Id.Value;
                // A null Code skips the assignment, so re-transforming an existing model keeps its
                // previous Code instead of clearing it.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.Name != null)
                {
                    // Name holds one value per language; each entry writes only its own Language,
                    // so cultures absent from dc keep whatever the model already held.
                    foreach(var name in dc.Name)
                    {
                        model.Name.SetValueFromCulture(name.Language, name.Value);
                    }
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

            }
            return model;
        }

        /// <summary>
        /// Merges one batch of grid contracts into list. For example, if list holds UIDs A and B
        /// and dcs holds B and C, B's model is updated in place, C is appended as a new node, and A
        /// stays untouched. A null or empty dcs returns list unchanged, even when it is null, and
        /// leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<OperationTypeModelValueNode> Transform(NodeBase<OperationTypeModelValueNode> list, CustomListDataContract<OperationTypeOperationTypeManagementGridDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<OperationTypeModelValueNode>();
                }
                // Overwritten on every non-empty batch, so it reflects the HasMoreEntities flag of
                // the most recent batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID, so the list must
                // hold unique keys before merging.
                var currentModelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!currentModelDictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new OperationTypeModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates this model instead of adding a second
                        // node.
                        currentModelDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model is mutated in
                        // place and its node already sits in the list.
                        Transform(currentModelDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Drop-down variant: unlike the grid overload it does not touch ActivationState, so an
        /// existing model keeps its current ActivationState.
        /// </summary>
        public static OperationTypeModel Transform(OperationTypeModel model, OperationTypeDropDownDataContract dc)
        {
            if(dc != null)
            {
                if (model == null)
                {
                    model = new OperationTypeModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.Name != null)
                {
                    foreach(var name in dc.Name)
                    {
                        model.Name.SetValueFromCulture(name.Language, name.Value);
                    }
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

            }
            return model;
        }

        /// <summary>
        /// Same merge as the grid list overload, calling the drop-down single-item Transform for
        /// each entry.
        /// </summary>
        public static NodeBase<OperationTypeModelValueNode> Transform(NodeBase<OperationTypeModelValueNode> list, CustomListDataContract<OperationTypeDropDownDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<OperationTypeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var currentModelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!currentModelDictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new OperationTypeModelValueNode(model));
                        currentModelDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(currentModelDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The create contract carries the most data of the three: besides the shared fields it
        /// fills Description and three id collections.
        /// </summary>
        public static OperationTypeModel Transform(OperationTypeModel model, OperationTypeCreateDataContract dc)
        {
            if(dc != null)
            {
                if (model == null)
                {
                    model = new OperationTypeModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Name != null)
                {
                    foreach(var name in dc.Name)
                    {
                        model.Name.SetValueFromCulture(name.Language, name.Value);
                    }
                }
                if (dc.Description != null)
                {
                    // Description follows the same per-culture merge as Name.
                    foreach(var description in dc.Description)
                    {
                        model.Description.SetValueFromCulture(description.Language, description.Value);
                    }
                }
                // Complex
                if (dc.BusinessProcessesIds != null)
                {
                    // The id collection is converted into a node collection; a null collection in
                    // dc leaves the model's existing one untouched.
                    model.BusinessProcessesIds.Value = dc.BusinessProcessesIds.TransformToNodeCollectionBase();
                    model.BusinessProcessesIds.OriginalValue = model.BusinessProcessesIds.Value;
                    // MarkAsSaved is called after both Value and OriginalValue are assigned;
                    // MarketsIds and PortalsIds below follow the same order.
                    model.BusinessProcessesIds.MarkAsSaved();
                }
                // Complex
                if (dc.MarketsIds != null)
                {
                    model.MarketsIds.Value = dc.MarketsIds.TransformToNodeCollectionBase();
                    model.MarketsIds.OriginalValue = model.MarketsIds.Value;
                    model.MarketsIds.MarkAsSaved();
                }
                // Complex
                if (dc.PortalsIds != null)
                {
                    model.PortalsIds.Value = dc.PortalsIds.TransformToNodeCollectionBase();
                    model.PortalsIds.OriginalValue = model.PortalsIds.Value;
                    model.PortalsIds.MarkAsSaved();
                }

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // Code is applied after the collections here, but the fields are independent, so
                // the order only matters when the same field is written twice.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

            }
            return model;
        }

        /// <summary>
        /// Same merge as the other list overloads, calling the create-contract single-item
        /// Transform for each entry.
        /// </summary>
        public static NodeBase<OperationTypeModelValueNode> Transform(NodeBase<OperationTypeModelValueNode> list, CustomListDataContract<OperationTypeCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<OperationTypeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var currentModelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!currentModelDictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new OperationTypeModelValueNode(model));
                        currentModelDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(currentModelDictionary[dc.InternalUID], dc);
                    }
                }
            }
            // Returns the same list instance when one was passed, or the new one created above.
            return list;
        }

		#endregion
    }
}
