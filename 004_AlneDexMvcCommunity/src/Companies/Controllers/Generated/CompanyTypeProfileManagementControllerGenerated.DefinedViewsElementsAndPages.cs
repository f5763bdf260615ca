/*
 * Lazily builds part of the view-element tree for the company type profile management page: the
 * "Save your search" link in the search buttons cell, and the grid row whose single cell holds the
 * result list and the custom query grid. Each initializer returns early once its backing field is
 * set, so parent and child initializers can call one another repeatedly without duplicating
 * elements or triggers. A child reads its ParentElement from the parent's field at the moment it
 * is built, so the parent field has to be assigned before the child initializer runs, as the row
 * and cell methods here do.
 */
using AlneDex.CommonBusiness.Resources;

using AlneDex.Mvc.Community.Companies.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Chart;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Plugins;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common.ServiceClients;
using Fenlalio.CommonLibrary.Common.Mail;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Security.Extensions;
using Fenlalio.CommonLibrary.Security.Models;
using Fenlalio.CommonLibrary.ServiceClients.Services;
using Fenlalio.CommonLibrary.ServiceClients.Receiver;
using Fenlalio.CommonLibrary.ServiceClients.BpmImport;
using Fenlalio.CommonLibrary.Data.ServiceClients;
using Fenlalio.CommonLibrary.Services.BaseServiceManagement.ServiceClients;
using Fenlalio.CommonLibrary.DB;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DB.Model.Criteria;

using System.Collections.Generic;

using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
    {
        #region Defined views elements and pages

        /// <summary>
        /// Creates the save-search link once and wires its click to a modal folder-creation dialog
        /// that posts the current search state back to this controller.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The guard matters here because OnClick.Add below appends; a second full run would
            // attach a second modal trigger to the same link.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch != null) { return; }
            // The caption, tooltip and help text all use the same fixed string, and
            // OpenInNewWindow is a delegate that returns false on every evaluation.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = new StringValueWrapper("Save your search"), Title = new StringValueWrapper("Save your search"), Text = new StringValueWrapper("Save your search") { }, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };

            // Runs only when Text is a format wrapper; the plain StringValueWrapper assigned above
            // takes this branch only if that type is also a StringFormatValueWrapper.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
            {
                var args = new List<object>();
                var wrappedValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                // Each format value becomes an entry with an empty Before and the value as After,
                // or an empty After when the value is missing; for two values "A" and a missing
                // one, the attribute holds [{Before:"",After:"A"},{Before:"",After:""}].
                foreach (var value in wrappedValue.Values)
                {
                    args.Add(new { Before = string.Empty, After = (value.HasValue ? value.Value : string.Empty) });
                }
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(args);
            }

            // Perspective, init action, paging, order and search-executed values are turned into
            // strings now, while the page is being built. The text box and select arguments
            // instead use delegates, so they read whichever element is in the field when the
            // argument is evaluated, even if that element is created after this method.
            // displayAdvancedParams is a client-side jQuery expression sent unencoded, so it
            // reports whether the advanced search row is visible at click time.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() { ModalDialogId = "CreateModal", DialogHeight = 175, DialogWidth = 500, ScrollBar = true, EscClose = true, ModalClose = true, ShowTitle = false, IframeScrollBar = true, AreaName = "Common", ControllerName = "FolderEdit", ActionName = "Create", CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "CompanyTypeProfileManagement", "SaveSearchAjax", false), CallBackArguments = new MVCViewArgumentCollection(
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString(  )) },
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString(  )) },
                    new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = delegate { return _txtAllWords2SearchAdvanced; } } },
                    new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString(  )) },
                    new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString(  )) },
                    new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString(  )) },
                    new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString(  )) },
                    new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Literal = "$('#trAdvancedSearchParams').is(':visible')", AvoidCommas = true }, AvoidEncode = true },
                    new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString(  )) },
                    new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString(  )) },
                    new MVCViewArgument() { Name = "reference", Value = new MVCViewFormElementArgumentValue() { Element = delegate { return _txtReference; } } },
                    new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = delegate { return _txtName; } } },
                    new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = delegate { return _selState; } }
                })});
            // The action key "FolderEdit.Create" names the same controller and action that the
            // trigger above opens in the dialog.
            GetServiceActionConfiguration(new List<string>() { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
        }

        /// <summary>
        /// Builds the row that holds the grids; the row field is set before the cell initializer
        /// runs so that the new cell takes this row as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow != null) { return; }
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
            // The collection is created on this row before the cell is added to it; the guard
            // above keeps it from being replaced on later calls.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
            InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
        }

        /// <summary>
        /// Builds the single cell of the grid row and fills it with the result list followed by the
        /// custom query grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 != null) { return; }
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow };
            // Child order is kept as added, so the result list always comes before the custom
            // query grid in this cell.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            // This initializer is also guarded by its own field, so if the custom query grid was
            // already built elsewhere, the existing instance is added here rather than a new one.
            InitializeCustomQueryResultGridElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
        }

        #endregion Defined views elements and pages
    }
}
