/*
 * Creates, on first call only, the view elements for part of a search-results page: two links that
 * show or hide the quick and advanced search parameter rows, and the table rows, cells and spans
 * of a form's separator row and title row. Each initializer checks its backing field for null,
 * builds the element, and keeps it in that field, so later calls reuse the same instance. Row and
 * cell initializers call their children's initializers and add the filled fields to their
 * collections. Each new element's ParentElement is copied from the parent's field at creation
 * time, so a parent needs to exist before its children are created.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Metadata;
using Fenlalio.CommonLibrary.Security.Operations;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Contracts;
using AlneDex.Services.Contracts.Models;
using AlneDex.Marketplace.Services;
using AlneDex.Marketplace.Services.RequestTypes;
using Fenlalio.CommonLibrary.MvcModels;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Mapping;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeAnalysisManagementModel>
{

	/// <summary>
	/// Initializes the control lnkCollapseFields
	///</summary>
	public virtual void InitializeCollapseFieldsElement()
	{
		// The null check makes the method idempotent: a second call adds no second pair of click
		// triggers and does not write to ViewData again.
		if (_lnkCollapseFields == null)
		{
			// One wrapper instance feeds HelpText, Title and Text, so the tooltip, title and
			// visible label all show this same fixed string.
			StringValueWrapper strFixedHelpTextHelpTextLookupId = new StringValueWrapper("(Back to simple search)");
			_lnkCollapseFields = new MVCViewLink("BusinessLine.Tendering.ComparativeAnalysisManagement.lnkCollapseFields")
			{
				Controller = this,
				Id = "lnkCollapseFields",
				HelpText = strFixedHelpTextHelpTextLookupId,
				Title = strFixedHelpTextHelpTextLookupId,
				Text = strFixedHelpTextHelpTextLookupId
			};
			
			// The delegate is read whenever the option is queried and always yields false, so the
			// link opens in the current window.
			_lnkCollapseFields.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

			// This branch runs only when Text holds a StringFormatValueWrapper. It builds one
			// {old, current} pair per format value, with old empty and current set to the value,
			// or empty if the value is unset. For example, values "A" and an unset one give
			// [{old:"",current:"A"},{old:"",current:""}].
			if (_lnkCollapseFields.Text is StringFormatValueWrapper)
			{
				List<object> arrSentences = new List<object>();
				foreach (IValueWrapper<string> wrpValue in (_lnkCollapseFields.Text as StringFormatValueWrapper).Values)
				{
					arrSentences.Add(new
					{
						old = string.Empty,
						current = wrpValue.HasValue ? wrpValue.Value : string.Empty
					});
				}
				// The pairs are serialized for use in an HTML attribute and stored as
				// data-sentencevalues on the rendered link.
				_lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arrSentences);
			}
			// Each click runs both triggers in order, calling toggleVisibility once for the
			// quick-search row and once for the advanced-search row. When one row is shown and the
			// other hidden, a click swaps them.
			_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
				MethodName = "toggleVisibility",
				Arguments = new MVCViewArgumentCollection(new[]
				{
					new MVCViewArgument()
					{
						Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
					}
				})
			});
			_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
				MethodName = "toggleVisibility",
				Arguments = new MVCViewArgumentCollection(new[]
				{
					new MVCViewArgument()
					{
						Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
					}
				})
			});

			// Runs after the triggers are attached and passes the link together with the
			// "toggleadvancedsearch" action name.
			GetServiceActionConfiguration(new List<string> { "toggleadvancedsearch" }, _lnkCollapseFields);
			// The ViewData key equals the element's Id.
			ViewData["lnkCollapseFields"] = _lnkCollapseFields;
		}
	}

	/// <summary>
	/// Initializes the control lnkAdvancedSearch
	///</summary>
	public virtual void InitializeAdvancedSearchElement()
	{
		// Built the same way as the collapse link. Both links attach the same two toggles, so
		// either one swaps the two parameter rows.
		if (_lnkAdvancedSearch == null)
		{
			// This link differs from the collapse link only in its label and the
			// AdvancedSearchText CSS class.
			StringValueWrapper strFixedHelpTextHelpTextLookupId = new StringValueWrapper("(Advanced search)");
			_lnkAdvancedSearch = new MVCViewLink("BusinessLine.Tendering.ComparativeAnalysisManagement.lnkAdvancedSearch")
			{
				Controller = this,
				Id = "lnkAdvancedSearch",
				CssClass = "AdvancedSearchText",
				HelpText = strFixedHelpTextHelpTextLookupId,
				Title = strFixedHelpTextHelpTextLookupId,
				Text = strFixedHelpTextHelpTextLookupId
			};
			
			_lnkAdvancedSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

			if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
			{
				List<object> arrSentences = new List<object>();
				foreach (IValueWrapper<string> wrpValue in (_lnkAdvancedSearch.Text as StringFormatValueWrapper).Values)
				{
					arrSentences.Add(new
					{
						old = string.Empty,
						current = wrpValue.HasValue ? wrpValue.Value : string.Empty
					});
				}
				_lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arrSentences);
			}
			_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
				MethodName = "toggleVisibility",
				Arguments = new MVCViewArgumentCollection(new[]
				{
					new MVCViewArgument()
					{
						Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
					}
				})
			});
			_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
				MethodName = "toggleVisibility",
				Arguments = new MVCViewArgumentCollection(new[]
				{
					new MVCViewArgument()
					{
						Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
					}
				})
			});

			GetServiceActionConfiguration(new List<string> { "toggleadvancedsearch" }, _lnkAdvancedSearch);
			ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
		}
	}

	/// <summary>
	/// Initializes the control tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1
	///</summary>
	public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
	{
		// Guarded like the other initializers. The row is assigned before its cell is initialized,
		// so the cell's ParentElement picks up this row rather than null.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
		{
			// ParentElement takes the form table's field as it is now. If the form table has not
			// been created yet, the row keeps a null parent.
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
			};

			// A fresh cell collection replaces any earlier one before the single cell is added.
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
			InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
			// If the cell initializer had already run on its own before this row existed, that
			// earlier cell is added here and keeps the null parent it was created with.
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
		}
	}

	/// <summary>
	/// Initializes the control tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1
	///</summary>
	public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
	{
		// A plain cell with the FormSeparator CSS class and no child elements.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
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
	/// Initializes the control tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow
	///</summary>
	public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
	{
		// Same pattern as the separator row: create the row under the form table, then create and
		// add its one cell.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
			};

			// The row's cell collection is created before the child cell is initialized and added.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
			InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
		}
	}

	/// <summary>
	/// Initializes the control tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1
	///</summary>
	public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
	{
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
				CssClass = "GridTitle",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
			};

			// Children are added in call order, which sets their render order: advanced-search
			// title, quick-search title, filtering-over span, grid title, grid title end.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
			InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
			InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
			InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
		}
	}

	/// <summary>
	/// Initializes the control tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle
	///</summary>
	public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
	{
		// Guarded like the others. A span created here before the title cell exists keeps a null
		// ParentElement.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
		{
			// The label is a fixed string. HelpText, Title and Text share this one wrapper.
			StringValueWrapper strFixedHelpTextHelpTextLookupId = new StringValueWrapper("SEARCH RESULTS (");
			// IsVisible is a delegate, so it reads the model on each evaluation rather than once.
			// It casts Model and shows the span only when SearchExecuted holds true.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
				IsVisible = new DelegateValueWrapper<bool?>(() => (((ComparativeAnalysisManagementModel)Model).SearchExecuted.Value.Value.Equals(true))), 
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				HelpText = strFixedHelpTextHelpTextLookupId,
				Title = strFixedHelpTextHelpTextLookupId,
				Text = strFixedHelpTextHelpTextLookupId
			};

			// Same sentence-values step as the links: one {old, current} pair per format value,
			// with old empty.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
			{
				List<object> arrSentences = new List<object>();
				foreach (IValueWrapper<string> wrpValue in (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper).Values)
				{
					arrSentences.Add(new
					{
						old = string.Empty,
						current = wrpValue.HasValue ? wrpValue.Value : string.Empty
					});
				}
				// Stores the serialized pairs in the span's data-sentencevalues attribute.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arrSentences);
			}
		}
	}

	/// <summary>
	/// Initializes the control tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle
	///</summary>
	public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
	{
		// Built like the advanced-search title span, with a different label.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
		{
			// Fixed label shared by help text, title and text.
			StringValueWrapper strFixedHelpTextHelpTextLookupId = new StringValueWrapper("SEARCH RESULTS FOR");
			// The visibility condition is the same as the advanced-search title's, so both title
			// spans are shown or hidden together whenever the model's SearchExecuted value
			// changes.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
				IsVisible = new DelegateValueWrapper<bool?>(() => (((ComparativeAnalysisManagementModel)Model).SearchExecuted.Value.Value.Equals(true))), 
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				HelpText = strFixedHelpTextHelpTextLookupId,
				Title = strFixedHelpTextHelpTextLookupId,
				Text = strFixedHelpTextHelpTextLookupId
			};

			// Runs only when Text holds a StringFormatValueWrapper. An unset value becomes an
			// empty current entry.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
			{
				List<object> arrSentences = new List<object>();
				foreach (IValueWrapper<string> wrpValue in (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper).Values)
				{
					arrSentences.Add(new
					{
						old = string.Empty,
						current = wrpValue.HasValue ? wrpValue.Value : string.Empty
					});
				}
				// Attaches the serialized pairs to the span as data-sentencevalues.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arrSentences);
			}
		}
	}
}
}
