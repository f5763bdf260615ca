/*
 * Builds the planned acquisitions grid for the opportunity detail page from
 * Model.PlanedAcquisitionResult, along with the span that renders a row's categories. The grid is
 * created once per controller instance and placed in a cell of the annual purchasing plan table.
 * It gets a numbered paginator, six header columns and a row builder, and is then tied to the
 * model node through a row creator and, when that node is enabled, a node identifier. Rows are not
 * built here. The builder lambda runs later for each item of the collection node and fills each
 * row's six cells through the per-cell Initialize methods, such as
 * InitializeGridAcqCategoriesSpanElement.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Application;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Utility;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Chart;
using Fenlalio.CommonLibrary.MvcLib.Conditions;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Conventions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Value;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Services;
using Fenlalio.CommonLibrary.Workflows;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        #region UI Elements (Generated)

        #region EmptySpace

        /// <summary>
        /// Sets up _grdPlannedAcquisitionsGrid unless it already exists. A second call changes
        /// nothing, so paging and column settings taken from the model on the first call stay in
        /// place even if the model changes later.
        /// </summary>
        public virtual void InitializePlannedAcquisitionsGridElement()
        {
            if (_grdPlannedAcquisitionsGrid == null)
            {
                // This single empty wrapper is shared by HelpText and Title, so neither the help
                // text nor the title carries any text.
                var elementEmpty = new StringValueWrapper("");
                // ValueNode is a lambda, so the grid reads Model.PlanedAcquisitionResult each time
                // it evaluates it rather than keeping the node present now. ParentElement reads
                // the parent cell field as it stands at this moment, so that cell must be
                // initialized before this method or the grid gets a null parent.
                _grdPlannedAcquisitionsGrid = new MVCViewGrid("Community.Tendering.OpportunityDetail.grdPlannedAcquisitionsGrid")
                {
                    Controller = this, 
                    Id = @"grdPlannedAcquisitionsGrid",
                    ValueNode = () => Model.PlanedAcquisitionResult, 
                    Width = new Unit("100%"), 
                    ParentElement = _tblAnnualPurchasingPlanListTrRow2TdCell1, 
                    HelpText = elementEmpty, 
                    Title = elementEmpty, 
                    TableCssClass = "FenlalioGrid", 
                    IsSelectable = false, 
                };


                // A paginator is attached only when the result node holds a value; otherwise the
                // grid has no paginator and no active paginator.
                if (Model.PlanedAcquisitionResult.Value != null)
                {
                    // The paginator takes its page data from the value node, namely the child node
                    // count and whether more child nodes exist beyond those loaded.
                    var paginator = new MVCViewNumberedPaginatorGrid(Model.PlanedAcquisitionResult.Value.ChildNodesCount, Model.PlanedAcquisitionResult.Value.HasMoreChildNodes, _grdPlannedAcquisitionsGrid);
                    // Paging posts back to the PlannedAcquisitionsGridGoToPage action of the
                    // OpportunityDetail controller in this area, so that action name must match an
                    // action that exists.
                    paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    paginator.PostBackTrigger.ActionName = "PlannedAcquisitionsGridGoToPage";
                    paginator.PostBackTrigger.ControllerName = "OpportunityDetail";
                    _grdPlannedAcquisitionsGrid.Paginators.Add(paginator);
                    // The paginator is added to the Paginators list and also made the active one;
                    // adding it to the list alone would not select it.
                    _grdPlannedAcquisitionsGrid.ActivePaginator = paginator;
                }
                // Header columns appear in the order they are added here, and each header Id must
                // equal the HeaderId of the matching body cell built in the row builder.
                // DisplayOrderBy is false for all six, so no header offers ordering. Only the
                // description (270px), type (140px) and total value (220px) columns have fixed
                // widths.
                var gridAcqCategoriesColumnColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdGridAcqCategoriesColumn@"){Id = @"grdPlannedAcquisitionsGrid_thGridAcqCategoriesColumn",Text = new StringValueWrapper("UNSPSC Code"), DisplayOrderBy = false, }; _grdPlannedAcquisitionsGrid.HeaderColumns.Add(gridAcqCategoriesColumnColumn);
                var gridAcqDescriptionColumnColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdGridAcqDescriptionColumn@"){Id = @"grdPlannedAcquisitionsGrid_thGridAcqDescriptionColumn",Text = new StringValueWrapper("Description"), DisplayOrderBy = false, Width = new Unit("270px"), }; _grdPlannedAcquisitionsGrid.HeaderColumns.Add(gridAcqDescriptionColumnColumn);
                var gridAcqTypeColumnColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdGridAcqTypeColumn@"){Id = @"grdPlannedAcquisitionsGrid_thGridAcqTypeColumn",Text = new StringValueWrapper("Type"), DisplayOrderBy = false, Width = new Unit("140px"), }; _grdPlannedAcquisitionsGrid.HeaderColumns.Add(gridAcqTypeColumnColumn);
                var gridAcqBudgetOriginColumnColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdGridAcqBudgetOriginColumn@"){Id = @"grdPlannedAcquisitionsGrid_thGridAcqBudgetOriginColumn",Text = new StringValueWrapper("Budget origin"), DisplayOrderBy = false, }; _grdPlannedAcquisitionsGrid.HeaderColumns.Add(gridAcqBudgetOriginColumnColumn);
                var gridAcqTotalValueColumnColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdGridAcqTotalValueColumn@"){Id = @"grdPlannedAcquisitionsGrid_thGridAcqTotalValueColumn",Text = new StringValueWrapper("Expected total value"), DisplayOrderBy = false, Width = new Unit("220px"), }; _grdPlannedAcquisitionsGrid.HeaderColumns.Add(gridAcqTotalValueColumnColumn);
                var gridAcqBusinessOperationColumnColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdGridAcqBusinessOperationColumn@"){Id = @"grdPlannedAcquisitionsGrid_thGridAcqBusinessOperationColumn",Text = new StringValueWrapper("BO"), DisplayOrderBy = false, }; _grdPlannedAcquisitionsGrid.HeaderColumns.Add(gridAcqBusinessOperationColumnColumn);

                // The builder receives the zero-based row index and the item. The index is passed
                // to every cell initializer so that element Ids are unique per row; row 3, for
                // example, gets a categories span Id of "spnGridAcqCategoriesSpan_3".
                MVCViewGridRowCreator<PlanedAcquisitionsSupplierQueryResultSetModelValueNode> rowBuilder = new MVCViewGridRowCreator<PlanedAcquisitionsSupplierQueryResultSetModelValueNode>((int rowIdxPlannedAcquisitionsGrid, PlanedAcquisitionsSupplierQueryResultSetModelValueNode item) =>
                {
                    var row = new MVCViewGridRow(_grdPlannedAcquisitionsGrid, rowIdxPlannedAcquisitionsGrid, null){Controller = this};

                    // Each row copies the grid's IsVisible value at the time the row is built, so
                    // a hidden grid produces hidden rows.
                    row.IsVisible = _grdPlannedAcquisitionsGrid.IsVisible;

                    // The cell Id repeats the header Id with a "td" infix, and HeaderId links the
                    // cell back to its header column. Cells with fixed widths repeat the width of
                    // their header so body and header line up.
                    MVCViewGridColumn gridAcqCategoriesColumncolm = new MVCViewGridColumn(row, null) { Id = @"grdPlannedAcquisitionsGridtd_thGridAcqCategoriesColumn", HeaderId = @"grdPlannedAcquisitionsGrid_thGridAcqCategoriesColumn"  };row.Columns.Add(gridAcqCategoriesColumncolm);
                    // Each initializer gets the cell as its parent, together with the item and row
                    // index. The returned element is then added to the cell's Elements, in the
                    // order the lines appear.
                    MVCViewSpan GridAcqCategoriesSpanSpanElement = InitializeGridAcqCategoriesSpanElement(gridAcqCategoriesColumncolm, item, rowIdxPlannedAcquisitionsGrid);
		 gridAcqCategoriesColumncolm.Elements.Add(GridAcqCategoriesSpanSpanElement);
                    MVCViewSpan GridAcqCategoriesSpan1SpanElement = InitializeGridAcqCategoriesSpan1Element(gridAcqCategoriesColumncolm, item, rowIdxPlannedAcquisitionsGrid);
		 gridAcqCategoriesColumncolm.Elements.Add(GridAcqCategoriesSpan1SpanElement);
                    MVCViewGridColumn gridAcqDescriptionColumncolm = new MVCViewGridColumn(row, null) { Id = @"grdPlannedAcquisitionsGridtd_thGridAcqDescriptionColumn", HeaderId = @"grdPlannedAcquisitionsGrid_thGridAcqDescriptionColumn", Width = new Unit("270px")  };row.Columns.Add(gridAcqDescriptionColumncolm);
                    MVCViewSpan GridAcqDescriptionSpan1SpanElement = InitializeGridAcqDescriptionSpan1Element(gridAcqDescriptionColumncolm, item, rowIdxPlannedAcquisitionsGrid);
		 gridAcqDescriptionColumncolm.Elements.Add(GridAcqDescriptionSpan1SpanElement);
                    MVCViewSpan GridAcqDescriptionSpan2SpanElement = InitializeGridAcqDescriptionSpan2Element(gridAcqDescriptionColumncolm, item, rowIdxPlannedAcquisitionsGrid);
		 gridAcqDescriptionColumncolm.Elements.Add(GridAcqDescriptionSpan2SpanElement);
                    MVCViewGridColumn gridAcqTypeColumncolm = new MVCViewGridColumn(row, null) { Id = @"grdPlannedAcquisitionsGridtd_thGridAcqTypeColumn", HeaderId = @"grdPlannedAcquisitionsGrid_thGridAcqTypeColumn", Width = new Unit("140px")  };row.Columns.Add(gridAcqTypeColumncolm);
                    MVCViewSpan GridAcqTypeSpanSpanElement = InitializeGridAcqTypeSpanElement(gridAcqTypeColumncolm, item, rowIdxPlannedAcquisitionsGrid);
		 gridAcqTypeColumncolm.Elements.Add(GridAcqTypeSpanSpanElement);
                    MVCViewGridColumn gridAcqBudgetOriginColumncolm = new MVCViewGridColumn(row, null) { Id = @"grdPlannedAcquisitionsGridtd_thGridAcqBudgetOriginColumn", HeaderId = @"grdPlannedAcquisitionsGrid_thGridAcqBudgetOriginColumn"  };row.Columns.Add(gridAcqBudgetOriginColumncolm);
                    MVCViewSpan GridAcqBudgetOriginSpan1SpanElement = InitializeGridAcqBudgetOriginSpan1Element(gridAcqBudgetOriginColumncolm, item, rowIdxPlannedAcquisitionsGrid);
		 gridAcqBudgetOriginColumncolm.Elements.Add(GridAcqBudgetOriginSpan1SpanElement);
                    MVCViewSpan GridAcqBudgetOriginSpan2SpanElement = InitializeGridAcqBudgetOriginSpan2Element(gridAcqBudgetOriginColumncolm, item, rowIdxPlannedAcquisitionsGrid);
		 gridAcqBudgetOriginColumncolm.Elements.Add(GridAcqBudgetOriginSpan2SpanElement);
                    MVCViewGridColumn gridAcqTotalValueColumncolm = new MVCViewGridColumn(row, null) { Id = @"grdPlannedAcquisitionsGridtd_thGridAcqTotalValueColumn", HeaderId = @"grdPlannedAcquisitionsGrid_thGridAcqTotalValueColumn", Width = new Unit("220px")  };row.Columns.Add(gridAcqTotalValueColumncolm);
                    // Unlike the other cells, the total value cell holds a nested table element
                    // rather than spans.
                    MVCViewTable GridAcqTotalValueColumnTotalValueTableTableElement = InitializeGridAcqTotalValueColumnTotalValueTableElement(gridAcqTotalValueColumncolm, item, rowIdxPlannedAcquisitionsGrid);
		 gridAcqTotalValueColumncolm.Elements.Add(GridAcqTotalValueColumnTotalValueTableTableElement);
                    MVCViewGridColumn gridAcqBusinessOperationColumncolm = new MVCViewGridColumn(row, null) { Id = @"grdPlannedAcquisitionsGridtd_thGridAcqBusinessOperationColumn", HeaderId = @"grdPlannedAcquisitionsGrid_thGridAcqBusinessOperationColumn"  };row.Columns.Add(gridAcqBusinessOperationColumncolm);
                    MVCViewSpan GridAcqBusinessOperationSpan1SpanElement = InitializeGridAcqBusinessOperationSpan1Element(gridAcqBusinessOperationColumncolm, item, rowIdxPlannedAcquisitionsGrid);
		 gridAcqBusinessOperationColumncolm.Elements.Add(GridAcqBusinessOperationSpan1SpanElement);
                    MVCViewSpan GridAcqBusinessOperationSpan2SpanElement = InitializeGridAcqBusinessOperationSpan2Element(gridAcqBusinessOperationColumncolm, item, rowIdxPlannedAcquisitionsGrid);
		 gridAcqBusinessOperationColumncolm.Elements.Add(GridAcqBusinessOperationSpan2SpanElement);
                   return row;
                });

                // The row creator pairs the model's collection node with the builder, and this is
                // what later calls the builder once for each item in the collection.
                _grdPlannedAcquisitionsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PlanedAcquisitionsSupplierQueryResultSetModelValueNode, PlanedAcquisitionsSupplierQueryResultSetModel>(Model.PlanedAcquisitionResult, rowBuilder);


                // The identifier is assigned only when the node exists and is enabled. Its name
                // equals the grid Id, which links the model node to this grid.
                if (!object.ReferenceEquals(Model.PlanedAcquisitionResult, null) && Model.PlanedAcquisitionResult.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(Model.PlanedAcquisitionResult);
                    identifier.Name = "grdPlannedAcquisitionsGrid";
                    Model.PlanedAcquisitionResult.NodeId = identifier;
                }
            }
        }
        #endregion

		#endregion 
		#region Renders (Generated)
        /// <summary>
        /// Builds the first span in a row's categories cell. Its text comes from
        /// GetAcquisitionsCategories, and it is shown only when the item has categories.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqCategoriesSpanElement(MVCViewElement gridAcqCategoriesColumnColumn, PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            // Both IsVisible and Text are delegate wrappers, so they are evaluated when read
            // rather than now. The span is visible only when Categories.Value is neither null nor
            // the empty string, and TextMode is set to Encoded.
            MVCViewSpan element = new MVCViewSpan(null){Controller = this,  TextMode = RenderValueMode.Encoded,  Id = String.Format(@"spnGridAcqCategoriesSpan_{0}", rowIdxPlannedAcquisitionsGrid), IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(!(item.Value.Categories.Value == null) && !object.Equals(item.Value.Categories.Value, ""))),  ParentElement = gridAcqCategoriesColumnColumn, };
            // The item captured by this lambda is the row's own item, so each row's text is
            // computed from its own data.
            element.Text = new DelegateValueWrapper<string>(() => GetAcquisitionsCategories(item));
            List<object> attrValues0;
            StringFormatValueWrapper attrSfv0;
            // Only a string format wrapper carries separate values, and those values are written
            // into the data-sentencevalues attribute; for any other text wrapper no attribute is
            // added.
            if (element.Text is StringFormatValueWrapper)
            {
                attrValues0 = new List<object>(); attrSfv0 = element.Text as StringFormatValueWrapper;
                // Each value becomes an object with an empty sentencelabel and its sentencevalue.
                // A value without HasValue is written as an empty string rather than null.
                foreach(IValueWrapper<string> v in attrSfv0.Values) attrValues0.Add(new {@sentencelabel = string.Empty, @sentencevalue = v.HasValue ? v.Value : string.Empty });
                // JsonHelper serializes the list into a form meant for an HTML attribute, for
                // example a list of two sentence objects.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrValues0);
            }
            return element;
        }

        #region User Section render


        /// <summary>
        /// Virtual hook that receives the row item typed as object and returns the categories text;
        /// a subclass that overrides it must cast the parameter back itself.
        /// </summary>
        protected virtual string GetAcquisitionsCategories(object parameter0)
        {
            // Without an override this returns null, so the span's text is null whenever it is
            // visible.
            return default(string);
        }
        #endregion



		#endregion
		#region MultiMode render calls

        #endregion
    }
}
