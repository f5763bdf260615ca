/*
 * Builds part of a view element tree for a team configuration table: a row, visible only while the
 * team's approval workflow hooks have a value, holding one three-column cell that contains a
 * repeater over those hooks. The row, cell and repeater are kept in fields and built lazily: each
 * initializer returns early if its field is already set, and each sets its ParentElement from the
 * field its caller has just assigned, so the chain runs row, then cell, then repeater. For every
 * hook the repeater yields, a per-item table is built fresh, with a header row holding a
 * translated label and a steps row, and each of its ids ends in the row index.
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Workflow.Models;
    using AlneDex.Mvc.Marketplace.Workflow.Models;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.ExtensionMethods;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
    using Fenlalio.CommonLibrary.MvcLib.Messaging;
    using AlneDex.ReferenceData.Mvc.Client;
    using Fenlalio.ReferenceData.MvcLib;
    using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.MvcLib.Reports;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using AlneDex.Archive.Client;
    using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
    using AlneDex.Services.Community.Contracts.DataContracts;
    using AlneDex.Services.Community.Contracts.MessageContracts;
    using AlneDex.Services.Marketplace.Contracts.DataContracts;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.Services.Contracts.MessageContracts;
    using Fenlalio.Translator.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib.JavaScript;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib;

    public abstract partial class AnnualPurchasingPlanWorkflowViewControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanWorkflowViewModel>
    {
        /// <summary>
        /// Builds the row only once. ParentElement takes whatever _tblTeamConfigurationTable holds
        /// at this moment, so the table field needs to be assigned before this runs if the row is
        /// to have a parent.
        /// </summary>
        public virtual void InitializeTeamConfigurationTableDefinedWorkflowRowElement()
        {
            if (this._tblTeamConfigurationTableTrDefinedWorkflowRow == null)
            {

                this._tblTeamConfigurationTableTrDefinedWorkflowRow = new MVCViewTableRow() 
                { 
                    Controller = this,
                    Id = @"tblTeamConfigurationTable_trDefinedWorkflowRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.Team.Value.ApprovalWorkflowHooks.HasValue),
                    ParentElement = _tblTeamConfigurationTable
                };
                _tblTeamConfigurationTableTrDefinedWorkflowRow.Cells = new MVCViewTableCellCollection();
                // The cell initializer has to run before the Add, because it fills the field added
                // on the next line and reads the row field assigned just above as its parent.
                InitializeTeamConfigurationTableDefinedWorkflowRowDefinedWorkflowCellElement();
                _tblTeamConfigurationTableTrDefinedWorkflowRow.Cells.Add(_tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell);
            }
        }
        public virtual void InitializeTeamConfigurationTableDefinedWorkflowRowDefinedWorkflowCellElement()
        {
            if (this._tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell == null)
            {

                this._tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell = new MVCViewTableCell() 
                { 
                    Controller = this,
                    Id = @"tblTeamConfigurationTable_trDefinedWorkflowRow_tdDefinedWorkflowCell",
                    ColumnSpan = new IntValueWrapper(3),
                    ParentElement = _tblTeamConfigurationTableTrDefinedWorkflowRow
                };
                _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The repeater must be created here first: the Add reads _rptWorkflows, and the
                // repeater's ParentElement reads the cell field assigned above.
                InitializeWorkflowsElement();
                _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell.ChildElements.Add(_rptWorkflows);
                _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell.ColumnSpan = new IntValueWrapper(3);
            }
        }
        public virtual void InitializeWorkflowsElement()
        {
            if (this._rptWorkflows == null)
            {

                this._rptWorkflows = new MVCViewRepeater() 
                { 
                    Controller = this,
                    Id = @"rptWorkflows",
                    ValueNode = () => Model.Team.Value.ApprovalWorkflowHooks,
                    ParentElement = _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell
                };
                // The creator calls this callback with a row index and a hook node. It always
                // returns a repeater element for that index, but fills it only for qualifying
                // hooks.
                _rptWorkflows.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ProcedureWorkflowHookModelValueNode,ProcedureWorkflowHookModel>(Model.Team.Value.ApprovalWorkflowHooks, (int rowIdxWorkflows, ProcedureWorkflowHookModelValueNode item) => {
                    MVCViewRepeaterElement __result = new MVCViewRepeaterElement(_rptWorkflows, rowIdxWorkflows) { Controller = this}
                    ;
                    // A hook gets a table only if its type is not "ProposalOpenning" and it has a
                    // redefined workflow with task groups. For example, a "ProposalOpenning" hook
                    // at index 1 still yields an element for row 1, but with no items, so nothing
                    // renders there.
                    if (!object.Equals(item.Value.ProcedureHookType.Value, @"ProposalOpenning") && item.Value.RedefinedWorkflow.HasValue && item.Value.RedefinedWorkflow.Value.TaksGroups.HasValue)
                    {
                        MVCViewRepeaterElementItem __item0 = new MVCViewRepeaterElementItem(__result) { ParentElement = __result}
                        ;
                        __result.Items.Add(__item0);
                        MVCViewTable __table0 = InitializeTableWorflowsElement(__item0, item, rowIdxWorkflows);
                        __item0.Elements.Add(__table0);
                    }
                    return __result;
                } );
                // The node identifier named after the repeater is attached only when the team has
                // a value, the hooks node is non-null and it is enabled. Otherwise NodeId is left
                // as it was.
                if (Model.Team.HasValue && Model.Team.Value.ApprovalWorkflowHooks != null && Model.Team.Value.ApprovalWorkflowHooks.IsEnabled)
                {
                    MVCViewElementNodeIdentifier ___id_blSkeletonInterface0 = new MVCViewElementNodeIdentifier(Model.Team.Value.ApprovalWorkflowHooks);
                    ___id_blSkeletonInterface0.Name = @"rptWorkflows";
                    Model.Team.Value.ApprovalWorkflowHooks.NodeId = ___id_blSkeletonInterface0;
                }
            }
        }
        /// <summary>
        /// Built anew for each repeated item, not cached. The index keeps ids unique, so row 2
        /// gives "tblTableWorflows_2". The header row is added before the steps row, and that order
        /// is the order they appear in.
        /// </summary>
        public virtual MVCViewTable InitializeTableWorflowsElement(MVCViewElement parent, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            MVCViewTable __table1 = new MVCViewTable()
            {
                Controller = this,
                Id = string.Format(@"tblTableWorflows_{0}", rowIdxWorkflows),
                CssClass = @"Padding0 Margin0 FloatLeft Width33",
                ParentElement = parent
            };
            
            __table1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTableRow __tr0 = InitializeTableWorflowsHookElement(__table1, item, rowIdxWorkflows);
            __table1.ChildElements.Add(__tr0);
            MVCViewTableRow __tr1 = InitializeRepeaterStepsRowElement(__table1, item, rowIdxWorkflows);
            __table1.ChildElements.Add(__tr1);
            return __table1;
        }

        /// <summary>
        /// Header row holding a single cell. Its id extends the table's id, giving
        /// "tblTableWorflows_2_trHook" for index 2.
        /// </summary>
        public virtual MVCViewTableRow InitializeTableWorflowsHookElement(MVCViewElement parent, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            MVCViewTableRow __result = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format(@"tblTableWorflows_{0}_trHook", rowIdxWorkflows),
                ParentElement = parent
            };
            
            __result.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell __td0 = InitializeTableWorflowsHookHookElement(__result, item, rowIdxWorkflows);
            __result.Cells.Add(__td0);
            return __result;
        }

        /// <summary>
        /// Header cell styled "WorkflowHeader" and spanning three columns. Its only child is the
        /// label span built below.
        /// </summary>
        public virtual MVCViewTableCell InitializeTableWorflowsHookHookElement(MVCViewElement parent, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            MVCViewTableCell __result = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format(@"tblTableWorflows_{0}_trHook_tdHook", rowIdxWorkflows),
                CssClass = @"WorkflowHeader",
                ParentElement = parent
            };
            
            __result.ColumnSpan = new IntValueWrapper(3);
            __result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan __spTranslatedProcedureHookLabel0 = InitializeTranslatedProcedureHookLabelElement(__result, item, rowIdxWorkflows);
            __result.ChildElements.Add(__spTranslatedProcedureHookLabel0);
            __result.ColumnSpan = new IntValueWrapper(3);
            return __result;
        }

        public virtual MVCViewSpan InitializeTranslatedProcedureHookLabelElement(MVCViewElement parent, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            MVCViewSpan __result = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format(@"spnTranslatedProcedureHookLabel_{0}", rowIdxWorkflows),
                ParentElement = parent
            };
            
            // Text is the hook's label when both the item and its label have values, and null
            // otherwise, so a missing label gives an empty span rather than an exception.
            __result.Text = item.HasValue && item.Value.ProcedureHookLabel.HasValue ? item.Value.ProcedureHookLabel : null;
            // Only a format-based label gets the extra attribute. A plain label or a null Text
            // skips this block.
            if(__result.Text is StringFormatValueWrapper)
            {
                var __sentenceValues = new List<object>();
                var __stringFormat = __result.Text as StringFormatValueWrapper;
                foreach(var __value in __stringFormat.Values)
                {
                    // Each format value becomes an entry with an empty key. A value that has none
                    // is written as an empty string, so a label with two values, the second unset,
                    // serialises as two entries, the second holding an empty value.
                    __sentenceValues.Add(new { key = string.Empty, value = __value.HasValue ? __value.Value : string.Empty });
                }
                // The list is serialised into the span's "data-sentencevalues" attribute, so the
                // page gets the label's format values along with its text.
                __result.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            return __result;
        }

        /// <summary>
        /// Second row of each per-item table. It holds one cell, built with the same item and
        /// index, and its id takes the form "trRepeaterStepsRow_{index}".
        /// </summary>
        public virtual MVCViewTableRow InitializeRepeaterStepsRowElement(MVCViewElement parent, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            MVCViewTableRow __result = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format(@"trRepeaterStepsRow_{0}", rowIdxWorkflows),
                ParentElement = parent
            };
            
            __result.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell __td0 = InitializeRepeaterStepsRowRepeaterStepsCellElement(__result, item, rowIdxWorkflows);
            __result.Cells.Add(__td0);
            return __result;
        }
    }
}
