/*
 * Builds the view-element tree for the hook part of one row in the workflows repeater: a header
 * cell holding a label span, and a repeater of task groups whose rows each hold an information
 * cell. Each Initialize method creates one element, links it to this controller and its parent,
 * gives it an id built from the row indexes, then calls the next Initialize methods for its
 * children and adds what they return. Ids nest: a step row's id repeats the workflow index before
 * its own step index, so ids stay distinct across both repeaters. Every method is virtual, so a
 * derived controller can replace any single element without rebuilding the rest.
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated {
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Attributes;
    using Fenlalio.CommonLibrary.MetaModels.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Modules;
    using Fenlalio.CommonLibrary.Services.Contracts.Search;
    using AlneDex.Mvc.Marketplace.Workflow.Models;
    using AlneDex.BLTemplate.Mvc.Workflow.Models;
    
    
    public abstract partial class ProcedureWorkflowViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel> {

        /// <summary>
        /// Builds the hook header cell for workflow row rowIdxWorkflows, with one child, the hook
        /// label span. For rowIdxWorkflows = 2 the id is "rptWorkflows_rpteHook_trHook_2_tdHook".
        /// </summary>
        public virtual MVCViewTableCell InitializeWorkflowsHookHookHookElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows) {
            MVCViewTableCell workflows_Hook_Hook_Hook = new MVCViewTableCell();
            workflows_Hook_Hook_Hook.Controller = this;
            workflows_Hook_Hook_Hook.Id = string.Format("rptWorkflows_rpteHook_trHook_{0}_tdHook", rowIdxWorkflows);
            workflows_Hook_Hook_Hook.CssClass = "PaddingTop8";
            workflows_Hook_Hook_Hook.ParentElement = parent;
            workflows_Hook_Hook_Hook.ColumnSpan = new IntValueWrapper(3);
            MVCViewTableCell _tdHook = workflows_Hook_Hook_Hook;
            // The child collection has to exist before the Add below, since the cell is created
            // without one.
            _tdHook.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewSpan _spnTranslatedProcedureHookLabel = this.InitializeTranslatedProcedureHookLabelElement(_tdHook, item, rowIdxWorkflows);
            _tdHook.ChildElements.Add(_spnTranslatedProcedureHookLabel);

            // The span of 3 is assigned a second time after the child is built, so the cell has a
            // column span of 3 at the point it is returned.
            _tdHook.ColumnSpan = new IntValueWrapper(3);
            return workflows_Hook_Hook_Hook;
        }

        /// <summary>
        /// Builds the label span for the hook of workflow row rowIdxWorkflows, with id
        /// "spnTranslatedProcedureHookLabel_{rowIdxWorkflows}", for example
        /// "spnTranslatedProcedureHookLabel_0".
        /// </summary>
        public virtual MVCViewSpan InitializeTranslatedProcedureHookLabelElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows) {
            MVCViewSpan translated_Procedure_Hook_Label = new MVCViewSpan();
            translated_Procedure_Hook_Label.Controller = this;
            translated_Procedure_Hook_Label.Id = string.Format("spnTranslatedProcedureHookLabel_{0}", rowIdxWorkflows);
            translated_Procedure_Hook_Label.CssClass = "TitleTextLarge";
            translated_Procedure_Hook_Label.ParentElement = parent;
            MVCViewSpan _spnTranslatedProcedureHookLabel = translated_Procedure_Hook_Label;
            // The && short-circuits, so item.Value is read only when the item has a value. The
            // text is null when the item or its label has no value.
            _spnTranslatedProcedureHookLabel.Text = (item.HasValue && item.Value.ProcedureHookLabel.HasValue ? item.Value.ProcedureHookLabel : null);
            // The is test is false for null text and for any other wrapper type, so only
            // format-string labels get the data attribute.
            if ((_spnTranslatedProcedureHookLabel.Text is StringFormatValueWrapper)) {
                List<object> _sentenceValues = new List<object>();
                StringFormatValueWrapper _sentenceLabel = (_spnTranslatedProcedureHookLabel.Text as StringFormatValueWrapper);
                // Each format argument becomes an object with an empty resourceId and its string
                // as content, or an empty string when the argument wrapper has no value, so the
                // list has one entry per argument in the same order.
                foreach (IValueWrapper<string> _sentenceItem in _sentenceLabel.Values) {
                    _sentenceValues.Add(new {
                            resourceId = string.Empty,
                            content = (((IValueWrapper)_sentenceItem).HasValue ? _sentenceItem.Value : string.Empty),
                    });
                }
                // The list is serialized through JsonHelper into the data-sentencevalues
                // attribute, where the rendered page can read the argument values.
                translated_Procedure_Hook_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
            }
            return _spnTranslatedProcedureHookLabel;
        }

        /// <summary>
        /// Builds the repeater over the task groups of the hook's redefined workflow, with id
        /// "rptWorkflows_rpteHook_rptSteps_{rowIdxWorkflows}".
        /// </summary>
        public virtual MVCViewRepeater InitializeWorkflowsHookStepsElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows) {
            MVCViewRepeater workflows_Hook_Steps = new MVCViewRepeater();
            workflows_Hook_Steps.Controller = this;
            workflows_Hook_Steps.Id = string.Format("rptWorkflows_rpteHook_rptSteps_{0}", rowIdxWorkflows);
            // The lambda reads item.Value.RedefinedWorkflow.Value.TaksGroups only when the
            // repeater invokes it, not when it is assigned here.
            workflows_Hook_Steps.ValueNode = (() =>  {
                    return item.Value.RedefinedWorkflow.Value.TaksGroups;
            });
            workflows_Hook_Steps.ParentElement = parent;
            MVCViewRepeater _rptWorkflowsRpteHookRptSteps = workflows_Hook_Steps;
            // Unlike ValueNode, the collection passed to the creator is read right now, while this
            // method runs. The creator lambda is called once per task group with that group's row
            // index and node.
            MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModel> _rptWorkflowsRpteHookRptStepsElementcreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModel>(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModel>)(item.Value.RedefinedWorkflow.Value.TaksGroups)), new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode>((int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem) =>  {
                        // Each task-group row gets a repeater element tied to this repeater and to
                        // rowIdxSteps, holding a single item that carries the row's elements.
                        MVCViewRepeaterElement workflows_Hook_Steps_StepsElement = new MVCViewRepeaterElement(_rptWorkflowsRpteHookRptSteps, rowIdxSteps);
                        workflows_Hook_Steps_StepsElement.Controller = this;
                        MVCViewRepeaterElement _rptWorkflowsRpteHookRptStepsElement = workflows_Hook_Steps_StepsElement;
                        MVCViewRepeaterElementItem _rptWorkflowsRpteHookRptStepsElementItem = new MVCViewRepeaterElementItem(_rptWorkflowsRpteHookRptStepsElement);
                        _rptWorkflowsRpteHookRptStepsElementItem.ParentElement = _rptWorkflowsRpteHookRptStepsElement;
                        _rptWorkflowsRpteHookRptStepsElement.Items.Add(_rptWorkflowsRpteHookRptStepsElementItem);
                        
                        // The step row is added before the nested tasks repeater, so the item's
                        // Elements hold those two in that order. Both receive the step and the
                        // workflow indexes and nodes, so their ids can combine the two indexes.
                        MVCViewTableRow _trSteps = this.InitializeWorkflowsHookStepsStepsStepsElement(_rptWorkflowsRpteHookRptStepsElementItem, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                        _rptWorkflowsRpteHookRptStepsElementItem.Elements.Add(_trSteps);

                        MVCViewRepeater _rptSteps = this.InitializeWorkflowsHookStepsStepsTasksElement(_rptWorkflowsRpteHookRptStepsElementItem, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
                        _rptWorkflowsRpteHookRptStepsElementItem.Elements.Add(_rptSteps);
                        return _rptWorkflowsRpteHookRptStepsElement;
                }));
            _rptWorkflowsRpteHookRptSteps.ElementCreator = _rptWorkflowsRpteHookRptStepsElementcreator;
            // The navigation identifier is attached only when the item and its redefined workflow
            // have values, the task-group collection is not null and it is enabled. The && chain
            // stops at the first false test, so no value is read past a failed check.
            if ((item.HasValue 
                        && (item.Value.RedefinedWorkflow.HasValue 
                        && ((item.Value.RedefinedWorkflow.Value.TaksGroups != null) 
                        && item.Value.RedefinedWorkflow.Value.TaksGroups.IsEnabled)))) {
                MVCViewElementNodeIdentifier _navigationIdentifier = new MVCViewElementNodeIdentifier(item.Value.RedefinedWorkflow.Value.TaksGroups);
                // The identifier name matches the repeater's own Id format, so for rowIdxWorkflows
                // = 0 both read "rptWorkflows_rpteHook_rptSteps_0".
                _navigationIdentifier.Name = string.Format("rptWorkflows_rpteHook_rptSteps_{0}", rowIdxWorkflows);
                item.Value.RedefinedWorkflow.Value.TaksGroups.NodeId = _navigationIdentifier;
            }
            return _rptWorkflowsRpteHookRptSteps;
        }

        /// <summary>
        /// Builds the table row for one task group, containing a single cell. For rowIdxWorkflows =
        /// 1 and rowIdxSteps = 4 the id is "rptWorkflows_rpteHook_rptSteps_1_rpteSteps_trSteps_4".
        /// </summary>
        public virtual MVCViewTableRow InitializeWorkflowsHookStepsStepsStepsElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows) {
            MVCViewTableRow workflows_Hook_Steps_Steps_Steps = new MVCViewTableRow();
            workflows_Hook_Steps_Steps_Steps.Controller = this;
            workflows_Hook_Steps_Steps_Steps.Id = string.Format("rptWorkflows_rpteHook_rptSteps_{0}_rpteSteps_trSteps_{1}", rowIdxWorkflows, rowIdxSteps);
            workflows_Hook_Steps_Steps_Steps.ParentElement = parent;
            MVCViewTableRow _trSteps = workflows_Hook_Steps_Steps_Steps;
            // A fresh cell collection is created here, before the Add, because the new row has
            // none.
            _trSteps.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell _tdStepsAllInfo = this.InitializeWorkflowsHookStepsStepsStepsStepsAllInfoElement(_trSteps, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            _trSteps.Cells.Add(_tdStepsAllInfo);
            return workflows_Hook_Steps_Steps_Steps;
        }

        /// <summary>
        /// Builds the information cell of a task-group row, spanning three columns, with the row id
        /// plus "_tdStepsAllInfo" as its id.
        /// </summary>
        public virtual MVCViewTableCell InitializeWorkflowsHookStepsStepsStepsStepsAllInfoElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows) {
            MVCViewTableCell workflows_Hook_Steps_Steps_Steps_Steps_All_Info = new MVCViewTableCell();
            workflows_Hook_Steps_Steps_Steps_Steps_All_Info.Controller = this;
            workflows_Hook_Steps_Steps_Steps_Steps_All_Info.Id = string.Format("rptWorkflows_rpteHook_rptSteps_{0}_rpteSteps_trSteps_{1}_tdStepsAllInfo", rowIdxWorkflows, rowIdxSteps);
            workflows_Hook_Steps_Steps_Steps_Steps_All_Info.CssClass = "PaddingTop3";
            workflows_Hook_Steps_Steps_Steps_Steps_All_Info.ParentElement = parent;
            workflows_Hook_Steps_Steps_Steps_Steps_All_Info.ColumnSpan = new IntValueWrapper(3);
            MVCViewTableCell _tdStepsAllInfo = workflows_Hook_Steps_Steps_Steps_Steps_All_Info;
            _tdStepsAllInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The children are added in a fixed order: two spans and then the spacer literal. Each
            // child gets both row indexes, and the task-group node and hook node are passed along
            // too.
            MVCViewSpan _spnStep012Gen = this.InitializeStep012GenElement(_tdStepsAllInfo, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            _tdStepsAllInfo.ChildElements.Add(_spnStep012Gen);

            MVCViewSpan _spnStep01Gen = this.InitializeStep01GenElement(_tdStepsAllInfo, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            _tdStepsAllInfo.ChildElements.Add(_spnStep01Gen);

            MVCViewLiteral _litSpacer2 = this.InitializeSpacer2Element(_tdStepsAllInfo, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            _tdStepsAllInfo.ChildElements.Add(_litSpacer2);

            // As in the hook cell, the span of 3 is set again after the children are added, so the
            // returned cell has a span of 3.
            _tdStepsAllInfo.ColumnSpan = new IntValueWrapper(3);
            return workflows_Hook_Steps_Steps_Steps_Steps_All_Info;
        }
    }
}
