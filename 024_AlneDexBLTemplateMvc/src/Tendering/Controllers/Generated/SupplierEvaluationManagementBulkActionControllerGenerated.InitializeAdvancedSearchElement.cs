/*
 * Builds, on first use, the view elements for the advanced-search link and for two rows of the
 * form table inside the main table's middle cell: a separator row and a title row whose cell holds
 * a series of spans. Each Initialize method checks its backing field and creates the element only
 * while that field is null, so later calls reuse the same instance. A row method first stores its
 * row, then calls the cell method and adds the resulting cell, because the cell reads the row
 * field as its parent. The title spans are shown or hidden by delegates that read the model
 * whenever they are evaluated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Web;
	using System.Web.Mvc;
	
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;

	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Controls;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Pagination;
	
	using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.DocumentsManager;
	
    using Fenlalio.CommonLibrary.MvcLib.Properties;


	using CL = Fenlalio.CommonLibrary.Common;

    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementBulkActionModel>
	{
		/// <summary>
		/// Only the creation of the link is guarded by the null check; the format-value attribute,
		/// the two click triggers, the service-action configuration and the ViewData entry are
		/// applied on every call, including calls that find the link already built.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if (_lnkAdvancedSearch == null)
			{
				// The help text, title and visible text are separate wrappers that all hold the
				// same literal.
				var _lnkAdvancedSearchHelpText = new StringValueWrapper(@"(Advanced search)");
				var _lnkAdvancedSearchTitle = new StringValueWrapper(@"(Advanced search)");
				var _lnkAdvancedSearchText = new StringValueWrapper(@"(Advanced search)");
				_lnkAdvancedSearch = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.lnkAdvancedSearch")
				{
					Controller = this,
					Id = @"lnkAdvancedSearch",
					CssClass = @"AdvancedSearchText",
					HelpText = _lnkAdvancedSearchHelpText,
					Title = _lnkAdvancedSearchTitle,
					Text = _lnkAdvancedSearchText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
					{
						return false;
					})
				};
			}
			// This runs when Text is a StringFormatValueWrapper, for example one that replaced
			// Text after the link was created. Each of its Values becomes a {Key, Value} pair with
			// an empty key, and a value without HasValue becomes an empty string. Values "A" and
			// an unset value give [{Key:"",Value:"A"},{Key:"",Value:""}], which JsonHelper encodes
			// into the data-sentencevalues attribute.
			if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var sentenceObject = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
				foreach (var sentenceElement in sentenceObject.Values)
				{
					sentenceValues.Add(new
					{
						Key = string.Empty,
						Value = sentenceElement.HasValue ? sentenceElement.Value : string.Empty
					});
				}
				_lnkAdvancedSearch.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The two triggers are added in this order, for the element ids trQuickSearchParams
			// and then trAdvancedSearchParams, so a click acts on both parameter rows.
			_lnkAdvancedSearch.OnClick.Add(GetHiddenElementTrigger("trQuickSearchParams"));
			_lnkAdvancedSearch.OnClick.Add(GetHiddenElementTrigger("trAdvancedSearchParams"));
			// The link is passed together with the action name toggleadvancedsearch, so that
			// action's configuration is applied to this element.
			this.GetServiceActionConfiguration(new string[] { @"toggleadvancedsearch" }, _lnkAdvancedSearch);
			// The view reads the link from ViewData under this key, so the key must match the name
			// the view uses.
			ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
		}
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				// The row must be stored in its field before the cell method runs, because the
				// cell copies this field into its ParentElement. ParentElement takes whatever the
				// form-table field holds at this moment, which is null if that table has not been
				// built yet.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The collection is created before the Add below. If the cell field were still
				// null at that point, a null entry would be added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				// Called on its own before the row exists, this cell gets a null ParentElement,
				// because the row field is read only once, when the cell is created.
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
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The row is stored before the call below because its cell reads the row field as
				// its parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				// ChildElements starts as an empty collection here, so the Add calls below have a
				// list to fill.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
					CssClass = @"GridTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
					ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
				// Each child is built and then added straight away, in the order advanced-search
				// title, quick-search title, filtering-over text, grid title, grid-title end. That
				// order is the order of the collection.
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
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				// The same wrapper instance is used for HelpText, Title and Text.
				var _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText = new StringValueWrapper(@"SEARCH RESULTS (");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(delegate()
					{
						// The delegate is evaluated each time visibility is read, so it reflects
						// the model at that moment. Object.Equals is true only for a boxed true,
						// so false or null hides the span. If SearchExecuted or its Value is null,
						// the call throws a NullReferenceException.
						return Object.Equals(Model.SearchExecuted.Value.Value, true);
					}),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText,
					Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText,
					Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText
				};
				// This uses the same format-value serialization as the advanced-search link, with
				// an empty Key and an empty string for any unset value.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceObject = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach (var sentenceElement in sentenceObject.Values)
					{
						sentenceValues.Add(new
						{
							Key = string.Empty,
							Value = sentenceElement.HasValue ? sentenceElement.Value : string.Empty
						});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				var _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText = new StringValueWrapper(@"SEARCH RESULTS FOR");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(delegate()
					{
						// This is the same condition as the advanced-search title, so the two
						// spans are shown or hidden together.
						return Object.Equals(Model.SearchExecuted.Value.Value, true);
					}),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText,
					Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText,
					Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText
				};
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceObject = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach (var sentenceElement in sentenceObject.Values)
					{
						sentenceValues.Add(new
						{
							Key = string.Empty,
							Value = sentenceElement.HasValue ? sentenceElement.Value : string.Empty
						});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				// The trailing space in the literal separates this label from whatever the view
				// renders after it.
				var _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverText = new StringValueWrapper(@"Filtering over: ");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
					CssClass = @"FilteringOver",
					IsVisible = new DelegateValueWrapper<bool?>(delegate()
					{
						// The filtering-over label uses the same SearchExecuted condition, so
						// after a search it appears alongside both titles.
						return Object.Equals(Model.SearchExecuted.Value.Value, true);
					}),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverText,
					Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverText,
					Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverText
				};
				// The branch serializes any format values into data-sentencevalues, giving one
				// entry per value with an empty key.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceObject = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach (var sentenceElement in sentenceObject.Values)
					{
						sentenceValues.Add(new
						{
							Key = string.Empty,
							Value = sentenceElement.HasValue ? sentenceElement.Value : string.Empty
						});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
	}
}
