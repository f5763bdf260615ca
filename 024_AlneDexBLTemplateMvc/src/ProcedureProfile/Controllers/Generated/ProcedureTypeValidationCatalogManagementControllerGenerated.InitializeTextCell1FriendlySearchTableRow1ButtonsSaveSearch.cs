/*
 * Builds part of the page's view element tree: the "Save your search" link in the friendly search
 * table, and the grid row whose single cell holds the result list and the custom query result
 * grid. Each initializer creates its element only while the backing field is still null, so
 * repeated calls change nothing. The row initializer calls the cell initializer, which calls the
 * grid initializers, and each parent adds its child right after that call. ParentElement is read
 * from fields such as the buttons cell and the form table, which these methods never assign, so
 * those fields must already be set for the links to point anywhere.
 */
#region NameSpaces

using System.Collections.Generic;
using System.Web.Mvc;


using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.Mvc.Client.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Translator;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

#endregion
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Class ProcedureTypeValidationCatalogManagementControllerGenerated holds all view elements defined for the View
    /// </summary>
    abstract public partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
    {
        /// <summary>
        /// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsSaveSearch View element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null guard makes this method idempotent: the link, its sentence attribute, its
            // click trigger and its configuration are all set up on the first call only.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper text = new StringValueWrapper("Save your search");
                // OpenInNewWindow is a delegate that always yields false; the link's behaviour
                // comes from the OnClick trigger added below instead.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = text, Title = text, Text = text, OpenInNewWindow=new DelegateValueWrapper<bool>(()=>false)};

                // Sentence values are serialized only when Text is a format wrapper; with the
                // plain string wrapper assigned above, no data-sentencevalues attribute is written
                // by this block.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> __sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry with an empty Format, in the order of
                    // formatValue.Values.
                    foreach (IValueWrapper<string> item in formatValue.Values)
                    {
                        // A value without HasValue is written as an empty string, so two values
                        // where only the first is set give two entries, the second with value "".
                        __sentenceValues.Add(new { Format = "", value = item.HasValue ? item.Value : string.Empty });
                    }

                    // The list is serialized through the helper meant for HTML attribute values
                    // and stored under the data-sentencevalues key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }

                // Clicking opens the Common area's FolderEdit Create action in the 500 by 175
                // "CreateModal" dialog, with its callback pointing at this controller's
                // SaveSearchAjax action. Arguments built from Model values (perspective, paging,
                // order, search state) are fixed at the moment this runs, so later model changes
                // are not reflected. The form field arguments use lambdas, so the field is read
                // whenever the argument value asks for its element, not here.
                // displayAdvancedParams is a raw jQuery visibility test, passed without commas or
                // encoding. This line reads Model.ModelKey.Value and Model.SearchCriteria.Value,
                // so the model and both values must be available when it runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() { ModalDialogId = "CreateModal", DialogHeight = 175, DialogWidth = 500, ScrollBar = true, EscClose = true, ModalClose = true, ShowTitle = false, IframeScrollBar = true, AreaName = "Common", ControllerName = "FolderEdit", ActionName = "Create", CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ProcedureTypeValidationCatalogManagement", "SaveSearchAjax", false), CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() {Name="perspective", Value=new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument() {Name="initAction", Value=new StringValueWrapper(Model.InitAction.ToString())}, new MVCViewArgument() {Name="allWords2Search",Value=new MVCViewFormElementArgumentValue() {Element=()=>_txtAllWords2SearchAdvanced}}, new MVCViewArgument() {Name="pageNumber", Value=new StringValueWrapper(Model.PageNumber.ToString())}, new MVCViewArgument() {Name="startIndex", Value=new StringValueWrapper(Model.StartIndex.ToString())}, new MVCViewArgument() {Name="endIndex", Value=new StringValueWrapper(Model.EndIndex.ToString())}, new MVCViewArgument() {Name="currentPagingStyle", Value=new StringValueWrapper(Model.CurrentPagingStyle.ToString())}, new MVCViewArgument() {Name="displayAdvancedParams", Value=new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode=true}, new MVCViewArgument() {Name="orderParam", Value=new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}, new MVCViewArgument() {Name="searchExecuted", Value=new StringValueWrapper(Model.SearchExecuted.ToString())}, new MVCViewArgument() {Name="name",Value=new MVCViewFormElementArgumentValue() {Element=()=>_txtName}}, new MVCViewArgument() {Name="state",Value=new MVCViewFormElementArgumentValue() {Element=()=>_selState}}, new MVCViewArgument() {Name="catalogVersion",Value=new MVCViewFormElementArgumentValue() {Element=()=>_txtCatalogVersion}}, new MVCViewArgument() {Name="createDateFrom",Value=new MVCViewFormElementArgumentValue() {Element=()=>_dtmbCreateDateFrom}}, new MVCViewArgument() {Name="createDateTo",Value=new MVCViewFormElementArgumentValue() {Element=()=>_dtmbCreateDateTo}} }) });
                // The "FolderEdit.Create" key matches the controller and action that the modal
                // trigger opens.
                GetServiceActionConfiguration(new string[] {
                    "FolderEdit.Create"
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow View element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Skipped when the row already exists, which also keeps its cells from being added
            // twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
                // The cell collection must exist before the Add below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

                // Set _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // Adds whatever the cell initializer left in the field; the shown initializer
                // assigns it, but an override that skips it would add null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 View element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // The guard keeps the two grids from being added again on repeated calls.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The cell's parent is the row field; when reached from the row initializer, that
                // field is already assigned.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow};
                // The child collection is created before the grid initializers run, since their
                // results are added to it right after each call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Set _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                // The result list goes in first, so it comes before the custom query grid in
                // ChildElements.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

                // Set _grdCustomQueryResultGrid
                InitializeCustomQueryResultGridElement();
                // The custom query grid is added second, after the result list, to the same single
                // cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
    }
}
