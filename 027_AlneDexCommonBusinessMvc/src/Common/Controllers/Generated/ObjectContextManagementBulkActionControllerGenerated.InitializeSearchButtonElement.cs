/*
 * Lazily builds the view elements for the search area of this management page. These are a search
 * button that sends an AJAX GET to AdvancedSearchAjax, two links that run toggleVisibility on the
 * quick and advanced search parameter rows, and form table rows with their cells. Each initializer
 * builds its element only while the backing field is null, so later calls reuse the first instance
 * and its triggers. Most initializers store the element in ViewData under a key equal to its Id,
 * and the button and both links also pass it to GetServiceActionConfiguration with an action key.
 * Row initializers assign the row field before calling the cell initializer, because the cell
 * reads that field as its ParentElement.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using FenlalioControllerBase = Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase< AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionModel>;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Routing;
using AlneDex.CommonBusiness.Mvc.Common.Controllers.Exceptions;
using AlneDex.CommonBusiness.Mvc.Common.Utils;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
public abstract partial class ObjectContextManagementBulkActionControllerGenerated : FenlalioControllerBase
{

	public virtual void InitializeSearchButtonElement()
	{
        // The null check makes this idempotent, but it also means the trigger arguments built from
        // Model below are captured only on the first call; later changes to Model do not reach an
        // existing button.
        if(_btnSearchButton is null)
        {
            _btnSearchButton = new MVCViewButton("CommonBusiness.Common.ObjectContextManagementBulkAction.btnSearchButton")
			{
				Controller = this, 
				Id = "btnSearchButton",
				CssClass = "btn btn-main btn-sm",
				HelpText = new StringValueWrapper("Go"),
				Title = new StringValueWrapper("Go"),
				Text = new StringValueWrapper("Go")
			};
			// Only format-style text gets this treatment. Each format value becomes an entry with
			// an empty value and its text, or an empty text when the wrapper has no value. For
			// example, values "a" and an unset one serialize as
			// [{value:"",text:"a"},{value:"",text:""}] into data-sentencevalues.
			if (_btnSearchButton.Text is StringFormatValueWrapper)
			{
				List<object> jsonDataList = new List<object>();
				StringFormatValueWrapper formatText = _btnSearchButton.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> stringValueWrapper in formatText.Values)
				{
					jsonDataList.Add(new { value = "", text = stringValueWrapper.HasValue ? stringValueWrapper.Value : "" });
				}
				_btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonDataList);
			}
			// Clicking sends a GET through AJAX to AdvancedSearchAjax in this area with the form
			// blocked. Besides the values below, it passes a literal jQuery expression for
			// displayAdvancedParams, with AvoidCommas and AvoidEncode set, so the advanced row's
			// visibility is read in the browser at click time.
			_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
			{ 
				AreaName = AREA_NAME,
				ControllerName = "ObjectContextManagementBulkAction",
				ActionName = "AdvancedSearchAjax",
				UseAjax = true,
				BlockForm = true,
				Method = System.Web.Mvc.HttpVerbs.Get,
				Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
				{
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						// Values wrapped in StringValueWrapper call ToString on Model members now,
						// so Model and Model.SearchCriteria.Value must be populated before this
						// runs, or a NullReferenceException is thrown. Arguments using
						// MVCViewFormElementArgumentValue instead hold a lambda that reads the
						// text box field later, so those text boxes may be initialized after the
						// button. They are also flagged with AddEncodeUri.
						Name = "perspective",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
					}
					,
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "initAction",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
					}
					,
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "allWords2Search",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{
							Element = ()=> _txtAllWords2SearchAdvanced,
							AddEncodeUri = true 	}
					}
					,
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "pageNumber",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())
					}
					,
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "startIndex",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
					}
					,
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "endIndex",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
					}
					,
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "currentPagingStyle",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())
					}
					,
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "displayAdvancedParams",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
										{ AvoidCommas = true },
						AvoidEncode = true
					}
					,
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "orderParam",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
					}
					,
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "searchExecuted",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())
					}
					,
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "name",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{
							Element = ()=> _txtName,
							AddEncodeUri = true 	}
					}
					,
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "fieldName",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{
							Element = ()=> _txtFieldName,
							AddEncodeUri = true 	}
					}
					,
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "objectClassName",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{
							Element = ()=> _txtObjectClassName,
							AddEncodeUri = true 	}
					}
				} 				}
			);
			// The ViewData key matches the element Id, which is how the view can look the button
			// up.
			ViewData["btnSearchButton"] = _btnSearchButton;
            // The action key names the AJAX action the button calls, and the button itself is
            // passed along with it.
            GetServiceActionConfiguration(new List<string>
            {
                "ObjectContextManagementBulkAction.AdvancedSearchAjax"
            }, _btnSearchButton);
		}
	}
	/// <summary>
	/// Builds the link that returns from advanced to simple search. Apart from its Id, texts and
	/// missing CssClass, it is configured the same as the advanced search link further down.
	/// </summary>
	public virtual void InitializeCollapseFieldsElement()
	{
        if(_lnkCollapseFields is null)
        {
            // OpenInNewWindow is a delegate that returns false on every evaluation, so the link
            // opens in the same window.
            _lnkCollapseFields = new MVCViewLink("CommonBusiness.Common.ObjectContextManagementBulkAction.lnkCollapseFields")
			{
				Controller = this, 
				Id = "lnkCollapseFields",
				HelpText = new StringValueWrapper("(Back to simple search)"),
				Title = new StringValueWrapper("(Back to simple search)"),
				Text = new StringValueWrapper("(Back to simple search)"),
				OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false)
			};
			// Same sentence-values serialization as the search button, applied only when the link
			// text is a format wrapper.
			if (_lnkCollapseFields.Text is StringFormatValueWrapper)
			{
				List<object> jsonDataList = new List<object>();
				StringFormatValueWrapper formatText = _lnkCollapseFields.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> stringValueWrapper in formatText.Values)
				{
					jsonDataList.Add(new { value = "", text = stringValueWrapper.HasValue ? stringValueWrapper.Value : "" });
				}
				_lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonDataList);
			}
			// Two triggers are added in order, one per parameter row selector. Both this link and
			// the advanced search link register the same pair, so either one acts on the quick and
			// advanced rows together.
			_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
			{
				MethodName = "toggleVisibility", 
				Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection 
				{ 	
					new MVCViewArgument{  Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }
				}
			});
			// This second toggleVisibility call targets the advanced parameter row, after the
			// quick row call above.
			_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
			{
				MethodName = "toggleVisibility", 
				Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection 
				{ 	
					new MVCViewArgument{  Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }
				}
			});
            // Both links are configured under the same key, toggleadvancedsearch. Here the
            // configuration call comes before the ViewData registration, the reverse of the search
            // button's order.
            GetServiceActionConfiguration(new List<string>
            {
                "toggleadvancedsearch"
            }, _lnkCollapseFields);
			ViewData["lnkCollapseFields"] = _lnkCollapseFields;
		}
	}
	/// <summary>
	/// Builds the link that opens advanced search. It adds the AdvancedSearchText CSS class and
	/// otherwise has the same triggers and configuration key as the collapse link.
	/// </summary>
	public virtual void InitializeAdvancedSearchElement()
	{
        if(_lnkAdvancedSearch is null)
        {
            _lnkAdvancedSearch = new MVCViewLink("CommonBusiness.Common.ObjectContextManagementBulkAction.lnkAdvancedSearch")
			{
				Controller = this, 
				Id = "lnkAdvancedSearch",
				CssClass = "AdvancedSearchText",
				HelpText = new StringValueWrapper("(Advanced search)"),
				Title = new StringValueWrapper("(Advanced search)"),
				Text = new StringValueWrapper("(Advanced search)"),
				OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false)
			};
			if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
			{
				List<object> jsonDataList = new List<object>();
				StringFormatValueWrapper formatText = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> stringValueWrapper in formatText.Values)
				{
					jsonDataList.Add(new { value = "", text = stringValueWrapper.HasValue ? stringValueWrapper.Value : "" });
				}
				_lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonDataList);
			}
			// Same quick-row and then advanced-row toggleVisibility pair as the collapse link.
			_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
			{
				MethodName = "toggleVisibility", 
				Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection 
				{ 	
					new MVCViewArgument{  Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }
				}
			});
			_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
			{
				MethodName = "toggleVisibility", 
				Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection 
				{ 	
					new MVCViewArgument{  Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }
				}
			});
            GetServiceActionConfiguration(new List<string>
            {
                "toggleadvancedsearch"
            }, _lnkAdvancedSearch);
			// Stored under its Id so the view can render it.
			ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
		}
	}
	/// <summary>
	/// Builds a separator row of the form table. ParentElement copies whatever the form table field
	/// holds at this moment, so a form table that is not yet initialized leaves this row's parent
	/// null.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
	{
        if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 is null)
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
			};
			// The collection must exist before the Add below, and it is created only on first
			// initialization.
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
			// This runs after the row field is assigned so the cell picks up this row as its
			// ParentElement. If the cell was already created by an earlier direct call, that
			// existing instance is kept and then added.
			InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
		}
	}
	/// <summary>
	/// Builds the single separator cell. It reads the row field as its parent, so calling it before
	/// the row initializer gives the cell a null ParentElement.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
	{
        if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 is null)
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
				CssClass = "FormSeparator",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
			};
		}
	}
	/// <summary>
	/// Builds the title row with the same row-then-cell order. The row is assigned first, then the
	/// cell initializer is called, then its cell field is added to the row's fresh cell collection.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
	{
        if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow is null)
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
			};
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
			// The title cell initializer runs before the Add, so the field added on the next line
			// has already been set by it.
			InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
		}
	}
}
}
