/*
 * Builds the part of the evaluation sheet edit view that belongs to one phase row inside one tab
 * item: a help-text cell, and an evaluations row whose cell holds a grid of comparative
 * evaluations. Each Initialize method creates one element, gives it this controller, its parent
 * and an Id built from rowIdxTabItems and rowIdxPhases, then calls the next Initialize method for
 * its child and adds that child. The grid takes its rows from phasesItem.Value.SimpleData, and a
 * row creator builds each row's four columns through per-cell Initialize calls. Every method is
 * virtual, so a derived controller can replace any single step and keep the rest of the chain.
 */
#pragma warning disable 0108 // suppress "Foo hides inherited member Foo. Use the new keyword if hiding was intended."

using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationSheetEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetEditModel>
    {
        /// <summary>
        /// Creates a help-text cell spanning three columns and puts the span from
        /// InitializeHelpTextElement in it. The tab index comes first in the Id and the phase index
        /// later: for rowIdxTabItems 2 and rowIdxPhases 0 the Id is
        /// "rptPhases_2_rptePhaseItem_trHelp_0_tdHelpText".
        /// </summary>
        public virtual MVCViewTableCell InitializePhasesPhaseItemHelpHelpTextElement(MVCViewElement parent , EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            var tdHelpText = new MVCViewTableCell(null) { Controller = this, Id = $"rptPhases_{rowIdxTabItems}_rptePhaseItem_trHelp_{rowIdxPhases}_tdHelpText", ParentElement = parent, ColumnSpan = new IntValueWrapper(3) };
            // The child collection has to exist before the span is added below.
            tdHelpText.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var spnHelpText = InitializeHelpTextElement(tdHelpText, phasesItem, rowIdxPhases, item, rowIdxTabItems);
            tdHelpText.ChildElements.Add(spnHelpText);

            tdHelpText.ColumnSpan = new IntValueWrapper(3);
            return tdHelpText;
        }

        /// <summary>
        /// Builds the help span with an Id of the form "spnHelpText_{tab}_{phase}". One wrapper
        /// instance holding the fixed sentence is shared by HelpText, Title and Text, and the first
        /// constructor argument is passed through as a key string.
        /// </summary>
        public virtual MVCViewSpan InitializeHelpTextElement(MVCViewElement parent , EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            var localizedStringInitHelpText = new StringValueWrapper("Please, select one of the following comparative evaluations to be the final decision");
            var spnHelpText = new MVCViewSpan("BusinessLine.Tendering.EvaluationSheetEdit.spnHelpText@@") { Controller = this, Id = $"spnHelpText_{rowIdxTabItems}_{rowIdxPhases}", ParentElement = parent, HelpText = localizedStringInitHelpText, Title = localizedStringInitHelpText, Text = localizedStringInitHelpText };
            // This branch runs only when the span's Text turns out to be a format wrapper, so that
            // its placeholder values can be exposed to the page.
            if (spnHelpText.Text is StringFormatValueWrapper)
            {
                List<object> sentencevalues = new List<object>();
                StringFormatValueWrapper formatValueWrapper = spnHelpText.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string>  val in formatValueWrapper.Values)
                {
                    // Each format value becomes one entry with an empty Value and its text as
                    // Text, or an empty Text when the value is unset. Two values "A" and one unset
                    // value give entries with Text "A" and "".
                    sentencevalues.Add(new { Value = string.Empty, Text = val.HasValue ? val.Value : string.Empty });

                }
                // The entry list is serialized by JsonHelper into the data-sentencevalues
                // attribute. That attribute is set only inside this branch.
                spnHelpText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }
            return spnHelpText;
        }

        /// <summary>
        /// Builds the row that carries the evaluations grid. It holds exactly one cell, whose Id
        /// follows the same tab-then-phase pattern as the help row.
        /// </summary>
        public virtual MVCViewTableRow InitializePhasesPhaseItemEvaluationsElement(MVCViewElement parent , EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            var trEvaluations = new MVCViewTableRow(null) { Controller = this, Id = $"rptPhases_{rowIdxTabItems}_rptePhaseItem_trEvaluations_{rowIdxPhases}", ParentElement = parent };
            // The cell collection has to exist before the cell is added below.
            trEvaluations.Cells = new MVCViewTableCellCollection();

            var tdCell1Evaluations = InitializePhasesPhaseItemEvaluationsCell1Element(trEvaluations, phasesItem, rowIdxPhases, item, rowIdxTabItems);
            trEvaluations.Cells.Add(tdCell1Evaluations);

            return trEvaluations;
        }

        /// <summary>
        /// Creates a three-column cell and places the grid from InitializeEvaluationsGridElement in
        /// it as its only child.
        /// </summary>
        public virtual MVCViewTableCell InitializePhasesPhaseItemEvaluationsCell1Element(MVCViewElement parent , EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            var tdCell1 = new MVCViewTableCell(null) { Controller = this, Id = $"rptPhases_{rowIdxTabItems}_rptePhaseItem_trEvaluations_{rowIdxPhases}_tdCell1", ParentElement = parent, ColumnSpan = new IntValueWrapper(3) };
            tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var grdEvaluationsGrid = InitializeEvaluationsGridElement(tdCell1, phasesItem, rowIdxPhases, item, rowIdxTabItems);
            tdCell1.ChildElements.Add(grdEvaluationsGrid);

            tdCell1.ColumnSpan = new IntValueWrapper(3);
            return tdCell1;
        }

        /// <summary>
        /// Builds the comparative-evaluations grid with the Id "grdEvaluationsGrid_{tab}_{phase}".
        /// The ValueNode lambda reads phasesItem.Value.SimpleData each time it is called, not when
        /// the grid is built. HelpText and Title share one empty-string wrapper.
        /// </summary>
        public virtual MVCViewGrid InitializeEvaluationsGridElement(MVCViewElement parent , EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            var localizedStringInitGrdEvaluationsGrid = new StringValueWrapper("");
            var grdEvaluationsGrid = new MVCViewGrid("BusinessLine.Tendering.EvaluationSheetEdit.grdEvaluationsGrid@@") { Controller = this, Id = $"grdEvaluationsGrid_{rowIdxTabItems}_{rowIdxPhases}", ValueNode = () => { return phasesItem.Value.SimpleData; }, ParentElement = parent, HelpText = localizedStringInitGrdEvaluationsGrid, Title = localizedStringInitGrdEvaluationsGrid };
            grdEvaluationsGrid.TableCssClass = "FenlalioGrid";
            // Marks the grid as not selectable.
            grdEvaluationsGrid.IsSelectable = false;
            // Four header columns are added in this order: select (5%), name, state and edit
            // (15%). Sorting is off for each of them. Their Id suffixes (_thColumnSelect,
            // _thColumnName, _thStateLabel, _thColumnEdit) must match the HeaderId values used for
            // the row columns below.
            var headerColumndgrdEvaluationsGridtdColumnSelect = new MVCViewGridHeaderColumn(null) { Id = $"grdEvaluationsGrid_{rowIdxTabItems}_{rowIdxPhases}" + "_thColumnSelect", Text = new StringValueWrapper(""), DisplayOrderBy = false, Width = new Unit("5%") };
            grdEvaluationsGrid.HeaderColumns.Add(headerColumndgrdEvaluationsGridtdColumnSelect);

            var headerColumndgrdEvaluationsGridtdColumnName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationSheetEdit.tdColumnNameP2Gen@@@") { Id = $"grdEvaluationsGrid_{rowIdxTabItems}_{rowIdxPhases}" + "_thColumnName", Text = new StringValueWrapper("Comparative Evaluation Name"), DisplayOrderBy = false };
            grdEvaluationsGrid.HeaderColumns.Add(headerColumndgrdEvaluationsGridtdColumnName);

            var headerColumndgrdEvaluationsGridtdStateLabel = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationSheetEdit.tdStateLabelP2Gen@@@") { Id = $"grdEvaluationsGrid_{rowIdxTabItems}_{rowIdxPhases}" + "_thStateLabel", Text = new StringValueWrapper("State"), DisplayOrderBy = false };
            grdEvaluationsGrid.HeaderColumns.Add(headerColumndgrdEvaluationsGridtdStateLabel);

            var headerColumndgrdEvaluationsGridtdColumnEdit = new MVCViewGridHeaderColumn(null) { Id = $"grdEvaluationsGrid_{rowIdxTabItems}_{rowIdxPhases}" + "_thColumnEdit", Text = new StringValueWrapper(""), DisplayOrderBy = false, Width = new Unit("15%") };
            grdEvaluationsGrid.HeaderColumns.Add(headerColumndgrdEvaluationsGridtdColumnEdit);

            // Called with a row index and one collection item. The lambda captures phasesItem,
            // rowIdxPhases, item and rowIdxTabItems, so each row's cell builders see the phase and
            // tab the grid belongs to.
            var rowCreatordgrdEvaluationsGrid = new MVCViewGridRowCreator<ComparativeEvaluationSimpleDataModelValueNode>((rowIdxEvaluationsGrid, evaluationsGridItem) => 
                {
                    var trColumnssgrdEvaluationsGrid = new MVCViewGridRow(grdEvaluationsGrid, rowIdxEvaluationsGrid, null) { Controller = this };
                    // A row copies the grid's visibility at the moment the row is created. A later
                    // change to the grid's visibility does not reach rows that already exist.
                    trColumnssgrdEvaluationsGrid.IsVisible = grdEvaluationsGrid.IsVisible;

                    // A column Id puts "td" in front of the header suffix. For tab 2 and phase 0
                    // this gives "grdEvaluationsGrid_2_0td_thColumnSelect", and the HeaderId
                    // "grdEvaluationsGrid_2_0_thColumnSelect" ties the column to the header
                    // created above. Its width repeats the header's 5%.
                    var tdColumndgrdEvaluationsGridCol1 = new MVCViewGridColumn(trColumnssgrdEvaluationsGrid, null) { Id = $"grdEvaluationsGrid_{rowIdxTabItems}_{rowIdxPhases}" + "td_thColumnSelect", HeaderId = $"grdEvaluationsGrid_{rowIdxTabItems}_{rowIdxPhases}" + "_thColumnSelect", Width = new Unit("5%") };
                    trColumnssgrdEvaluationsGrid.Columns.Add(tdColumndgrdEvaluationsGridCol1);

                    var itemColumndgrdEvaluationsGridtdColumnSelect = InitializeEvaluationsGridColumnSelectSelectElement(tdColumndgrdEvaluationsGridCol1, evaluationsGridItem, rowIdxEvaluationsGrid, phasesItem, rowIdxPhases, item, rowIdxTabItems);
                    tdColumndgrdEvaluationsGridCol1.Elements.Add(itemColumndgrdEvaluationsGridtdColumnSelect);

                    var tdColumndgrdEvaluationsGridCol2 = new MVCViewGridColumn(trColumnssgrdEvaluationsGrid, null) { Id = $"grdEvaluationsGrid_{rowIdxTabItems}_{rowIdxPhases}" + "td_thColumnName", HeaderId = $"grdEvaluationsGrid_{rowIdxTabItems}_{rowIdxPhases}" + "_thColumnName" };
                    trColumnssgrdEvaluationsGrid.Columns.Add(tdColumndgrdEvaluationsGridCol2);

                    // The name and state columns have no width, so they take whatever space the
                    // select and edit columns leave.
                    var itemColumndgrdEvaluationsGridtdColumnName = InitializeColumnNameP2GenTitleElement(tdColumndgrdEvaluationsGridCol2, evaluationsGridItem, rowIdxEvaluationsGrid, phasesItem, rowIdxPhases, item, rowIdxTabItems);
                    tdColumndgrdEvaluationsGridCol2.Elements.Add(itemColumndgrdEvaluationsGridtdColumnName);

                    var tdColumndgrdEvaluationsGridCol3 = new MVCViewGridColumn(trColumnssgrdEvaluationsGrid, null) { Id = $"grdEvaluationsGrid_{rowIdxTabItems}_{rowIdxPhases}" + "td_thStateLabel", HeaderId = $"grdEvaluationsGrid_{rowIdxTabItems}_{rowIdxPhases}" + "_thStateLabel" };
                    trColumnssgrdEvaluationsGrid.Columns.Add(tdColumndgrdEvaluationsGridCol3);

                    var itemColumndgrdEvaluationsGridtdStateLabel = InitializeStateLabelP2GenStateElement(tdColumndgrdEvaluationsGridCol3, evaluationsGridItem, rowIdxEvaluationsGrid, phasesItem, rowIdxPhases, item, rowIdxTabItems);
                    tdColumndgrdEvaluationsGridCol3.Elements.Add(itemColumndgrdEvaluationsGridtdStateLabel);

                    var tdColumndgrdEvaluationsGridCol4 = new MVCViewGridColumn(trColumnssgrdEvaluationsGrid, null) { Id = $"grdEvaluationsGrid_{rowIdxTabItems}_{rowIdxPhases}" + "td_thColumnEdit", HeaderId = $"grdEvaluationsGrid_{rowIdxTabItems}_{rowIdxPhases}" + "_thColumnEdit", Width = new Unit("15%") };
                    trColumnssgrdEvaluationsGrid.Columns.Add(tdColumndgrdEvaluationsGridCol4);

                    // The fourth column holds two elements, the edit element first and the view
                    // element after it, and they appear in that order.
                    var itemColumndgrdEvaluationsGridtdColumnEditEdit = InitializeEditP3GenElement(tdColumndgrdEvaluationsGridCol4, evaluationsGridItem, rowIdxEvaluationsGrid, phasesItem, rowIdxPhases, item, rowIdxTabItems);
                    tdColumndgrdEvaluationsGridCol4.Elements.Add(itemColumndgrdEvaluationsGridtdColumnEditEdit);

                    var itemColumndgrdEvaluationsGridtdColumnEditView = InitializeViewP3GenElement(tdColumndgrdEvaluationsGridCol4, evaluationsGridItem, rowIdxEvaluationsGrid, phasesItem, rowIdxPhases, item, rowIdxTabItems);
                    tdColumndgrdEvaluationsGridCol4.Elements.Add(itemColumndgrdEvaluationsGridtdColumnEditView);

                    return trColumnssgrdEvaluationsGrid;
                } );

            // The rows creator wraps the SimpleData collection together with the row creator. It
            // reads phasesItem.Value.SimpleData immediately, while the grid is being built.
            grdEvaluationsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ComparativeEvaluationSimpleDataModelValueNode, ComparativeEvaluationSimpleDataModel>(phasesItem.Value.SimpleData, rowCreatordgrdEvaluationsGrid);
            // A node identifier is assigned only when the phase has a value, SimpleData is present
            // and SimpleData is enabled. Otherwise NodeId is left as it was.
            if (phasesItem.HasValue && phasesItem.Value.SimpleData != null && phasesItem.Value.SimpleData.IsEnabled)
            {
                var identifierdgrdEvaluationsGrid = new MVCViewElementNodeIdentifier(phasesItem.Value.SimpleData);
                // The identifier's Name equals the grid's Id. This links the collection node to
                // this particular grid instance, for example "grdEvaluationsGrid_2_0".
                identifierdgrdEvaluationsGrid.Name = $"grdEvaluationsGrid_{rowIdxTabItems}_{rowIdxPhases}";
                phasesItem.Value.SimpleData.NodeId = identifierdgrdEvaluationsGrid;
            }

            return grdEvaluationsGrid;
        }
    }
}
