/*
 * Builds the view elements for the ad instance bulk-action management page: a search button, two
 * links that switch between the simple and advanced search rows, and a form separator row holding
 * one cell. Each initializer returns at once if its backing field is already set, so repeated
 * calls reuse the first element built. The button and both links are stored in ViewData under
 * their ids and passed to GetServiceActionConfiguration with an action key. The search button
 * reads Model while it is built, so Model and Model.SearchCriteria.Value must be set before
 * InitializeSearchButtonElement runs. The separator row builds its own cell through the cell
 * initializer, and each element's ParentElement is read from a field at construction time, so a
 * parent that is still null leaves that link null.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Base class for ad instance Bulk action management controller.
    /// </summary>
	public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
	{
        #region Elements initialization

        /// <summary>
        /// <para>Localization key: Community.Advertising.AdInstanceManagementBulkAction.btnSearchButton</para>
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
                if (_btnSearchButton != null)
                    return;

            // One wrapper instance serves as help text, title and visible text, so all three show
            // the same string.
            var text = new StringValueWrapper("Go");

			_btnSearchButton = new MVCViewButton("Community.Advertising.AdInstanceManagementBulkAction.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = text, 
                    Title = text, 
                    Text = text
                };
			
			// Only a format-string text gets the data-sentencevalues attribute. Each format value
			// becomes a pair with an empty key, and a value without HasValue becomes an empty
			// string. For example, values "5" and an unset one produce
			// [{key:"",value:"5"},{key:"",value:""}] before they are serialized for the HTML
			// attribute.
			if (_btnSearchButton.Text is StringFormatValueWrapper)
			{
				List<object> sentence = new List<object>();
				StringFormatValueWrapper sent = _btnSearchButton.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in sent.Values)
				{
					sentence.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty});
				}
				
				_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
			}
			
            // On click, the button sends a blocking Ajax GET to AdvancedSearchAjax in AREA_NAME.
            // Perspective, initAction, paging, order and searchExecuted are turned into strings
            // now, so they carry the model state from initialization, not from click time. The
            // text boxes and the state select are read through lambdas when the click happens, so
            // those fields may still be null here, and their values are URI-encoded.
            // displayAdvancedParams is a jQuery expression, sent without encoding or commas, that
            // the browser evaluates to tell whether the advanced row is visible. campaignId passes
            // the criteria wrapper itself.
            _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "AdInstanceManagementBulkAction", ActionName = "AdvancedSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}, new MVCViewArgument() { Name = "campaignId", Value = Model.SearchCriteria.Value.CampaignId}, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true}}, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())}, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())}, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())}, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode = true}, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())}, new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName, AddEncodeUri = true}}, new MVCViewArgument() { Name = "content", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtContent, AddEncodeUri = true}}, new MVCViewArgument() { Name = "targetURL", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtTargetURL, AddEncodeUri = true}}, new MVCViewArgument() { Name = "ownerCompany", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtOwnerCompany, AddEncodeUri = true}}, new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () => _selState, AddEncodeUri = true}}}) });
						
			// The view finds the button under the same key as its element id.
			ViewData["btnSearchButton"] = _btnSearchButton;

			// The button is configured under the key of the action its trigger calls.
			GetServiceActionConfiguration(new string[] { "AdInstanceManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
        }

        /// <summary>
        /// <para>Localization key: Community.Advertising.AdInstanceManagementBulkAction.lnkCollapseFields</para>
        /// <para>(Back to simple search)</para> 
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields != null)
                return;

            var text = new StringValueWrapper("(Back to simple search)");

            // The link opens in the same window, because OpenInNewWindow always evaluates to
            // false.
            _lnkCollapseFields = new MVCViewLink("Community.Advertising.AdInstanceManagementBulkAction.lnkCollapseFields")
            {
                Controller = this, 
                Id = "lnkCollapseFields", 
                HelpText = text, 
				Title = text, 
                Text = text, 
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            // This builds the same sentence-values attribute as the search button, with empty keys
            // and unset values sent as empty strings.
            if (_lnkCollapseFields.Text is StringFormatValueWrapper)
            {
                List<object> sentence = new List<object>();
                StringFormatValueWrapper sent = _lnkCollapseFields.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> val in sent.Values)
                {
                    sentence.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                }

                _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
            }

            // Both triggers run on click and toggle the quick and advanced search rows. If exactly
            // one of the two rows is visible, the pair swaps which one is shown.
            _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}}) });
            _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}}) });

			// The same "toggleadvancedsearch" key configures both toggle links, so a configuration
			// for that key applies to the two links alike.
			GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkCollapseFields);

            // Here ViewData is filled after configuration, while the search button fills ViewData
            // first.
            ViewData["lnkCollapseFields"] = _lnkCollapseFields;
        }

        /// <summary>
        /// <para>Localization key: Community.Advertising.AdInstanceManagementBulkAction.lnkAdvancedSearch</para>
        /// <para>(Advanced search)</para> 
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // A second call returns the link already built, so its two triggers are never added
            // twice.
            if (_lnkAdvancedSearch != null)
                return;

            var text = new StringValueWrapper("(Advanced search)");

            _lnkAdvancedSearch = new MVCViewLink("Community.Advertising.AdInstanceManagementBulkAction.lnkAdvancedSearch")
            {
                Controller = this, 
                Id = "lnkAdvancedSearch", 
                CssClass = "AdvancedSearchText", 
                HelpText = text, 
				Title = text, 
                Text = text, 
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            // This is the same sentence-values handling as the other elements: one pair with an
            // empty key for each format value.
            if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
            {
                List<object> sentence = new List<object>();
                StringFormatValueWrapper sent = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> val in sent.Values)
                {
                    sentence.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                }

                _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
            }

            // The triggers are the same as on the collapse link, so either link reverses the
            // other's toggle. The only difference between the two links is the AdvancedSearchText
            // CSS class.
            _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}}) });
            _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}}) });

			// This link shares the "toggleadvancedsearch" configuration key with the collapse
			// link.
			GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);

            ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
        }

        /// <summary>
        /// Builds the separator row inside the form table and fills it with its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 != null)
				return;

            // The parent link is taken from the form table field as it stands now, so the form
            // table should be built before this row.
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
            {
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
            };

			// The Cells collection must exist before the cell is added below. This runs only when
			// the row is newly built, so an existing row keeps its own cells.
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
			// The row field is assigned above, so the cell can read it as its ParentElement. If
			// the cell field was already set, the initializer returns early and that existing cell
			// is the one added.
			InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
        }

        /// <summary>
        /// Builds the single FormSeparator cell. Called before its row exists, it would get a null
        /// ParentElement, and the early return would keep that cell afterwards.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 != null)
				return;

            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
            {
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
				CssClass = "FormSeparator",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
            };
        }


        #endregion
    }
}
