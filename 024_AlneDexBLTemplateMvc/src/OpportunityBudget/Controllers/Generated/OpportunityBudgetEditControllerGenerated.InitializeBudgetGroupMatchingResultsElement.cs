/*
 * Builds the budget-group grid for the opportunity budget edit form and the "Group {n}" span shown
 * in each row's group-number cell. InitializeBudgetGroupMatchingResultsElement creates the grid
 * once and caches it in _grdBudgetGroupMatchingResults. The grid is bound to the current budget's
 * BudgetGroups node, allows multiple selection, has eight unsortable header columns, and adds a
 * numbered paginator only when the node holds a value. Row building is handed to
 * PopulateGridBudgetGroupMatchingResultsRowItem. InitializeGroup0GenElement builds one row's span,
 * keyed by the row index, and attaches the group number as a JSON data attribute.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Routes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers.Validation;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    /// <summary>
    /// MVC Controller for input (submit, wizard) forms for DomBookmark "Opportunity Budget" (OpportunityBudget)
    /// </summary>  
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel>
    {
        /// <summary>
        /// Grid for showing BudgetModel.Value.BudgetGroups
        ///
        /// See also: OpportunityBudgetEditController, OpportunityBudgetEditModel
        /// </summary>
        public virtual void InitializeBudgetGroupMatchingResultsElement()
        {
            // Lazy guard: once the grid exists, every later call returns at once. Model changes
            // after the first call therefore never add the paginator or reset the node id.
            if (this._grdBudgetGroupMatchingResults == null)
            {
                // The one wrapper made here serves as both HelpText and Title of the grid.
                string chosenString = @"";
                StringValueWrapper chosenHelpText = new StringValueWrapper(chosenString);
                MVCViewGrid grdBudgetGroupMatchingResults = new MVCViewGrid(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.grdBudgetGroupMatchingResults");
                grdBudgetGroupMatchingResults.Controller = this;
                grdBudgetGroupMatchingResults.Id = @"grdBudgetGroupMatchingResults";
                // ValueNode is a lambda, so the grid reads BudgetGroups from the model each time
                // it is evaluated. A BudgetGroups node replaced after this call is still seen,
                // unlike the node captured by the row creator below.
                grdBudgetGroupMatchingResults.ValueNode = () => { return base.Model.CurrentOpportunityBudget.Value.BudgetGroups; };
                // The parent is read from the cell field at this moment. Whatever that field holds
                // on the first call, null included, stays the grid's parent.
                grdBudgetGroupMatchingResults.ParentElement = this._fdsGroupsCategorizationTblGroupsCategorizationTableTrRow1TdCell1;
                grdBudgetGroupMatchingResults.HelpText = chosenHelpText;
                grdBudgetGroupMatchingResults.Title = chosenHelpText;
                grdBudgetGroupMatchingResults.TableCssClass = @"FenlalioGrid";
                grdBudgetGroupMatchingResults.IsSelectable = true;
                grdBudgetGroupMatchingResults.IsMultiSelection = true;
                // The grid is stored before the paginator and columns are added, so the steps
                // below reach it through the field.
                this._grdBudgetGroupMatchingResults = grdBudgetGroupMatchingResults;

                // Paging is set up only when the node carries a value. Otherwise the grid keeps an
                // empty Paginators list and no ActivePaginator.
                if (base.Model.CurrentOpportunityBudget.Value.BudgetGroups.Value != null)
                {
                    // The paginator takes the total child count and the more-children flag from
                    // the node, plus the grid it pages.
                    MVCViewNumberedPaginatorGrid grdBudgetGroupMatchingResultsPaginator = new MVCViewNumberedPaginatorGrid(base.Model.CurrentOpportunityBudget.Value.BudgetGroups.Value.ChildNodesCount, base.Model.CurrentOpportunityBudget.Value.BudgetGroups.Value.HasMoreChildNodes, this._grdBudgetGroupMatchingResults);
                    // Page changes post back to the BudgetGroupMatchingResultsGoToPage action of
                    // the OpportunityBudgetEdit controller in this controller's AREA_NAME area, so
                    // that action must exist to serve them.
                    grdBudgetGroupMatchingResultsPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdBudgetGroupMatchingResultsPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdBudgetGroupMatchingResultsPaginator.PostBackTrigger.ActionName = @"BudgetGroupMatchingResultsGoToPage";
                    grdBudgetGroupMatchingResultsPaginator.PostBackTrigger.ControllerName = @"OpportunityBudgetEdit";

                    // The paginator is both listed and made active; adding it alone would leave
                    // ActivePaginator unset.
                    this._grdBudgetGroupMatchingResults.Paginators.Add(grdBudgetGroupMatchingResultsPaginator);
                    this._grdBudgetGroupMatchingResults.ActivePaginator = grdBudgetGroupMatchingResultsPaginator;
                }

                // Header columns appear in the order they are added, and this unlabelled 5% column
                // comes first. Every column sets DisplayOrderBy to false, so none offers ordering.
                MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn(@"checkHeaderColumn");
                checkHeaderColumn.Id = @"grdBudgetGroupMatchingResults_thCheck";
                checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
                checkHeaderColumn.DisplayOrderBy = false;
                checkHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                this._grdBudgetGroupMatchingResults.HeaderColumns.Add(checkHeaderColumn);

                // Each labelled column follows the same pattern: a dotted element key, an Id
                // prefixed with the grid Id, fixed heading text and a percentage width.
                MVCViewGridHeaderColumn groupNumberHeaderColumn = new MVCViewGridHeaderColumn(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdGroupNumberP2Gen@");
                groupNumberHeaderColumn.Id = @"grdBudgetGroupMatchingResults_thGroupNumber";
                groupNumberHeaderColumn.Text = new StringValueWrapper(@"Group");
                groupNumberHeaderColumn.DisplayOrderBy = false;
                groupNumberHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                this._grdBudgetGroupMatchingResults.HeaderColumns.Add(groupNumberHeaderColumn);

                MVCViewGridHeaderColumn groupNameHeaderColumn = new MVCViewGridHeaderColumn(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdGroupNameP2Gen@");
                groupNameHeaderColumn.Id = @"grdBudgetGroupMatchingResults_thGroupName";
                groupNameHeaderColumn.Text = new StringValueWrapper(@"Name");
                groupNameHeaderColumn.DisplayOrderBy = false;
                groupNameHeaderColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                this._grdBudgetGroupMatchingResults.HeaderColumns.Add(groupNameHeaderColumn);
                
                MVCViewGridHeaderColumn groupCategoryHeaderColumn = new MVCViewGridHeaderColumn(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdGroupCategoryP2Gen@");
                groupCategoryHeaderColumn.Id = @"grdBudgetGroupMatchingResults_thGroupCategory";
                groupCategoryHeaderColumn.Text = new StringValueWrapper(@"Category");
                groupCategoryHeaderColumn.DisplayOrderBy = false;
                groupCategoryHeaderColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                this._grdBudgetGroupMatchingResults.HeaderColumns.Add(groupCategoryHeaderColumn);

                // The heading text is "Related Request", which differs from the PPI wording of its
                // key and Id.
                MVCViewGridHeaderColumn groupPPIHeaderColumn = new MVCViewGridHeaderColumn(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdGroupPPIP2Gen@");
                groupPPIHeaderColumn.Id = @"grdBudgetGroupMatchingResults_thGroupPPI";
                groupPPIHeaderColumn.Text = new StringValueWrapper(@"Related Request");
                groupPPIHeaderColumn.DisplayOrderBy = false;
                groupPPIHeaderColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                this._grdBudgetGroupMatchingResults.HeaderColumns.Add(groupPPIHeaderColumn);

                MVCViewGridHeaderColumn groupInternalHeaderColumn = new MVCViewGridHeaderColumn(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdGroupInternalP2Gen@");
                groupInternalHeaderColumn.Id = @"grdBudgetGroupMatchingResults_thGroupInternal";
                groupInternalHeaderColumn.Text = new StringValueWrapper(@"Internal");
                groupInternalHeaderColumn.DisplayOrderBy = false;
                groupInternalHeaderColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                this._grdBudgetGroupMatchingResults.HeaderColumns.Add(groupInternalHeaderColumn);
                
                MVCViewGridHeaderColumn groupRequestHeaderColumn = new MVCViewGridHeaderColumn(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdGroupRequestP2Gen@");
                groupRequestHeaderColumn.Id = @"grdBudgetGroupMatchingResults_thGroupRequest";
                groupRequestHeaderColumn.Text = new StringValueWrapper(@"Request");
                groupRequestHeaderColumn.DisplayOrderBy = false;
                groupRequestHeaderColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                this._grdBudgetGroupMatchingResults.HeaderColumns.Add(groupRequestHeaderColumn);

                // The last column is the only one built with a null key. Its heading text is
                // empty, like the first column's.
                MVCViewGridHeaderColumn editBudgetGroupHeaderColumn = new MVCViewGridHeaderColumn(null);
                editBudgetGroupHeaderColumn.Id = @"grdBudgetGroupMatchingResults_thEditBudgetGroup";
                editBudgetGroupHeaderColumn.Text = new StringValueWrapper(@"");
                editBudgetGroupHeaderColumn.DisplayOrderBy = false;
                editBudgetGroupHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                this._grdBudgetGroupMatchingResults.HeaderColumns.Add(editBudgetGroupHeaderColumn);

                // Wraps PopulateGridBudgetGroupMatchingResultsRowItem as the per-item callback, so
                // the cells of each row are built in that method.
                MVCViewGridRowCreator<BudgetGroupModelValueNode> rowCreator = new MVCViewGridRowCreator<BudgetGroupModelValueNode>(this.PopulateGridBudgetGroupMatchingResultsRowItem);
               
                // The rows creator gets the BudgetGroups node as it is now, not through a lambda.
                // Rows come from the node instance present at the first call, typed as
                // BudgetGroupModelValueNode items over BudgetGroupModel values.
                this._grdBudgetGroupMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BudgetGroupModelValueNode, BudgetGroupModel>(base.Model.CurrentOpportunityBudget.Value.BudgetGroups, rowCreator);

                // The node id is set only when the budget has a value, the groups node is non-null
                // and the node is enabled. A disabled node is left without this id.
                if (base.Model.CurrentOpportunityBudget.HasValue && base.Model.CurrentOpportunityBudget.Value.BudgetGroups != null && base.Model.CurrentOpportunityBudget.Value.BudgetGroups.IsEnabled)
                {
                    // The identifier wraps the BudgetGroups node and is named with the same string
                    // as the grid Id. This ties the model node to this grid.
                    MVCViewElementNodeIdentifier chosenBudgetGroups___NodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentOpportunityBudget.Value.BudgetGroups);
                    chosenBudgetGroups___NodeId.Name = @"grdBudgetGroupMatchingResults";
                    base.Model.CurrentOpportunityBudget.Value.BudgetGroups.NodeId = chosenBudgetGroups___NodeId;
                }
            }
        }

        /// <summary>
        /// Creates the group number span of a Grid row in grdBudgetGroupMatchingResults;
        /// </summary>
        /// <param name="groupNumberColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxBudgetGroupMatchingResults"></param>
        /// <returns></returns>
        public virtual MVCViewSpan InitializeGroup0GenElement(MVCViewElement groupNumberColumn, BudgetGroupModelValueNode item, int rowIdxBudgetGroupMatchingResults)
        {
            // The wrapper fills the {0} placeholder of "Group {0}" from the item's
            // BudgetGroupNumber. It serves as both HelpText and Title.
            StringFormatValueWrapper spnChosen = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper(@"Group {0}"),
                Values = new CustomList<IValueWrapper<string>>() {
                            item.Value.BudgetGroupNumber
                    },
            };

            MVCViewSpan spnGroup0 = new MVCViewSpan("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.spnGroup0Gen@");
            spnGroup0.Controller = this;
            // The row index makes the Id unique per row; row 2 gives "spnGroup0Gen_2".
            spnGroup0.Id = string.Format(@"spnGroup0Gen_{0}", rowIdxBudgetGroupMatchingResults);
            // The span only records its parent cell. It is not added to any collection here, so
            // the caller places the returned span.
            spnGroup0.ParentElement = groupNumberColumn;
            spnGroup0.HelpText = spnChosen; spnGroup0.Title = spnChosen;
            // Text gets its own wrapper with the same format and value, separate from the one used
            // for HelpText and Title.
            spnGroup0.Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper(@"Group {0}"),
                Values = new CustomList<IValueWrapper<string>>() {
                item.Value.BudgetGroupNumber
} 
            };

            // Attributes["data-sentencevalues"]
            if (spnGroup0.Text is StringFormatValueWrapper)
            {
                // Text was just set to a StringFormatValueWrapper, so this branch runs for every
                // span. The list holds one entry with an empty key. Its value is the group number
                // as a string, so 7 gives "7", or an empty string when BudgetGroupNumber has no
                // value.
                List<Object> sentenceValuesList = new List<Object>() {
                new { NoSentenceKey = string.Empty, NoSentenceValue = item.Value.BudgetGroupNumber.HasValue ? item.Value.BudgetGroupNumber.Value.ToString() : string.Empty }
                
            };

                // The list is serialized with the library helper for use inside an HTML attribute
                // and stored as data-sentencevalues.
                spnGroup0.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }

            // The span is returned to the row builder with its Id, parent, text and data attribute
            // all set.
            return spnGroup0;
        }
    }
}
