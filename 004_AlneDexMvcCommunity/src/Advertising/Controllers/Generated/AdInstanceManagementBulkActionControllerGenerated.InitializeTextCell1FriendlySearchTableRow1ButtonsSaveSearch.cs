/*
 * Lazily builds three parts of the bulk-action page's element tree: a "Save your search" link, the
 * grid row with its single cell, and a hidden link for changing the paging style. Each initializer
 * does its work only while its backing field is null, so repeated calls reuse the existing
 * element. The grid row initializer calls the cell initializer, which calls the paging-style link
 * and result-list initializers. After each such call the parent adds the element stored in the
 * child's field, so that call must fill the field first. Each link gets click triggers and passes
 * its action names, together with the link, to the base class's GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using p000 = AlneDex.Mvc.Community;
using p001 = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using p002 = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using p003 = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using p006 = Fenlalio.CommonLibrary.MvcLib.Expressions;
using p007 = System.Collections.Generic;
using p008 = Fenlalio.CommonLibrary.MvcLib.Helpers;
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdInstanceManagementBulkActionControllerGenerated : p000.CommunityManagementControllerBase<p000::Advertising.Models.AdInstanceManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the save-search link under the buttons cell of the friendly search table, giving
        /// it a click trigger that opens a folder-creation dialog whose callback receives the
        /// current search state.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes repeated calls harmless: once the link exists, nothing below
            // runs again, so the modal trigger is never added to OnClick a second time.
            if ((null == _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch))
            {
                // One wrapper instance is shared by help text, title and text, so all three show
                // the same string.
                p006::StringValueWrapper translator1 = new p006::StringValueWrapper("Save your search");
                // The constructor gets a dotted key made of area, controller and the element path,
                // while Id below is the same path joined with underscores.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new p002::MVCViewLink("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowMiddle_td" +
                        "Cell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdB" +
                        "uttons_lnkSaveSearch")
                {
                    // ParentElement reads the buttons cell field as it is right now, so that cell
                    // must be built before this method for the link to have a parent.
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = translator1,
                    Title = translator1,
                    Text = translator1,
                    OpenInNewWindow = new p006::DelegateValueWrapper<bool>(() => false),
                };
                // This block runs only when the link's text is a format wrapper. It then exports
                // each format value as JSON into a data-sentencevalues attribute.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is p006::StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<Object> localization = new System.Collections.Generic.List<Object>();
                    p006::StringFormatValueWrapper localizationProv = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as p006::StringFormatValueWrapper);
                    foreach (p006::IValueWrapper<string> localizationValues in localizationProv.Values)
                    {
                        // Each value becomes a pair with an empty key, and a value that is missing
                        // becomes an empty string. For example, values "5" and one without a value
                        // give [{Key:"",Value:"5"},{Key:"",Value:""}].
                        localization.Add(new { Key = string.Empty, Value = ((localizationValues.HasValue) ? localizationValues.Value : string.Empty) });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localization);
                }
                // Triggers added to the link's own OnClick collection fire when the link is
                // clicked.
                p001::MVCViewElementTriggerCollection triggerOnClick = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                // The dialog with id CreateModal shows the Common area's FolderEdit/Create page in
                // a 500 by 175 box without a title. Escape or a click on the modal overlay closes
                // it, and scroll bars are enabled for the dialog and its iframe.
                p001::MVCViewElementOpenPageInModalDialogBoxTrigger triggerOpenPageInModalDialogBoxTrigger = new p001::MVCViewElementOpenPageInModalDialogBoxTrigger();
                triggerOpenPageInModalDialogBoxTrigger.ModalDialogId = "CreateModal";
                triggerOpenPageInModalDialogBoxTrigger.DialogHeight = 175;
                triggerOpenPageInModalDialogBoxTrigger.DialogWidth = 500;
                triggerOpenPageInModalDialogBoxTrigger.ScrollBar = true;
                triggerOpenPageInModalDialogBoxTrigger.EscClose = true;
                triggerOpenPageInModalDialogBoxTrigger.ModalClose = true;
                triggerOpenPageInModalDialogBoxTrigger.ShowTitle = false;
                triggerOpenPageInModalDialogBoxTrigger.IframeScrollBar = true;
                triggerOpenPageInModalDialogBoxTrigger.AreaName = "Common";
                triggerOpenPageInModalDialogBoxTrigger.ControllerName = "FolderEdit";
                triggerOpenPageInModalDialogBoxTrigger.ActionName = "Create";
                // The callback targets this controller's SaveSearchAjax action, and the URL is
                // built from the model key. Model and ModelKey.Value are read here, so the model
                // must be set before this initializer runs.
                triggerOpenPageInModalDialogBoxTrigger.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Advertising", "AdInstanceManagementBulkAction", "SaveSearchAjax", false);
                // The callback arguments hold the page's search state. Some are fixed strings
                // taken from the model now, some are read from form inputs, and one is a
                // browser-side expression.
                triggerOpenPageInModalDialogBoxTrigger.CallBackArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new p001::MVCViewArgument() {
                                // ToString runs at initialization, so the perspective value, like
                                // the other model-derived strings, reflects the model when the
                                // link is built, not later changes.
                                Name = "perspective",
                                Value = new p006::StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                            },
                            new p001::MVCViewArgument() {
                                Name = "initAction",
                                Value = new p006::StringValueWrapper(this.Model.InitAction.ToString()),
                            },
                            new p001::MVCViewArgument() {
                                // CampaignId is passed as the argument value directly instead of
                                // being wrapped in a new string wrapper. SearchCriteria.Value is
                                // dereferenced here and again for orderParam.
                                Name = "campaignId",
                                Value = this.Model.SearchCriteria.Value.CampaignId,
                            },
                            new p001::MVCViewArgument() {
                                // The value comes from the advanced all-words text box, read
                                // through the form-element argument rather than copied from the
                                // model.
                                Name = "allWords2Search",
                                Value = new p001::MVCViewFormElementArgumentValue() {
                                    // The lambda delays reading the field until the argument is
                                    // evaluated, so the text box need not exist yet when this link
                                    // is built.
                                    Element = () => _txtAllWords2SearchAdvanced,
                                },
                            },
                            new p001::MVCViewArgument() {
                                Name = "pageNumber",
                                Value = new p006::StringValueWrapper(this.Model.PageNumber.ToString()),
                            },
                            new p001::MVCViewArgument() {
                                Name = "startIndex",
                                Value = new p006::StringValueWrapper(this.Model.StartIndex.ToString()),
                            },
                            new p001::MVCViewArgument() {
                                Name = "endIndex",
                                Value = new p006::StringValueWrapper(this.Model.EndIndex.ToString()),
                            },
                            new p001::MVCViewArgument() {
                                Name = "currentPagingStyle",
                                Value = new p006::StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                            },
                            new p001::MVCViewArgument() {
                                // A jQuery expression that yields whether the advanced search
                                // parameters row is visible. It is passed as a literal, and
                                // AvoidCommas and AvoidEncode are set on it.
                                Name = "displayAdvancedParams",
                                Value = new p001::MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                    AvoidCommas = true,
                                },
                                AvoidEncode = true,
                            },
                            new p001::MVCViewArgument() {
                                // The order parameter is read from the search criteria and
                                // stringified once, like the other model values.
                                Name = "orderParam",
                                Value = new p006::StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                            },
                            new p001::MVCViewArgument() {
                                // Whether a search has already been run is passed as a string, so
                                // the callback sees the state at build time.
                                Name = "searchExecuted",
                                Value = new p006::StringValueWrapper(this.Model.SearchExecuted.ToString()),
                            },
                            new p001::MVCViewArgument() {
                                // The remaining arguments, name, content, targetURL, ownerCompany
                                // and state, each defer to a form element, so the values the user
                                // enters are sent.
                                Name = "name",
                                Value = new p001::MVCViewFormElementArgumentValue() {
                                    Element = () => _txtName,
                                },
                            },
                            new p001::MVCViewArgument() {
                                Name = "content",
                                Value = new p001::MVCViewFormElementArgumentValue() {
                                    Element = () => _txtContent,
                                },
                            },
                            new p001::MVCViewArgument() {
                                Name = "targetURL",
                                Value = new p001::MVCViewFormElementArgumentValue() {
                                    Element = () => _txtTargetURL,
                                },
                            },
                            new p001::MVCViewArgument() {
                                Name = "ownerCompany",
                                Value = new p001::MVCViewFormElementArgumentValue() {
                                    Element = () => _txtOwnerCompany,
                                },
                            },
                            new p001::MVCViewArgument() {
                                Name = "state",
                                Value = new p001::MVCViewFormElementArgumentValue() {
                                    // State comes from a select element, not a text box, through
                                    // the same deferred-element mechanism.
                                    Element = () => _selState,
                                },
                            }});
                // The trigger is added only after all of its properties and arguments are set.
                triggerOnClick.Add(triggerOpenPageInModalDialogBoxTrigger);
                // The base class receives the FolderEdit.Create action name together with this
                // link.
                base.GetServiceActionConfiguration(new string[] {
                        "FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Builds the row that holds the results grid inside the form table, parented to the form
        /// table field.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if ((null == _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow))
            {
                // The Cells collection is created empty here so the Add below has somewhere to put
                // the cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection(),
                };
                // The cell initializer has to run before Add, because Add reads the field that the
                // initializer fills.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the grid row, styled SingleTD, which holds the paging-style
        /// link and the result list.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if ((null == _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1))
            {
                // ParentElement reads the row field, which the row initializer has already set
                // before calling this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                    ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                };
                // Because the link is added before the result list, it comes first in
                // ChildElements.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }

        /// <summary>
        /// Creates the "Change paging style" link, which posts to the ChangePagingStyle action by
        /// Ajax when clicked.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if ((null == _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle))
            {
                p006::StringValueWrapper translator2 = new p006::StringValueWrapper("Change paging style");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new p002::MVCViewLink("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowMiddle_td" +
                        "Cell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    // IsVisible is a delegate that always returns false, so the link is marked not
                    // visible even though its click trigger is still attached below.
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new p006::DelegateValueWrapper<bool?>(() => false),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = translator2,
                    Title = translator2,
                    Text = translator2,
                    OpenInNewWindow = new p006::DelegateValueWrapper<bool>(() => false),
                };
                // This runs only for a format-wrapper text, with the same JSON export of values
                // into data-sentencevalues as for the save-search link.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is p006::StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<Object> localization = new System.Collections.Generic.List<Object>();
                    p006::StringFormatValueWrapper localizationProv = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as p006::StringFormatValueWrapper);
                    foreach (p006::IValueWrapper<string> localizationValues in localizationProv.Values)
                    {
                        localization.Add(new { Key = string.Empty, Value = ((localizationValues.HasValue) ? localizationValues.Value : string.Empty) });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localization);
                }
                // Triggers added to this collection fire on the link's click.
                p001::MVCViewElementTriggerCollection triggerOnClick = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick;
                // The trigger posts by Ajax to
                // Advertising/AdInstanceManagementBulkAction/ChangePagingStyle, with BlockForm
                // set.
                p001::MVCViewElementCallActionTrigger triggerMVCViewElementCallActionTrigger = new p001::MVCViewElementCallActionTrigger();
                triggerMVCViewElementCallActionTrigger.AreaName = "Advertising";
                triggerMVCViewElementCallActionTrigger.ControllerName = "AdInstanceManagementBulkAction";
                triggerMVCViewElementCallActionTrigger.ActionName = "ChangePagingStyle";
                triggerMVCViewElementCallActionTrigger.UseAjax = true;
                triggerMVCViewElementCallActionTrigger.BlockForm = true;
                triggerMVCViewElementCallActionTrigger.Method = System.Web.Mvc.HttpVerbs.Post;
                triggerOnClick.Add(triggerMVCViewElementCallActionTrigger);
                // The base class receives this link's single action name,
                // AdInstanceManagementBulkAction.ChangePagingStyle, together with the link.
                base.GetServiceActionConfiguration(new string[] {
                        "AdInstanceManagementBulkAction.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
#pragma warning restore 1591
