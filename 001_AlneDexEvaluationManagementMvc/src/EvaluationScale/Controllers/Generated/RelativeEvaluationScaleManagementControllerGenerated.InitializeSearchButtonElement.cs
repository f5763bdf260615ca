/*
 * Builds the view elements for the page's search area and registers them in ViewData: a search
 * button that posts the search criteria by Ajax, two links that switch between the quick and
 * advanced parameter rows, and a form separator row with one cell. Each Initialize method checks
 * its backing field for null, so it builds its element once per controller instance and later
 * calls reuse it. The separator row method assigns its own field first, then calls the cell
 * method, then adds the cell. That order matters because the cell reads the row field as its
 * parent. The search button's form-field arguments are lambdas, so those fields are read when the
 * arguments are evaluated, not when the button is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging.Model;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.BI.MvcLib.CRUD;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.LibUtils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Data.StronglyTypedData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Web.TreeView;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Domain;
using Fenlalio.CommonLibrary.MvcLib.ViewTranslations;
using Fenlalio.CommonLibrary.Resilience;
using Fenlalio.CommonLibrary.ServiceProxy;
using Fenlalio.CommonLibrary.Services.Core.Http;
using Fenlalio.BI.MvcLib.ControllerHelpers.CRUD;
using Fenlalio.BI.MvcLib.ControllerHelpers.CRUD.Search;
using Fenlalio.BI.MvcLib.ControllerHelpers;
using Fenlalio.BI.MvcLib.Breadcrumbs;
using Fenlalio.BI.MvcLib.Controllers.GenericManagement;
using AlneDex.Mvc.Marketplace.Extensions;
using AlneDex.Mvc.Marketplace.TenderingManagement.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.EvaluationManagement.Mvc.Services.EvaluationScale.RelativeEvaluationScaleManagements.Client;
using AlneDex.EvaluationManagement.Mvc.Services.EvaluationScale.RelativeEvaluationScaleParameter_EvaluationFormulaManagements.Client;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated {
	/// <summary>
	///    This controller is the base controller of the page Relative
	/// Evaluation Scale Management. This page aims to manage relative evaluation scales for
	/// tender purposes.
	/// </summary>
	public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel> {
		/// <summary>
		/// This function will initialize the search button element.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			// The null guard keeps a repeated call from rebuilding the button, adding a second
			// OnClick trigger or calling the service configuration again.
			if(_btnSearchButton == null)
			{
				// One wrapper instance serves as help text, title and caption, so all three show
				// the same string.
				var btnSearchButtonText = new StringValueWrapper("Go");
				// Initialize the element EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.btnSearchButton.
				MVCViewButton btnSearchButton = new MVCViewButton("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.btnSearchButton");
				// The owning controller is attached before the element is stored, so later steps
				// that use the element can reach this controller.
				btnSearchButton.Controller = this;
				btnSearchButton.Id = "btnSearchButton";
				btnSearchButton.CssClass = "btn btn-main btn-sm";
				btnSearchButton.HelpText = btnSearchButtonText;
				btnSearchButton.Title = btnSearchButtonText;
				btnSearchButton.Text = btnSearchButtonText;
				_btnSearchButton = btnSearchButton;
				// This branch runs only when the text is a format wrapper. It turns each format
				// value into a pair of an empty Hint and the value, and writes the list as JSON
				// into the data-sentencevalues attribute.
				if (_btnSearchButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var btnSearchButtonTextAsStringFormatWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
					foreach(var btnSearchButtonTextAsStringFormatWrapperValue in btnSearchButtonTextAsStringFormatWrapper.Values)
					{
						// A missing value becomes an empty string. For example, two format values
						// where only the first is set give two entries: the first with its value
						// and the second with Value "".
						sentenceValues.Add(new { Hint = "", Value = (btnSearchButtonTextAsStringFormatWrapperValue.HasValue ? btnSearchButtonTextAsStringFormatWrapperValue.Value : string.Empty) });
					}
					_btnSearchButton.Attributes["data-sentencevalues"]= JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The trigger posts to AdvancedSearchAjax by Ajax and blocks the form.
				// Perspective, init action, paging, order and searchExecuted are turned into
				// strings now, so they keep the values the model had when the button was built.
				// The text fields and the input-type selector are read through lambdas and
				// URI-encoded. displayAdvancedParams is a jQuery expression left unencoded, so the
				// browser sends whether the advanced row is visible. Model and
				// Model.SearchCriteria.Value must be non-null here, or building the arguments
				// throws.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "RelativeEvaluationScaleManagement",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}, new MVCViewArgument{ Name ="allWords2Search", Value =
						 new MVCViewFormElementArgumentValue{ Element= 						 () => _txtAllWords2SearchAdvanced, AddEncodeUri = true} }, new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())}, new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())}, new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())}, new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}, new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode = true}, new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}, new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())}, new MVCViewArgument{ Name ="name", Value =
						 new MVCViewFormElementArgumentValue{ Element= 						 () => _txtName, AddEncodeUri = true} }, new MVCViewArgument{ Name ="description", Value =
						 new MVCViewFormElementArgumentValue{ Element= 						 () => _txtDescription, AddEncodeUri = true} }, new MVCViewArgument{ Name ="inputType", Value =
						 new MVCViewFormElementArgumentValue{ Element= 						 () => _selInputType, AddEncodeUri = true} })
				});
				// The button is stored in ViewData before the service action configuration call,
				// so the view works with the same object that call is given.
				ViewData["btnSearchButton"] = _btnSearchButton;
				// Get the Service Action Configuration
				GetServiceActionConfiguration(new [] { "RelativeEvaluationScaleManagement.AdvancedSearchAjax" }, _btnSearchButton);
			}
		}
		
		/// <summary>
		/// This function will initialize the collapse fields element.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			// Same build-once guard as the search button, so toggle triggers are never added
			// twice.
			if(_lnkCollapseFields == null)
			{
				// As with the button, one wrapper is shared by help text, title and link text.
				var lnkCollapseFieldsText = new StringValueWrapper("(Back to simple search)");
				// Initialize the element EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.lnkCollapseFields.
				MVCViewLink lnkCollapseFields = new MVCViewLink("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.lnkCollapseFields");
				lnkCollapseFields.Controller = this;
				lnkCollapseFields.Id = "lnkCollapseFields";
				lnkCollapseFields.HelpText = lnkCollapseFieldsText;
				lnkCollapseFields.Title = lnkCollapseFieldsText;
				lnkCollapseFields.Text = lnkCollapseFieldsText;
				// The delegate returns false every time it is read, so the link never opens a new
				// window.
				lnkCollapseFields.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
				_lnkCollapseFields = lnkCollapseFields;
				// Same format-wrapper handling as the button: each format value becomes a
				// Hint/Value pair, with missing values as empty strings, in data-sentencevalues.
				if (_lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var lnkCollapseFieldsTextAsStringFormatWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach(var lnkCollapseFieldsTextAsStringFormatWrapperValue in lnkCollapseFieldsTextAsStringFormatWrapper.Values)
					{
						sentenceValues.Add(new { Hint = "", Value = (lnkCollapseFieldsTextAsStringFormatWrapperValue.HasValue ? lnkCollapseFieldsTextAsStringFormatWrapperValue.Value : string.Empty) });
					}
					_lnkCollapseFields.Attributes["data-sentencevalues"]= JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Each trigger flips the visibility of one row. If the quick row is visible and
				// the advanced row hidden, one click swaps them.
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument{ Value =
					 new MVCViewLiteralArgumentValue("#trQuickSearchParams") })
				});
				// The second toggle is needed for the swap: without it, the quick row would hide
				// and the advanced row would stay as it was.
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument{ Value =
					 new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") })
				});
				// Get the Service Action Configuration
				GetServiceActionConfiguration(new [] { "toggleadvancedsearch" }, _lnkCollapseFields);
				// The key matches the element Id, as with the other elements here.
				ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
		}
		
		/// <summary>
		/// This function will initialize the advanced search element.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			// Build-once guard. A repeated call would otherwise add a second pair of toggles, and
			// two flips per click would cancel each other.
			if(_lnkAdvancedSearch == null)
			{
				var lnkAdvancedSearchText = new StringValueWrapper("(Advanced search)");
				// Initialize the element EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.lnkAdvancedSearch.
				MVCViewLink lnkAdvancedSearch = new MVCViewLink("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.lnkAdvancedSearch");
				lnkAdvancedSearch.Controller = this;
				lnkAdvancedSearch.Id = "lnkAdvancedSearch";
				// Only this link gets a CSS class. The collapse link keeps the default styling.
				lnkAdvancedSearch.CssClass = "AdvancedSearchText";
				lnkAdvancedSearch.HelpText = lnkAdvancedSearchText;
				lnkAdvancedSearch.Title = lnkAdvancedSearchText;
				lnkAdvancedSearch.Text = lnkAdvancedSearchText;
				lnkAdvancedSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
				_lnkAdvancedSearch = lnkAdvancedSearch;
				// Same format-wrapper handling as the other two elements.
				if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var lnkAdvancedSearchTextAsStringFormatWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach(var lnkAdvancedSearchTextAsStringFormatWrapperValue in lnkAdvancedSearchTextAsStringFormatWrapper.Values)
					{
						sentenceValues.Add(new { Hint = "", Value = (lnkAdvancedSearchTextAsStringFormatWrapperValue.HasValue ? lnkAdvancedSearchTextAsStringFormatWrapperValue.Value : string.Empty) });
					}
					_lnkAdvancedSearch.Attributes["data-sentencevalues"]= JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// These two toggles are the same as the collapse link's. Each click on either link
				// reverses the last swap, and the resulting visibility is what the search button
				// sends as displayAdvancedParams.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument{ Value =
					 new MVCViewLiteralArgumentValue("#trQuickSearchParams") })
				});
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument{ Value =
					 new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") })
				});
				// Get the Service Action Configuration
				GetServiceActionConfiguration(new [] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
				// Stored under the key that matches its Id, after the service configuration call.
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}
		
		/// <summary>
		/// This function will initialize the main table row middle cell 1 form form separator 1 element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			// Build-once guard for the separator row.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				// Initialize the element. trFormSeparator1.
				MVCViewTableRow tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null);
				tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Controller = this;
				tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
				// The parent is the form table field as it stands now. If that table has not been
				// built yet, the row's parent stays null.
				tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm; 
				// The field is assigned before the cell method runs because the cell takes this
				// field as its ParentElement. If the cell were built first, its parent would be
				// null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
				// Each new row gets a fresh cell collection, so it starts with no cells before its
				// one cell is added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				// The cell method fills the cell field. If the cell already exists from an earlier
				// call, that same cell is the one added next.
				this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1); 
			}
		}
		
		/// <summary>
		/// This function will initialize the main table row middle cell 1 form form separator 1 cell 1 element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			// Build-once guard. A repeated call keeps the existing cell and its original parent.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				// Initialize the element. tdCell1.
				MVCViewTableCell tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null);
				tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Controller = this;
				// The Id is the path of underscore-joined segments from the main table through the
				// middle row, first cell, form table and separator row to this cell.
				tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
				tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.CssClass = "FormSeparator";
				// This reads the row field that the row method assigned just before calling here.
				// When called on its own first, the parent is null.
				tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
			}
		}
	}
}
