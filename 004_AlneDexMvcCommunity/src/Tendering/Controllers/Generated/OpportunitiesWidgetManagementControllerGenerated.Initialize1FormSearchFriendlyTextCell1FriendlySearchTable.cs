/*
 * Builds, on first use, the part of the management view that shows a search's result text with its
 * action buttons. The tree is a table holding one row with two cells: a text cell containing an
 * ellipsis span, and a buttons cell containing a reset link and a save link. Each initializer
 * creates its element only while its backing field is null, stores it, then runs the initializers
 * for its children and adds their fields to its own collection. A parent's field is assigned
 * before its children are built because each child reads that field as its ParentElement. Clicking
 * the reset link sends an AJAX GET to ResetSearchAjax.
 */
using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Sorting;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;


using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Administration.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

#pragma warning disable CS1591
#pragma warning disable CS1572
#pragma warning disable CS1573
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel>
    {
		/// <summary>
		/// Creates the result table under the enclosing form cell and builds its single row. A
		/// second call does nothing because of the null check, so the tree is built only once per
		/// controller instance.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement() {
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null) {  
				MVCViewTable instance = new MVCViewTable();
				instance.Controller = this;
				instance.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable";
				// The delegate is stored, not run, so Model.SearchExecuted is read each time
				// visibility is evaluated. The table is shown only when that nested value equals
				// the boxed boolean true.
				instance.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
					return Equals(Model.SearchExecuted.Value.Value, true);
				});
				// Reads the enclosing cell's field as it stands now, so that cell's initializer
				// has to run first for this link to be set.
				instance.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
				// Stored before the row initializer runs, because the row takes this field as its
				// ParentElement.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = instance;				
				// The collection must exist before the row is added. The add below uses the field
				// rather than a return value, so it works even when the row was already built.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
		}
		/// <summary>
		/// Builds the single row of the result table with two cells, text first and buttons second.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element() {
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null) {  
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
				
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
				};				
				// The order of the two adds below fixes the cell order: the result text comes
				// before the buttons.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
			}
		}
		/// <summary>
		/// Builds the cell that holds the result-text span. The span's parent link is this field,
		/// which is why the field is assigned in the initializer before the span is created.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement() {
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null) {  
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
					CssClass = "SearchFriendlyText",
				
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
				};				
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement() {
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null) {  
				// The span is limited to 150 displayed characters, with "(...)" as its ellipsis
				// marker.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
					NumberOfCharactersToDisplay = 150,
					EllipsisSymbol = "(...)"
				};				
				// Text starts as a plain empty-string wrapper. Anything that replaces it after
				// initialization is not covered by the block below, which runs only here.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// Only a format wrapper has placeholder values. For one, each value becomes a
				// {type, value} object, the list is serialized into the data-sentencevalues
				// attribute, and type is always an empty string.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					List<object> sentenceValues = new List<object>();
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values) {
						// A value without HasValue becomes an empty string, so the list length
						// always equals the number of placeholders. For example, values "A" and
						// one unset value give [{type:"",value:"A"},{type:"",value:""}].
						sentenceValues.Add (new { type = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				
				
			}
		}
		/// <summary>
		/// Builds the buttons cell. The reset link is added before the save link, so it comes first
		/// among the children.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement() {
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null) {  
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
					CssClass = "Buttons",
				
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
				};				
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
		/// <summary>
		/// Builds the reset link, with its click trigger and its service-action lookup.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement() {
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null) {  
				// One wrapper instance is shared by the help text, the title and the visible text,
				// so all three show the same string.
				var resetSearchText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reset search");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					
					
					HelpText = resetSearchText,
					Title = resetSearchText,
					Text = resetSearchText,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {
						// The link always stays in the current window.
						return false;
					}),
				};
				// Same placeholder serialization as for the result span. It applies only if Text
				// is a format wrapper.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					List<object> sentenceValues = new List<object>();
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values) {
						sentenceValues.Add (new { type = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				
				
				// Clicking issues an AJAX GET to ResetSearchAjax in this controller's area, and
				// BlockForm is set while the call runs. The perspective and initAction argument
				// values are turned into strings here, at initialization. If the model changes
				// later, the link still sends the values captured when it was built.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "OpportunitiesWidgetManagement",
					ActionName = "ResetSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
				
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "perspective",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
							Model.CurrentPerspective.ToString()
						)
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "initAction",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
							Model.InitAction.ToString()
						)
					})
				}
				);
				// Runs after the trigger is attached. The key passes this link with
				// "OpportunitiesWidgetManagement.ResetSearchAjax", the same controller and action
				// as the trigger.
				GetServiceActionConfiguration(new List<string>() { "OpportunitiesWidgetManagement.ResetSearchAjax" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
			}
		}
    }
}
#pragma warning restore CS1591
#pragma warning restore CS1572
#pragma warning restore CS1573
