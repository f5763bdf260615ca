/*
 * Builds, on first use, three parts of the password policy management page as view element
 * objects: a "Save your search" link in the friendly search buttons cell, the table row under the
 * form that holds the result grids, and that row's single cell. Each initializer runs only while
 * its field is still null and stores what it builds in that field. The row initializer calls the
 * cell initializer, and the cell initializer calls the two grid initializers. A parent's field is
 * assigned before its children are built, so the children can point back to it.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel>
    {
        #region SaveSearchElement
        /// <summary>
        /// Builds the save-search link once and wires a click trigger that opens a folder-creation
        /// dialog, which later calls back with the current search state.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Repeated calls keep the element built first and add no second click trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper supplies the help text, the title and the visible text, so all three
                // read the same words.
                var vSaveSearchText = new StringValueWrapper("Save your search");
                // ParentElement takes whatever the buttons cell field holds at this moment, so
                // that cell should be built before this link.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Users.PasswordPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = vSaveSearchText,
                    Title = vSaveSearchText,
                    Text = vSaveSearchText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // This runs only when the link text is a format wrapper; it exposes the format
                // values to the page in a data attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    foreach (var formatParam in (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper).Values)
                    {
                        // A missing value becomes an empty string, so every format parameter keeps
                        // its slot. For example, the values "a" and an empty one give two entries
                        // with Value "a" and Value "", and Clazz empty in both.
                        sentenceValues.Add(new { Clazz = string.Empty, Value = formatParam.HasValue ? formatParam.Value : string.Empty });
                    }
                    // The list is serialized by the helper for use as an HTML attribute value and
                    // stored under "data-sentencevalues".
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger opens the Common/FolderEdit/Create page in a 500 by 175 modal with
                // id "CreateModal", and passes a callback URL to this controller's SaveSearchAjax
                // action. Model-based arguments such as perspective, page number, indexes and
                // order are turned into strings now, when the link is built, so later changes to
                // the model are not seen. Form element arguments hold lambdas, so the element
                // fields are read only when the values are fetched. displayAdvancedParams is a
                // jQuery expression sent as a literal, with AvoidCommas and AvoidEncode set, and
                // it reports whether the advanced search row is visible.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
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
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, PasswordPolicyManagementControllerGenerated.AREA_NAME, "PasswordPolicyManagement", "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(new[] {
         new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}           ,         new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}           ,         new MVCViewArgument {Name = "allWords2Search", Value = (new MVCViewFormElementArgumentValue{Element = () => _txtAllWords2SearchAdvanced})}           ,         new MVCViewArgument {Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())}           ,         new MVCViewArgument {Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())}           ,         new MVCViewArgument {Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())}           ,         new MVCViewArgument {Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}           ,         new MVCViewArgument {Name = "displayAdvancedParams", Value = (new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }), AvoidEncode = true}           ,         new MVCViewArgument {Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}           ,         new MVCViewArgument {Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())}           ,         new MVCViewArgument {Name = "policyName", Value = (new MVCViewFormElementArgumentValue{Element = () => _txtPolicyName})}           ,         new MVCViewArgument {Name = "portal", Value = (new MVCViewFormElementArgumentValue{Element = () => _selPortal})}           ,         new MVCViewArgument {Name = "marketplace", Value = (new MVCViewFormElementArgumentValue{Element = () => _selMarketplace})}           ,         new MVCViewArgument {Name = "company", Value = (new MVCViewFormElementArgumentValue{Element = () => _hdnCompanyHidden})}           ,         new MVCViewArgument {Name = "companyText", Value = (new MVCViewFormElementArgumentValue{Element = () => _txtCompanyText})}           ,         new MVCViewArgument {Name = "state", Value = (new MVCViewFormElementArgumentValue{Element = () => _selState})}           })
                });
                // This is called after the click trigger has been added and passes the link with
                // the "FolderEdit.Create" key.
                base.GetServiceActionConfiguration(new[] { "FolderEdit.Create" }, (MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        #endregion

        #region GridRowElement
        /// <summary>
        /// Builds the grid row under the form table, holding one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // The collection must exist before the Add below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so the cell built here gets a
                // non-null ParentElement.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // This Add runs only inside the null guard, so a later call adds no second copy of
                // the cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        #endregion

        #region GridRowCell1Element
        /// <summary>
        /// Builds the row's only cell, with the SingleTD class, which holds the result list grid
        /// and then the custom query grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };

                // A fresh child collection is created here, so this cell holds only the two grids
                // added below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each grid is initialized right before its field is added, so the field read by
                // the Add has just been set up.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // This grid is added second, after the result list, so it comes second in
                // ChildElements.
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
        #endregion
    }
}
