/*
 * Builds, on demand, part of the view element tree for the bulk action page's form table: the
 * title row's spans and the row that shows a text summary of the executed search. Each Initialize
 * method creates its element only while its field is still null and sets Controller, Id and
 * ParentElement. Container elements first call the child's Initialize method and then add the
 * child field to their Cells or ChildElements collection, so calling the row-level method builds
 * the whole search-summary subtree top down in one pass. Several elements read
 * Model.SearchExecuted through a delegate, so their visibility follows the model each time it is
 * evaluated, not when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common.ObjectModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementBulkActionModel>
	//Class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated 
	{
		#region (VIEW CHILD ELEMENTS) DECLARATIONS

		/// <summary>
		/// Root form table; it is used as ParentElement of the search-friendly-text row, so it must
		/// be assigned before that row is built or the row's parent is recorded as null.
		/// </summary>
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

		/// <summary>
		/// Title row cell shared as ParentElement by the filtering-over, grid title and grid title
		/// end spans; it is read when each span is constructed, so it has to exist first.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;

		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;

		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

		/// <summary>
		/// Each field below caches one element. A null value means not built yet, and every
		/// Initialize method uses that null check to build its element at most once per controller
		/// instance.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;

		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;

		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;

		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		#endregion

		/// <summary>
		/// Builds the static "Filtering over: " prefix span, shown only after a search has run.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				#region Text

				// One wrapper instance serves as help text, tooltip and visible text, so all three
				// show the same string.
				StringValueWrapper _4018DEB0E63A4D368285A2710E298E28 = new StringValueWrapper("Filtering over: ");

				#endregion

				// Unlike the other elements here, this span gets a dotted key made of the
				// business-line path and its own Id instead of null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
				{
					Controller=this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
					CssClass="FilteringOver",
					IsVisible=new DelegateValueWrapper<bool?>(()=>{return object.Equals(Model.SearchExecuted.Value.Value, true);}),
					ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText=_4018DEB0E63A4D368285A2710E298E28,
					Title=_4018DEB0E63A4D368285A2710E298E28,
					Text=_4018DEB0E63A4D368285A2710E298E28
				};
				// When the text is a format wrapper, its format values are copied into a list of
				// Guid/Value pairs and serialized into a data-sentencevalues attribute. A value
				// with no content becomes an empty string, so with values "A" and an empty one the
				// list holds {Guid "", Value "A"} and {Guid "", Value ""}. Every Guid is empty.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					var guidValuePairCollection = new List<object>();
					var stringFormatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach(var format in stringFormatWrapper.Values)
					{
						guidValuePairCollection.Add(new { Guid = string.Empty, Value = format.HasValue ? format.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(guidValuePairCollection);
				}
			}
		}
		/// <summary>
		/// Builds the grid title span, whose help text, tooltip and text all come from the
		/// perspective placeholder helpers under the "GridTitle" key. It has no IsVisible setting
		/// of its own here, unlike the spans around it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
					{ 
						Controller=this,
						Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
						ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
						HelpText=InitializePerspectivePlaceholderHelpText("GridTitle"),
						Title=InitializePerspectivePlaceholderToolTip("GridTitle")
					};
				// Text is assigned only after the object initializer finishes, because the
				// placeholder helper is given the span itself.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text=InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}
		/// <summary>
		/// Builds the closing ")" span that follows the grid title. It uses the same SearchExecuted
		/// condition as the "Filtering over: " prefix, so the prefix and the closing bracket appear
		/// and disappear together.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				#region Text

				StringValueWrapper _4018DEB0E63A4D368285A2710E298E28 = new StringValueWrapper(")");

				#endregion

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null)
					{ 
						Controller=this,
						Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
						IsVisible=new DelegateValueWrapper<bool?>(()=>{return object.Equals(Model.SearchExecuted.Value.Value, true);}),
						ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
						Text=_4018DEB0E63A4D368285A2710E298E28
					};
				// Same format-wrapper handling as in the prefix span: each format value becomes an
				// entry with an empty Guid, missing values become empty strings, and the list is
				// serialized into data-sentencevalues.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					var guidValuePairCollection = new List<object>();
					var stringFormatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					foreach(var format in stringFormatWrapper.Values)
					{
						guidValuePairCollection.Add(new { Guid = string.Empty, Value = format.HasValue ? format.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(guidValuePairCollection);
				}
			}
		}
		/// <summary>
		/// Entry point for the search summary row. Calling it builds the row, its single cell, the
		/// friendly search table, that table's row and the text cell in that row in one descending
		/// chain.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null)
					{ 
						Controller=this,
						Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
						ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm						
					};

				#region (TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRSEARCHFRIENDLYTEXT.CELLS) ADDING CELL COLLECTION AND CELLS
	
				// The Cells collection is created before the child is added, and it is created
				// only on the first build, so cells are never added twice.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells=new MVCViewTableCellCollection();
								
				// The child must be built before the Add call, because Add receives the field's
				// current value.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
				#endregion
			}
		}
		/// <summary>
		/// Builds the single cell of the summary row and hangs the friendly search table inside it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null)
					{ 
						Controller=this,
						Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
						CssClass="SingleTD",
						ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText						
					};

				#region (TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRSEARCHFRIENDLYTEXT_TDCELL1.CHILDELEMENTS) ADDING CHILD ELEMENTS

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
								
				// Builds the friendly search table first so that its field is set before the Add
				// call.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
				#endregion
			}
		}
		/// <summary>
		/// The friendly search table's IsVisible uses the same SearchExecuted test as the title
		/// spans, so the summary appears only once a search has run.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null)
					{ 
						Controller=this,
						Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
						IsVisible=new DelegateValueWrapper<bool?>(()=>{return object.Equals(Model.SearchExecuted.Value.Value, true);}),
						ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1						
					};

				#region (TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRSEARCHFRIENDLYTEXT_TDCELL1_TBLFRIENDLYSEARCHTABLE.CHILDELEMENTS) ADDING CHILD ELEMENTS

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements=new MVCViewElementCollection<MVCViewElement>();
								
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
				#endregion
			}
		}
		/// <summary>
		/// Builds the row inside the friendly search table and adds its two cells to Cells in a
		/// fixed order: the search text cell first, then the buttons cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null)
					{ 
						Controller=this,
						Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
						ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable						
					};

				#region (TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRSEARCHFRIENDLYTEXT_TDCELL1_TBLFRIENDLYSEARCHTABLE_TRROW1.CELLS) ADDING CELL COLLECTION AND CELLS
	
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells=new MVCViewTableCellCollection();
								
				// Each cell is built immediately before it is added, so this build order also
				// fixes the cells' order in the Cells collection.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
								
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
				#endregion
			}
		}
		/// <summary>
		/// Builds the cell with the SearchFriendlyText CSS class and places the search result text
		/// span inside it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null)
					{ 
						Controller=this,
						Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
						CssClass="SearchFriendlyText",
						ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1						
					};

				#region (TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRSEARCHFRIENDLYTEXT_TDCELL1_TBLFRIENDLYSEARCHTABLE_TRROW1_TDSEARCHFRIENDLYTEXT.CHILDELEMENTS) ADDING CHILD ELEMENTS

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements=new MVCViewElementCollection<MVCViewElement>();
								
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
				#endregion
			}
		}
		/// <summary>
		/// Builds the span that holds the search summary text, set up with a 150-character display
		/// count and "(...)" as its ellipsis symbol.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null)
					{ 
						Controller=this,
						Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
						ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
						NumberOfCharactersToDisplay=150,
						EllipsisSymbol="(...)"
					};
				// The text starts as an empty string and is assigned after the object initializer,
				// so the span exists with empty text until something else sets it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text=new StringValueWrapper("");
				// The same format-wrapper check as in the title spans; when it matches, the
				// wrapper's values are copied as empty-Guid pairs into the data-sentencevalues
				// attribute.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
				{
					var guidValuePairCollection = new List<object>();
					var stringFormatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
					foreach(var format in stringFormatWrapper.Values)
					{
						guidValuePairCollection.Add(new { Guid = string.Empty, Value = format.HasValue ? format.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(guidValuePairCollection);
				}
			}
		}
	}
}
