/*
 * Lazily builds the view elements of the ad instance management page: a search button, two links
 * that switch between the quick and advanced search rows, and a form separator row with its single
 * cell. Every initializer checks its backing field for null first, so later calls reuse the
 * existing element instead of rebuilding it. The button and both links are also put into ViewData
 * under their ids; the separator row and cell are not, and the cell is reachable only through the
 * row's Cells collection. The button reads Model when it is built, so Model must be set before
 * InitializeSearchButtonElement runs.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Models = AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using Fenlalio.CommonLibrary.Services.Contracts.Querying;
using Fenlalio.CommonLibrary.Services.Contracts.Results;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.Security;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    #region Classes

    /// <summary>
    /// This class represents the generated part of the controller AdInstanceManagementController
    /// </summary>
    public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<Models.AdInstanceManagementModel>
    {
        #region Initializers

        /// <summary>
        /// Initializes the search button element
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The null guard makes the method idempotent: the triggers and ViewData entry are set
            // up once, and values taken from Model are fixed at that first call.
            if (_btnSearchButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Go" text.
                var wrapper_1 = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton(
                "Community.Advertising.AdInstanceManagement.btnSearchButton"
                )
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = wrapper_1,
                    Title = wrapper_1,
                    Text = wrapper_1
                }
                ;
                // This branch runs only when Text is a StringFormatValueWrapper. It then turns
                // each format value into an object with an empty key and a label, using an empty
                // label for an item without a value, and stores the JSON in the
                // data-sentencevalues attribute.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var wrapper = (_btnSearchButton.Text as StringFormatValueWrapper);
                    List<Object> values = new List<Object>();
                    foreach (var item in wrapper.Values)
                    {
                        values.Add(new { key = string.Empty, label = item.HasValue ? item.Value : string.Empty });
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The click trigger sends an Ajax GET to AdvancedSearchAjax on this area's
                // AdInstanceManagement controller, with the form blocked while the request runs.
                // The arguments mix two kinds of values: model values turned into fixed strings
                // now, and form element values read from the page fields.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdInstanceManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
				new MVCViewArgument()
				{
					// Perspective, init action, paging, order and searchExecuted are captured with
					// ToString at this moment. If the model changes after the first call, the
					// button keeps sending the old values.
					Name = "perspective", 
					Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
				}, 
				new MVCViewArgument()
				{
					Name = "initAction", 
					Value = new StringValueWrapper(Model.InitAction.ToString())
				}, 
				new MVCViewArgument()
				{
					Name = "campaignId", 
					Value = Model.SearchCriteria.Value.CampaignId
				}, 
				new MVCViewArgument()
				{
					Name = "allWords2Search", 
					Value = new MVCViewFormElementArgumentValue()
					{
						Element =() => _txtAllWords2SearchAdvanced, 
						AddEncodeUri = true
					}
				}, 
				new MVCViewArgument()
				{
					Name = "pageNumber", 
					Value = new StringValueWrapper(Model.PageNumber.ToString())
				}, 
				new MVCViewArgument()
				{
					Name = "startIndex", 
					Value = new StringValueWrapper(Model.StartIndex.ToString())
				}, 
				new MVCViewArgument()
				{
					Name = "endIndex", 
					Value = new StringValueWrapper(Model.EndIndex.ToString())
				}, 
				new MVCViewArgument()
				{
					Name = "currentPagingStyle", 
					Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
				}, 
				new MVCViewArgument()
				{
					Name = "displayAdvancedParams", 
					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
					{
						AvoidCommas = true 
					}, 
					AvoidEncode = true
				}, 
				new MVCViewArgument()
				{
					Name = "orderParam", 
					Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
				}, 
				new MVCViewArgument()
				{
					Name = "searchExecuted", 
					Value = new StringValueWrapper(Model.SearchExecuted.ToString())
				}, 
				new MVCViewArgument()
				{
					Name = "name", 
					Value = new MVCViewFormElementArgumentValue()
					{
						Element =() => _txtName, 
						AddEncodeUri = true
					}
				}, 
				new MVCViewArgument()
				{
					Name = "content", 
					Value = new MVCViewFormElementArgumentValue()
					{
						Element =() => _txtContent, 
						AddEncodeUri = true
					}
				}, 
				new MVCViewArgument()
				{
					Name = "targetURL", 
					Value = new MVCViewFormElementArgumentValue()
					{
						Element =() => _txtTargetURL, 
						AddEncodeUri = true
					}
				}, 
				new MVCViewArgument()
				{
					Name = "ownerCompany", 
					Value = new MVCViewFormElementArgumentValue()
					{
						Element =() => _txtOwnerCompany, 
						AddEncodeUri = true
					}
				}, 
				new MVCViewArgument()
				{
					Name = "state", 
					Value = new MVCViewFormElementArgumentValue()
					{
						Element =() => _selState, 
						AddEncodeUri = true
					}
				}})}
                );
                // The element is handed to the base configuration under the key
                // "AdInstanceManagement.AdvancedSearchAjax", only after all its triggers are
                // attached.
                GetServiceActionConfiguration(new[]{"AdInstanceManagement.AdvancedSearchAjax"}, _btnSearchButton );
                // The button is stored in ViewData under "btnSearchButton", which is also its Id.
                ViewData["btnSearchButton"] = _btnSearchButton;
            }
        }

        /// <summary>
        /// Initializes the collapse fields element
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Same null guard as the search button, so the two toggle triggers are added only
            // once, not again on each call.
            if (_lnkCollapseFields == null)
            {
                // Title, HelpText and Text all share this "(Back to simple search)" wrapper.
                var wrapper_1 = new StringValueWrapper("(Back to simple search)");
                _lnkCollapseFields = new MVCViewLink(
                "Community.Advertising.AdInstanceManagement.lnkCollapseFields"
                )
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = wrapper_1,
                    Title = wrapper_1,
                    Text = wrapper_1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>  false )
                }
                // OpenInNewWindow is a delegate that always returns false, so the link opens in
                // the same window.
                ;
                // This is the same data-sentencevalues step as in the search button. It does
                // anything only when Text is a StringFormatValueWrapper.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var wrapper = (_lnkCollapseFields.Text as StringFormatValueWrapper);
                    List<Object> values = new List<Object>();
                    foreach (var item in wrapper.Values)
                    {
                        values.Add(new { key = string.Empty, label = item.HasValue ? item.Value : string.Empty });
                    }
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The first click trigger calls the client method toggleVisibility with the quick
                // search row selector. The trigger added next calls it again for the advanced row,
                // in that order.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
				new MVCViewArgument()
				{
					// The selector is passed as a literal, so the string "#trQuickSearchParams"
					// reaches the client call as it is written.
					Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
				}})
                }
                );
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
				new MVCViewArgument()
				{
					Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
				}})
                }
                );
                // This link and lnkAdvancedSearch are both configured under the same key,
                // "toggleadvancedsearch".
                GetServiceActionConfiguration(new[]{"toggleadvancedsearch"}, _lnkCollapseFields );
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        /// <summary>
        /// Initializes the advanced search element
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // This builds the counterpart of lnkCollapseFields. It has the same two toggle
            // triggers in the same order, so clicking either link toggles both rows. It differs
            // only in its text and in its AdvancedSearchText CSS class.
            if (_lnkAdvancedSearch == null)
            {
                var wrapper_1 = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink(
                "Community.Advertising.AdInstanceManagement.lnkAdvancedSearch"
                )
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = wrapper_1,
                    Title = wrapper_1,
                    Text = wrapper_1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>  false )
                }
                // As with the other link, OpenInNewWindow is fixed to false.
                ;
                // The data-sentencevalues attribute is written only if Text is a
                // StringFormatValueWrapper.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var wrapper = (_lnkAdvancedSearch.Text as StringFormatValueWrapper);
                    List<Object> values = new List<Object>();
                    foreach (var item in wrapper.Values)
                    {
                        values.Add(new { key = string.Empty, label = item.HasValue ? item.Value : string.Empty });
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // First toggle: the quick search row.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
				new MVCViewArgument()
				{
					Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
				}})
                }
                );
                // Second toggle: the advanced search row. This row's visibility is what the search
                // button later reads through its displayAdvancedParams argument.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
				new MVCViewArgument()
				{
					Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
				}})
                }
                );
                // This uses the same "toggleadvancedsearch" key as lnkCollapseFields, after the
                // triggers are attached.
                GetServiceActionConfiguration(new[]{"toggleadvancedsearch"}, _lnkAdvancedSearch );
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Initialize element tablerow 'tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1'
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // The row takes _tblMainTableTrRowMiddleTdCell1TblForm as its parent as that field
            // stands right now. If the form table has not been initialized yet, ParentElement is
            // set to null and is not updated later by this method.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The row is assigned to its field before its cell is built. This order matters
                // because the cell initializer reads this field for its own ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                }
                ;
                // The Cells collection must exist before the Add below. Otherwise the Add would
                // dereference null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // This builds the cell, or reuses it if it already exists. The cell then links
                // back to the row through its ParentElement.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // The cell is added only here, inside the row's own null guard, so repeated calls
                // never add it twice.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Initialize element tablecell 'tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1'
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // If this method is called on its own before the row initializer, the cell's
            // ParentElement is set to a null row. A later row initialization reuses the cell
            // without fixing that parent.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The cell has no content. Its only role is to carry the FormSeparator CSS class
                // inside the form table.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                }
                ;
            }
        }

        #endregion

    }

    #endregion

}
