/*
 * Builds and caches the view elements for the scope management page: two links that switch between
 * the quick and advanced search areas, a separator row, and a title row whose cell holds a series
 * of title spans. Each Initialize method checks its backing field for null and builds the element
 * only on that first call, so later calls reuse the same instance and add no duplicate triggers or
 * ViewData entries. Row and cell initializers call the initializer of their child first and then
 * add the child's field to their own collection, so a child is always built before it is attached.
 * Each child reads its parent's field as ParentElement when it is built. Values such as visibility
 * and OpenInNewWindow are stored as delegates, so they are worked out from the model when they are
 * read rather than when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Web;

using Fenlalio.Translator.Services.Common;

using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.Mvc.Community.Administration.Models;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;





namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	/// <summary>
	/// Represents the <see cref="ScopeManagementControllerGenerated"/> class. This class defines the main controller class for the ScopeManagement controller.
	/// <para>
	/// Metadata information:
	/// 
	/// Title: Scope management controller ;
	/// Heading: Scope management controller ;
	/// 
	/// The Model.View is generated for 'default' view.;
	/// Type full name: AlneDex.Mvc.Community.Administration.Controllers.ScopeManagementController;
	/// Namespace: AlneDex.Mvc.Community.Administration.Controllers;
	/// <para/>
	/// 
	/// </para>
	/// </summary>
	public abstract partial class ScopeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.ScopeManagementModel>
	{
		#region Elements initialization methods
		/// <summary>
		/// Initializes the MVCViewLink: lnkCollapseFields - ;
		/// 
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			// The null check makes this method idempotent: on a second call it does nothing, so
			// the triggers are not attached twice and ViewData is not overwritten.
			if ((_lnkCollapseFields == null))
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				StringValueWrapper value_ = new StringValueWrapper("(Back to simple search)");
				_lnkCollapseFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Administration.ScopeManagement.lnkCollapseFields")
				{
					Controller = this,
					Id = "lnkCollapseFields",
					HelpText = value_,
					Title = value_,
					Text = value_,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
					{
						// The delegate is run whenever the value is read; it always returns false,
						// so the link opens in the same window.
						return false;
					
					}),
				};
				// This block runs only when Text is a StringFormatValueWrapper. It adds one entry
				// per format value, with an empty Value and a DisplayValue that falls back to an
				// empty string when HasValue is false. For example, values "x" and an unset value
				// give [{Value:"",DisplayValue:"x"},{Value:"",DisplayValue:""}], which is written
				// to the data-sentencevalues attribute.
				if ((_lnkCollapseFields.Text is StringFormatValueWrapper))
				{
					List<object> sentenceValuesCollectionLnkCollapseFields = new List<object>();
					StringFormatValueWrapper format = (_lnkCollapseFields.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> formatValue in format.Values)
					{
						sentenceValuesCollectionLnkCollapseFields.Add(new {Value = "", DisplayValue = ((formatValue.HasValue) ? formatValue.Value : string.Empty)});
					}
					_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollectionLnkCollapseFields);
				}
				// Two click triggers are added in order, calling toggleVisibility on the quick
				// search row and then on the advanced search row, so a single click flips both
				// rows.
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
						},
					}),
				});
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
						},
					}),
				});
				// The link is passed to the base configuration with the toggleadvancedsearch
				// action key once its triggers are already attached.
				GetServiceActionConfiguration(new string[] {
							"toggleadvancedsearch"}, _lnkCollapseFields);
				// The ViewData key matches the element Id, so the view looks the link up under
				// that name.
				ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
		}
		
		/// <summary>
		/// Initializes the MVCViewLink: lnkAdvancedSearch - ;
		/// 
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			// This follows the same pattern as the collapse link, with different text and a CSS
			// class. It uses the same two triggers and the same action key, so both links toggle
			// the same pair of rows.
			if ((_lnkAdvancedSearch == null))
			{
				StringValueWrapper value_ = new StringValueWrapper("(Advanced search)");
				_lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Administration.ScopeManagement.lnkAdvancedSearch")
				{
					Controller = this,
					Id = "lnkAdvancedSearch",
					CssClass = "AdvancedSearchText",
					HelpText = value_,
					Title = value_,
					Text = value_,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
					{
						return false;
					
					}),
				};
				if ((_lnkAdvancedSearch.Text is StringFormatValueWrapper))
				{
					List<object> sentenceValuesCollectionLnkAdvancedSearch = new List<object>();
					StringFormatValueWrapper format = (_lnkAdvancedSearch.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> formatValue in format.Values)
					{
						sentenceValuesCollectionLnkAdvancedSearch.Add(new {Value = "", DisplayValue = ((formatValue.HasValue) ? formatValue.Value : string.Empty)});
					}
					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollectionLnkAdvancedSearch);
				}
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
						},
					}),
				});
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
						},
					}),
				});
				GetServiceActionConfiguration(new string[] {
							"toggleadvancedsearch"}, _lnkAdvancedSearch);
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}
		
		/// <summary>
		/// Initializes the MVCViewTableRow: tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1 - ;
		/// 
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null))
			{
				// ParentElement takes the form table field as it stands at this moment; the row
				// does not look it up again later.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// The Cells collection must exist before the Add below, otherwise adding the cell
				// would have no collection to go into.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				// The cell initializer must run before the Add. On the first call the cell field
				// is still null, and the cell's ParentElement reads this row's field, which was
				// assigned just above.
				this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}
		
		/// <summary>
		/// Initializes the MVCViewTableCell: tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1 - ;
		/// 
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null))
			{
				// If this runs on its own before the row initializer, ParentElement captures the
				// row field's current value, which is null until the row has been built.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
				};
			}
		}
		
		/// <summary>
		/// Initializes the MVCViewTableRow: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow - ;
		/// 
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null))
			{
				// This uses the same parent, collection-then-child order as the separator row. The
				// title row holds a single cell.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// The collection is created first so that the single title cell can be added once
				// its initializer has run.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}
		
		/// <summary>
		/// Initializes the MVCViewTableCell: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1 - ;
		/// 
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
					CssClass = "GridTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
				};
				// Spans are added in a fixed order: advanced title, quick title, filtering-over,
				// grid title, grid title end. Each initializer runs just before its Add so that
				// the field is not null when it is added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
			}
		}
		
		/// <summary>
		/// Initializes the MVCViewSpan: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle - ;
		/// 
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null))
			{
				// The caption ends with an open parenthesis, so it is meant to read together with
				// the spans that follow it in this cell.
				StringValueWrapper value_ = new StringValueWrapper("SEARCH RESULTS (");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Administration.ScopeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
					IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate
					{
						// Visibility is evaluated each time the delegate runs, not when the span
						// is built. Object.Equals compares the value with a boxed true, so any
						// other value, including null reaching this comparison, yields false.
						return (System.Nullable<bool>)(global::System.Object.Equals(Model.SearchExecuted.Value.Value, true));
					
					}),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = value_,
					Title = value_,
					Text = value_,
				};
				// Text is a plain StringValueWrapper here, so this block only has an effect if
				// that value is a StringFormatValueWrapper. In that case it writes the same
				// data-sentencevalues JSON as the links do.
				if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper))
				{
					List<object> sentenceValuesCollectionTblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new List<object>();
					StringFormatValueWrapper format = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> formatValue in format.Values)
					{
						sentenceValuesCollectionTblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Add(new {Value = "", DisplayValue = ((formatValue.HasValue) ? formatValue.Value : string.Empty)});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollectionTblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				}
			}
		}
		
		/// <summary>
		/// Initializes the MVCViewSpan: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle - ;
		/// 
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null))
			{
				// The quick search caption sits in the same cell, directly after the advanced
				// search caption.
				StringValueWrapper value_ = new StringValueWrapper("SEARCH RESULTS FOR");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Administration.ScopeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
					IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate
					{
						// This uses the same condition as the advanced search title, so both title
						// spans are shown or hidden together, based on the model's SearchExecuted
						// value.
						return (System.Nullable<bool>)(global::System.Object.Equals(Model.SearchExecuted.Value.Value, true));
					
					}),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = value_,
					Title = value_,
					Text = value_,
				};
				// This is the same per-value serialization as above: each format value becomes an
				// entry with an empty Value and its display text, or an empty string when the
				// value is unset.
				if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper))
				{
					List<object> sentenceValuesCollectionTblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new List<object>();
					StringFormatValueWrapper format = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> formatValue in format.Values)
					{
						sentenceValuesCollectionTblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Add(new {Value = "", DisplayValue = ((formatValue.HasValue) ? formatValue.Value : string.Empty)});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollectionTblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				}
			}
		}
		#endregion

	}
}
