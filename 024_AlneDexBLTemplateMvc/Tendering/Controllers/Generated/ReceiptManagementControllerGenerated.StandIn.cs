// Stand-in for the product's own code: the piece of the generated receipt management controller that holds what the first
// commit's pieces name but do not hold (its release name, the buttons of its perspective folders' tool bar, none selected, its
// screen codes list, the fields of its elements and of its actions' arguments), as the supplier evaluation management's piece holds
// them; and the members of its generated base that no piece holds: the search's query parameters, the redrawing of its grids, fields
// and search widget, the search widget's update, its bottom row and second form separator and its custom grid's paging style link,
// in the generator's form (the procedure documents catalog management's PerformSearch piece, this screen's middle row and first
// separator), and the perspective a deleted folder falls back to.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;

    public abstract partial class ReceiptManagementControllerGenerated
    {
        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// The only button on the perspective folders' tool bar; the tool bar widget field
            /// below is typed with this enum, and the link field next to it carries the matching
            /// Back name.
            /// </summary>
            Back = 0
        }

        /// <summary>
        /// Returns null, so no tool bar button is selected; a derived controller can override this
        /// to select one.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// The same "BusinessLine" text starts the dotted name given to the custom grid's paging
        /// style link further down.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        private List<string> availableScreenCodes;

        // The fields of its elements and of its actions' arguments (their types as the pieces' initializers and actions give them).
        protected string _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// Each group of fields sharing an action prefix holds the same set of search criteria and
        /// paging values. Spellings like Nullable&lt;int&gt;, int? and System.Nullable&lt;int&gt;
        /// in different groups are the same C# type, so the groups carry matching values.
        /// </summary>
        protected Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
        protected DateTime? _advancedSearchAjaxDateFrom;
        protected DateTime? _advancedSearchAjaxDateTo;
        protected Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
        protected string _advancedSearchAjaxDocumentDescription;
        protected string _advancedSearchAjaxDocumentReference;
        protected Nullable<DocumentTypeDataContract> _advancedSearchAjaxDocumentType;
        protected Nullable<long> _advancedSearchAjaxEndIdx;
        protected Nullable<ReceiptEventDataContract> _advancedSearchAjaxEventType;
        protected Nullable<ReceiptIndexedSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
        protected string _advancedSearchAjaxPPI;
        protected Nullable<int> _advancedSearchAjaxPageNumber;
        protected Nullable<MessageOriginSideDataContract> _advancedSearchAjaxReceiptSide;
        protected Nullable<bool> _advancedSearchAjaxSearchExecuted;
        protected Nullable<long> _advancedSearchAjaxStartIdx;
        protected string _advancedSearchAjaxUniqueIdentifier;
        protected MVCViewButton _btnSearchButton;
        protected string _changePagingStyleAllWords2Search;
        protected int? _changePagingStyleCurrentPagingStyle;
        protected DateTime? _changePagingStyleDateFrom;
        protected DateTime? _changePagingStyleDateTo;
        protected bool? _changePagingStyleDisplayAdvancedParams;
        protected string _changePagingStyleDocumentDescription;
        protected string _changePagingStyleDocumentReference;
        protected DocumentTypeDataContract? _changePagingStyleDocumentType;
        protected long? _changePagingStyleEndIdx;
        protected ReceiptEventDataContract? _changePagingStyleEventType;
        protected ReceiptIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        protected string _changePagingStylePPI;
        protected int? _changePagingStylePageNumber;
        protected MessageOriginSideDataContract? _changePagingStyleReceiptSide;
        protected bool? _changePagingStyleSearchExecuted;
        protected long? _changePagingStyleStartIdx;
        protected string _changePagingStyleUniqueIdentifier;
        /// <summary>
        /// Folder code and name pairs, one pair for deleting a folder and one for opening a folder.
        /// </summary>
        protected string _deleteFolderFolderCode;
        protected string _deleteFolderFolderName;
        protected string _folderFolderCode;
        protected string _folderFolderName;
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The custom query grid uses the dynamic grid type from the MvcBase namespace, unlike the
        /// result list grid further down, which is an MVCViewGrid.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        /// <summary>
        /// The quick search group holds only the free text and the advanced parameters flag, not
        /// the full criteria set of the other groups.
        /// </summary>
        protected string _quickSearchAjaxAllWords2Search;
        protected Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
        protected string _resultListGoToPageAllWords2Search;
        protected System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
        protected DateTime? _resultListGoToPageDateFrom;
        protected DateTime? _resultListGoToPageDateTo;
        protected System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
        protected System.String _resultListGoToPageDocumentDescription;
        protected System.String _resultListGoToPageDocumentReference;
        protected System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.DocumentTypeDataContract> _resultListGoToPageDocumentType;
        protected System.Nullable<long> _resultListGoToPageEndIdx;
        protected System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptEventDataContract> _resultListGoToPageEventType;
        protected System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchOrderParamDataContract> _resultListGoToPageOrderParam;
        protected System.String _resultListGoToPagePPI;
        protected System.Nullable<int> _resultListGoToPagePageNumber;
        protected System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> _resultListGoToPageReceiptSide;
        protected System.Nullable<bool> _resultListGoToPageSearchExecuted;
        protected System.Nullable<long> _resultListGoToPageStartIdx;
        protected System.String _resultListGoToPageUniqueIdentifier;
        protected string _saveSearchAjaxAllWords2Search;
        protected Nullable<int> _saveSearchAjaxCurrentPagingStyle;
        protected DateTime? _saveSearchAjaxDateFrom;
        protected DateTime? _saveSearchAjaxDateTo;
        protected Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
        protected string _saveSearchAjaxDocumentDescription;
        protected string _saveSearchAjaxDocumentReference;
        protected Nullable<DocumentTypeDataContract> _saveSearchAjaxDocumentType;
        protected Nullable<long> _saveSearchAjaxEndIdx;
        protected Nullable<ReceiptEventDataContract> _saveSearchAjaxEventType;
        protected Nullable<ReceiptIndexedSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
        protected string _saveSearchAjaxPPI;
        protected Nullable<int> _saveSearchAjaxPageNumber;
        /// <summary>
        /// The popup model key is the one field the save search group has beyond the criteria and
        /// paging values of the advanced search group.
        /// </summary>
        protected string _saveSearchAjaxPopupModelKey;
        protected Nullable<MessageOriginSideDataContract> _saveSearchAjaxReceiptSide;
        protected Nullable<bool> _saveSearchAjaxSearchExecuted;
        protected Nullable<long> _saveSearchAjaxStartIdx;
        protected string _saveSearchAjaxUniqueIdentifier;
        protected MVCViewSelect _selDocumentType;
        protected MVCViewTable _tblMainTable;
        /// <summary>
        /// Element field names spell the path from the main table down, and their Ids use the same
        /// path joined by underscores. For example, _tblMainTableTrRowBottomTdCell1 has the Id
        /// "tblMainTable_trRowBottom_tdCell1".
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The tool bar widget is generic over PerpectiveFoldersEnum, so its buttons are the enum's
        /// members.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtDocumentDescription;
        protected MVCViewTextBox _txtDocumentReference;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUniqueIdentifier;

        // The perspective the screen is on (the folder name's fallback when a folder is deleted).
        protected virtual ReceiptManagementPerspectiveEnum GetCurrentPerspective()
        {
            // Reads the perspective straight from the model on each call. It is virtual, so a
            // derived controller can supply a different fallback for a deleted folder.
            return Model.CurrentPerspective;
        }

        #region Search

        /// <summary>
        /// Fills the query parameters for the search.
        /// </summary>
        protected virtual void FillQueryParameters(ReceiptIndexedSearchQueryParametersDataContract queryPrms)
        {
            // The free text is copied only when the model holds one, and it is trimmed first: "
            // abc  " is sent as "abc". Without a value, queryPrms keeps whatever AllWords2Search
            // it already had.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            // Because && binds tighter than ||, this reads as: a folder is selected, or the
            // advanced parameters flag has a value and that value is true. A selected folder
            // therefore brings in the advanced criteria even when the advanced panel is off.
            if (Model.SelectedFolder.HasValue || Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)
            {
                // Copies each advanced criterion from its model wrapper. When the condition above
                // fails, none of these are written, so queryPrms keeps the values the caller gave
                // it; this method never clears them.
                queryPrms.UniqueIdentifier = Model.SearchCriteria.Value.UniqueIdentifier.Value;
                queryPrms.DocumentType = Model.SearchCriteria.Value.DocumentType.Value;
                queryPrms.DocumentReference = Model.SearchCriteria.Value.DocumentReference.Value;
                queryPrms.DocumentDescription = Model.SearchCriteria.Value.DocumentDescription.Value;
                queryPrms.EventType = Model.SearchCriteria.Value.EventType.Value;
                queryPrms.DateFrom = Model.SearchCriteria.Value.DateFrom.Value;
                queryPrms.DateTo = Model.SearchCriteria.Value.DateTo.Value;
                queryPrms.PPI = Model.SearchCriteria.Value.PPI.Value;
            }

            // Receipt side and ordering are copied in every case, outside the folder and advanced
            // parameters condition.
            queryPrms.ReceiptSide = Model.SearchCriteria.Value.ReceiptSide.Value;
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

            // Paging bounds fall back when the model has none. With no indexes and a
            // DefaultGridPageSize setting of "20", the query asks for items 1 to 20.
            if (Model.StartIndex.HasValue)
            {
                // Widens the model's start index to the long? the query parameters use.
                queryPrms.StartIdx = (long?)Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1L;
            }
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = (long?)Model.EndIndex.Value;
            }
            else
            {
                // int.Parse throws if the DefaultGridPageSize app setting is absent or not an
                // integer, so a request with no end index needs that setting in configuration. The
                // parsed int converts implicitly to long?.
                queryPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Writes only the grid title and the result grid to the response, for paging requests.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // Refreshes the context URL, stores the requested page on the model, makes sure the
            // middle form's elements exist, and then sets the grid state. Only then does it write
            // markup.
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            this.SetGridState();
            // Writes straight to the HTTP response, with no view, so the response carries only the
            // grid title span followed by the result list grid.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // The title is written before the grid, so the title's markup comes first in the
                // partial response.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        /// <summary />
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            // Follows the same order as the matching results refresh, but sets the custom search
            // grid's state and writes only the custom query grid, with no title.
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetCustomSearchGridState();

            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(output);
            }
        }

        #endregion

        #region Widget methods

        /// <summary />
        public virtual void UpdateSearchWidget()
        {
            // Copies the model's advanced parameters flag onto the already built search widget.
            // This method does not create the widget, so the field must be set before it is
            // called.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch =
                        this.Model.DisplayAdvancedParams.Value.Value;
        }

        #endregion

        #region Elements initializing

        /// <summary />
        protected virtual void InitializeFieldsPartial()
        {
            // Builds the middle form only on first use. Later calls leave the existing elements
            // alone, so the refresh and write methods can call this each time.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
                InitializeMainTableRowMiddleCell1FormElement();
            return;
        }

        //InitializeMainTableRowBottomElement
        public virtual void InitializeMainTableRowBottomElement()
        {
            // Lazy build: a second call finds the field set and does nothing, so the row and its
            // cell are created once per controller instance.
            if (_tblMainTableTrRowBottom == null)
            {
                // The local variable shadows the field of the same name, which is why the next
                // line assigns through this. ParentElement takes _tblMainTable as it is now, so
                // the main table should be built before this row.
                MVCViewTableRow _tblMainTableTrRowBottom = new MVCViewTableRow(null){ Controller = this, Id = "tblMainTable_trRowBottom", ParentElement = _tblMainTable};
                // The field is set before the child cell is built, because the cell's initializer
                // reads _tblMainTableTrRowBottom as its ParentElement. Reversing these lines would
                // leave the cell with a null parent.
                this._tblMainTableTrRowBottom = _tblMainTableTrRowBottom;
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // The cell initializer fills _tblMainTableTrRowBottomTdCell1, and only then is
                // that field added to the row's cells. Adding first would put a null entry in the
                // collection.
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        //InitializeMainTableRowBottomCell1Element
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                // Same pattern as the row: create, store in the field, then build the child form,
                // which names this cell as its parent.
                MVCViewTableCell _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null){ Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", ParentElement = _tblMainTableTrRowBottom};
                this._tblMainTableTrRowBottomTdCell1 = _tblMainTableTrRowBottomTdCell1;
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                // Adds the bottom form table only after its initializer has filled the field.
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        //InitializeMainTableRowMiddleCell1FormFormSeparator2Element
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // Second form separator row inside the middle form. The field is assigned before the
            // cell is built, so the cell gets this row as its parent.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
            {
                var view = new MVCViewTableRow(null);
                view.Controller = this;
                view.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
                view.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = view;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = (new MVCViewTableCellCollection());
                // The separator cell is created, then added to the row's cell collection; the two
                // statements share one line but keep that order.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        //InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
            {
                // A leaf cell with no child elements; its only content is the "FormSeparator" CSS
                // class on an otherwise empty cell.
                var view = new MVCViewTableCell(null);
                view.Controller = this;
                view.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
                view.CssClass = "FormSeparator";
                view.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = view;
            }
        }

        //InitializeCustomQueryResultGridLinkChangePagingStyleElement
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper is shared by the help text, title and text, so all three show the
                // same label.
                var varText = new StringValueWrapper("Change paging style");

                // The dotted name passed to the constructor ends with the same text as the Id.
                // ParentElement reads _grdCustomQueryResultGrid as it is now, so the custom grid
                // should exist before this runs.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.ReceiptManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate { return true; }),
                    ParentElement = _grdCustomQueryResultGrid,
                    HelpText = varText,
                    Title = varText,
                    Text = varText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false;})
                };
            }
        }

        #endregion

        #region Writing Methods

        /// <summary />
        public virtual void WriteFieldsPartial()
        {
            // Renders the whole middle form to the response. It relies on InitializeFieldsPartial
            // having built _tblMainTableTrRowMiddleTdCell1TblForm, because this method does not
            // build it.
            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
            }
        }

        /// <summary />
        public virtual void WriteSearchWidget()
        {
            // Renders only the search widget, so a caller can redraw it, for example after
            // UpdateSearchWidget, without resending the rest of the form.
            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(output);
            }
        }

        #endregion
    }
}
