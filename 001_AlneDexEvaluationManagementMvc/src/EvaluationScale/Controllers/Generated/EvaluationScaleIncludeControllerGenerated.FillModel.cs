/*
 * Copies the contents of an initialization response for the evaluation scale include view into the
 * controller's model, one tree node per response field. Each node is reached by casting a model
 * property to its ValueNodeBase type. Its Value is replaced with the adapter's transform of the
 * old Value and the response data, and its OriginalValue is then set from that new Value. Fields
 * that are null, or collections that are empty, leave their node exactly as it was. After all
 * fields are handled, a hook runs so follow-up work sees the filled model.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
    using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {

        /// <summary>
        /// Handles the fields in a fixed order, each independently, so one skipped field never
        /// affects another. Each cast requires the model property to really be that ValueNodeBase
        /// type, or an InvalidCastException is thrown. Each property must also be non-null whenever
        /// its response field passes the guard, or reading Value throws a NullReferenceException.
        /// An exception stops the method, leaving earlier nodes updated and later ones untouched,
        /// and skips OnAfterFillModel. Derived classes may override this method; an override that
        /// does not call it loses all of this copying.
        /// </summary>
        protected virtual void FillModel(InitEvaluationScaleIncludeModelResponseMessage resp)
        {
            // The old node Value goes into Transform together with the response object, so the
            // adapter is given any existing model state as well as the new data. Setting
            // OriginalValue straight after makes the node's current and original values agree once
            // filling is done.
            if ((resp.CurrentEvalSystem != null))
            {
                ((ValueNodeBase<EvaluationSystemModel, INode>)(this.Model.CurrentEvalSystem)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<EvaluationSystemModel, INode>)(this.Model.CurrentEvalSystem)).Value, resp.CurrentEvalSystem);
                ((ValueNodeBase<EvaluationSystemModel, INode>)(this.Model.CurrentEvalSystem)).OriginalValue = ((ValueNodeBase<EvaluationSystemModel, INode>)(this.Model.CurrentEvalSystem)).Value;
            }
            // Same pattern for the scale currently being edited. A null ScaleInEdition keeps
            // whatever Value and OriginalValue the node held before the call.
            if ((resp.ScaleInEdition != null))
            {
                ((ValueNodeBase<RelativeEvaluationScaleModel, INode>)(this.Model.ScaleInEdition)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<RelativeEvaluationScaleModel, INode>)(this.Model.ScaleInEdition)).Value, resp.ScaleInEdition);
                ((ValueNodeBase<RelativeEvaluationScaleModel, INode>)(this.Model.ScaleInEdition)).OriginalValue = ((ValueNodeBase<RelativeEvaluationScaleModel, INode>)(this.Model.ScaleInEdition)).Value;
            }
            // Collection fields need both a non-null reference and Count above zero. For example,
            // an InputTypes collection with Count 0 is treated like null, and the node keeps its
            // previous list instead of being cleared.
            if ((resp.InputTypes != null) 
                        && (resp.InputTypes.Count > 0))
            {
                ((ValueNodeBase<NodeBase<ScaleInputTypeValueNode>, NodeBase<ScaleInputTypeValueNode>>)(this.Model.InputTypes)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<NodeBase<ScaleInputTypeValueNode>, NodeBase<ScaleInputTypeValueNode>>)(this.Model.InputTypes)).Value, resp.InputTypes);
                ((ValueNodeBase<NodeBase<ScaleInputTypeValueNode>, NodeBase<ScaleInputTypeValueNode>>)(this.Model.InputTypes)).OriginalValue = ((ValueNodeBase<NodeBase<ScaleInputTypeValueNode>, NodeBase<ScaleInputTypeValueNode>>)(this.Model.InputTypes)).Value;
            }
            // Unfiltered scale definition types, filled by the same null-or-empty guard and
            // transform-then-baseline sequence.
            if ((resp.ScaleDefinitionTypes != null) 
                        && (resp.ScaleDefinitionTypes.Count > 0))
            {
                ((ValueNodeBase<NodeBase<ScaleDefinitionTypeValueNode>, NodeBase<ScaleDefinitionTypeValueNode>>)(this.Model.ScaleDefinitionTypes)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<NodeBase<ScaleDefinitionTypeValueNode>, NodeBase<ScaleDefinitionTypeValueNode>>)(this.Model.ScaleDefinitionTypes)).Value, resp.ScaleDefinitionTypes);
                ((ValueNodeBase<NodeBase<ScaleDefinitionTypeValueNode>, NodeBase<ScaleDefinitionTypeValueNode>>)(this.Model.ScaleDefinitionTypes)).OriginalValue = ((ValueNodeBase<NodeBase<ScaleDefinitionTypeValueNode>, NodeBase<ScaleDefinitionTypeValueNode>>)(this.Model.ScaleDefinitionTypes)).Value;
            }
            // The filtered scale definition list is filled separately from the full list above, so
            // one can be set while the other is skipped when its collection is empty.
            if ((resp.FilteredScaleDefinitionTypes != null) 
                        && (resp.FilteredScaleDefinitionTypes.Count > 0))
            {
                ((ValueNodeBase<NodeBase<ScaleDefinitionTypeValueNode>, NodeBase<ScaleDefinitionTypeValueNode>>)(this.Model.FilteredScaleDefinitionTypes)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<NodeBase<ScaleDefinitionTypeValueNode>, NodeBase<ScaleDefinitionTypeValueNode>>)(this.Model.FilteredScaleDefinitionTypes)).Value, resp.FilteredScaleDefinitionTypes);
                ((ValueNodeBase<NodeBase<ScaleDefinitionTypeValueNode>, NodeBase<ScaleDefinitionTypeValueNode>>)(this.Model.FilteredScaleDefinitionTypes)).OriginalValue = ((ValueNodeBase<NodeBase<ScaleDefinitionTypeValueNode>, NodeBase<ScaleDefinitionTypeValueNode>>)(this.Model.FilteredScaleDefinitionTypes)).Value;
            }
            // The three boundary definition collections below share one node type but are guarded
            // one by one. Any mix of them may be updated in a single call.
            if ((resp.BoundaryDefinitionTypesOriginal != null) 
                        && (resp.BoundaryDefinitionTypesOriginal.Count > 0))
            {
                ((ValueNodeBase<NodeBase<BoundaryDefinitionTypeValueNode>, NodeBase<BoundaryDefinitionTypeValueNode>>)(this.Model.BoundaryDefinitionTypesOriginal)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<NodeBase<BoundaryDefinitionTypeValueNode>, NodeBase<BoundaryDefinitionTypeValueNode>>)(this.Model.BoundaryDefinitionTypesOriginal)).Value, resp.BoundaryDefinitionTypesOriginal);
                ((ValueNodeBase<NodeBase<BoundaryDefinitionTypeValueNode>, NodeBase<BoundaryDefinitionTypeValueNode>>)(this.Model.BoundaryDefinitionTypesOriginal)).OriginalValue = ((ValueNodeBase<NodeBase<BoundaryDefinitionTypeValueNode>, NodeBase<BoundaryDefinitionTypeValueNode>>)(this.Model.BoundaryDefinitionTypesOriginal)).Value;
            }
            // Left boundary definition types. An empty collection keeps the node's prior value
            // rather than clearing it.
            if ((resp.BoundaryDefinitionTypesLeft != null) 
                        && (resp.BoundaryDefinitionTypesLeft.Count > 0))
            {
                ((ValueNodeBase<NodeBase<BoundaryDefinitionTypeValueNode>, NodeBase<BoundaryDefinitionTypeValueNode>>)(this.Model.BoundaryDefinitionTypesLeft)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<NodeBase<BoundaryDefinitionTypeValueNode>, NodeBase<BoundaryDefinitionTypeValueNode>>)(this.Model.BoundaryDefinitionTypesLeft)).Value, resp.BoundaryDefinitionTypesLeft);
                ((ValueNodeBase<NodeBase<BoundaryDefinitionTypeValueNode>, NodeBase<BoundaryDefinitionTypeValueNode>>)(this.Model.BoundaryDefinitionTypesLeft)).OriginalValue = ((ValueNodeBase<NodeBase<BoundaryDefinitionTypeValueNode>, NodeBase<BoundaryDefinitionTypeValueNode>>)(this.Model.BoundaryDefinitionTypesLeft)).Value;
            }
            // Right boundary definition types, same guard and sequence as the left and original
            // lists.
            if ((resp.BoundaryDefinitionTypesRight != null) 
                        && (resp.BoundaryDefinitionTypesRight.Count > 0))
            {
                ((ValueNodeBase<NodeBase<BoundaryDefinitionTypeValueNode>, NodeBase<BoundaryDefinitionTypeValueNode>>)(this.Model.BoundaryDefinitionTypesRight)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<NodeBase<BoundaryDefinitionTypeValueNode>, NodeBase<BoundaryDefinitionTypeValueNode>>)(this.Model.BoundaryDefinitionTypesRight)).Value, resp.BoundaryDefinitionTypesRight);
                ((ValueNodeBase<NodeBase<BoundaryDefinitionTypeValueNode>, NodeBase<BoundaryDefinitionTypeValueNode>>)(this.Model.BoundaryDefinitionTypesRight)).OriginalValue = ((ValueNodeBase<NodeBase<BoundaryDefinitionTypeValueNode>, NodeBase<BoundaryDefinitionTypeValueNode>>)(this.Model.BoundaryDefinitionTypesRight)).Value;
            }
            // Unfiltered score definition types, transformed with the model's existing list passed
            // in as the first argument.
            if ((resp.ScoreDefinitionTypes != null) 
                        && (resp.ScoreDefinitionTypes.Count > 0))
            {
                ((ValueNodeBase<NodeBase<ScoreDefinitionTypeValueNode>, NodeBase<ScoreDefinitionTypeValueNode>>)(this.Model.ScoreDefinitionTypes)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<NodeBase<ScoreDefinitionTypeValueNode>, NodeBase<ScoreDefinitionTypeValueNode>>)(this.Model.ScoreDefinitionTypes)).Value, resp.ScoreDefinitionTypes);
                ((ValueNodeBase<NodeBase<ScoreDefinitionTypeValueNode>, NodeBase<ScoreDefinitionTypeValueNode>>)(this.Model.ScoreDefinitionTypes)).OriginalValue = ((ValueNodeBase<NodeBase<ScoreDefinitionTypeValueNode>, NodeBase<ScoreDefinitionTypeValueNode>>)(this.Model.ScoreDefinitionTypes)).Value;
            }
            // Filtered score definition types. Like the scale pair above, this is independent of
            // the unfiltered list.
            if ((resp.FilteredScoreDefinitionTypes != null) 
                        && (resp.FilteredScoreDefinitionTypes.Count > 0))
            {
                ((ValueNodeBase<NodeBase<ScoreDefinitionTypeValueNode>, NodeBase<ScoreDefinitionTypeValueNode>>)(this.Model.FilteredScoreDefinitionTypes)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<NodeBase<ScoreDefinitionTypeValueNode>, NodeBase<ScoreDefinitionTypeValueNode>>)(this.Model.FilteredScoreDefinitionTypes)).Value, resp.FilteredScoreDefinitionTypes);
                ((ValueNodeBase<NodeBase<ScoreDefinitionTypeValueNode>, NodeBase<ScoreDefinitionTypeValueNode>>)(this.Model.FilteredScoreDefinitionTypes)).OriginalValue = ((ValueNodeBase<NodeBase<ScoreDefinitionTypeValueNode>, NodeBase<ScoreDefinitionTypeValueNode>>)(this.Model.FilteredScoreDefinitionTypes)).Value;
            }
            // Variables and FunctionVariables use the same node type but come from separate
            // response fields, so each is checked and filled on its own.
            if ((resp.Variables != null) 
                        && (resp.Variables.Count > 0))
            {
                ((ValueNodeBase<NodeBase<MathFunctionVariableModelValueNode>, NodeBase<MathFunctionVariableModelValueNode>>)(this.Model.Variables)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<NodeBase<MathFunctionVariableModelValueNode>, NodeBase<MathFunctionVariableModelValueNode>>)(this.Model.Variables)).Value, resp.Variables);
                ((ValueNodeBase<NodeBase<MathFunctionVariableModelValueNode>, NodeBase<MathFunctionVariableModelValueNode>>)(this.Model.Variables)).OriginalValue = ((ValueNodeBase<NodeBase<MathFunctionVariableModelValueNode>, NodeBase<MathFunctionVariableModelValueNode>>)(this.Model.Variables)).Value;
            }
            // Function variables. Skipped when null or empty, exactly like Variables.
            if ((resp.FunctionVariables != null) 
                        && (resp.FunctionVariables.Count > 0))
            {
                ((ValueNodeBase<NodeBase<MathFunctionVariableModelValueNode>, NodeBase<MathFunctionVariableModelValueNode>>)(this.Model.FunctionVariables)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<NodeBase<MathFunctionVariableModelValueNode>, NodeBase<MathFunctionVariableModelValueNode>>)(this.Model.FunctionVariables)).Value, resp.FunctionVariables);
                ((ValueNodeBase<NodeBase<MathFunctionVariableModelValueNode>, NodeBase<MathFunctionVariableModelValueNode>>)(this.Model.FunctionVariables)).OriginalValue = ((ValueNodeBase<NodeBase<MathFunctionVariableModelValueNode>, NodeBase<MathFunctionVariableModelValueNode>>)(this.Model.FunctionVariables)).Value;
            }
            // The nullable flag is checked with HasValue rather than a null test. A response
            // holding false is written to the node, and only a missing value leaves it unchanged.
            // The raw bool? is assigned directly, with no adapter call.
            if (resp.DisplayEvaluationSystemRow.HasValue)
            {
                ((ValueNodeBase<bool?, INode>)(this.Model.DisplayEvaluationSystemRow)).Value = resp.DisplayEvaluationSystemRow;
                ((ValueNodeBase<bool?, INode>)(this.Model.DisplayEvaluationSystemRow)).OriginalValue = ((ValueNodeBase<bool?, INode>)(this.Model.DisplayEvaluationSystemRow)).Value;
            }
            // Plain string copy with no transform. Only null skips it, and any non-null string,
            // whatever its content, overwrites the node and its original value.
            if ((resp.SelectedEvalSystemName != null))
            {
                ((ValueNodeBase<string, INode>)(this.Model.SelectedEvalSystemName)).Value = resp.SelectedEvalSystemName;
                ((ValueNodeBase<string, INode>)(this.Model.SelectedEvalSystemName)).OriginalValue = ((ValueNodeBase<string, INode>)(this.Model.SelectedEvalSystemName)).Value;
            }
            // Search results for evaluation systems, filled only when at least one result is
            // present. Otherwise the previous results remain in the node.
            if ((resp.FoundEvaluationSystems != null) 
                        && (resp.FoundEvaluationSystems.Count > 0))
            {
                ((ValueNodeBase<NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>, NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>>)(this.Model.FoundEvaluationSystems)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>, NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>>)(this.Model.FoundEvaluationSystems)).Value, resp.FoundEvaluationSystems);
                ((ValueNodeBase<NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>, NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>>)(this.Model.FoundEvaluationSystems)).OriginalValue = ((ValueNodeBase<NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>, NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>>)(this.Model.FoundEvaluationSystems)).Value;
            }
            // Unlike the other collections, this one does not go through an adapter. The node's
            // Value is replaced by a new empty NodeBase, so any earlier children are dropped, and
            // OriginalValue is assigned before any child is added.
            if ((resp.SelectedVariables != null) 
                        && (resp.SelectedVariables.Count > 0))
            {
                ((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)(this.Model.SelectedVariables)).Value = new NodeBase<Int64ValueNode>();
                ((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)(this.Model.SelectedVariables)).OriginalValue = ((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)(this.Model.SelectedVariables)).Value;
                // Each long in Items is wrapped in an Int64ValueNode and appended in enumeration
                // order, with no duplicate check. For example, Items {5, 5, 9} yields three
                // children holding 5, 5 and 9.
                foreach (long val in resp.SelectedVariables.Items)
                {
                    ((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)(this.Model.SelectedVariables)).Value.AddChildNode(new Int64ValueNode(val));
                }
            }
            // Single variable being edited, handled like the other single-object fields: the
            // transform receives the node's old Value, then OriginalValue is set from the result.
            if ((resp.VariableInEdition != null))
            {
                ((ValueNodeBase<MathFunctionVariableModel, INode>)(this.Model.VariableInEdition)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<MathFunctionVariableModel, INode>)(this.Model.VariableInEdition)).Value, resp.VariableInEdition);
                ((ValueNodeBase<MathFunctionVariableModel, INode>)(this.Model.VariableInEdition)).OriginalValue = ((ValueNodeBase<MathFunctionVariableModel, INode>)(this.Model.VariableInEdition)).Value;
            }
            // Variable data types list, filled only when the collection is non-null and non-empty.
            if ((resp.VariableDataTypes != null) 
                        && (resp.VariableDataTypes.Count > 0))
            {
                ((ValueNodeBase<NodeBase<VariableDataTypeValueNode>, NodeBase<VariableDataTypeValueNode>>)(this.Model.VariableDataTypes)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<NodeBase<VariableDataTypeValueNode>, NodeBase<VariableDataTypeValueNode>>)(this.Model.VariableDataTypes)).Value, resp.VariableDataTypes);
                ((ValueNodeBase<NodeBase<VariableDataTypeValueNode>, NodeBase<VariableDataTypeValueNode>>)(this.Model.VariableDataTypes)).OriginalValue = ((ValueNodeBase<NodeBase<VariableDataTypeValueNode>, NodeBase<VariableDataTypeValueNode>>)(this.Model.VariableDataTypes)).Value;
            }
            // Value assignment types list, guarded and filled the same way as the variable data
            // types.
            if ((resp.ValueAssignmentTypes != null) 
                        && (resp.ValueAssignmentTypes.Count > 0))
            {
                ((ValueNodeBase<NodeBase<ValueAssignmentTypeValueNode>, NodeBase<ValueAssignmentTypeValueNode>>)(this.Model.ValueAssignmentTypes)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<NodeBase<ValueAssignmentTypeValueNode>, NodeBase<ValueAssignmentTypeValueNode>>)(this.Model.ValueAssignmentTypes)).Value, resp.ValueAssignmentTypes);
                ((ValueNodeBase<NodeBase<ValueAssignmentTypeValueNode>, NodeBase<ValueAssignmentTypeValueNode>>)(this.Model.ValueAssignmentTypes)).OriginalValue = ((ValueNodeBase<NodeBase<ValueAssignmentTypeValueNode>, NodeBase<ValueAssignmentTypeValueNode>>)(this.Model.ValueAssignmentTypes)).Value;
            }
            // This is the only field mapped through CoreModelsAdapter instead of
            // TenderingSupportModelsAdapter, matching its CurrencyRefDataModel node type. A null
            // currency leaves the previous currency in place.
            if ((resp.CurrentCurrency != null))
            {
                ((ValueNodeBase<CurrencyRefDataModel, INode>)(this.Model.CurrentCurrency)).Value = CoreModelsAdapter.Transform(((ValueNodeBase<CurrencyRefDataModel, INode>)(this.Model.CurrentCurrency)).Value, resp.CurrentCurrency);
                ((ValueNodeBase<CurrencyRefDataModel, INode>)(this.Model.CurrentCurrency)).OriginalValue = ((ValueNodeBase<CurrencyRefDataModel, INode>)(this.Model.CurrentCurrency)).Value;
            }
            // Selected math function, the last field copied before the hook runs.
            if ((resp.SelectedFunction != null))
            {
                ((ValueNodeBase<MathFunctionModel, INode>)(this.Model.SelectedFunction)).Value = TenderingSupportModelsAdapter.Transform(((ValueNodeBase<MathFunctionModel, INode>)(this.Model.SelectedFunction)).Value, resp.SelectedFunction);
                ((ValueNodeBase<MathFunctionModel, INode>)(this.Model.SelectedFunction)).OriginalValue = ((ValueNodeBase<MathFunctionModel, INode>)(this.Model.SelectedFunction)).Value;
            }
            // Runs only after every field above has been processed, so anything it reads from the
            // model already reflects this response. It is still reached when every field was
            // skipped, leaving the model as it was before the call.
            this.OnAfterFillModel();
        }
    }
}
