using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementBulkActionModel>
	{
		public virtual void InitializeSearchButtonElement()
		{
			// The element is built once per controller instance; later calls do nothing and leave
			// the existing ViewData entry as it is.
			if (_btnSearchButton == null)
			{
				var elementText = new StringValueWrapper(@"Go");
				_btnSearchButton = new MVCViewButton(@"Community.Users.BlockingPolicyManagementBulkAction.btnSearchButton")
				{
					Controller = this,
					Id = @"btnSearchButton",
					CssClass = @"btn btn-main btn-sm",
					HelpText = elementText,
					Title = elementText,
					Text = elementText
				};
				// This applies only when Text is a StringFormatValueWrapper. Each format value
				// becomes an entry with an empty type, and a value with no content is sent as an
				// empty string.
				if (_btnSearchButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceElements = _btnSearchButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> s in sentenceElements.Values)
					{
						sentenceValues.Add(new { type = string.Empty, value = s.HasValue ? s.Value : string.Empty });
					}
					_btnSearchButton.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Values taken from Model are turned into strings here, once, when the button is
				// first built; later changes to Model are not sent. Form fields are read through
				// lambdas when the button is clicked, so they send what the user typed and may be
				// created after this method runs.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "BlockingPolicyManagementBulkAction",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},
						new MVCViewArgument
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _txtAllWords2SearchAdvanced,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument
						{
							Name = "pageNumber",
							Value = new StringValueWrapper(Model.PageNumber.ToString())
						},
						new MVCViewArgument
						{
							Name = "startIndex",
							Value = new StringValueWrapper(Model.StartIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "endIndex",
							Value = new StringValueWrapper(Model.EndIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument
						{
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')")
							{
								AvoidCommas = true
							},
							AvoidEncode = true
						},
						new MVCViewArgument
						{
							Name = "orderParam",
							Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument
						{
							Name = "searchExecuted",
							Value = new StringValueWrapper(Model.SearchExecuted.ToString())
						},
						new MVCViewArgument
						{
							Name = "policyName",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _txtPolicyName,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument
						{
							Name = "company",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _hdnCompanyHidden,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument
						{
							Name = "companyText",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _txtCompanyText,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument
						{
							Name = "state",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _selState,
								AddEncodeUri = true
							}
						}
					)
				});
				// Views find the button under this ViewData key, so it has to match the Id.
				ViewData[@"btnSearchButton"] = _btnSearchButton;
				// Service configuration is looked up by the name of the action the button calls.
				GetServiceActionConfiguration(new [] { @"BlockingPolicyManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
			}
		}

		public virtual void InitializeCollapseFieldsElement()
		{
			if (_lnkCollapseFields == null)
			{
				var elementText = new StringValueWrapper(@"(Back to simple search)");
				_lnkCollapseFields = new MVCViewLink(@"Community.Users.BlockingPolicyManagementBulkAction.lnkCollapseFields")
				{
					Controller = this,
					Id = @"lnkCollapseFields",
					HelpText = elementText,
					Title = elementText,
					Text = elementText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				if (_lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceElements = _lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> s in sentenceElements.Values)
					{
						sentenceValues.Add(new { type = string.Empty, value = s.HasValue ? s.Value : string.Empty });
					}
					_lnkCollapseFields.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Both links toggle both rows, so a click swaps the quick and advanced rows only
				// while exactly one of them is visible.
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = @"toggleVisibility",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams")
						}
					)
				});
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = @"toggleVisibility",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams")
						}
					)
				});
				// Both links share the "toggleadvancedsearch" configuration name.
				GetServiceActionConfiguration(new [] { @"toggleadvancedsearch" }, _lnkCollapseFields);
				ViewData[@"lnkCollapseFields"] = _lnkCollapseFields;
			}
		}

		public virtual void InitializeAdvancedSearchElement()
		{
			if (_lnkAdvancedSearch == null)
			{
				var elementText = new StringValueWrapper(@"(Advanced search)");
				_lnkAdvancedSearch = new MVCViewLink(@"Community.Users.BlockingPolicyManagementBulkAction.lnkAdvancedSearch")
				{
					Controller = this,
					Id = @"lnkAdvancedSearch",
					CssClass = @"AdvancedSearchText",
					HelpText = elementText,
					Title = elementText,
					Text = elementText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceElements = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> s in sentenceElements.Values)
					{
						sentenceValues.Add(new { type = string.Empty, value = s.HasValue ? s.Value : string.Empty });
					}
					_lnkAdvancedSearch.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = @"toggleVisibility",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams")
						}
					)
				});
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = @"toggleVisibility",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams")
						}
					)
				});
				GetServiceActionConfiguration(new [] { @"toggleadvancedsearch" }, _lnkAdvancedSearch);
				ViewData[@"lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				// ParentElement copies _tblMainTableTrRowMiddleTdCell1TblForm as it is now, so
				// that table must be initialized before this row, or the row keeps a null parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection()
				};
				// The row is assigned before its cell is built because the cell takes this row
				// field as its ParentElement; reversing the two steps would leave the cached cell
				// with a null parent.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				// The cell refers to the separator row's field, so the row must already be
				// assigned when this runs.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass = @"FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
				};
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection()
				};
				// The cell field is read right after its initializer and added as it stands, so
				// the initializer has to set it first.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}

	}
}
