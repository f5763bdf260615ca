/*
 * Maps report parameter data contracts onto ReportParameterModel instances for the MVC layer, in
 * this part of a partial static adapter class. Each single-item overload copies every field into
 * the model and sets that field's OriginalValue to the value just written, so after mapping the
 * two match. One overload takes the read contract and one takes the create contract; they differ
 * in that only the read version fills audit data. The list overload merges a contract list into a
 * tree node by InternalUID, reusing the single-item mapping both to build new child nodes and to
 * refresh existing ones.
 */
using System.Linq;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.ActionResult;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    /// <summary>
    /// This class contains conversions between ReportParameterDataContract and modelMappers
    /// </summary>
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Transforms ReportParameterDataContract to modelMapper
        /// </summary>
        /// <returns>modelMapper</returns>
        public static ReportParameterModel Transform(ReportParameterModel model,
                                                     ReportParameterDataContract dc)
        {
            // A null contract returns the model argument untouched, which may itself be null; no
            // empty model is created in that case.
            if (dc != null)
            {
                // A new model is built only when the caller passes none; otherwise the given
                // instance is filled in place and that same object is returned.
                if (model == null)
                {
                    model = new ReportParameterModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Prompt.Value = dc.Prompt;
                model.Prompt.OriginalValue = model.Prompt.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.IsRequired.Value = dc.IsRequired;
                model.IsRequired.OriginalValue = model.IsRequired.Value;
                model.IsMultiSelection.Value = dc.IsMultiSelection;
                model.IsMultiSelection.OriginalValue = model.IsMultiSelection.Value;
                // Value, AssemblyLocation, AssemblyClass, AssemblyMethod and PermittedValues are
                // written only when the contract carries them, so a null there keeps whatever the
                // model held before, whereas Name, Prompt, Type and the event fields are
                // overwritten even with null.
                if (dc.Value != null)
                {
                    model.Value.Value = dc.Value;
                    model.Value.OriginalValue = model.Value.Value;
                }
                model.Event.Value = dc.Event;
                model.Event.OriginalValue = model.Event.Value;
                model.EventLevel.Value = dc.EventLevel;
                model.EventLevel.OriginalValue = model.EventLevel.Value;
                model.EventTarget.Value = dc.EventTarget;
                model.EventTarget.OriginalValue = model.EventTarget.Value;
                if (dc.AssemblyLocation != null)
                {
                    model.AssemblyLocation.Value = dc.AssemblyLocation;
                    model.AssemblyLocation.OriginalValue = model.AssemblyLocation.Value;
                }
                if (dc.AssemblyClass != null)
                {
                    model.AssemblyClass.Value = dc.AssemblyClass;
                    model.AssemblyClass.OriginalValue = model.AssemblyClass.Value;
                }
                if (dc.AssemblyMethod != null)
                {
                    model.AssemblyMethod.Value = dc.AssemblyMethod;
                    model.AssemblyMethod.OriginalValue = model.AssemblyMethod.Value;
                }
                if (dc.PermittedValues != null)
                {
                    // The model's current permitted values are handed to the batchinput adapter
                    // along with the contract's, and its result replaces the model value before
                    // being recorded as the original.
                    model.PermittedValues.Value = Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchinputModelsAdapter.Transform(model.PermittedValues.Value, dc.PermittedValues);
                    model.PermittedValues.OriginalValue = model.PermittedValues.Value;
                }
                // Audit data is filled by the helper from the read contract after all other
                // fields; the create-contract overload has no such step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transforms CustomListDataContract<ReportParameterDataContract> to modelMapper
        /// </summary>
        /// <returns>modelMapper</returns>
        public static NodeBase<ReportParameterModelValueNode> Transform(NodeBase<ReportParameterModelValueNode> list,
                                                                        CustomListDataContract<ReportParameterDataContract> dcs)
        {
            // A null or empty contract list returns the node as passed, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ReportParameterModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are indexed by InternalUID so matching contracts update those
                // models in place; ToDictionary throws if two existing children share an
                // InternalUID.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (ReportParameterDataContract dc in dcs.Items)
                {
                    // An unseen UID gets a fresh model and child node, and is added to the index
                    // so a repeat within the same list updates that model instead of adding a
                    // second node; for items A, B, A the result is two nodes, with A mapped twice
                    // and the second mapping winning.
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        var o = Transform(null, dc);
                        list.AddChildNode(new ReportParameterModelValueNode(o));
                        // Children already in the node but absent from the contract list are kept,
                        // since nothing here removes nodes.
                        existingModels.Add(dc.InternalUID, o);
                    }
                    else
                    {
                        //If model already exists should be updated. For example in the scenario where we have parent model and in tranform method we have sub models
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Maps a create contract with the same field-by-field rules as the read overload,
        /// including the null-skipping of the optional fields, but fills no audit data.
        /// </summary>
        public static ReportParameterModel Transform(ReportParameterModel model,
                                                     ReportParameterCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ReportParameterModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Prompt.Value = dc.Prompt;
                model.Prompt.OriginalValue = model.Prompt.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.IsRequired.Value = dc.IsRequired;
                model.IsRequired.OriginalValue = model.IsRequired.Value;
                model.IsMultiSelection.Value = dc.IsMultiSelection;
                model.IsMultiSelection.OriginalValue = model.IsMultiSelection.Value;
                if (dc.Value != null)
                {
                    model.Value.Value = dc.Value;
                    model.Value.OriginalValue = model.Value.Value;
                }
                model.Event.Value = dc.Event;
                model.Event.OriginalValue = model.Event.Value;
                model.EventLevel.Value = dc.EventLevel;
                model.EventLevel.OriginalValue = model.EventLevel.Value;
                model.EventTarget.Value = dc.EventTarget;
                model.EventTarget.OriginalValue = model.EventTarget.Value;
                if (dc.AssemblyLocation != null)
                {
                    model.AssemblyLocation.Value = dc.AssemblyLocation;
                    model.AssemblyLocation.OriginalValue = model.AssemblyLocation.Value;
                }
                if (dc.AssemblyClass != null)
                {
                    model.AssemblyClass.Value = dc.AssemblyClass;
                    model.AssemblyClass.OriginalValue = model.AssemblyClass.Value;
                }
                if (dc.AssemblyMethod != null)
                {
                    model.AssemblyMethod.Value = dc.AssemblyMethod;
                    model.AssemblyMethod.OriginalValue = model.AssemblyMethod.Value;
                }
                if (dc.PermittedValues != null)
                {
                    // As in the read overload, the existing permitted values are passed in so the
                    // batchinput adapter can map onto them.
                    model.PermittedValues.Value = Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchinputModelsAdapter.Transform(model.PermittedValues.Value, dc.PermittedValues);
                    model.PermittedValues.OriginalValue = model.PermittedValues.Value;
                }
            }
            // Returns the filled model, or the original argument when the contract was null.
            return model;
        }
    }
}
