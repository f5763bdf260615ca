/*
 * Builds, on first request, the part of the bulk-action management view that sits in the first row
 * of the friendly search table: a cell with a truncating span for the search result text, and a
 * cell holding a "Reset search" link and a "Save your search" link. Each method builds one element
 * only while its backing field is null and stores it in that field. Parent methods first assign
 * their own field, then call the child initializers and add the children to their collections in a
 * fixed order. Reset search calls ResetSearchAjax with Ajax, while Save search opens
 * FolderEdit/Create in a modal dialog whose callback targets SaveSearchAjax with the current
 * search state.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated {
    /// <summary>
    /// Automatically generated controller part.<br />
    /// Application developer can not edit this file.
    /// </summary>
    public abstract partial class DocumentsTypeClassManagementBulkActionControllerGenerated:CommunityManagementControllerBase<DocumentsTypeClassManagementBulkActionModel> {
    #region View creation methods
        /// <summary>
        /// Runtime initialization of the Form/SearchFriendlyText/FriendlySearchTable/Row1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element() {
            // The null check makes repeated calls harmless: once built, the row and its cells are
            // reused instead of being rebuilt and added a second time.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null) {
                // The row is stored in its field before its cells are built, so each child
                // initializer finds it there when it sets ParentElement. The table field it names
                // as parent is read as it stands at this moment.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                // A child must be built before it is added; adding the field without this call
                // would put a null entry in Cells.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                // Cells are added in call order, so the search text cell comes first and the
                // buttons cell second; swapping these pairs changes the column order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // If the buttons cell was already built by an earlier direct call, that existing
                // instance is reused and added here.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }
        /// <summary>
        /// Runtime initialization of the Form/SearchFriendlyText/FriendlySearchTable/Row1/SearchFriendlyText element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement() {
            // Same lazy pattern as the row: this cell and its single span are created once and
            // kept in fields.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null) {
                // CssClass "SearchFriendlyText" is set on the cell itself, while the span inside
                // it carries no class of its own.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                    CssClass = "SearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The span is built and stored first so the Add below receives a real element.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }
        /// <summary>
        /// Runtime initialization of the Form/SearchFriendlyText/FriendlySearchTable/Row1/SearchFriendlyText/SearchResultText element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement() {
            // The span is created only once, and its Text starts as an empty string wrapper.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null) {
                // The element gets a character limit of 150 and "(...)" as its ellipsis symbol,
                // and both are fixed at build time.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                    NumberOfCharactersToDisplay = 150,
                    EllipsisSymbol = "(...)",
                };
                // Text is assigned after the object initializer so that the check below sees the
                // final wrapper type.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
                // The JSON attribute is written only when Text is a format wrapper; any other
                // wrapper leaves the span without a data-sentencevalues attribute.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper) {
                    // Each list entry is an anonymous object with an empty key and a string value.
                    var toAddDataValues = new List<object>();
                    var toAddValueTemplate = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                    // Values are copied in their own order, and a value without HasValue becomes
                    // an empty string. For example, two values, "3" and one with no value, give
                    // the entries {key "", value "3"} and {key "", value ""}.
                    foreach (IValueWrapper<string> toAddDataValueTemplate in toAddValueTemplate.Values) {
                        toAddDataValues.Add(new {
                            key = string.Empty,
                            value = toAddDataValueTemplate.HasValue ? toAddDataValueTemplate.Value : string.Empty,
                        });
                    }
                    // The list is serialized through SerializeToHtmlAttribute and stored under
                    // data-sentencevalues, replacing any earlier value at that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(toAddDataValues);
                }
            }
        }
        /// <summary>
        /// Runtime initialization of the Form/SearchFriendlyText/FriendlySearchTable/Row1/Buttons element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement() {
            // Lazy creation of the buttons cell; its two links are created and added only on the
            // first call.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null) {
                // The cell is assigned before its links are built, so each link finds it as
                // ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = "Buttons",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Reset search is added before Save search, which sets their order inside the
                // cell.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        /// <summary>
        /// Runtime initialization of the Form/SearchFriendlyText/FriendlySearchTable/Row1/Buttons/ResetSearch element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement() {
            // The link, its click trigger and its service configuration are all set up together
            // inside this single null check.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null) {
                // One wrapper instance is shared by Title, HelpText and Text, so all three show
                // the same label.
                var strResetSearch015 = new StringValueWrapper("Reset search");
                // The constructor receives a dotted key made of area, controller and element id,
                // while Id receives the element id alone.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.SupportData.DocumentsTypeClassManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    Title = strResetSearch015,
                    HelpText = strResetSearch015,
                    Text = strResetSearch015,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() {
                        // The delegate always returns false, so this link never asks to open in a
                        // new window.
                        return false;
                    }),
                };
                // Same format-wrapper check as for the span; with the plain label above, this
                // block adds nothing unless Text is a format wrapper.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper) {
                    var toAddDataValues = new List<object>();
                    var toAddValueTemplate = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> toAddDataValueTemplate in toAddValueTemplate.Values) {
                        toAddDataValues.Add(new {
                            key = string.Empty,
                            value = toAddDataValueTemplate.HasValue ? toAddDataValueTemplate.Value : string.Empty,
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(toAddDataValues);
                }
                // Clicking sends a GET through Ajax to ResetSearchAjax in this controller's area,
                // with BlockForm set. Perspective and initAction are turned into strings now, so
                // the request carries the model values as they were when the link was built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "DocumentsTypeClassManagementBulkAction",
                    ActionName = "ResetSearchAjax",
                    UseAjax= true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                    }, new MVCViewArgument() {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString()),
                    }),
                });
                // This call runs after the trigger is attached and passes the same controller and
                // action pair that the trigger targets, together with the link.
                this.GetServiceActionConfiguration(new string[] {"DocumentsTypeClassManagementBulkAction.ResetSearchAjax"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        /// <summary>
        /// Runtime initialization of the Form/SearchFriendlyText/FriendlySearchTable/Row1/Buttons/SaveSearch element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement() {
            // The Save search link follows the same build-once pattern as Reset search.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null) {
                // One shared wrapper again feeds Title, HelpText and Text.
                var strSaveYourSearch016 = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.SupportData.DocumentsTypeClassManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    Title = strSaveYourSearch016,
                    HelpText = strSaveYourSearch016,
                    Text = strSaveYourSearch016,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() {
                        // Like Reset search, this link never asks to open in a new window.
                        return false;
                    }),
                };
                // Copies format values into data-sentencevalues only when Text is a format
                // wrapper, using the same loop as the other two elements.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper) {
                    var toAddDataValues = new List<object>();
                    var toAddValueTemplate = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> toAddDataValueTemplate in toAddValueTemplate.Values) {
                        toAddDataValues.Add(new {
                            key = string.Empty,
                            value = toAddDataValueTemplate.HasValue ? toAddDataValueTemplate.Value : string.Empty,
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(toAddDataValues);
                }
                // Clicking opens Common/FolderEdit/Create in the dialog "CreateModal", which is
                // 500 wide and 175 high. The callback URL points to SaveSearchAjax in this
                // controller, built from Model.ModelKey.Value. Most callback arguments are model
                // values turned into strings now, such as page number, start and end index, paging
                // style, order parameter and whether a search ran. Two are resolved later: the
                // search words field and the advanced-params visibility, which is a jQuery
                // expression testing whether the trAdvancedSearchParams element is visible.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
                    ModalDialogId = "CreateModal",
                    DialogHeight = 175,
                    DialogWidth = 500,
                    ScrollBar = true,
                    EscClose = true,
                    ModalClose = true,
                    ShowTitle = false,
                    IframeScrollBar = true,
                    AreaName = "Common",
                    ControllerName = "FolderEdit",
                    ActionName = "Create",
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "DocumentsTypeClassManagementBulkAction", "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument() {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                    }, new MVCViewArgument() {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString()),
                    }, new MVCViewArgument() {
                        Name = "allWords2Search",
                        Value = new MVCViewFormElementArgumentValue() {
                            Element = delegate() {
                                // The delegate returns the text box field at the time it is
                                // evaluated, not when the link is built, so that field may still
                                // be set after this method runs.
                                return this._txtAllWords2SearchAdvanced;
                            },
                        },
                    }, new MVCViewArgument() {
                        Name = "pageNumber",
                        Value = new StringValueWrapper(Model.PageNumber.ToString()),
                    }, new MVCViewArgument() {
                        Name = "startIndex",
                        Value = new StringValueWrapper(Model.StartIndex.ToString()),
                    }, new MVCViewArgument() {
                        Name = "endIndex",
                        Value = new StringValueWrapper(Model.EndIndex.ToString()),
                    }, new MVCViewArgument() {
                        Name = "currentPagingStyle",
                        Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
                    }, new MVCViewArgument() {
                        Name = "displayAdvancedParams",
                        Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
                            AvoidCommas = true,
                        },
                        AvoidEncode = true,
                    }, new MVCViewArgument() {
                        Name = "orderParam",
                        Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
                    }, new MVCViewArgument() {
                        Name = "searchExecuted",
                        Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
                    }),
                });
                // The configuration key is "FolderEdit.Create", the action the dialog opens, not
                // the SaveSearchAjax callback of this controller.
                this.GetServiceActionConfiguration(new string[] {"FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
    #endregion
    }
}
