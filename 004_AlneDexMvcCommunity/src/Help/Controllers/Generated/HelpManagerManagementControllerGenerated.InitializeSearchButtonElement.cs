/*
 * Lazily builds the view elements of a help-manager search screen: a search button that posts the
 * search criteria by Ajax, two links that flip between the quick and advanced search panels, and
 * two table rows with their cells. Each Initialize method builds its element only while the
 * backing field is null, so later calls return early and keep the first instance. Row initializers
 * assign the row field first and then call the cell initializer, so that the cell can read the row
 * as its ParentElement before it is added to the row's Cells.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Help.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
	public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementModel> 
	{
		/// <summary>
		/// Builds the search button once and registers it in ViewData under "btnSearchButton";
		/// calling it again leaves the existing button and its triggers untouched.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			if (_btnSearchButton == null)
			{
				_btnSearchButton = new MVCViewButton("Community.Help.HelpManagerManagement.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = new StringValueWrapper("Go"),
					Title = new StringValueWrapper("Go"),
					Text = new StringValueWrapper("Go"),
				};
				// Runs only when Text is a StringFormatValueWrapper. Each entry in Values becomes
				// an object with an empty key, and an entry without HasValue becomes an empty
				// string. For example, values [a, none] serialize as
				// [{key:"",value:"a"},{key:"",value:""}] into data-sentencevalues.
				if (_btnSearchButton.Text is StringFormatValueWrapper)
				{
				    var parametersSert = new List<object>();
				    var sentence = _btnSearchButton.Text as StringFormatValueWrapper;
				    foreach (var item in sentence.Values)
				    {
				        parametersSert.Add(new
				        {
				            key = String.Empty,
				            value = item.HasValue ? item.Value : String.Empty
				        });
				    }
				        
				    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parametersSert);
				}
				// The click trigger calls AdvancedSearchAjax in this area with GET and Ajax, and
				// BlockForm is set to true while it runs.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger { 
					AreaName = AREA_NAME,
					ControllerName = "HelpManagerManagement",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new []{ new MVCViewArgument { 
						// Model-based arguments are converted with ToString when the button is
						// built, so later changes to Model are not seen while the field stays set.
						// Form-element arguments use lambdas, so _txtAllWords2SearchAdvanced,
						// _txtPageId and the others are read when the argument is evaluated rather
						// than here. displayAdvancedParams is a literal jQuery expression that
						// reports whether the advanced parameters row is visible, passed with
						// AvoidEncode and AvoidCommas.
						Name = "perspective",
						Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
					},new MVCViewArgument { 
						Name = "initAction",
						Value = new StringValueWrapper(Model.InitAction.ToString()),
					},new MVCViewArgument { 
						Name = "allWords2Search",
						Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true },
					},new MVCViewArgument { 
						Name = "pageNumber",
						Value = new StringValueWrapper(Model.PageNumber.ToString()),
					},new MVCViewArgument { 
						Name = "startIndex",
						Value = new StringValueWrapper(Model.StartIndex.ToString()),
					},new MVCViewArgument { 
						Name = "endIndex",
						Value = new StringValueWrapper(Model.EndIndex.ToString()),
					},new MVCViewArgument { 
						Name = "currentPagingStyle",
						Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
					},new MVCViewArgument { 
						Name = "displayAdvancedParams",
						Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
						AvoidEncode = true,
					},new MVCViewArgument { 
						Name = "orderParam",
						Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
					},new MVCViewArgument { 
						Name = "searchExecuted",
						Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
					},new MVCViewArgument { 
						Name = "pageId",
						Value = new MVCViewFormElementArgumentValue { Element = () => _txtPageId, AddEncodeUri = true },
					},new MVCViewArgument { 
						Name = "pageTitle",
						Value = new MVCViewFormElementArgumentValue { Element = () => _txtPageTitle, AddEncodeUri = true },
					},new MVCViewArgument { 
						Name = "urlForWiki",
						Value = new MVCViewFormElementArgumentValue { Element = () => _txtUrlForWiki, AddEncodeUri = true },
					}}),
				});
				

				// Unlike the two links below, the button is put in ViewData before
				// GetServiceActionConfiguration is called with it.
				ViewData["btnSearchButton"] = _btnSearchButton;
				
				
				
				GetServiceActionConfiguration(new [] { "HelpManagerManagement.AdvancedSearchAjax", }, _btnSearchButton);
			}
		}
		/// <summary>
		/// Builds the "(Back to simple search)" link once, with OpenInNewWindow always yielding
		/// false.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			if (_lnkCollapseFields == null)
			{
				_lnkCollapseFields = new MVCViewLink("Community.Help.HelpManagerManagement.lnkCollapseFields")
				{
					Controller = this,
					Id = "lnkCollapseFields",
					HelpText = new StringValueWrapper("(Back to simple search)"),
					Title = new StringValueWrapper("(Back to simple search)"),
					Text = new StringValueWrapper("(Back to simple search)"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				if (_lnkCollapseFields.Text is StringFormatValueWrapper)
				{
				    var parametersSert = new List<object>();
				    var sentence = _lnkCollapseFields.Text as StringFormatValueWrapper;
				    foreach (var item in sentence.Values)
				    {
				        parametersSert.Add(new
				        {
				            key = String.Empty,
				            value = item.HasValue ? item.Value : String.Empty
				        });
				    }
				        
				    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parametersSert);
				}
				// The two toggleVisibility calls flip the quick and the advanced parameter rows in
				// turn. If exactly one of them is visible before the click, the other one is
				// visible after it.
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { 
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new []{ new MVCViewArgument { 
						Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
					}}),
				});
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { 
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new []{ new MVCViewArgument { 
						Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
					}}),
				});
				// Uses the same "toggleadvancedsearch" key as lnkAdvancedSearch, since both links
				// perform the same toggle.
				GetServiceActionConfiguration(new [] { "toggleadvancedsearch", }, _lnkCollapseFields);

				ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
		}
		/// <summary>
		/// Builds the "(Advanced search)" link with the same pair of toggle triggers as
		/// lnkCollapseFields. Only its texts, Id and CssClass differ, so clicking either link swaps
		/// the two panels.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if (_lnkAdvancedSearch == null)
			{
				_lnkAdvancedSearch = new MVCViewLink("Community.Help.HelpManagerManagement.lnkAdvancedSearch")
				{
					Controller = this,
					Id = "lnkAdvancedSearch",
					CssClass = "AdvancedSearchText",
					HelpText = new StringValueWrapper("(Advanced search)"),
					Title = new StringValueWrapper("(Advanced search)"),
					Text = new StringValueWrapper("(Advanced search)"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
				    var parametersSert = new List<object>();
				    var sentence = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
				    foreach (var item in sentence.Values)
				    {
				        parametersSert.Add(new
				        {
				            key = String.Empty,
				            value = item.HasValue ? item.Value : String.Empty
				        });
				    }
				        
				    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parametersSert);
				}
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { 
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new []{ new MVCViewArgument { 
						Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
					}}),
				});
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { 
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new []{ new MVCViewArgument { 
						Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
					}}),
				});
				GetServiceActionConfiguration(new [] { "toggleadvancedsearch", }, _lnkAdvancedSearch);

				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}
		/// <summary>
		/// Builds the first separator row of the form table with an empty cell collection.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				// ParentElement takes the value of _tblMainTableTrRowMiddleTdCell1TblForm at this
				// moment. It is a plain assignment, not a lambda, so it stays null if the table
				// field is still null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection(),
				};
				// Must run after the row field is assigned, because the cell sets its
				// ParentElement from that field. If the cell were built first, its parent would be
				// null.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				// If the cell field was already set by an earlier call, that existing instance is
				// added rather than a new one.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);	
				
			}
		}
		/// <summary>
		/// Builds the separator cell once with the FormSeparator style. It sets no content and no
		/// child cells.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
				};
			}
		}
		/// <summary>
		/// Builds the title row of the form table in the same order as the separator row: first the
		/// row field, then the cell initializer, then the Add.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection(),
				};
				// The cell is built after the row field is set, so that the row exists before the
				// cell is added to its Cells.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);	
				
			}
		}
	}
}
