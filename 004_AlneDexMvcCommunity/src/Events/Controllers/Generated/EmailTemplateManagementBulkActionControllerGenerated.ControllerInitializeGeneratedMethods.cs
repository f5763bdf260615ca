/*
 * Builds the search-panel elements of the email template bulk action page, each lazily and only
 * once per controller instance: a Go button that sends the search fields to AdvancedSearchAjax
 * over AJAX, two links that switch between the quick and advanced parameter rows, and a form
 * separator row holding one cell. Every initializer first checks its backing field for null and
 * returns without work if the element already exists. The button and both links also get a
 * data-sentencevalues attribute when their text is a format wrapper, are passed to
 * GetServiceActionConfiguration with an action key, and are stored in ViewData under their Id. The
 * separator row initializer builds its cell through the cell initializer before adding it, so the
 * cell should not be built first on its own.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Helper;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Languages;
	using Fenlalio.CommonLibrary.Models;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ModelState;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Security;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Utils;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts.Requests;
	using Fenlalio.ReferenceData.Mvc.Models;
	using Fenlalio.ReferenceData.Mvc.Models.Generated;
	using Fenlalio.ReferenceData.Contracts.Enumerations;
	using AlneDex.CommonBusiness.Services.Contracts.Requests;
	using AlneDex.CommonBusiness.Services.Contracts.Models;
	using AlneDex.Mvc.Community.Events.Models;
	using AlneDex.Mvc.Community.Events.Models.Generated;
	using AlneDex.CommonBusiness.Mvc.Models;
	
	/// <summary>
	/// Auto Generated class for target EmailTemplateManagementBulkActionController
	/// </summary>
	public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionModel>
	{
		#region Controller InitializeGenerated methods
		/// <summary>
		/// Initializes the generated UI elements.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			// The null check makes repeated calls no-ops, so argument values taken from Model
			// below are fixed at the moment of the first call.
			if (_btnSearchButton == null)
			{
				// One wrapper instance serves as help text, title and visible text alike.
				StringValueWrapper text = new StringValueWrapper("Go");
				_btnSearchButton = new MVCViewButton("Community.Events.EmailTemplateManagementBulkAction.btnSearchButton"){ Controller = this, Id = "btnSearchButton", CssClass = "btn btn-main btn-sm", HelpText = text, Title = text, Text = text };
				// Text was just set to a StringValueWrapper, so the attribute below is written
				// only if that instance is also a StringFormatValueWrapper.
				StringFormatValueWrapper sentence = _btnSearchButton.Text as StringFormatValueWrapper;
				if (sentence != null)
				{
					List<object> sentenceValues = new List<object>();
					foreach (IValueWrapper<string> value in sentence.Values)
					{
						// Each placeholder value becomes an entry with an empty Key, and a value
						// without HasValue becomes an empty string, so the JSON array keeps one
						// entry per placeholder in order.
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The GET request blocks the form while it runs. Its arguments come in three
				// kinds: strings copied from Model now (for example, PageNumber 3 is sent as "3"),
				// form element values read at click time through the lambdas, and a literal jQuery
				// expression that reports whether the advanced row is visible.
				// Model.SearchCriteria.Value must be non-null here, or building the orderParam
				// argument throws.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger(){ AreaName = AREA_NAME, ControllerName = "EmailTemplateManagementBulkAction", ActionName = "AdvancedSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(){ new MVCViewArgument(){ Name = "perspective", Value = new StringValueWrapper(@Model.CurrentPerspective.ToString()) }, new MVCViewArgument(){ Name = "initAction", Value = new StringValueWrapper(@Model.InitAction.ToString()) }, new MVCViewArgument(){ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){ AddEncodeUri = true, Element = new Func<MVCViewElement>(() =>
{
 // The lambda reads the field when the value is needed rather than now, so this text box may be
 // initialized after the button.
 return _txtAllWords2SearchAdvanced;
})} }, new MVCViewArgument(){ Name = "pageNumber", Value = new StringValueWrapper(@Model.PageNumber.ToString()) }, new MVCViewArgument(){ Name = "startIndex", Value = new StringValueWrapper(@Model.StartIndex.ToString()) }, new MVCViewArgument(){ Name = "endIndex", Value = new StringValueWrapper(@Model.EndIndex.ToString()) }, new MVCViewArgument(){ Name = "currentPagingStyle", Value = new StringValueWrapper(@Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument(){ Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true }, AvoidEncode = true }, new MVCViewArgument(){ Name = "orderParam", Value = new StringValueWrapper(@Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument(){ Name = "searchExecuted", Value = new StringValueWrapper(@Model.SearchExecuted.ToString()) }, new MVCViewArgument(){ Name = "name", Value = new MVCViewFormElementArgumentValue(){ AddEncodeUri = true, Element = new Func<MVCViewElement>(() =>
{
 return _txtName;
})} }, new MVCViewArgument(){ Name = "description", Value = new MVCViewFormElementArgumentValue(){ AddEncodeUri = true, Element = new Func<MVCViewElement>(() =>
{
 return _txtDescription;
})} }, new MVCViewArgument(){ Name = "hTMLCode", Value = new MVCViewFormElementArgumentValue(){ AddEncodeUri = true, Element = new Func<MVCViewElement>(() =>
{
 return _txtHTMLCode;
})} }, new MVCViewArgument(){ Name = "language", Value = new MVCViewFormElementArgumentValue(){ AddEncodeUri = true, Element = new Func<MVCViewElement>(() =>
{
 return _txtLanguage;
})} }, new MVCViewArgument(){ Name = "createDate", Value = new MVCViewFormElementArgumentValue(){ AddEncodeUri = true, Element = new Func<MVCViewElement>(() =>
{
 return _dtmbCreateDate;
})} }, new MVCViewArgument(){ Name = "versionDate", Value = new MVCViewFormElementArgumentValue(){ AddEncodeUri = true, Element = new Func<MVCViewElement>(() =>
{
 return _dtmbVersionDate;
})} } } });
				// The ViewData key matches the element Id, so the view finds the button by the
				// same name it renders.
				ViewData["btnSearchButton"] = _btnSearchButton;
				// The configuration key names the same action the click trigger calls.
				GetServiceActionConfiguration(new string[]{"EmailTemplateManagementBulkAction.AdvancedSearchAjax"}, _btnSearchButton);
			}
		}

		/// <summary>
		/// Initializes the generated UI elements.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			// Same lazy pattern as the search button; this link only runs client-side script and
			// sends no request.
			if (_lnkCollapseFields == null)
			{
				StringValueWrapper text = new StringValueWrapper("(Back to simple search)");
				// OpenInNewWindow is a delegate that always yields false.
				_lnkCollapseFields = new MVCViewLink("Community.Events.EmailTemplateManagementBulkAction.lnkCollapseFields"){ Controller = this, Id = "lnkCollapseFields", HelpText = text, Title = text, Text = text, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
				StringFormatValueWrapper sentence = _lnkCollapseFields.Text as StringFormatValueWrapper;
				if (sentence != null)
				{
					List<object> sentenceValues = new List<object>();
					foreach (IValueWrapper<string> value in sentence.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// This trigger and the next call toggleVisibility on the quick row and then the
				// advanced row; the advanced search link adds the identical pair in the same
				// order.
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){ MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument(){ Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams") } }) });
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){ MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument(){ Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams") } }) });
				// The "toggleadvancedsearch" key is shared with lnkAdvancedSearch, so both links
				// receive the same service action configuration.
				GetServiceActionConfiguration(new string[]{"toggleadvancedsearch"}, _lnkCollapseFields);
				ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
		}

		/// <summary>
		/// Initializes the generated UI elements.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			// Mirrors the collapse link; only the text and the AdvancedSearchText CSS class
			// differ.
			if (_lnkAdvancedSearch == null)
			{
				StringValueWrapper text = new StringValueWrapper("(Advanced search)");
				_lnkAdvancedSearch = new MVCViewLink("Community.Events.EmailTemplateManagementBulkAction.lnkAdvancedSearch"){ Controller = this, Id = "lnkAdvancedSearch", CssClass = "AdvancedSearchText", HelpText = text, Title = text, Text = text, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
				StringFormatValueWrapper sentence = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
				if (sentence != null)
				{
					List<object> sentenceValues = new List<object>();
					foreach (IValueWrapper<string> value in sentence.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){ MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument(){ Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams") } }) });
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){ MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument(){ Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams") } }) });
				// Unlike the search button, configuration is applied here before the link is
				// stored in ViewData.
				GetServiceActionConfiguration(new string[]{"toggleadvancedsearch"}, _lnkAdvancedSearch);
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}

		/// <summary>
		/// Initializes the generated UI elements.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			// The row is built only once; later calls neither rebuild it nor add its cell again.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				// ParentElement takes whatever the form table field holds at this moment, which is
				// null if that table has not been initialized yet.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null){ Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm, Cells = new MVCViewTableCellCollection() };
				// The cell must exist before the Add below, otherwise a null entry would go into
				// Cells.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				// The row ends up with exactly one cell, the separator cell.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}
			
		/// <summary>
		/// Initializes the generated UI elements.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			// When called from the row initializer the row field is already assigned, so the cell
			// gets the row as its parent.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				// If this runs before the row initializer, ParentElement is null, and the null
				// check keeps the row initializer from rebuilding the cell with the proper parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null){ Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 };
			}
		}
		#endregion
	}
}
