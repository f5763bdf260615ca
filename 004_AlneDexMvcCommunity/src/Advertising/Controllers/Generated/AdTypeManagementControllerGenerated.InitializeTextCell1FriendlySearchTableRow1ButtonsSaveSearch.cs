/*
 * Lazily builds part of the ad type management page's view element tree: a "Save your search" link
 * and the grid row that holds the result grids. Each Initialize method creates its element only
 * while its backing field is still null, so calling it again does nothing. The methods link
 * elements through the controller's shared fields. A child reads its parent's field as
 * ParentElement when it is created, so parents must be built first or that reference is null. The
 * link's click opens a FolderEdit Create dialog and posts the current search state back to
 * SaveSearchAjax.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.CommonObjects;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Structures;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    
    
    public abstract partial class AdTypeManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementModel> {
        
        /// <summary>
        /// Builds the save-search link in the friendly search table's buttons cell, gives it a
        /// modal-dialog click trigger that carries the search state, and registers it for the
        /// FolderEdit.Create action.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement() {
            // Whole body is guarded, so the trigger is added to OnClick once, not once per call.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)) {
                // A single wrapper instance is used as the help text, title and visible text
                // alike.
                StringValueWrapper saveYourSearch__ = new StringValueWrapper("Save your search");
                // The first argument is the dotted, area-qualified name. The Id set below is the
                // bare underscore-joined path of the same element.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Advertising.AdTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_" +
                        "tdButtons_lnkSaveSearch") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = saveYourSearch__,
                    Title = saveYourSearch__,
                    Text = saveYourSearch__,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                        // The delegate is evaluated when the value is read and always yields
                        // false, so the link never opens in a new window.
                        return false;
                    }),
                };
                // Runs only when Text holds a StringFormatValueWrapper. It copies each format
                // value into a data-sentencevalues HTML attribute as JSON.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper rawSentence_ = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceTok_ in rawSentence_.Values) {
                        // Each token becomes a pair with an empty first item, and a token without
                        // a value becomes an empty string. For example, tokens "ads" and an unset
                        // one give the pairs ("", "ads") and ("", "").
                        sentenceValues.Add(new Pair<string, string>(string.Empty, sentenceTok_.HasValue ? sentenceTok_.Value : string.Empty));
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                // Holds the link's own OnClick collection, so the trigger added later at the end
                // of setup fires on click.
                MVCViewElementTriggerCollection ids_ = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                // Opens Common/FolderEdit/Create in the modal "CreateModal", 500 wide by 175 high,
                // closable by Esc or by clicking the modal. Its callback URL targets
                // SaveSearchAjax on AdTypeManagement in Advertising, built from the model key.
                MVCViewElementOpenPageInModalDialogBoxTrigger _saveSearch = new MVCViewElementOpenPageInModalDialogBoxTrigger() {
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
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Advertising", "AdTypeManagement", "SaveSearchAjax", false),
                };
                // Model-backed arguments are turned into strings now, so they carry the values
                // current when the link is initialized. Form-element arguments wrap a Func that
                // resolves the element only when the argument is read. displayAdvancedParams
                // passes a jQuery expression literally, unencoded, so the browser sends whether
                // #trAdvancedSearchParams is visible at click time.
                _saveSearch.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                // The perspective, init action, paging position and search flag
                                // let the callback restore the same page view.
                                Name = "perspective",
                                Value = (IMVCViewArgumentValue)(new StringValueWrapper(this.Model.CurrentPerspective.ToString())),
                            },
                            new MVCViewArgument() {
                                Name = "initAction",
                                Value = (IMVCViewArgumentValue)(new StringValueWrapper(this.Model.InitAction.ToString())),
                            },
                            new MVCViewArgument() {
                                Name = "allWords2Search",
                                Value = (IMVCViewArgumentValue)(new MVCViewFormElementArgumentValue() {
                                    Element = new Func<MVCViewElement>(() => {
                                        // Deferred through a Func, so this field can be assigned
                                        // after this method runs and the current element is still
                                        // used.
                                        return this._txtAllWords2SearchAdvanced;
                                    }),
                                }),
                            },
                            new MVCViewArgument() {
                                Name = "pageNumber",
                                Value = (IMVCViewArgumentValue)(new StringValueWrapper(this.Model.PageNumber.ToString())),
                            },
                            new MVCViewArgument() {
                                Name = "startIndex",
                                Value = (IMVCViewArgumentValue)(new StringValueWrapper(this.Model.StartIndex.ToString())),
                            },
                            new MVCViewArgument() {
                                Name = "endIndex",
                                Value = (IMVCViewArgumentValue)(new StringValueWrapper(this.Model.EndIndex.ToString())),
                            },
                            new MVCViewArgument() {
                                Name = "currentPagingStyle",
                                Value = (IMVCViewArgumentValue)(new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())),
                            },
                            new MVCViewArgument() {
                                Name = "displayAdvancedParams",
                                AvoidEncode = true,
                                Value = (IMVCViewArgumentValue)(new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                    AvoidCommas = true,
                                }),
                            },
                            new MVCViewArgument() {
                                Name = "orderParam",
                                Value = (IMVCViewArgumentValue)(new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())),
                            },
                            new MVCViewArgument() {
                                Name = "searchExecuted",
                                Value = (IMVCViewArgumentValue)(new StringValueWrapper(this.Model.SearchExecuted.ToString())),
                            },
                            new MVCViewArgument() {
                                Name = "name",
                                Value = (IMVCViewArgumentValue)(new MVCViewFormElementArgumentValue() {
                                    Element = new Func<MVCViewElement>(() => {
                                        // The name comes from the _txtName form element, looked up
                                        // when the argument is read.
                                        return this._txtName;
                                    }),
                                }),
                            },
                            new MVCViewArgument() {
                                Name = "format",
                                Value = (IMVCViewArgumentValue)(new MVCViewFormElementArgumentValue() {
                                    Element = new Func<MVCViewElement>(() => {
                                        // The format comes from the _selFormat element, resolved
                                        // lazily like the other form arguments.
                                        return this._selFormat;
                                    }),
                                }),
                            },
                            new MVCViewArgument() {
                                Name = "displayTextOnly",
                                Value = (IMVCViewArgumentValue)(new MVCViewFormElementArgumentValue() {
                                    Element = new Func<MVCViewElement>(() => {
                                        // The display-text-only choice comes from the
                                        // _rdbgDisplayTextOnly element, resolved lazily.
                                        return this._rdbgDisplayTextOnly;
                                    }),
                                }),
                            },
                        });
                // The trigger is added only after all its callback arguments are set.
                ids_.Add(_saveSearch);
                // Passes the link with the "FolderEdit.Create" action name, the same controller
                // and action the dialog opens.
                this.GetServiceActionConfiguration(new string[] {
                                "FolderEdit.Create",
                            }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Creates the table row that hosts the results area under the form table and fills it with
        /// its one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The collection must exist before the cell is added. The child initializer runs
                // first so its field is set when it is added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // The row has exactly one cell; if that cell already existed, the same instance is
                // added again here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the row's single cell, styled SingleTD, and places both result grids inside it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                };
                // The collection is created before the children are initialized and added in
                // order: the result list first, then the custom query grid.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid is added to the same cell right after the result list.
                this.InitializeCustomQueryResultGridElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
            }
        }
    }
}
