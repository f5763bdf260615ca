/*
 * Builds, on first request, part of the ad instance management view tree: the "Save your search"
 * link in the friendly search table and the form's grid row with its single cell. Each initializer
 * checks its backing field for null, creates the element with its id and parent, then calls its
 * children's initializers and adds their fields, so a second call leaves the tree unchanged. The
 * link's click trigger opens the folder creation page in a modal dialog and gives it a callback
 * URL to this controller's SaveSearchAjax action, carrying the current search state and form field
 * values. A parent field must already hold its element when a child initializer runs, because the
 * child copies that field into ParentElement when it is created.
 */
using System.Collections.Generic;
using System.Web;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using System.ServiceModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel> {
        /// <summary>
        /// Creates the link only once; the click trigger and service configuration are attached
        /// inside the null check, so repeated calls never add a second trigger.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null) {
                // One wrapper object is used as help text, title and visible text, so all three
                // show the same string.
                StringValueWrapper lnkSaveSearchValueBase = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = lnkSaveSearchValueBase,
                    Title = lnkSaveSearchValueBase,
                    Text = lnkSaveSearchValueBase,
                    OpenInNewWindow = (new DelegateValueWrapper<bool>(() => false))
                };
                // Runs only when the link text is a format wrapper; its values are then written to
                // the page in a data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sformat in sentenceFormat.Values) {
                        // The id stays empty for every entry in this loop; only value varies
                        // between entries.
                        string serializationName = string.Empty;
                        // A wrapper without a value contributes an empty string, so the list has
                        // exactly one entry per format value; for the values "Cars" and an unset
                        // one, it holds two entries whose values are "Cars" and empty.
                        string fieldId = sformat.HasValue ? sformat.Value : string.Empty;
                        sentenceValues.Add(new {
                            id = serializationName,
                            value = fieldId
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking opens the Common area's FolderEdit Create action in a 500 by 175 modal
                // with id CreateModal, closable with Esc. The callback URL targets SaveSearchAjax
                // under AREA_NAME and is built from Model.ModelKey, so the model must be loaded
                // first. The displayAdvancedParams argument is a jQuery expression testing whether
                // #trAdvancedSearchParams is visible, passed with encoding turned off.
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
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AdInstanceManagement", "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(new[] {new MVCViewArgument() {
                                    // Arguments that wrap Model values call ToString here, so
                                    // perspective, paging, order and search state are fixed when
                                    // the link is first built. Form element arguments hold a
                                    // lambda, so that field is read later and may be assigned
                                    // after this method. Model.SearchCriteria.Value must be
                                    // non-null, or building this list throws.
                                    Name = "perspective",
                                    Value = (new StringValueWrapper(Model.CurrentPerspective.ToString()))
                                }, new MVCViewArgument() {
                                    Name = "initAction",
                                    Value = (new StringValueWrapper(Model.InitAction.ToString()))
                                }, new MVCViewArgument() {
                                    Name = "campaignId",
                                    Value = Model.SearchCriteria.Value.CampaignId
                                }, new MVCViewArgument() {
                                    Name = "allWords2Search",
                                    Value = new MVCViewFormElementArgumentValue() {Element = () => _txtAllWords2SearchAdvanced}
                                }, new MVCViewArgument() {
                                    Name = "pageNumber",
                                    Value = (new StringValueWrapper(Model.PageNumber.ToString()))
                                }, new MVCViewArgument() {
                                    Name = "startIndex",
                                    Value = (new StringValueWrapper(Model.StartIndex.ToString()))
                                }, new MVCViewArgument() {
                                    Name = "endIndex",
                                    Value = (new StringValueWrapper(Model.EndIndex.ToString()))
                                }, new MVCViewArgument() {
                                    Name = "currentPagingStyle",
                                    Value = (new StringValueWrapper(Model.CurrentPagingStyle.ToString()))
                                }, new MVCViewArgument() {
                                    Name = "displayAdvancedParams",
                                    Value = (new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}),
                                    AvoidEncode = true
                                }, new MVCViewArgument() {
                                    Name = "orderParam",
                                    Value = (new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()))
                                }, new MVCViewArgument() {
                                    Name = "searchExecuted",
                                    Value = (new StringValueWrapper(Model.SearchExecuted.ToString()))
                                }, new MVCViewArgument() {
                                    Name = "name",
                                    Value = new MVCViewFormElementArgumentValue() {Element = () => _txtName}
                                }, new MVCViewArgument() {
                                    Name = "content",
                                    Value = new MVCViewFormElementArgumentValue() {Element = () => _txtContent}
                                }, new MVCViewArgument() {
                                    Name = "targetURL",
                                    Value = new MVCViewFormElementArgumentValue() {Element = () => _txtTargetURL}
                                }, new MVCViewArgument() {
                                    Name = "ownerCompany",
                                    Value = new MVCViewFormElementArgumentValue() {Element = () => _txtOwnerCompany}
                                }, new MVCViewArgument() {
                                    Name = "state",
                                    Value = new MVCViewFormElementArgumentValue() {Element = () => _selState}
                                }})
                });
                // Called after the trigger is attached, passing the link and the same
                // FolderEdit.Create action key that the dialog opens.
                base.GetServiceActionConfiguration(new[] {
                    "FolderEdit.Create"
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        /// <summary>
        /// Builds the form's grid row with one cell. The row field is assigned before the cell is
        /// initialized because the cell reads that field as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection must exist before the Add below. The cell initializer runs first
                // so that the field added is populated, or reused if it was already built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        /// <summary>
        /// Creates the single grid cell, styled SingleTD, which holds both result grids.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                // Children are added in order: the result list grid, then the custom query result
                // grid. Each initializer runs just before its Add so that the field being added is
                // filled.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                this.InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
            }
        }
    }
}
