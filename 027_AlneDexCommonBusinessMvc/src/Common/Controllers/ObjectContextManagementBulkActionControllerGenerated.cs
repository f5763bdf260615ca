/*
 * Builds, on demand, one row of a friendly-search table in a bulk-action management view. The row
 * holds two cells: one with a span that shows the search-result text shortened to 150 characters,
 * and one with reset and save links. Each Initialize method creates its element only when its
 * backing field is null. It sets Controller, Id and ParentElement, then runs its children's
 * initializers and adds the children in a fixed order. A parent's field must be assigned before
 * its children are initialized, because each child reads that field as its ParentElement.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using System;
using System.Web.Mvc;
using System.Collections.Generic;

#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers
{
	namespace Generated
	{

		public abstract partial class ObjectContextManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionModel>
		{
			#region Initialize Elements methods.
			/// <summary>
			/// Initializes the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1' element.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
			{
				//Instantiate the trRow1 table row element if it does not exist.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
				{
					// The null check makes repeated calls harmless: a later call leaves the
					// existing row and its cells alone instead of adding cells again.
					// ParentElement takes whatever the table field holds right now, so if that
					// field is still null the row gets a null parent.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 =
					new MVCViewTableRow()
					{
					 Controller = this
					, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1"
					, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
					};

					//Instantiate the Cells property to an empty collection.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
					// This runs only after the row field is assigned, because the new cell reads
					// that field for its ParentElement; calling it earlier would leave the cell
					// with a null parent.
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
					// If the cell already existed from an earlier call, its initializer skips
					// creation and this adds that existing instance, so the row always receives
					// whatever the field holds.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
					// Cells are added in call order, so the search-text cell is the row's first
					// cell and the buttons cell its second.
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
				}
			}

			/// <summary>
			/// Initializes the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText' element.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
			{
				//Instantiate the tdSearchFriendlyText table cell element if it does not exist.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
				{
					// The cell's ParentElement is the row field, which the caller assigned before
					// invoking this method.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText =
					new MVCViewTableCell()
					{
					 Controller = this
					, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText"
					, CssClass = "SearchFriendlyText"
					, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
					};


					//Instantiate the ChildElements property to an empty collection.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The span is the only child of this cell, created before it is added so the
					// field is not null when added.
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
				}
			}

			/// <summary>
			/// Initializes the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText' element.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
			{
				//Instantiate the spnSearchResultText span element if it does not exist.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
				{
					// The span is limited by NumberOfCharactersToDisplay of 150 and carries
					// "(...)" as its EllipsisSymbol; its Text starts as a wrapper around a null
					// string, to be filled in later.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText =
					new MVCViewSpanEllipsis()
					{
					 Controller = this
					, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText"
					, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText
					, NumberOfCharactersToDisplay = 150
					, EllipsisSymbol = "(...)"
					};

					{ _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper(null as string); }
					// Only a format-string text carries arguments; for a plain StringValueWrapper
					// this block is skipped and no data attribute is written.
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
					{
						//this element is Localizable set data-arguments;
						List<object> formatArgumentsValues = new List<object>();
						// The as-cast cannot yield null here, because the is-check above already
						// confirmed the type.
						StringFormatValueWrapper tempValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
						// Arguments are read in order, so their positions in the list match their
						// positions in the format string.
						foreach (IValueWrapper<string> argumentValue in tempValueWrapper.Values)
						{
							// Each argument becomes an object with an empty a and a value b; an
							// argument without a value gives an empty b. For example, arguments
							// "5" and one with no value give [{a:"",b:"5"},{a:"",b:""}].
							formatArgumentsValues.Add(
							new
							{
								a = String.Empty,
								b = argumentValue.HasValue ? argumentValue.Value : String.Empty
							});
						}
						// The list is serialized for use in an HTML attribute and stored under
						// data-sentencevalues, replacing any earlier value of that key.
						this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(formatArgumentsValues);
					}
				}
			}

			/// <summary>
			/// Initializes the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons' element.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
			{
				//Instantiate the tdButtons table cell element if it does not exist.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
				{
					// Same create-once pattern as the text cell; the CssClass "Buttons" is the
					// styling hook for the link cell.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons =
					new MVCViewTableCell()
					{
					 Controller = this
					, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons"
					, CssClass = "Buttons"
					, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
					};


					//Instantiate the ChildElements property to an empty collection.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The reset link is created and added before the save link, giving their order
					// within the cell.
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
					// As with the row's cells, an already existing link instance is added as is.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
					// Runs after the reset link is added, so the save link appears second among
					// the cell's children.
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
				}
			}

			/// <summary>
			/// Initializes the 'tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch' element.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
			{
				//Instantiate the lnkResetSearch anchor link element if it does not exist.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
				{
					// One wrapper instance is shared by HelpText, Title and Text, so all three
					// show the same string.
					StringValueWrapper text = new StringValueWrapper("Reset search");
					// The constructor argument is a dotted key made of the module, the controller
					// name and the element id. OpenInNewWindow is a delegate that always yields
					// false.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch =
					new MVCViewLink("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
					{
					 Controller = this
					, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch"
					, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
					, HelpText = text
					, Title = text
					, Text = text
					, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
					};

					// Text was just set to a plain StringValueWrapper, so this branch depends on
					// how that type relates to StringFormatValueWrapper; it mirrors the span's
					// handling of format arguments.
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
					{
						//this element is Localizable set data-arguments;
						List<object> formatArgumentsValues = new List<object>();
						// The cast matches the type test above, so tempValueWrapper is not null
						// inside this block.
						StringFormatValueWrapper tempValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
						// Arguments are walked in order, keeping their positions.
						foreach (IValueWrapper<string> argumentValue in tempValueWrapper.Values)
						{
							// A missing argument value becomes an empty string rather than null,
							// so each entry serializes with both fields present.
							formatArgumentsValues.Add(
							new
							{
								a = String.Empty,
								b = argumentValue.HasValue ? argumentValue.Value : String.Empty
							});
						}
						// The argument list ends up in the link's data-sentencevalues attribute as
						// serialized text.
						this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(formatArgumentsValues);
					}
					#region OnClick Actions

					// Clicking sends an Ajax POST to ResetSearchAjax on
					// ObjectContextManagementBulkAction in AREA_NAME and blocks the form while it
					// runs. Perspective and initAction are converted to strings now, so later
					// changes to the model are not carried into the trigger. base.Model must be
					// set first, or reading its members throws. Afterwards the base class fetches
					// the service action configuration under the key
					// "ObjectContextManagementBulkAction.ResetSearchAjax" for this link.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
					 AreaName = AREA_NAME
					, ControllerName = "ObjectContextManagementBulkAction"
					, ActionName = "ResetSearchAjax"
					, UseAjax = true
					, BlockForm = true
					, Method = HttpVerbs.Post
					, Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument(){  Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())}
						, new MVCViewArgument(){  Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString())}
					}
					});
					// Get the service action configuration for the reset search link.
					base.GetServiceActionConfiguration(new List<String>(){ "ObjectContextManagementBulkAction.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
					#endregion
				}
			}

			#endregion

		}
	}
}
#pragma warning restore 1591
