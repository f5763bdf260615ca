/*
 * Builds, on first use, the view element tree for the specific-group-of-recipients table: a top
 * row whose cell holds a button-bar div with an "Add selected companies" button, and a second row
 * whose cell holds a selectable, paginated grid of companies. Each initializer checks its backing
 * field for null, creates its element with ParentElement set from the enclosing element's field,
 * creates the child collection, calls the child's initializer and then adds the child it built. A
 * child reads its parent from a field at creation time, so the chain should be entered from the
 * row initializers, with the table field already set. The button posts the grid's multi-selection
 * to the Add action by Ajax, and the grid draws its rows from
 * Model.CompaniesMessageRecipientsSearchResult.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.DataPagination;
    using Fenlalio.CommonLibrary.EntitiesBase.ModelEntities.Entities;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ModelBinders;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ModelBase;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ResultSetModels;
    using Fenlalio.CommonLibrary.MvcLib.ServiceActionOperations;
    using Fenlalio.CommonLibrary.MvcLib.StringMapping;
    using Fenlalio.CommonLibrary.MvcLib.Translator;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    #endregion

    /// <summary>
    ///     Class with wrappers over actions for SelectMessageRecipientsController controller
    /// </summary>
    public abstract partial class SelectMessageRecipientsControllerGenerated : BusinessLineControllerBase<SelectMessageRecipientsModel>
    {
        #region Public Methods

        #region Initializer methods
        /// <summary>
        /// Method for initializing the trAddTopRow element
        /// </summary>
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsAddTopRowElement()
        {
            // The null check makes repeat calls do nothing, so the row and its cell are built and
            // added only once while the field stays set.
            if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRow == null)
            {
                // ParentElement is read from the table field at this moment; if that field is
                // still null, the row keeps a null parent even if the table is set later.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRow = new MVCViewTableRow(null) { Controller = this, Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trAddTopRow", ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients };
                // The Cells collection must exist before the Add below, and the child cell is
                // built first so that its field is non-null when it is added.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRow.Cells = new MVCViewTableCellCollection();
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsAddTopRowAddTopCellElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRow.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRowTdAddTopCell);
            }
        }

        /// <summary>
        /// Method for initializing the tdAddTopCell element
        /// </summary>
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsAddTopRowAddTopCellElement()
        {
            // Same build-once guard as the row; calling this again after the row is built does not
            // add a second cell.
            if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRowTdAddTopCell == null)
            {
                // The parent comes from the row field, which is set only when this runs from the
                // row initializer after the row is created.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRowTdAddTopCell = new MVCViewTableCell(null) { Controller = this, Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trAddTopRow_tdAddTopCell", ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRow };
                // ChildElements is created before the div initializer runs, because the div is
                // added to it right after.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRowTdAddTopCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsAddTopRowAddTopCellAddTopDivElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRowTdAddTopCell.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRowTdAddTopCellDivAddTopDiv);
            }
        }

        /// <summary>
        /// Method for initializing the divAddTopDiv element
        /// </summary>
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsAddTopRowAddTopCellAddTopDivElement()
        {
            // Built once; the div's parent is the cell field, set when this runs from the cell
            // initializer.
            if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRowTdAddTopCellDivAddTopDiv == null)
            {
                // The FenlalioButtonLine class is what groups this div as a button bar; the div
                // holds only the add-selected-companies button.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRowTdAddTopCellDivAddTopDiv = new MVCViewDiv(null) { Controller = this, Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trAddTopRow_tdAddTopCell_divAddTopDiv", CssClass = "FenlalioButtonLine", ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRowTdAddTopCell };
                // The collection must exist before the button initializer runs, because the button
                // it builds is added to it on the next lines.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRowTdAddTopCellDivAddTopDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAddSelectedCompaniesGenElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRowTdAddTopCellDivAddTopDiv.ChildElements.Add(_btnAddSelectedCompaniesGen);
            }
        }

        /// <summary>
        /// Method for initializing the btnAddSelectedCompaniesGen element
        /// </summary>
        public virtual void InitializeAddSelectedCompaniesGenElement()
        {
            // Built once; a second call leaves the existing button, its click trigger and its
            // configuration untouched.
            if (_btnAddSelectedCompaniesGen == null)
            {
                // One wrapper instance serves as help text, tooltip and visible text, so all three
                // show the same string.
                StringValueWrapper attribute_TEXT = new StringValueWrapper("Add selected companies");
                _btnAddSelectedCompaniesGen = new MVCViewButton("BusinessLine.Tendering.SelectMessageRecipients.btnAddSelectedCompaniesGen") { Controller = this, Id = "btnAddSelectedCompaniesGen", CssClass = "btn btn-sm btn-main", ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRowTdAddTopCellDivAddTopDiv, HelpText = attribute_TEXT, Title = attribute_TEXT, Text = attribute_TEXT };
                // The sentence values are serialized only when the button text is a format
                // wrapper; a plain text adds no data-sentenceValues attribute.
                if (_btnAddSelectedCompaniesGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = _btnAddSelectedCompaniesGen.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty LabelLeft and LabelRight
                    // set to the value, or to an empty string when HasValue is false; for example
                    // values "A" and one with no value give [{LabelLeft:"", LabelRight:"A"},
                    // {LabelLeft:"", LabelRight:""}].
                    foreach(IValueWrapper<string> wrappedValue in wrapper.Values)
                    {
                        sentenceValues.Add(new { LabelLeft = string.Empty, LabelRight = wrappedValue.HasValue ? wrappedValue.Value : string.Empty });
                    }

                    // The list is JSON-serialized for use inside an HTML attribute and stored as
                    // data-sentenceValues on the button.
                    _btnAddSelectedCompaniesGen.Attributes["data-sentenceValues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // A click sends an Ajax POST to Tendering/SelectMessageRecipients/Add, blocking
                // the form while it runs, with one argument, grdCompaniesMatchingResultsSelection,
                // holding the grid's multi-row selection; the grid is referred to by the id GetId
                // returns, not by its element, so the button does not depend on the grid being
                // built first.
                _btnAddSelectedCompaniesGen.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = "Tendering", ControllerName = "SelectMessageRecipients", ActionName = "Add", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "grdCompaniesMatchingResultsSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdCompaniesMatchingResults"), MultiSelection = true } } }) });
                // Applies the configuration registered for the "SelectMessageRecipients.Add"
                // service action to this button.
                GetServiceActionConfiguration(new[] { "SelectMessageRecipients.Add" }, _btnAddSelectedCompaniesGen);
            }
        }

        /// <summary>
        /// Method for initializing the trRow2 element
        /// </summary>
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow2Element()
        {
            // Built once; like the top row, this row's parent is read from the table field when it
            // is created.
            if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow2 == null)
            {
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow2 = new MVCViewTableRow(null) { Controller = this, Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow2", ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients };
                // The Cells collection is created before the cell initializer runs so the cell it
                // builds can be added right after.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow2.Cells = new MVCViewTableCellCollection();
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow2Cell1Element();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow2.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Method for initializing the tdCell1 element
        /// </summary>
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow2Cell1Element()
        {
            // Built once; the parent is the second row's field, set just before this runs from the
            // row initializer.
            if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow2TdCell1 == null)
            {
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow2TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow2_tdCell1", ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow2 };
                // ChildElements is created before the grid initializer runs, because the grid is
                // added to it right after.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCompaniesMatchingResultsElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow2TdCell1.ChildElements.Add(_grdCompaniesMatchingResults);
            }
        }

        /// <summary>
        /// Method for initializing the grdCompaniesMatchingResults element
        /// </summary>
        public virtual void InitializeCompaniesMatchingResultsElement()
        {
            // Built once; the paginator, columns and row creator below are set up only the first
            // time.
            if (_grdCompaniesMatchingResults == null)
            {
                // An empty string is used for the grid's help text and title.
                StringValueWrapper attribute_TEXT = new StringValueWrapper("");
                // ValueNode is a lambda, so the grid reads
                // Model.CompaniesMessageRecipientsSearchResult each time it evaluates the node
                // rather than keeping the value held at build time.
                _grdCompaniesMatchingResults = new MVCViewGrid("BusinessLine.Tendering.SelectMessageRecipients.grdCompaniesMatchingResults") { Controller = this, Id = "grdCompaniesMatchingResults", ValueNode = () => { return Model.CompaniesMessageRecipientsSearchResult; }, ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow2TdCell1, HelpText = attribute_TEXT, Title = attribute_TEXT, TableCssClass = "FenlalioGrid", IsSelectable = true, IsMultiSelection = true };
                // A paginator is attached only when the search result holds a value; with no value
                // the grid gets no active paginator.
                if (Model.CompaniesMessageRecipientsSearchResult.Value != null)
                {
                    // The paginator is sized from the result's child node count and its flag for
                    // more nodes beyond those loaded.
                    MVCViewNumberedPaginatorGrid activePaginator = new MVCViewNumberedPaginatorGrid(Model.CompaniesMessageRecipientsSearchResult.Value.ChildNodesCount, Model.CompaniesMessageRecipientsSearchResult.Value.HasMoreChildNodes, _grdCompaniesMatchingResults);
                    // Changing page posts back to the CompaniesSearchMatchingResultsGoToPage
                    // action of SelectMessageRecipients in the AREA_NAME area.
                    activePaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    activePaginator.PostBackTrigger.AreaName = AREA_NAME;
                    activePaginator.PostBackTrigger.ActionName = "CompaniesSearchMatchingResultsGoToPage";
                    activePaginator.PostBackTrigger.ControllerName = "SelectMessageRecipients";
                    // The paginator is both added to the grid's collection and made active, so it
                    // is the one the grid shows.
                    _grdCompaniesMatchingResults.Paginators.Add(activePaginator);
                    _grdCompaniesMatchingResults.ActivePaginator = activePaginator;
                }

                // The first column is the selection checkbox column, with empty header text, a
                // fixed 5% width and no ordering.
                MVCViewGridHeaderColumn col_checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "grdCompaniesMatchingResults_thCheck", Text = new StringValueWrapper(String.Empty), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("5%") };
                _grdCompaniesMatchingResults.HeaderColumns.Add(col_checkHeaderColumn);
                // The second column shows "Company" as its header and also has ordering turned
                // off.
                MVCViewGridHeaderColumn col_tdSupplierBusinessCardP2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectMessageRecipients.tdSupplierBusinessCardP2Gen@") { Id = "grdCompaniesMatchingResults_thSupplierBusinessCard", Text = new StringValueWrapper("Company"), DisplayOrderBy = false };
                _grdCompaniesMatchingResults.HeaderColumns.Add(col_tdSupplierBusinessCardP2Gen);
                // Rows are built per value node of the companies query result using the RowVargrdCompaniesMatchingResults row
                // definition.
                MVCViewGridRowCreator<GetCompaniesAvailableToSendMessageQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<GetCompaniesAvailableToSendMessageQueryResultSetModelValueNode>(RowVargrdCompaniesMatchingResults);
                // The rows creator pairs the search result node with the per-row creator,
                // producing one grid row per value node of that result.
                _grdCompaniesMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetCompaniesAvailableToSendMessageQueryResultSetModelValueNode, GetCompaniesAvailableToSendMessageQueryResultSetModel>(Model.CompaniesMessageRecipientsSearchResult, rowCreator);
                // The node identifier is set only when the result node exists and is enabled;
                // otherwise NodeId is left as it was.
                if (!ReferenceEquals(Model.CompaniesMessageRecipientsSearchResult, null) && Model.CompaniesMessageRecipientsSearchResult.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentification = new MVCViewElementNodeIdentifier(Model.CompaniesMessageRecipientsSearchResult);
                    // The identifier is named after the grid id, which ties the model node to
                    // grdCompaniesMatchingResults.
                    nodeIdentification.Name = "grdCompaniesMatchingResults";
                    Model.CompaniesMessageRecipientsSearchResult.NodeId = nodeIdentification;
                }
            }
        }
        #endregion
        #endregion
    }
}
