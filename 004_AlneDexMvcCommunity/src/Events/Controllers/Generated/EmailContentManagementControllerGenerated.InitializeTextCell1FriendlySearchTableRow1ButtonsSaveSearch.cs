/*
 * Builds three pieces of the email content management page's view tree on demand: a "Save your
 * search" link in the friendly search buttons cell, the grid row of the form table, and that row's
 * single cell holding two result grids. Each method creates its element only while the backing
 * field is null, then links it to this controller and its parent element and fills its child
 * collection. A parent's initializer calls each child's initializer before adding the child, so
 * one call on the row builds the whole row, cell and grids. Repeated calls leave existing elements
 * unchanged.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.FileUpload;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<Models.EmailContentManagementModel>
    {
        /// <summary>
        /// Creates the save-search link whose click opens the folder creation page in a modal
        /// dialog, with a callback to this controller carrying the current search state.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Because of this null guard, the model values captured below as strings are read only
            // on the first call for this controller instance; later changes to the model do not
            // reach an existing link.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance supplies the help text, title and visible text, so all
                // three always show the same string.
                StringValueWrapper wrapper326963 = new StringValueWrapper("Save your search");
                // The parent is the buttons cell field, which must already be set for the link to
                // be attached to its container. Opening in a new window is supplied as a delegate
                // that always returns false.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Events.EmailContentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = wrapper326963, Title = wrapper326963, Text = wrapper326963, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() =>
                {
                    return false;
                })
                };
                // When the text is a format wrapper, its format values are written to the element
                // as a JSON attribute; with the plain wrapper assigned above this test does not
                // match a format wrapper unless that type derives from the plain one.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<Object> arguments = new List<Object>();
                    StringFormatValueWrapper formatObject = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> var in formatObject.Values)
                    {
                        // Each entry gets an empty key, and a value without content becomes an
                        // empty string, so the list has one entry per format value in the same
                        // order.
                        arguments.Add(new { Key = String.Empty, Value = var.HasValue ? var.Value : String.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(arguments);
                }
                // The trigger is added to the link's existing OnClick collection rather than
                // replacing it, so triggers already present still run.
                CustomList<MVCViewElementTrigger> triggers326964 = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                MVCViewElementOpenPageInModalDialogBoxTrigger esaibeg326965350328 = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                esaibeg326965350328.ModalDialogId = "CreateModal";
                // The dialog is 500 wide and 175 high, closes on Escape or on a click outside it,
                // hides its title and allows scrolling in the dialog and its iframe.
                esaibeg326965350328.DialogHeight = 175;
                esaibeg326965350328.DialogWidth = 500;
                esaibeg326965350328.ScrollBar = true;
                esaibeg326965350328.EscClose = true;
                esaibeg326965350328.ModalClose = true;
                esaibeg326965350328.ShowTitle = false;
                esaibeg326965350328.IframeScrollBar = true;
                // The dialog loads the Create action of FolderEdit in the Common area, while the
                // callback below targets SaveSearchAjax of EmailContentManagement in this
                // controller's own area.
                esaibeg326965350328.AreaName = "Common";
                esaibeg326965350328.ControllerName = "FolderEdit"; 
                esaibeg326965350328.ActionName = "Create";
                esaibeg326965350328.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "EmailContentManagement", "SaveSearchAjax", false);
                // Perspective, init action, paging values, order parameter and the executed flag
                // are converted to strings now, while the text boxes and date boxes are reached
                // through delegates, so their fields are looked up only when the argument is used
                // and may be created after this method. The advanced parameters flag is a script
                // expression run in the browser and is not encoded. The cast of
                // SearchCriteria.Value throws if it holds any other model type, and a null value
                // fails on the OrderParam access.
                esaibeg326965350328.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } },new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode = true },new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)Model.SearchCriteria.Value).OrderParam.ToString()) },new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName } },new MVCViewArgument() { Name = "description", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDescription } },new MVCViewArgument() { Name = "bodyHTMLCode", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtBodyHTMLCode } },new MVCViewArgument() { Name = "templateName", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtTemplateName } },new MVCViewArgument() { Name = "language", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtLanguage } },new MVCViewArgument() { Name = "titleHTMLCode", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtTitleHTMLCode } },new MVCViewArgument() { Name = "createDate", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreateDate } },new MVCViewArgument() { Name = "versionDate", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbVersionDate } } });
                triggers326964.Add(esaibeg326965350328); 
                // Passes the link together with the same "FolderEdit.Create" key that the dialog
                // opens, so the service action configuration is tied to that target.
                GetServiceActionConfiguration(new String[] { "FolderEdit.Create" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Creates the form table's grid row and its only cell; the row's parent is the form table
        /// field, so that field should be set before the row is built.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

                // The cell's initializer must run before the Add, otherwise a null entry would be
                // added to the cell collection.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the row's single cell with the "SingleTD" class and fills it with the result
        /// list grid followed by the custom query result grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.CssClass = "SingleTD";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The two grids are initialized and added in this order, so the result list always
                // comes before the custom query grid among the cell's children.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                this.InitializeCustomQueryResultGridElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
            }
        }
    }
}
