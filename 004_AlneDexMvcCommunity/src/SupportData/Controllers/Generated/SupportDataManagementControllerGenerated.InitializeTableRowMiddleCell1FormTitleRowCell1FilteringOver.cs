/*
 * Builds, on first request, part of the management page's view element tree: the "Filtering over:
 * " and grid title spans of a title cell, plus a search friendly text row whose nested table holds
 * a text cell and a buttons cell. Each Initialize method creates its element only while its
 * backing field is still null, stores it in that field, and points ParentElement at a field the
 * caller must already have filled. Container methods first create their child collection, then
 * call each child initializer and add the resulting field, so children appear in call order. The
 * filtering-over span, the closing span and the friendly search table are shown only when
 * Model.SearchExecuted.Value equals true, read each time the delegate is evaluated.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Tools;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Command;
using Fenlalio.CommonLibrary.MvcLib.Writers;
using Fenlalio.CommonLibrary.MvcLib.Extensions.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MetaModels.MVCMetaModel;
using Fenlalio.CommonLibrary.MetaModels.MVCMetaModel.MetaModelStructureTypes.Composites;
using Fenlalio.CommonLibrary.MetaModels.MVCMetaModel.MetaModelStructureTypes.Elements;
using Fenlalio.CommonLibrary.MetaModels.MVCMetaModel.All.Metamodel;
using Fenlalio.CommonLibrary.MvcLib.Query;

using AlneDex.Mvc.Community.SupportData.Extensions;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.SupportData.Models.BindingModels;
using AlneDex.Mvc.Community.SupportData.Models.GridRowModels;
using AlneDex.Mvc.Community.SupportData.Models.ListItemModels;
using AlneDex.Mvc.Community.SupportData.Models.LowLevelModels;
using AlneDex.Mvc.Community.SupportData.Models.ResultModels;
using AlneDex.Mvc.Community.SupportData.Models.SearchResultModels;
using AlneDex.Mvc.Community.SupportData.Models.ValueModels;
using AlneDex.Mvc.Community.SupportData.Models.ViewComponents;
using AlneDex.Mvc.Community.SupportData.Models.ViewModels;

using Fenlalio.CommonLibrary.MvcLib.Language;
using Lang = Fenlalio.CommonLibrary.MvcLib.Language;
using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{ 
	public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<SupportDataManagementModel>
	{
		/// <summary>
		/// Creates the filtering-over span once; a second call finds the field set and returns
		/// without touching it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			// Guards against rebuilding, so repeated calls from parent initializers keep one
			// shared instance and its child links.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				// One wrapper instance is assigned to HelpText, Title and Text below, so all three
				// show the same "Filtering over: " literal.
				StringValueWrapper filteringOverHelpText = new StringValueWrapper(@"Filtering over: ");
					
					
				// Unlike the other spans in this file, this one is constructed with a dotted name
				// argument built from the same path as its Id.
				var	tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
				{
					  Controller = this
					, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver"
					, CssClass = @"FilteringOver"
					, IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)object.Equals(Model.SearchExecuted.Value, true))
					, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
					, HelpText = filteringOverHelpText
					, Title = filteringOverHelpText
					, Text = filteringOverHelpText
				};

				// The field is assigned only after the object initializer completes, so it stays
				// null until every property above is set.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
				
				
				// Only text held in a StringFormatValueWrapper gets the data-sentencevalues
				// attribute; any other wrapper type skips this block.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					var attributeValueList = new List<object>();

					var attributeValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					// Each nested value becomes one list entry, in the order Values yields them.
					foreach(var nestedValue in attributeValue.Values)
					{
						// Every entry has an empty name; a value without HasValue becomes an empty
						// string, so two values, one holding "x" and one unset, produce [{name:"",
						// value:"x"}, {name:"", value:""}].
						attributeValueList.Add(new
						{
							name = string.Empty,
				            value = nestedValue.HasValue ? nestedValue.Value : string.Empty
					    });
					}

					// The collected entries are serialized through
					// JsonHelper.SerializeToHtmlAttribute and stored under the data-sentencevalues
					// key, replacing any earlier value for that key.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValueList);
				}
			}
		}
			
		/// <summary>
		/// Creates the grid title span; it sets no IsVisible, so its visibility does not follow
		/// SearchExecuted the way the spans around it do.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				// HelpText and Title come from the perspective placeholder helpers keyed by
				// "GridTitle", so their content depends on those helpers rather than on literals
				// here.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan()
				{
					  Controller = this
					, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle"
					, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
					, HelpText = InitializePerspectivePlaceholderHelpText("GridTitle")
					, Title = InitializePerspectivePlaceholderToolTip("GridTitle")
				};
				// Text is set after construction because the placeholder value call receives the
				// span itself, which has to exist and be stored in the field first.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				
				var generatedUIMetaModelObjectForPlaceholder = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}
			
		/// <summary>
		/// Creates the span that follows the grid title; it shares the SearchExecuted visibility
		/// rule of the filtering-over span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				var	tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
				{
					  Controller = this
					, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd"
					, IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)object.Equals(Model.SearchExecuted.Value, true))
					, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
				};

				// The local is copied into the field before Text is assigned, so the following
				// lines work on the stored instance.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
				// Text is the literal closing parenthesis, set outside the object initializer.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(@")");

				// Same attribute step as in the filtering-over span; it applies only when Text is
				// a StringFormatValueWrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					var attributeValueList = new List<object>();

					var attributeValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					foreach(var nestedValue in attributeValue.Values)
					{
						attributeValueList.Add(new
						{
							name = string.Empty,
				            value = nestedValue.HasValue ? nestedValue.Value : string.Empty
					    });
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValueList);
				}
			}
		}
			
		/// <summary>
		/// Creates the search friendly text row under the form table field and fills it with its
		/// single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow()
				{
					  Controller = this
					, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText"
					, ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The Cells collection must exist before the Add below; without it, Add would be
				// called on a null collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();

				// If the cell field is already set, this call does nothing and the existing cell
				// is added to this row.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
		}
			
		/// <summary>
		/// Creates the row's only cell, styled SingleTD, and places the friendly search table
		/// inside it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell()
				{
					  Controller = this
					, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1"
					, CssClass = @"SingleTD"
					, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
				};
				// The child collection is created before the table initializer runs so the table
				// can be added right after.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection();

				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
			}
		}
			
		/// <summary>
		/// Creates the nested friendly search table, hidden unless Model.SearchExecuted.Value
		/// equals true.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				// The constructor receives null; nothing else in this file supplies that argument.
				var	tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null)
				{
					  Controller = this
					, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable"
					, IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)object.Equals(Model.SearchExecuted.Value, true))
					, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
				};

				// Stored in the field before its children are built, so the row initializer can
				// read it as ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection();

				// The table's children go into ChildElements, while the rows built in this file
				// use a Cells collection.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
		}
			
		/// <summary>
		/// Creates the single row of the friendly search table and adds its two cells.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow()
				{
					  Controller = this
					, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1"
					, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
				};
				// Cells is created first so both Add calls below have a target.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();

				// The text cell is added before the buttons cell, and that order is the order the
				// cells are held in.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
			}
		}
			
		/// <summary>
		/// Creates the text cell, styled SearchFriendlyText, that holds the search result span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell()
				{
					  Controller = this
					, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText"
					, CssClass = @"SearchFriendlyText"
					, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
				};
				// The collection is created before the span initializer runs; the span is added
				// right after it returns.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection();

				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
			}
		}
			
		/// <summary>
		/// Creates the search result span as an MVCViewSpanEllipsis, the only span type in this
		/// file with display-length settings.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
			{
				// The span is configured with a 150-character display limit and "(...)" as its
				// ellipsis symbol; how these apply is decided by the span type.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis()
				{
					  Controller = this
					, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText"
					, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText
					, NumberOfCharactersToDisplay = 150
					, EllipsisSymbol = "(...)"
				};
				// Text starts as a StringValueWrapper holding an empty literal rather than being
				// left null; any result text is supplied outside this method.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper(@"");

				// Same attribute step as the other spans, reached only if Text is a
				// StringFormatValueWrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
				{
					var attributeValueList = new List<object>();

					var attributeValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
					foreach(var nestedValue in attributeValue.Values)
					{
						attributeValueList.Add(new
						{
							name = string.Empty,
				            value = nestedValue.HasValue ? nestedValue.Value : string.Empty
					    });
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValueList);
				}
			}
		}
			
		/// <summary>
		/// Creates the buttons cell, styled Buttons, and fills it with the reset and save search
		/// links.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell()
				{
					  Controller = this
					, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons"
					, CssClass = @"Buttons"
					, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
				};
				// The child collection must exist before the two Add calls that follow.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection();

				// Reset is initialized and added before save, so the links sit in that order in
				// ChildElements.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				// Like the other child initializers, this one is skipped if its field is already
				// set, and the existing link is added instead.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
	}
} 
