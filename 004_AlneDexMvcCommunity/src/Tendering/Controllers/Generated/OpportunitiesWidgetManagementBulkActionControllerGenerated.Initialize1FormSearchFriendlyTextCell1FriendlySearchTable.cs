/*
 * Lazily builds one branch of the page's view-element tree: a table that is shown only after a
 * search has run, with a single row holding a text cell and a buttons cell. Each Initialize method
 * creates its element only while its backing field is still null, sets Controller, Id and
 * ParentElement, then calls the initializer of each child and adds that child's field to its own
 * collection. Children are always built before they are added, so calling the top method once
 * yields the whole subtree, and later calls leave the existing elements unchanged. The reset link
 * inside the buttons cell gets an Ajax GET trigger whose arguments are copied from the Model when
 * the link is built.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Generic;
using Fenlalio.ReferenceData.Mvc;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionModel> {
        /// <summary>
        /// Builds the search-result table and, through the row initializer, every element beneath
        /// it; the parent cell field must already be set, because it is only read here and never
        /// created.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            // The null check makes this method idempotent: once the table exists, repeated calls
            // neither rebuild it nor add a second row to ChildElements.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(
                    ) {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                        IsVisible =  new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                            () => {
                                return Equals(Model.SearchExecuted.Value.Value, true);
                            }),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    };
                // The row initializer must run before the Add below, because Add reads the row
                // field, which stays null until that initializer has filled it.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
        /// <summary>
        /// Creates the single row and fills it with its two cells; ParentElement points back to the
        /// table, which must be assigned first or the row's parent would be null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(
                    ) {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                        Cells = new MVCViewTableCellCollection(),
                    };
                // Cells are added in this order, so the text cell comes before the buttons cell in
                // the row's Cells collection.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }
        /// <summary>
        /// Creates the cell that holds the search-result text, tagged with the SearchFriendlyText
        /// CSS class, and nests the truncating span inside it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(
                    ) {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                        CssClass =  @"SearchFriendlyText",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    };
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }
        /// <summary>
        /// Builds the span that shows the search summary, starting from an empty string; it is
        /// configured to show at most 150 characters and to use "(...)" as its ellipsis symbol.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(
                    ) {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                        NumberOfCharactersToDisplay =  150,
                        EllipsisSymbol =  @"(...)",
                    };
                // The block below runs only when Text is a StringFormatValueWrapper; it then
                // exposes the format's values to the client as a JSON data attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null)
                {
                    var sentenceValuesCollection = new System.Collections.Generic.List<object>();
                    var stringFormatValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes a pair with an empty key; a value whose HasValue
                    // is false is written as an empty string, so the list keeps one entry per
                    // value in the same order. For example, values "3" and an unset one give
                    // [{key:"",value:"3"},{key:"",value:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringValuesList in stringFormatValue.Values)
                    {
                        sentenceValuesCollection.Add(new
                        {
                            key = string.Empty,
                            value = stringValuesList.HasValue ? stringValuesList.Value : string.Empty,
                        })
                        ;
                    }
                    ;
                    // JsonHelper.SerializeToHtmlAttribute turns the pair list into the
                    // data-sentencevalues attribute; an empty Values collection still yields an
                    // empty list.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollection);
                }
                ;
            }
        }
        /// <summary>
        /// Creates the Buttons cell and adds the reset link first and the save link second, each
        /// after its own initializer has filled its field.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(
                    ) {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                        CssClass =  @"Buttons",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    };
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        /// <summary>
        /// Builds the reset-search link and wires its click to the ResetSearchAjax action on this
        /// controller.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal and change together if that wrapper is changed.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper resetSearch_valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reset search");
                // Besides the object initializer, the constructor receives a dotted string made of
                // the area, the controller name and this element's Id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink(
                    "Community.Tendering.OpportunitiesWidgetManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                        OpenInNewWindow =  new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(
                            () => {
                                return false;
                            }),
                        HelpText = resetSearch_valueWrapper,
                        Title = resetSearch_valueWrapper,
                        Text = resetSearch_valueWrapper,
                    };
                // Same sentence-values step as for the result span: it runs only when Text is a
                // StringFormatValueWrapper, and it does not run for the plain StringValueWrapper
                // assigned above.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null)
                {
                    var sentenceValuesCollection = new System.Collections.Generic.List<object>();
                    var stringFormatValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringValuesList in stringFormatValue.Values)
                    {
                        sentenceValuesCollection.Add(new
                        {
                            key = string.Empty,
                            value = stringValuesList.HasValue ? stringValuesList.Value : string.Empty,
                        })
                        ;
                    }
                    ;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollection);
                }
                ;
                // The click sends an Ajax GET to ResetSearchAjax in AREA_NAME, with BlockForm set
                // to true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(
                    new MVCViewElementCallActionTrigger(
                        ) {
                            AreaName =  AREA_NAME,
                            ControllerName =  @"OpportunitiesWidgetManagementBulkAction",
                            ActionName =  @"ResetSearchAjax",
                            UseAjax =  true,
                            BlockForm =  true,
                            Method =  HttpVerbs.Get,
                            Arguments =  new MVCViewArgumentCollection(
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new MVCViewArgument() {
                                        Name =  @"perspective",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()),
                                    },
                                    new MVCViewArgument() {
                                        Name =  @"initAction",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()),
                                    },
                                }),
                        });
                // Receives the action key OpportunitiesWidgetManagementBulkAction.ResetSearchAjax
                // together with the link, and is called only after the link and its click trigger
                // are both in place.
                GetServiceActionConfiguration(new string[] {
                        @"OpportunitiesWidgetManagementBulkAction.ResetSearchAjax",
                    }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
    }
}
