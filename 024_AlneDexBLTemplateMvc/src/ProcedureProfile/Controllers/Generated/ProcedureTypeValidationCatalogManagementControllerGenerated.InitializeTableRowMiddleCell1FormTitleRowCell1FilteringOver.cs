/*
 * Lazily builds the view elements of the title row and the friendly-search area inside the main
 * table's form of the procedure type validation catalog management page. Each initializer runs
 * only while its backing field is null. It creates the element, sets Controller, Id and
 * ParentElement, and stores the element in its field. Container initializers then call their child
 * initializers and append the resulting fields to their Cells or ChildElements collection. A
 * parent is stored in its field before its children are built, so each child's ParentElement reads
 * the finished parent. Several elements share a visibility rule that reads the model's
 * SearchExecuted flag each time it is evaluated.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

using MVCModelModels = AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
	{
		
		#region SpnFilteringOver
		
		/// <summary>
		/// Creates the "Filtering over: " label span in the title row's first cell. The title-row
		/// cell field must already be set, or ParentElement stays null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			// A second call finds the field set and leaves the existing span untouched, so the
			// field must be cleared before the span can be rebuilt.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				// One wrapper instance feeds HelpText, Title and Text below, so the help text,
				// tooltip and visible text all read "Filtering over: ".
				StringValueWrapper titleWrapper = new StringValueWrapper("Filtering over: ");
				ProcedureTypeValidationCatalogManagementControllerGenerated thisObject = this;
				MVCViewSpan viewElement = null;
				viewElement = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");

				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
				viewElement.CssClass = "FilteringOver";
				// The delegate is stored, not run, so the flag is read from base.Model whenever
				// visibility is asked for. It yields true only when SearchExecuted holds true. The
				// cast throws InvalidCastException if SearchExecuted is not a ValueNodeBase<bool?,
				// INode>.
				viewElement.IsVisible = new DelegateValueWrapper<bool?>(delegate()
						{
				return object.Equals(((ValueNodeBase<bool?, INode>)base.Model.SearchExecuted).Value.Value, true);
						});
				// The parent reference is copied from its field at this moment; assigning that
				// field later does not change this element's parent.
				viewElement.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

				viewElement.HelpText = titleWrapper;
				viewElement.Title = titleWrapper;

				viewElement.Text = titleWrapper;

				// Stored through thisObject, which is this, before the Text check below, so the
				// check can read the span back from the field.
				thisObject._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = viewElement;
					// Only a StringFormatValueWrapper text has its values exported; a text of any
					// other wrapper type leaves the element without a data-sentencevalues
					// attribute.
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
					{
						List<object> elementSettingsData = new List<object>();
						StringFormatValueWrapper evalSentence = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
						// Adds one entry per value, in order, each with an empty Pattern; a value
						// without HasValue becomes an empty string. For the values "A" and an
						// unset one, the list is [{Pattern "", ReplacementValue "A"}, {Pattern "",
						// ReplacementValue ""}].
						foreach (IValueWrapper<string> valueWrapper in evalSentence.Values)
						{
							elementSettingsData.Add(new
							{
								Pattern = string.Empty, 
								ReplacementValue = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)
							});
						}

						// JsonHelper encodes the list for use as an HTML attribute value, and the
						// result is stored under data-sentencevalues.
						_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elementSettingsData);
					
					}

			}
		}
		#endregion SpnFilteringOver
		#region SpnGridTitle
		
		/// <summary>
		/// Creates the grid-title span in the same title-row cell. Its help text, tooltip and text
		/// come from the perspective placeholder helpers keyed by "GridTitle", and it sets no
		/// IsVisible rule of its own.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				ProcedureTypeValidationCatalogManagementControllerGenerated thisObject = this;
				MVCViewSpan viewElement = null;
				viewElement = new MVCViewSpan(null);

				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";
				viewElement.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				viewElement.HelpText = InitializePerspectivePlaceholderHelpText("GridTitle");
				viewElement.Title = InitializePerspectivePlaceholderToolTip("GridTitle");

				// The span must be in its field before the next line, because the text initializer
				// receives the span through that field.
				thisObject._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = viewElement;
				// Computes the placeholder value for "GridTitle", passing in the span itself, and
				// makes the result the span's Text.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
					InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

			}
		}
		#endregion SpnGridTitle
		#region SpnGridTitleEnd
		
		/// <summary>
		/// Creates the span that closes the title with ")". It is shown under the same
		/// SearchExecuted rule as the "Filtering over: " span, so both appear or hide together.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				ProcedureTypeValidationCatalogManagementControllerGenerated thisObject = this;
				MVCViewSpan viewElement = null;
				viewElement = new MVCViewSpan(null);

				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
				viewElement.IsVisible = new DelegateValueWrapper<bool?>(delegate()
						{
				return object.Equals(((ValueNodeBase<bool?, INode>)base.Model.SearchExecuted).Value.Value, true);
						});
				viewElement.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

				thisObject._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = viewElement;
				// Text is set after the field is stored, so the StringFormatValueWrapper check
				// below reads it from the field. The data-sentencevalues list is built as in the
				// FilteringOver initializer.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
					{
						List<object> elementSettingsData = new List<object>();
						StringFormatValueWrapper evalSentence = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> valueWrapper in evalSentence.Values)
						{
							elementSettingsData.Add(new
							{
								Pattern = string.Empty, 
								ReplacementValue = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)
							});
						}

						_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elementSettingsData);
					
					}

			}
		}
		#endregion SpnGridTitleEnd
		/// <summary>
		/// Builds the friendly-search row of the form table and, through its single cell, the whole
		/// nested friendly-search subtree. The form table field must be set beforehand so that
		/// ParentElement points at it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
				ProcedureTypeValidationCatalogManagementControllerGenerated thisObject = this;
				MVCViewTableRow viewElement = null;
				viewElement = new MVCViewTableRow(null);

				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText";
				viewElement.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				// Stored before the cell is built, so the cell's ParentElement reads this row from
				// the field.
				thisObject._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = viewElement;
				viewElement.Cells = new MVCViewTableCellCollection();
										// The child initializer fills its field, which is then
										// read and appended. If the cell already existed, the
										// existing instance is appended instead.
										InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
					((CustomList<MVCViewTableCell>)viewElement.Cells).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);

			}
		}
		/// <summary>
		/// Creates the single cell of the friendly-search row, styled SingleTD, and nests the
		/// friendly-search table inside it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
				ProcedureTypeValidationCatalogManagementControllerGenerated thisObject = this;
				MVCViewTableCell viewElement = null;
				viewElement = new MVCViewTableCell(null);

				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1";
				viewElement.CssClass = "SingleTD";
				viewElement.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
				thisObject._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = viewElement;
				viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
										InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
					((CustomList<MVCViewElement>)viewElement.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);

			}
		}
		/// <summary>
		/// Creates the inner friendly-search table. It is visible only once SearchExecuted holds
		/// true, using the same delegate rule as the title spans.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				ProcedureTypeValidationCatalogManagementControllerGenerated thisObject = this;
				MVCViewTable viewElement = null;
				viewElement = new MVCViewTable(null);

				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable";
				viewElement.IsVisible = new DelegateValueWrapper<bool?>(delegate()
						{
				return object.Equals(((ValueNodeBase<bool?, INode>)base.Model.SearchExecuted).Value.Value, true);
						});
				viewElement.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
				thisObject._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = viewElement;
				viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
										InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
					((CustomList<MVCViewElement>)viewElement.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);

			}
		}
		/// <summary>
		/// Creates the table's single row with two cells in order: the search text cell first, then
		/// the buttons cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
			{
				ProcedureTypeValidationCatalogManagementControllerGenerated thisObject = this;
				MVCViewTableRow viewElement = null;
				viewElement = new MVCViewTableRow(null);

				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1";
				viewElement.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
				thisObject._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = viewElement;
				viewElement.Cells = new MVCViewTableCellCollection();
										// Each cell is built and appended before the next one
										// starts, which fixes the left-to-right order of the
										// cells.
										InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
					((CustomList<MVCViewTableCell>)viewElement.Cells).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				// The buttons cell comes from its own initializer, which must leave its field set
				// for the Add below.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
					((CustomList<MVCViewTableCell>)viewElement.Cells).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);

			}
		}
		/// <summary>
		/// Creates the cell styled SearchFriendlyText that holds the search result text span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
			{
				ProcedureTypeValidationCatalogManagementControllerGenerated thisObject = this;
				MVCViewTableCell viewElement = null;
				viewElement = new MVCViewTableCell(null);

				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText";
				viewElement.CssClass = "SearchFriendlyText";
				viewElement.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
				thisObject._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = viewElement;
				viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
										InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
					((CustomList<MVCViewElement>)viewElement.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);

			}
		}
		/// <summary>
		/// Creates the search result text span as an MVCViewSpanEllipsis, with 150 as the number of
		/// characters to display and "(...)" as the ellipsis symbol. Its text starts empty.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
			{
				ProcedureTypeValidationCatalogManagementControllerGenerated thisObject = this;
				MVCViewSpanEllipsis viewElement = null;
				viewElement = new MVCViewSpanEllipsis(null);

				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText";
				viewElement.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;

				viewElement.NumberOfCharactersToDisplay = 150;
				viewElement.EllipsisSymbol = "(...)";

				// Text and Attributes are then reached through a cast of the stored field to
				// MVCViewSpan.
				thisObject._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = viewElement;
				((MVCViewSpan)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Text = new StringValueWrapper("");
					// With the empty StringValueWrapper set just above, this block runs only if
					// that wrapper is a StringFormatValueWrapper. The exported list is built as in
					// the FilteringOver initializer.
					if (((MVCViewSpan)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Text is StringFormatValueWrapper)
					{
						List<object> elementSettingsData = new List<object>();
						StringFormatValueWrapper evalSentence = ((MVCViewSpan)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> valueWrapper in evalSentence.Values)
						{
							elementSettingsData.Add(new
							{
								Pattern = string.Empty, 
								ReplacementValue = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)
							});
						}

						((MVCViewSpan)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elementSettingsData);
					
					}

			}
		}
	}
}
