/*
 * Builds parts of the video tutorial management search page as a tree of view elements, each held
 * in a controller field and created only once. The first method makes the save-search link;
 * clicking it opens the folder creation dialog in a modal and passes the current search state to a
 * SaveSearchAjax callback on this controller. The other two methods build the grid row and its
 * single cell, which holds the result list grid followed by the custom query grid. Each method
 * sets the parent of the element it creates from a parent field, so the parent must be initialized
 * first or that link is stored as null.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated {
    
    public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementModel> {
        
        /// <summary>
        /// Creates the save-search link once and wires its click to a modal dialog trigger. It
        /// reads the model's key, perspective, init action, paging, order and search flags, so the
        /// model must be loaded before this runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement() {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper argument;
            // The null check makes the method idempotent: a second call keeps the existing link,
            // its trigger and its attributes rather than adding a second click trigger.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                argument = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save your search");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowMiddle_td" +
                        "Cell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons" +
                        "_lnkSaveSearch") {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchT" +
                                "able_trRow1_tdButtons_lnkSaveSearch",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                            HelpText = argument,
                            Title = argument,
                            Text = argument,
                            OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate () {
                                // The delegate always yields false, so the link opens in the
                                // current window and the modal trigger handles navigation.
                                return false;
                            }),
                        };
                // The branch only runs when Text is a format wrapper. It does not depend on the
                // shared caption wrapper that is assigned above.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format2EncodeValues = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in format2EncodeValues.Values) {
                        // Each format value becomes a pair with an empty key, and a value with no
                        // content becomes an empty string. For example, values "a" and one unset
                        // value serialize as two pairs: ("", "a") and ("", "").
                        sentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                    }
                    // The list is stored as a JSON HTML attribute, so page script can read the
                    // sentence values without a round trip.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                // The trigger opens the Create action of the FolderEdit controller in the Common
                // area inside a modal of 500 by 175 pixels. Escape and a click on the modal can
                // close it, and no title is shown.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger openPageInModalDialogBoxTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
                openPageInModalDialogBoxTrigger.ModalDialogId = "CreateModal";
                openPageInModalDialogBoxTrigger.DialogHeight = 175;
                openPageInModalDialogBoxTrigger.DialogWidth = 500;
                openPageInModalDialogBoxTrigger.ScrollBar = true;
                openPageInModalDialogBoxTrigger.EscClose = true;
                openPageInModalDialogBoxTrigger.ModalClose = true;
                openPageInModalDialogBoxTrigger.ShowTitle = false;
                openPageInModalDialogBoxTrigger.IframeScrollBar = true;
                openPageInModalDialogBoxTrigger.AreaName = "Common";
                openPageInModalDialogBoxTrigger.ControllerName = "FolderEdit";
                openPageInModalDialogBoxTrigger.ActionName = "Create";
                // The callback URL points back to this controller's SaveSearchAjax action and is
                // keyed by the model key. ModelKey must therefore have a value at this point.
                openPageInModalDialogBoxTrigger.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "VideoTutorialManagement", "SaveSearchAjax", false);
                // Two kinds of values are mixed here. String wrappers capture model values as text
                // when the link is built. Form-element arguments instead read a field through a
                // delegate, so they pick up whatever element that field holds when the argument is
                // evaluated.
                openPageInModalDialogBoxTrigger.CallBackArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "perspective",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "initAction",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString()),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "allWords2Search",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                    Element = delegate () {
                                        // Because the field is read only when the delegate runs,
                                        // the advanced search text box may be created after this
                                        // link without breaking the argument.
                                        return this._txtAllWords2SearchAdvanced;
                                    },
                                },
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "pageNumber",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString()),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "startIndex",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString()),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "endIndex",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString()),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "currentPagingStyle",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "displayAdvancedParams",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                    AvoidCommas = true,
                                },
                                AvoidEncode = true,
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "orderParam",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "searchExecuted",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString()),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "pageId",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                    Element = delegate () {
                                        // The page id, message, state and language arguments
                                        // follow the same deferred pattern as allWords2Search.
                                        return this._txtPageId;
                                    },
                                },
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "message",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                    Element = delegate () {
                                        return this._txtMessage;
                                    },
                                },
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "state",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                    Element = delegate () {
                                        return this._selState;
                                    },
                                },
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "language",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                    Element = delegate () {
                                        return this._txtLanguage;
                                    },
                                },
                            },
                        });
                // Attaching the trigger inside the null check means it is registered exactly once,
                // together with the link.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(openPageInModalDialogBoxTrigger);
                // The link is passed along with the "FolderEdit.Create" key, which is the same
                // controller and action that the trigger opens.
                this.GetServiceActionConfiguration(new string[] {
                            "FolderEdit.Create",
                        }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Creates the grid row under the form table once, then fills its cell collection.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The cell collection is created before the cell initializer runs, so the Add call
                // below has a collection to add to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell must be initialized before it is added. Otherwise the field is still
                // null on the first call, and null would be put into Cells.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the row's only cell with the SingleTD CSS class and gives it two child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                };
                // The child collection is created here, before either grid initializer runs,
                // because both grids are added to it right after.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid is added after the result list grid, so it comes second
                // among the cell's children. Moving the calls changes that order.
                this.InitializeCustomQueryResultGridElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
            }
        }
    }
}
