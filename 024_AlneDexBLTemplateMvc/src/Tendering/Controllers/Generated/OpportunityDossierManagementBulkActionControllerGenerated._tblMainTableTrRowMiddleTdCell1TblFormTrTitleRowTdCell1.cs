/*
 * Builds, on demand, part of a page's view element tree: three spans in the title row's cell (a
 * "Filtering over: " label, a grid title and a ")" span) and a search row nesting a cell, a table,
 * a row and a cell that holds a text span. Each initializer builds its element only while the
 * backing field is null, and it sets Controller to this controller and ParentElement to the
 * parent's field. Container initializers then create their child collection, call the child's
 * initializer and add the field that call filled. Calls must therefore start at the search row so
 * each parent field is set before its child reads it. Several elements share a visibility delegate
 * over Model.SearchExecuted, and text spans can publish format values as a data-sentencevalues
 * attribute.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Grid;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Actions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Pagination;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Perspectives;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Security.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using HttpPostAttribute = System.Web.Mvc.HttpPostAttribute;
using HttpGetAttribute = System.Web.Mvc.HttpGetAttribute;
using HttpPutAttribute = System.Web.Mvc.HttpPutAttribute;
using HttpDeleteAttribute = System.Web.Mvc.HttpDeleteAttribute;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Metamodel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Services.Marketplace.Contracts.Entities;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	///Contains Business Line Tendering Bulk Actions for Opportunity Dossiers.
	/// </summary>
	public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementBulkActionModel>
	{
		#region Protected Fields
		
		
		
		/// <summary>
		/// The '_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1' view Element
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		
		
		
		
		
		
		
		
		/// <summary>
		/// The '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText' view Element
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		
		
		/// <summary>
		/// The '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1' view Element
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		
		
		/// <summary>
		/// The '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable' view Element
		/// </summary>
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		
		
		/// <summary>
		/// The '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1' view Element
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		
		
		/// <summary>
		/// The '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText' view Element
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		
		
		
		

		#endregion
		
		#region Public Methods

		/// <summary>
		///  Initializes the MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver object
		/// </summary> 
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			// The null guard makes repeated calls harmless: the span is built once per controller
			// instance, and later calls leave the existing element untouched.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				// One wrapper instance serves as help text, title and text, so all three show the
				// same "Filtering over: " string.
				var filteringOverText = new StringValueWrapper(@"Filtering over: ");
				// The IsVisible delegate is a lambda, so Model.SearchExecuted is read whenever the
				// delegate is evaluated, not when this span is built. The span is shown only when
				// that value equals true.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
							CssClass = "FilteringOver",
							IsVisible = new DelegateValueWrapper<bool?>(()=> object.Equals(Model.SearchExecuted.Value.Value, true)),
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
							HelpText = filteringOverText,
							Title = filteringOverText,
							Text = filteringOverText,
						};
			
						// The branch runs only when Text is a StringFormatValueWrapper; it
						// converts the wrapper's format values into a client-side attribute.
						if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
						{
							var parts = new List<object>();
							var formatedText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
							// Each format value becomes one entry, with an empty string part and
							// its value, or an empty string when it has none. For example, values
							// ("X", no value) give [{string:"", lookupValue:"X"}, {string:"",
							// lookupValue:""}].
							foreach (var val in formatedText.Values)
							{
								parts.Add(new {
									@string = string.Empty,
									lookupValue = val.HasValue ? val.Value : string.Empty,
								});
							}
							
							// The list is serialized through JsonHelper.SerializeToHtmlAttribute
							// so it can be stored as an HTML attribute value on the span.
							_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parts);
						}
					}
				}
		
		/// <summary>
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle control
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			// Guarded like the other initializers, so the placeholder helpers below run only on
			// the first call.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
		// Help text and tooltip come from the perspective placeholder helpers keyed by
		// "GridTitle", not from literal strings. No CssClass or visibility delegate is set here.
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
				Title = InitializePerspectivePlaceholderToolTip("GridTitle")
			};
			
			// The span is passed to the helper after construction, so the helper receives the
			// element whose Text it fills. The text therefore comes from the "GridTitle"
			// placeholder.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }			
		}

		/// <summary>
		///  Initializes the MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd object
		/// </summary> 
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			// Builds the span only once. Its visibility uses the same SearchExecuted check as the
			// filtering-over label and the search table.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				// No help text, title or CSS class is set; the element only needs an id, a parent
				// and its visibility rule.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null)
				{
					Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
							IsVisible = new DelegateValueWrapper<bool?>(()=> object.Equals(Model.SearchExecuted.Value.Value, true)),
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
							
						};
			
						// Text is assigned after construction, so the format-wrapper check below
						// sees the final value.
						_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(@")");
		
						// Text is a StringFormatValueWrapper only through this check; the same
						// conversion to sentence values as in the label runs if it passes.
						if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
						{
							var parts = new List<object>();
							var formatedText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
							foreach (var val in formatedText.Values)
							{
								parts.Add(new {
									@string = string.Empty,
									lookupValue = val.HasValue ? val.Value : string.Empty,
								});
							}
							
							// Writes the serialized format values to data-sentencevalues only when
							// the type check above passed. Otherwise the attribute is left as it
							// was.
							_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parts);
						}
					}
				}

		/// <summary>
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText control
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			// Entry point for the search branch. Calling it first builds the row and, through the
			// chained initializers, every nested element down to the result text span.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
		// The row hangs under the form table's field, so that field must already be set when this
		// runs, or ParentElement is null.
		_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
			};

			// A fresh cell collection is created before the child is added. A second call cannot
			// reset it, because of the null guard above.
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells =
				new MVCViewTableCellCollection();

			// The row field is already assigned here, so the child cell's ParentElement picks up
			// this row. If the cell was built earlier, the call does nothing and the existing cell
			// is added as it is.
			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
			// Adds the field the call above filled; the row ends up with exactly one cell.
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
		}

		/// <summary>
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 control
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			// Guarded like the other initializers. When called on its own before the row exists,
			// the cell's ParentElement ends up null.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
		// Cell styled "SingleTD" as the only cell of the search row.
		_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
				CssClass = "SingleTD",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
			};
		
			// Creates the child collection the nested table is added to below.
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// Builds the nested table before adding it, so the table's ParentElement points at
			// this cell.
			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
			}
		}

		/// <summary>
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable control
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			// Builds the search table once per controller instance.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
		// Visibility delegate: the whole table, and everything inside it, is tied to
		// Model.SearchExecuted equalling true when rendering evaluates the delegate.
		_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
				IsVisible = new DelegateValueWrapper<bool?>(()=> object.Equals(Model.SearchExecuted.Value.Value, true)),
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
			};
		
			// A table here holds its rows as generic child elements rather than a typed cell
			// collection.
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The row initializer reads this table's field for its parent, so the table must be
			// assigned first, as it is above.
			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
		}

		/// <summary>
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 control
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			// Builds the single row of the search table once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
			{
		// Parented to the search table field set by the caller before this call.
		_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
			};

			// The row's cells are created empty; the two cells are added below in a fixed order.
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells =
				new MVCViewTableCellCollection();

			// The text cell is initialized and added first, then the buttons cell, so the text
			// comes before the buttons in the Cells collection.
			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
			// The buttons cell follows the same initialize-then-add pattern with its own
			// initializer and field.
			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
			}			
		}

		/// <summary>
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText control
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			// Builds the cell holding the result text span once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
			{
		// Cell styled "SearchFriendlyText", parented to the row field assigned before this call.
		_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
				CssClass = "SearchFriendlyText",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
			};
		
			// Creates the child collection for the result text span.
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// Initializes the span before adding it, so its ParentElement is this cell and not
			// null.
			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
			}
		}

		/// <summary>
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText control
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			// Builds the result text span once. Later calls keep any Text set after the first
			// build.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
			{
		// An ellipsis span set to display 150 characters, with "(...)" as its ellipsis symbol.
		_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null)
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
				NumberOfCharactersToDisplay = 150,
				EllipsisSymbol = @"(...)"
			};
			
			// Starts with an empty string; the span has no fixed text of its own.
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper(@"");
		
						// The format-wrapper conversion is applied here too, turning format values
						// into sentence values.
						if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
						{
							var parts = new List<object>();
							var formatedText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
							foreach (var val in formatedText.Values)
							{
								parts.Add(new {
									@string = string.Empty,
									lookupValue = val.HasValue ? val.Value : string.Empty,
								});
							}
							
							// Each value, or an empty string when it has none, is serialized into
							// the span's data-sentencevalues attribute, but only inside the branch
							// above.
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parts);
						}
					}
				}		
		#endregion
	}
}
