/*
 * Builds the view elements for a paged grid of business units read from Model.BUs, plus a
 * separator row that holds one table cell. InitializeBUsMatchingResultsElement creates the grid.
 * When results exist it attaches a numbered paginator, then defines two header columns and
 * installs a row creator. For each item, that row creator calls the span and link builders below
 * to fill the name and selector columns. Each top-level initializer first checks its backing field
 * for null, so repeated calls keep the elements built the first time. The separator row
 * initializer calls the cell initializer before adding the cell, so the cell field is already set
 * when it is added.
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.Helpers;
    using Convert = System.Convert;
    
    /// <summary>BL project base support controller
    /// </summary>
    public abstract partial class TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel>
    {
        #region BUsMatchingResults
        
        /// <summary>Initializes the element</summary>
        public virtual void InitializeBUsMatchingResultsElement()
        {
            // Default message for undefined localized text parameters
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper undefinedMessageForLocalizedText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // Runs the whole setup only when the grid field is still null; later calls leave the
            // existing grid, its paginator and its columns untouched.
            if ((this._grdBUsMatchingResults == null))
            {
                this._grdBUsMatchingResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.grdBUsMatchingResults");
                MVCViewGrid grid = this._grdBUsMatchingResults;
                grid.Controller = this;
                grid.Id = "grdBUsMatchingResults";
                // A lambda rather than a value, so the grid reads Model.BUs whenever the node is
                // evaluated, not once at initialization.
                grid.ValueNode = () => this.Model.BUs;
                // The parent is whatever the _tblBUTableTrRow2TdCell1 field holds at this moment;
                // if that cell has not been initialized yet, the grid gets a null parent.
                grid.ParentElement = this._tblBUTableTrRow2TdCell1;
                // Help text and title share the empty wrapper created above.
                grid.HelpText = undefinedMessageForLocalizedText;
                grid.Title = undefinedMessageForLocalizedText;
                grid.TableCssClass = "VortalGrid";
                grid.IsSelectable = false;	
                // The paginator is only added when the result set node has a value; with no value
                // the grid has no paginator and no active paginator.
                if ((this.Model.BUs.Value != null))
                {
                    // The paginator takes the child node count and the more-children flag from the
                    // result set, along with the grid it pages.
                    MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid(this.Model.BUs.Value.ChildNodesCount, this.Model.BUs.Value.HasMoreChildNodes, this._grdBUsMatchingResults);
                    // Page changes post back to the BUsMatchingResultsGoToPage action in this area
                    // and controller.
                    paginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    paginator.PostBackTrigger.ActionName = "BUsMatchingResultsGoToPage";
                    paginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    _grdBUsMatchingResults.Paginators.Add(paginator);
                    _grdBUsMatchingResults.ActivePaginator = paginator;
                }
                // This header Id must match nameColumn.HeaderId in the row creator, so renaming
                // one means renaming the other.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn nameHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.tdBUNameP2Gen@");
                nameHeaderColumn.Id = "grdBUsMatchingResults_thBUName";
                nameHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                nameHeaderColumn.DisplayOrderBy = false;
                _grdBUsMatchingResults.HeaderColumns.Add(nameHeaderColumn);
                // The selector header has no key, empty text and no ordering; its Id pairs with
                // selectorColumn.HeaderId below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn selectorHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                selectorHeaderColumn.Id = "grdBUsMatchingResults_thSelector";
                selectorHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                selectorHeaderColumn.DisplayOrderBy = false;
                _grdBUsMatchingResults.HeaderColumns.Add(selectorHeaderColumn);
                // The delegate receives a row index and an item and returns one row. Its two
                // columns are added in the same order as the header columns, name first and
                // selector second.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode> rowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode>(
                    (int rowIdxBUsMatchingResults, AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode item) =>
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdBUsMatchingResults, rowIdxBUsMatchingResults, null);
                        row.Controller = this;
                        // Visibility is copied from the grid at the moment the row is created, so
                        // a later change to the grid's visibility does not reach rows that were
                        // already built.
                        row.IsVisible = this._grdBUsMatchingResults.IsVisible;
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn nameColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                        // Column Ids are identical in every row; only the child elements below
                        // carry the row index in their Ids.
                        nameColumn.Id = "grdBUsMatchingResultstd_thBUName";
                        nameColumn.HeaderId = "grdBUsMatchingResults_thBUName";
                        row.Columns.Add(nameColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan nameSpan = InitializeBUNameP2GenBUNameElement(nameColumn, item, rowIdxBUsMatchingResults);
                        nameColumn.Elements.Add(nameSpan);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn selectorColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                        selectorColumn.Id = "grdBUsMatchingResultstd_thSelector";
                        selectorColumn.HeaderId = "grdBUsMatchingResults_thSelector";
                        row.Columns.Add(selectorColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink selectLink = InitializeSelectLink1P3GenElement(selectorColumn, item, rowIdxBUsMatchingResults);
                        selectorColumn.Elements.Add(selectLink);
                        return row;
                    });
                // Binds the Model.BUs collection node to the row delegate. The type arguments name
                // the item node type and the result set model type.
                _grdBUsMatchingResults.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModel>(this.Model.BUs, rowCreator);
                // A node identifier is assigned only when BUs exists and is enabled; its name
                // equals the grid Id.
                if (((this.Model.BUs != null) 
                            && this.Model.BUs.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.BUs);
                    nodeId.Name = "grdBUsMatchingResults";
                    this.Model.BUs.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>Initializes the element</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeBUNameP2GenBUNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement bUNameColumn, AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode item, int rowIdxBUsMatchingResults)
        {
            // One span is built per row and attached to that row's name column.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan bUNameP2GenBUName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            bUNameP2GenBUName.Controller = this;
            // The row index keeps Ids unique within the grid; row 3 gets
            // tdBUNameP2Gen_spnBUName_3.
            bUNameP2GenBUName.Id = string.Format("tdBUNameP2Gen_spnBUName_{0}", rowIdxBUsMatchingResults);
            bUNameP2GenBUName.ParentElement = bUNameColumn;
            // General element to store localized text with parameters
            bUNameP2GenBUName.Text = (item.HasValue 
                        && item.Value.Name.HasValue ? item.Value.Name : null);
            // Text is null when the item has no value or no Name, so this cast yields null and no
            // attribute is written. When Text is a format wrapper, each of its values becomes an
            // entry with an empty Key. A missing value becomes an empty string, so values "A" and
            // a missing one serialize as [{Key "",Value "A"},{Key "",Value ""}].
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapper = bUNameP2GenBUName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            if ((stringFormatWrapper != null))
            {
                List<object> values = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper elem = stringFormatWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in elem.Values)
                {
                    values.Add(new { Key = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                }
                // The list is serialized through JsonHelper into the data-sentencevalues
                // attribute.
                bUNameP2GenBUName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return bUNameP2GenBUName;
        }
        
        /// <summary>Initializes the element</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeSelectLink1P3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement selectorColumn, AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode item, int rowIdxBUsMatchingResults)
        {
            // Default message for undefined localized text parameters
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper undefinedMessageForLocalizedText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select");
            // One link is built per row and placed in that row's selector column.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink selectLink1P3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.lnkSelectLink1P3Gen@");
            selectLink1P3Gen.Controller = this;
            // Row 0 gets lnkSelectLink1P3Gen_0, matching the span's per-row numbering.
            selectLink1P3Gen.Id = string.Format("lnkSelectLink1P3Gen_{0}", rowIdxBUsMatchingResults);
            selectLink1P3Gen.ParentElement = selectorColumn;
            // The same "Select" wrapper serves as help text, title and link text.
            selectLink1P3Gen.HelpText = undefinedMessageForLocalizedText;
            selectLink1P3Gen.Title = undefinedMessageForLocalizedText;
            // General element to store localized text with parameters
            selectLink1P3Gen.Text = undefinedMessageForLocalizedText;
            // The delegate always returns false.
            selectLink1P3Gen.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>false);
            // This is the same format-value serialization the name span uses, applied to the link
            // text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapper = selectLink1P3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            if ((stringFormatWrapper != null))
            {
                List<object> values = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper elem = stringFormatWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in elem.Values)
                {
                    values.Add(new { Key = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                }
                selectLink1P3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            
            // Clicking sends an Ajax GET to SelectBU in this area and controller while the form is
            // blocked. The arguments are the row item's Id, UniqueIdentifier and Name, read from
            // item.Value when the link is built.
            selectLink1P3Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = CONTROLLER_NAME,
                ActionName = "SelectBU",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                // These argument names, bUId, bUCode and bUName, are the names the
                                // SelectBU request carries; the code argument takes its value from
                                // UniqueIdentifier.
                                Name = "bUId",
                                Value = item.Value.Id
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name = "bUCode",
                                Value = item.Value.UniqueIdentifier
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name = "bUName",
                                Value = item.Value.Name
                            }
                })});
            // Passes the SelectBU service action key together with this link to the base
            // GetServiceActionConfiguration before the link is returned.
            GetServiceActionConfiguration(new List<string>() { "TaskEditSelectOwnerProcedureTeamNewSupport.SelectBU"}, selectLink1P3Gen);
            return selectLink1P3Gen;
        }
        #endregion
        #region BUTable
        #region RowSeparator3
        
        /// <summary>Initializes the element</summary>
        public virtual void InitializeBUTableRowSeparator3Element()
        {
            // Builds the separator row only once, while its field is still null.
            if ((this._tblBUTableTrRowSeparator3 == null))
            {
                this._tblBUTableTrRowSeparator3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow separatorRow = this._tblBUTableTrRowSeparator3;
                separatorRow.Controller = this;
                separatorRow.Id = "tblBUTable_trRowSeparator3";
                // The parent is the current _tblBUTable field, which is null if the table has not
                // been built yet.
                separatorRow.ParentElement = this._tblBUTable;
                // A fresh cell collection is created only on the first build, so the row holds
                // exactly the one cell added below.
                _tblBUTableTrRowSeparator3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Must run before the Add on the next line, because that Add reads the cell field
                // this call sets. Swapping the two lines on a first build would add null.
                InitializeBUTableRowSeparator3Cell1Element();
                _tblBUTableTrRowSeparator3.Cells.Add(_tblBUTableTrRowSeparator3TdCell1);
            }
        }
        #region Cell1
        
        /// <summary>Initializes the element</summary>
        public virtual void InitializeBUTableRowSeparator3Cell1Element()
        {
            // Guarded by its own null check, so calling it again, directly or through the row
            // initializer, keeps the first cell.
            if ((this._tblBUTableTrRowSeparator3TdCell1 == null))
            {
                this._tblBUTableTrRowSeparator3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell separatorCell = this._tblBUTableTrRowSeparator3TdCell1;
                separatorCell.Controller = this;
                separatorCell.Id = "tblBUTable_trRowSeparator3_tdCell1";
                // When reached from the row initializer the row field is already assigned, so the
                // cell gets its parent; called on its own beforehand, the parent is null.
                separatorCell.ParentElement = this._tblBUTableTrRowSeparator3;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
