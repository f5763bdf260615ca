/*
 * Lazily builds three nodes of the page's view-element tree: the "Save your search" link in the
 * friendly search buttons cell, and the grid row with its one cell that holds the result grids.
 * Each initializer returns at once if its backing field is already set, so repeated calls keep the
 * first element. ParentElement copies whatever the parent's field holds at call time, so it is
 * null if the parent has not been built first. The grid row initializer calls the cell
 * initializer, which calls the result list and custom query grid initializers and adds their
 * fields as children. Clicking the save link opens a modal on FolderEdit/Create whose callback
 * goes to SaveSearchAjax with the current search state.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementModel>
    {
        /// <summary>
        /// Builds the save-search link once, gives it a click trigger that opens the folder
        /// creation dialog, and registers the link with the FolderEdit.Create service action
        /// configuration.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The whole body is skipped when the link already exists, so its attributes and
            // triggers are never added twice.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textValueWrapper6 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save your search");
                // The first string is the dotted element key and Id is the underscore path of the
                // same element; both follow the nesting from the main table down to the buttons
                // cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowMiddle_tdCell1" +
                        "_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_l" +
                        "nkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySear" +
                        "chTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = textValueWrapper6,
                    Title = textValueWrapper6,
                    Text = textValueWrapper6,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
                };
                // The token attribute is written only when Text is a StringFormatValueWrapper; for
                // any other wrapper type the link gets no data-sentencevalues attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    // Holds one entry per format value, in the order the values appear.
                    System.Collections.Generic.List<object> contentSplitTokens = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceWrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceTokenWrapper in sentenceWrapper.Values)
                    {
                        // Each token becomes a pair with an empty key and the token's value, or an
                        // empty string when it has none; for example the values "a" and an unset
                        // value give ("", "a") and ("", "").
                        System.Collections.Generic.KeyValuePair<string, string> contentToken = new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, (sentenceTokenWrapper.HasValue ? sentenceTokenWrapper.Value : string.Empty));
                        contentSplitTokens.Add(contentToken);
                    }
                    // The token list goes through JsonHelper.SerializeToHtmlAttribute before being
                    // stored, so it can sit inside an HTML attribute.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(contentSplitTokens);
                }
                // The trigger is configured in full below and only then added to this click
                // collection.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection triggers1 = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger trigger1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
                // Names the dialog "CreateModal" and sizes it 500 wide by 175 high, with scroll
                // bars on the dialog and its iframe, closing on Escape and no title shown.
                trigger1.ModalDialogId = "CreateModal";
                trigger1.DialogHeight = 175;
                trigger1.DialogWidth = 500;
                trigger1.ScrollBar = true;
                trigger1.EscClose = true;
                trigger1.ModalClose = true;
                trigger1.ShowTitle = false;
                trigger1.IframeScrollBar = true;
                // Area, controller and action choose the page loaded in the dialog, here
                // Common/FolderEdit/Create.
                trigger1.AreaName = "Common";
                trigger1.ControllerName = "FolderEdit";
                trigger1.ActionName = "Create";
                // The callback address is built from the model key and points at the
                // SaveSearchAjax action of PageRedirectionManagement in the Tendering area.
                trigger1.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "PageRedirectionManagement", "SaveSearchAjax", false);
                // Three kinds of argument value are used. StringValueWrapper values call ToString
                // on the model when this method runs, so later model changes are not seen.
                // MVCViewFormElementArgumentValue values reach their field through a lambda, so
                // the field is looked up only when the lambda is invoked and can be built after
                // this method. The literal value is a jQuery expression that reports whether the
                // advanced search row is visible.
                trigger1.CallBackArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "perspective",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "initAction",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "allWords2Search",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                            Element = () => this._txtAllWords2SearchAdvanced
                                        }
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "pageNumber",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "startIndex",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "endIndex",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "currentPagingStyle",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "displayAdvancedParams",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')")
                                    {
                                        AvoidCommas = true
                                    },
                                    AvoidEncode = true
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "orderParam",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "searchExecuted",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "id",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                            Element = () => this._txtId
                                        }
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "title",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                            Element = () => this._txtTitle
                                        }
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "activeFrom",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                            Element = () => this._dtmbActiveFrom
                                        }
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "activeUntil",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                            Element = () => this._dtmbActiveUntil
                                        }
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "status",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                            Element = () => this._selStatus
                                        }
                                }});
                // The trigger joins the click collection only after all its settings and arguments
                // are assigned.
                triggers1.Add(trigger1);
                // The key list holds "FolderEdit.Create", the same controller and action the
                // dialog opens, and is passed together with the link.
                this.GetServiceActionConfiguration(new System.Collections.Generic.List<string>(new string[] {
                                "FolderEdit.Create"}), this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Builds the form's grid row once and fills it with its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // When the row already exists nothing is rebuilt, and its cell collection and cell are
            // left as they are.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
            {
                // The row's parent is the form table field as it stands now, or null if that table
                // has not been built yet.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The cell collection must exist before the cell is added to it below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer is guarded too, so an existing cell is reused rather than
                // replaced.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // The row's parent link to the cell comes from the cell initializer; this line
                // sets the other direction by adding the cell to the row's Cells.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the grid row's only cell and puts the result list grid and the custom query grid
        /// into it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // An existing cell is left as it is, so the two grids are added to it only the first
            // time.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null))
            {
                // The cell's parent is the row field, which is already set when this runs from the
                // row initializer.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                // The child collection is created before the grid initializers run, so both grids
                // have somewhere to go.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // After this call the result list field is added as it stands; nothing here checks
                // it for null.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // Runs after the result list grid is added, so the custom query grid comes second
                // in the cell's child order.
                this.InitializeCustomQueryResultGridElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
            }
        }
    }
}
