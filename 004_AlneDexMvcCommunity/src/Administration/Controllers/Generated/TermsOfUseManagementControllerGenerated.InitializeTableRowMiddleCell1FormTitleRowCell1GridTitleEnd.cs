/*
 * Builds part of a nested tree of view elements for a search-results area: spans, tables, rows,
 * cells and a link, with one lazily created element per method. Each method creates its element
 * only while the backing field is still null. It then sets the controller, a path-like Id and the
 * parent, calls each child's initializer, and adds the child that initializer stored in its field.
 * A child reads its parent's field as ParentElement, so the parent is always assigned before its
 * children are initialized. Visibility is tied to the model's search state through delegates, and
 * the reset link calls an ajax action.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Classes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Model = AlneDex.Mvc.Community.Administration.Models.TermsOfUseManagementModel;
using ContextModel = AlneDex.Mvc.Community.Administration.Models.TermsOfUseManagementModel;


namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class TermsOfUseManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.TermsOfUseManagementModel>
    {
		/// <summary>
		/// Creates the span that ends the grid title. Its text is a closing parenthesis, and it is
		/// visible only once a search has run.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
				// Everything below, including the data-sentencevalues step, runs only on the first
				// call. Later calls leave an existing span and its attributes untouched.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
				{
					// IsVisible wraps a delegate, so SearchExecuted is read whenever visibility is
					// evaluated, not fixed here. The span shows only when that value compares
					// equal to true.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
						IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.SearchExecuted.Value.Value == true),
						
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					};
						// Text is assigned after the object initializer, so the type test below
						// inspects the wrapper actually in use.
						_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(@")");
					

				// Only a format wrapper has its argument values written to the page as a JSON
				// attribute. Any other wrapper type skips this step.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						// Each argument gives one entry with an empty Key, and an argument without
						// a value becomes an empty string. For example, arguments a, unset, c
						// yield values a, "", c, keeping one entry per argument in order.
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty} );
					}

					// The list is serialized with the helper meant for HTML attributes and stored
					// under data-sentencevalues on this span.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
																	}
								}
			
		}

		/// <summary>
		/// Creates the form row for the friendly search text. The row holds exactly one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
						
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					};
							// The cell collection must exist before the Add below, since a new row
							// starts without one here.
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
				
						// The child cell uses this row's field as its ParentElement, so it is
						// initialized only after the row has been assigned.
						InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
						// Adds whatever the cell initializer left in its field. If that field was
						// already set, the existing cell is added as is rather than rebuilt.
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
									}
			
		}

		/// <summary>
		/// Creates the single SingleTD cell of the friendly-search row, which wraps the friendly
		/// search table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
						CssClass = "SingleTD",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
					};
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
						// The table's ParentElement is this cell's field, which is already
						// assigned at this point.
						InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
									}
			
		}

		/// <summary>
		/// Creates the inner table that holds the search summary. It uses the same SearchExecuted
		/// condition as the grid title end span, so both appear and disappear together.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
						IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.SearchExecuted.Value.Value == true),
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
					};
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
						// The table gets only one row, built before it is added.
						InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
									}
			
		}

		/// <summary>
		/// Creates the table's only row with two cells: the summary text first, then the buttons.
		/// The order of the Add calls sets their column order.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
						
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
					};
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				
						InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
					// The buttons cell is initialized only after the text cell has been added.
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
									}
			
		}

		/// <summary>
		/// Creates the summary cell, whose only child is the truncating result-text span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
						CssClass = "SearchFriendlyText",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
					};
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
						InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
									}
			
		}

		/// <summary>
		/// Creates the span for the search result text as an MVCViewSpanEllipsis. It is configured
		/// with a display limit of 150 characters and the (...) ellipsis symbol.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
						
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
						
						NumberOfCharactersToDisplay = 150,
						EllipsisSymbol = @"(...)",
					};
						// The text starts as an empty plain string wrapper.
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper(@"");
					

				// This is the same sentence-values step as for the grid title end span, run once
				// at creation.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty} );
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
																	}
								}
			
		}

		/// <summary>
		/// Creates the buttons cell. The reset link is added before the save link, so reset comes
		/// first among its children.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
						CssClass = "Buttons",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
					};
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
						InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
					// The save link initializer runs only after the reset link is already in the
					// collection.
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
									}
			
		}

		/// <summary>
		/// Creates the reset-search link together with its click trigger and service configuration,
		/// all only on first call. A click calls ResetSearchAjax on this controller by ajax with a
		/// GET request, and the form is blocked while the call runs.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
				{
					// A single wrapper instance serves as HelpText, Title and Text, so all three
					// always show the same string.
					var ResetSearchText =
						new StringValueWrapper("Reset search");
					
					// The constructor takes a dotted key that starts with
					// Community.Administration.TermsOfUseManagement and ends with this element's
					// Id path.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
						
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
						
						HelpText = ResetSearchText,
						Title = ResetSearchText,
						Text = ResetSearchText,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
					};
						

				// This sentence-values step runs before the click trigger is attached, and only
				// when the text is a format wrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty} );
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
																	}

						// Add for OnClick
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = @"TermsOfUseManagement",
					ActionName = @"ResetSearchAjax",
					UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(
						new []
						{
							new MVCViewArgument()
							{
								// CurrentPerspective and InitAction are turned into strings here,
								// during initialization. The request therefore carries the values
								// the model held when the link was built, not the values at click
								// time.
								Name = @"perspective", 
								Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
							},	
							new MVCViewArgument()
							{
								Name = @"initAction", 
								Value = new StringValueWrapper(base.Model.InitAction.ToString())
							},	
						})
					});

						// The link is passed to GetServiceActionConfiguration together with the
						// TermsOfUseManagement.ResetSearchAjax key, the same action the click
						// trigger calls.
						this.GetServiceActionConfiguration(new string[]
					{
							@"TermsOfUseManagement.ResetSearchAjax",
							}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
					}
			
		}
		}
}
