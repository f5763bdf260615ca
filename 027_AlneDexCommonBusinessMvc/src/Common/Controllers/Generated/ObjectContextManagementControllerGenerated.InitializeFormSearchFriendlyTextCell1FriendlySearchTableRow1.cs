/*
 * Lazily builds one row of the friendly search table inside the main form: a text cell holding a
 * truncating span for the search result text, and a buttons cell holding a reset-search link and a
 * save-search link. Each Initialize method checks its backing field on the partial controller and,
 * only while that field is null, creates the element, sets its controller, id and parent, then
 * calls its children's initializers and appends the results. A parent's field is always assigned
 * before its children are initialized, because each child reads that field as its ParentElement.
 * The reset link also gets an Ajax click trigger built from the current model.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Operations;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Operations.GeneralActions;
using System.Web.UI.WebControls;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated {
    public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel> {
        #region Methods
        #region MainTable

        #region Row Middle

        #region Cell 1

        #region Form

        #region Search Friendly Text

        #region Cell 1

        #region Friendly Search Table

        #region Row 1

        /* *
         * CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1 **/
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element() {
            // The null check makes the call idempotent: a second call keeps the first row and does
            // not add its cells again. The parent table's field is read as ParentElement here, so
            // if the table has not been initialized yet the row is created with a null parent.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow((string)null) {
                                       Controller = this,
                                       Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                                                                          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                                  };
                // The cell collection must exist before the Add calls below, which would otherwise
                // dereference null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();

                // The row field is already assigned at this point, so the cell created here picks
                // up the row as its parent.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                // Cells are appended in call order, so the search text cell comes before the
                // buttons cell in the row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);

                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }
        
        #region Search Friendly Text

        /* *
         * CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText **/
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement() {
            // Same lazy guard as the row: the cell and its span are built once, and later calls
            // change nothing.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null) {
                                Controller = this,
                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                                CssClass = "SearchFriendlyText",
                                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    };
                // The child collection is created before the span initializer runs, so the Add
                // below has a list to append to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Runs after the cell field is set, so the span's ParentElement points at this
                // cell rather than null.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }

        #region SearchResultText

        /* *
         * CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText **/
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null) {
                // The span is configured with a 150-character limit and "(...)" as its ellipsis
                // marker; these are the only settings that differ from the plain cells in this
                // row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null) {
                                   Controller = this,
                                   Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                                                                      ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                    NumberOfCharactersToDisplay = 150,
                    EllipsisSymbol = @"(...)",
                    };
                // The span starts with empty text; any visible result text has to be assigned to
                // Text after initialization.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper(@"");
                // The branch only acts when Text is a format wrapper. In that case each format
                // value becomes an entry with an empty key, and a value that has none becomes an
                // empty string. For example, values "a" and an empty slot give two entries whose
                // values are "a" and "".
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper) {
                    var data = new List<object>();
                    var tmp = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                    foreach (var s in tmp.Values) {
                        data.Add(new {
                                 key = "",
                                 value = s.HasValue ? s.Value : ""
                        });
                    }

                    // The entries are serialized for use inside an HTML attribute and stored as
                    // data-sentencevalues on the span.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }
            }
        }
        #endregion
        #endregion
        
        #region Buttons

        /* *
         * CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons **/
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement() {
            // Guarded like the other cells, so the two links are created and added at most once
            // per controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null) {
                                Controller = this,
                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                                CssClass = "Buttons",
                                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    };
                // Must run before the two Add calls below, which append to this collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each link initializer is called before its field is added, because Add takes
                // whatever the field holds at that moment.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);

                // The save-search link is added second, so it follows the reset link inside the
                // buttons cell.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        #region ResetSearch

        /* *
         * CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch **/
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement() {
            // The link, its text and its click trigger are built together only on first call, so
            // the trigger is never added twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null) {
                // One wrapper instance is shared as help text, title and text, so all three show
                // the same "Reset search" string.
                var linkText = new StringValueWrapper(@"Reset search");
                // Unlike the cells, which pass null, the link passes its fully qualified element
                // name to the constructor.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") {
                                      Controller = this,
                                      Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                                                                                              ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = linkText,
                    Title = linkText,
                    Text = linkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
// The delegate always returns false, so the link opens in the current window.
return
false;
}),
                    };
                // This is the same sentence-values step used for the span: it runs only for a
                // format wrapper and writes empty keys and empty strings for missing values into
                // data-sentencevalues.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper) {
                    var data = new List<object>();
                    var tmp = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (var s in tmp.Values) {
                        data.Add(new {
                                 key = "",
                                 value = s.HasValue ? s.Value : ""
                        });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }

                // Clicking the link calls the ResetSearchAjax action of ObjectContextManagement in
                // the controller's area. It uses an Ajax GET request and blocks the form while the
                // request runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger() {
                AreaName = AREA_NAME,
                ControllerName = "ObjectContextManagement",
                ActionName = "ResetSearchAjax",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new [] {
													new MVCViewArgument() {
                                // Both argument values are converted to strings now, during
                                // initialization. Because the guard builds the link only once,
                                // later changes to Model.CurrentPerspective or Model.InitAction
                                // are not reflected in the request. Model must be non-null here,
                                // or the property access throws.
                                Name = "perspective",
                                Value = new StringValueWrapper(((object)Model.CurrentPerspective).ToString()),
                            },
													new MVCViewArgument() {
                                Name = "initAction",
                                Value = new StringValueWrapper(((object)Model.InitAction).ToString()),
                            }
}),
});
                // Called after the click trigger is attached. It receives the action key
                // "ObjectContextManagement.ResetSearchAjax" together with the link.
                GetServiceActionConfiguration(new [] {
														"ObjectContextManagement.ResetSearchAjax"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        
        #endregion
    }
}
