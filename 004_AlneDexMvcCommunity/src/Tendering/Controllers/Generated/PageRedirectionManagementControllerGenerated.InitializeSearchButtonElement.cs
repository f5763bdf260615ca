/*
 * Builds, once per controller instance, the view elements of a page-redirection search screen.
 * These are a search button that sends the search form's values to an AJAX action, two links that
 * swap the quick and advanced search parameter rows, and rows and cells of a form table. Each
 * Initialize method creates its element only while the backing field is null, so repeated calls
 * keep the first instance. Publishing to ViewData and the service action configuration happen only
 * on the call that creates the element. Row methods call their cell method first, so the cell
 * field is set before it is added.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Structures;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendar;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Referenced;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel>
    {
		#region Element methods
		
		/// <summary>
		/// Creates the search button and wires its click to an AJAX GET of AdvancedSearchAjax that
		/// carries the model's paging and search state and the current values of the search fields.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			// The guard makes the method idempotent: a second call finds the field set and leaves
			// the button, ViewData and configuration as they are.
			if (_btnSearchButton == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// always show the same string.
				var btnSearchButtonTextWrapper = new StringValueWrapper("Go");

				_btnSearchButton = new MVCViewButton("Community.Tendering.PageRedirectionManagement.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = btnSearchButtonTextWrapper,
					Title = btnSearchButtonTextWrapper,
					Text =  btnSearchButtonTextWrapper,
				};

				// Runs only when Text is a StringFormatValueWrapper. It writes each format value,
				// or an empty string when that value has none, as an entry with an empty key into
				// a JSON data-sentencevalues attribute.
				if (_btnSearchButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFV = _btnSearchButton.Text as StringFormatValueWrapper;
					foreach(var strV in stringFV.Values)
						sentenceValues.Add(new { key = "", value = ((IValueWrapper)strV).HasValue ? strV.Value : String.Empty });
					_btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Model values are turned into strings now, when the button is built, so later
				// changes to the model do not reach the request. Form element arguments take
				// lambdas over the fields instead, so those elements are read when the trigger is
				// used and may be created after this method. The displayAdvancedParams literal is
				// a jQuery expression evaluated in the browser, with encoding turned off so it
				// stays runnable. SearchCriteria.Value must be non-null here, or building the
				// argument list throws.
				_btnSearchButton.OnClick.Add(
					new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "PageRedirectionManagement",
						ActionName = "AdvancedSearchAjax",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection
						{
							new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
							new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
							new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true} },
							new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },
							new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },
							new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },
							new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
							new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true},
							new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
							new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
							new MVCViewArgument() { Name = "id", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtId, AddEncodeUri = true} },
							new MVCViewArgument() { Name = "title", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtTitle, AddEncodeUri = true} },
							new MVCViewArgument() { Name = "activeFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbActiveFrom, AddEncodeUri = true} },
							new MVCViewArgument() { Name = "activeUntil", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbActiveUntil, AddEncodeUri = true} },
							new MVCViewArgument() { Name = "status", Value = new MVCViewFormElementArgumentValue() { Element = () => _selStatus, AddEncodeUri = true} },
						}
					}
				);

			// Stores the button under its id so the view can render it; this happens only on the
			// call that creates it.
			ViewData["btnSearchButton"] = _btnSearchButton;

			// Links the button to the AdvancedSearchAjax service action name; like the ViewData
			// step, this runs only when the button is new.
			this.GetServiceActionConfiguration(
				new[]
				{
					"PageRedirectionManagement.AdvancedSearchAjax",
				},
				_btnSearchButton
			);
			}
		}
		
		/// <summary>
		/// Creates the link that returns from advanced to simple search. The link works only in the
		/// browser through JavaScript triggers and never calls an action.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			if (_lnkCollapseFields == null)
			{
				var lnkCollapseFieldsTextWrapper = new StringValueWrapper("(Back to simple search)");

				_lnkCollapseFields = new MVCViewLink("Community.Tendering.PageRedirectionManagement.lnkCollapseFields")
				{
					Controller = this,
					Id = "lnkCollapseFields",
					HelpText =  lnkCollapseFieldsTextWrapper,
					Title = lnkCollapseFieldsTextWrapper,
					Text = lnkCollapseFieldsTextWrapper,
					OpenInNewWindow = new DelegateValueWrapper<Boolean>( () =>  { return false; } ),
				};

				if (_lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFV = _lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach(var strV in stringFV.Values)
						sentenceValues.Add(new { key = "", value = ((IValueWrapper)strV).HasValue ? strV.Value : String.Empty });
					_lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The first of two toggleVisibility calls. Together they flip the quick and the
				// advanced parameter rows, so one becomes hidden as the other becomes visible, if
				// exactly one was visible before.
				_lnkCollapseFields.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName="toggleVisibility",
						Arguments = new MVCViewArgumentCollection()
						{
							new MVCViewArgument() {Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")},
						},
					} as MVCViewElementTrigger
				);

				// The second toggle targets the advanced row. Removing either trigger would leave
				// both rows shown or both hidden after a click.
				_lnkCollapseFields.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName="toggleVisibility",
						Arguments = new MVCViewArgumentCollection()
						{
							new MVCViewArgument() {Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")},
						},
					} as MVCViewElementTrigger
				);


			// The same "toggleadvancedsearch" key is used for the advanced search link, so both
			// links get one shared configuration.
			this.GetServiceActionConfiguration(
				new[]
				{
					"toggleadvancedsearch",
				},
				_lnkCollapseFields
			);
			ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
		}
		
		
		/// <summary>
		/// Creates the link that opens advanced search. It adds the same two toggles as the
		/// collapse link, so clicking either link flips both rows, and the two links differ only in
		/// text and CSS class.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if (_lnkAdvancedSearch == null)
			{
				var lnkAdvancedSearchTextWrapper = new StringValueWrapper("(Advanced search)");

				_lnkAdvancedSearch = new MVCViewLink("Community.Tendering.PageRedirectionManagement.lnkAdvancedSearch")
				{
					Controller = this,
					Id = "lnkAdvancedSearch",
					CssClass = "AdvancedSearchText",
					HelpText =  lnkAdvancedSearchTextWrapper,
					Title = lnkAdvancedSearchTextWrapper,
					Text = lnkAdvancedSearchTextWrapper,
					OpenInNewWindow = new DelegateValueWrapper<Boolean>( () =>  { return false; } ),
				};

				if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFV = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach(var strV in stringFV.Values)
						sentenceValues.Add(new { key = "", value = ((IValueWrapper)strV).HasValue ? strV.Value : String.Empty });
					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				_lnkAdvancedSearch.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName="toggleVisibility",
						Arguments = new MVCViewArgumentCollection()
						{
							new MVCViewArgument() {Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")},
						},
					} as MVCViewElementTrigger
				);

				_lnkAdvancedSearch.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName="toggleVisibility",
						Arguments = new MVCViewArgumentCollection()
						{
							new MVCViewArgument() {Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")},
						},
					} as MVCViewElementTrigger
				);


			this.GetServiceActionConfiguration(
				new[]
				{
					"toggleadvancedsearch",
				},
				_lnkAdvancedSearch
			);
			ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}
		#endregion

		#region Child element methods
		
		/// <summary>
		/// Creates the first separator row of the form table and its single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				// ParentElement reads the form table field at this moment, so that table should be
				// initialized before this method runs, or the row keeps a null parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
			
					// A fresh cell collection is needed before Add. The cell method must run
					// before Add, otherwise the field being added would still be null.
					_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
					InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
					_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}
		
		/// <summary>
		/// Creates the separator row's one cell with the FormSeparator class. Its ParentElement is
		/// the row field, which the row method sets before calling here.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
				};
			
			}
		}
		/// <summary>
		/// Creates the form's title row and its single cell in the same order as the separator row:
		/// row first, then cell collection, cell initialization and add.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
			
					// As with the separator row, the cell method runs before Add so that the cell
					// field is populated and its parent points back to this row.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
					InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}
		#endregion
	}
}
