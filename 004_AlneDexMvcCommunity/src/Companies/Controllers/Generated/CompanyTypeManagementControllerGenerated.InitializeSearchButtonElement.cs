/*
 * Builds the search button, the two links that switch between the simple and advanced search rows,
 * and two rows of the form table. Each builder runs only once: it returns at once when its field
 * is already set, so later calls reuse the same element. The button and links are also stored in
 * ViewData under their ids. The button's click sends an AJAX GET to AdvancedSearchAjax. Its
 * arguments mix model values fixed when the button is built with form field values read when the
 * click happens. Each row builder creates its cell collection, fills its cell field, then adds
 * that cell.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Metadata;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementModel>
	{
		/// <summary>
		/// Builds the search button once and wires its click to the advanced search request, so the
		/// form is searched without a full page reload.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			// A non-null field means an earlier call already built and wired the button. Skipping
			// here stops a second trigger and a second argument set being added on each call.
			if(_btnSearchButton == null)
			{
				_btnSearchButton = new MVCViewButton("Community.Companies.CompanyTypeManagement.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go"),
					Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go"),
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go")
				};
				// Only a format wrapper has placeholder values. They are sent to the page as JSON
				// in data-sentencevalues, one entry per value, in order. For example, values "A"
				// and one without a value give two entries whose Value fields are "A" and an empty
				// string, so each placeholder keeps its position.
				if(_btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var val in stringFormatValueWrapper.Values)
					{
						// Every entry gets an Empty field set to an empty string, next to the
						// value itself.
						sentenceValues.Add(new
						{
							Empty = string.Empty,
							Value = val.HasValue ? val.Value : string.Empty
						});
					}
					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// BlockForm is set and the verb is GET, so the arguments below become request
				// parameters for AdvancedSearchAjax.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "CompanyTypeManagement",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
							// Perspective, initAction, paging values, orderParam and
							// searchExecuted are turned into strings now. They are therefore fixed
							// at the values the model held when the button was built, not when it
							// is clicked. The text field and state arguments instead read their
							// elements through lambdas, so the user's current input is sent,
							// URI-encoded. displayAdvancedParams is a jQuery expression, not a
							// fixed string, so it reports whether the advanced row is visible at
							// click time.
							Name = "perspective",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument()
						{
							Name = "initAction",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
						},
						new MVCViewArgument()
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._txtAllWords2SearchAdvanced,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument()
						{
							Name = "pageNumber",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())
						},
						new MVCViewArgument()
						{
							Name = "startIndex",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
						},
						new MVCViewArgument()
						{
							Name = "endIndex",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
						},
						new MVCViewArgument()
						{
							Name = "currentPagingStyle",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument()
						{
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas=true},
							AvoidEncode=true
						},
						new MVCViewArgument()
						{
							Name = "orderParam",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument()
						{
							Name = "searchExecuted",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())
						},
						new MVCViewArgument()
						{
							Name = "reference",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._txtReference,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument()
						{
							Name = "name",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._txtName,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument()
						{
							Name = "description",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._txtDescription,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument()
						{
							Name = "companyTypeProfile",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._txtCompanyTypeProfile,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument()
						{
							Name = "state",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._selState,
								AddEncodeUri=true
							}
						}
					}
				});
				// Stores the finished button under its id so the view can render it by that key.
				ViewData["btnSearchButton"] = _btnSearchButton;
				// Passes the button with the key of the action its trigger calls, so that action's
				// configuration is tied to this element.
				GetServiceActionConfiguration(new[]{"CompanyTypeManagement.AdvancedSearchAjax"}, _btnSearchButton);
			}
		}
		/// <summary>
		/// Builds the link that returns to simple search. Clicking it toggles both parameter rows,
		/// so the advanced row hides and the quick row shows.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			if(_lnkCollapseFields == null)
			{
				_lnkCollapseFields = new MVCViewLink("Community.Companies.CompanyTypeManagement.lnkCollapseFields")
				{
					Controller = this,
					Id = "lnkCollapseFields",
					HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Back to simple search)"),
					Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Back to simple search)"),
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Back to simple search)"),
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
					{
						// The link always opens in the current window, because the toggle only
						// changes visibility on the same page.
						return false;
					})
				};
				if(_lnkCollapseFields.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _lnkCollapseFields.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var val in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							Empty = string.Empty,
							Value = val.HasValue ? val.Value : string.Empty
						});
					}
					_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Two toggles run one after the other on click. When exactly one of the two rows
				// is visible, the pair swaps which one is shown; if both rows were in the same
				// state, both would flip together.
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
						}
					}
				});
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
						}
					}
				});
				// Uses the same key as the advanced search link, because both links perform the
				// same toggle of the two rows.
				GetServiceActionConfiguration(new[]{"toggleadvancedsearch"}, _lnkCollapseFields);
				ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
		}
		/// <summary>
		/// Builds the link that opens advanced search. Its click triggers match the collapse
		/// link's, so the two links are interchangeable; only the text and CSS class differ.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if(_lnkAdvancedSearch == null)
			{
				_lnkAdvancedSearch = new MVCViewLink("Community.Companies.CompanyTypeManagement.lnkAdvancedSearch")
				{
					Controller = this,
					Id = "lnkAdvancedSearch",
					CssClass = "AdvancedSearchText",
					HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Advanced search)"),
					Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Advanced search)"),
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Advanced search)"),
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
					{
						return false;
					})
				};
				// Same sentence-value serialization as for the button: entries without a value
				// become empty strings so positions are kept.
				if(_lnkAdvancedSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _lnkAdvancedSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var val in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							Empty = string.Empty,
							Value = val.HasValue ? val.Value : string.Empty
						});
					}
					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
						}
					}
				});
				// Toggling the advanced row after the quick row makes the advanced parameters
				// appear when the quick ones hide.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
						}
					}
				});
				// Shares the toggleadvancedsearch key with the collapse link, so both links get
				// the same configuration.
				GetServiceActionConfiguration(new[]{"toggleadvancedsearch"}, _lnkAdvancedSearch);
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}
		/// <summary>
		/// Builds the separator row inside the form table. Its parent is whatever the form table
		/// field holds right now, so it is null if the table has not been built yet.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The collection must exist before the Add below, or that call would fail on a
				// null Cells.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				// Must run before the Add: it sets the cell field, and while that field is still
				// null a null entry would be added instead.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				// Parent is the row field. When this is called from the row builder that field is
				// already set; when called on its own first, the parent is null.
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
		/// Builds the title row of the form table the same way as the separator row: new row, empty
		/// cell collection, then its single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				// Fills the title cell field before it is added, for the same reason as in the
				// separator row.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}
	}
}
