/*
 * Builds, on demand, part of the view-element tree for the ad campaign management page: a closing
 * span for the grid title, and a table row that shows a search summary next to reset and save
 * links. Each Initialize method here does nothing once its backing field is set. Otherwise it
 * creates the element with Controller, Id and ParentElement, then calls each child's initializer
 * and adds that child field to its own Cells or ChildElements. A call at the top of a branch
 * therefore builds the whole branch top-down, and each parent field is assigned before its
 * children read it as their ParentElement. Visibility of the summary depends on
 * Model.SearchExecuted, and the reset link calls back through an AJAX action trigger.
 */
using AlneDex.Mvc.Community.Advertising.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	///<summary>
	/// Generated controller class
	/// Controller for g² Community Ad campaign management
	///</summary>
	public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel>
	{
		#region Initializer
		///<summary>
		/// Form title row end token. Ends the form title row
		///</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			// The null check makes the call idempotent: once built, the span is reused by later
			// calls, so rebuilding it needs the field cleared first.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd==null)
			{
				// ParentElement is copied from the title cell field at this moment, so that cell
				// has to be initialized before this call or the span gets a null parent. IsVisible
				// wraps a lambda, so Model.SearchExecuted is read when the wrapper is evaluated,
				// not here; the span is visible only when that value equals true.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(){ Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd", IsVisible=(new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>( () => Fenlalio.CommonLibrary.Helpers.ObjectHelper.Equals(Model.SearchExecuted.Value.Value, true)) ), ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 };
				// The span's text is a fixed literal closing parenthesis.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@")");
				// Only a StringFormatValueWrapper carries format values; for any other wrapper
				// type the data-sentencevalues attribute is left unset.
				if( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
				{
					var listOfStringFormats = new List<object>();
					var stringFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					// Each format value becomes an object with an empty DataType and its value, or
					// an empty string when the value is absent, keeping one entry per value in
					// order. E.g. values "5" and an absent one give
					// [{DataType:"",Value:"5"},{DataType:"",Value:""}].
					foreach( var val in stringFormat.Values ) listOfStringFormats.Add( new { DataType=string.Empty, Value=(val.HasValue?val.Value:string.Empty) } );
					// The list is stored as JSON in the data-sentencevalues attribute through
					// JsonHelper's HTML-attribute serializer, replacing any earlier value under
					// that key.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfStringFormats);
				}
			}
		}
		///<summary>
		/// filter on the result set
		///</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			// Builds the form row that holds the search summary; the row itself has no visibility
			// rule, only the summary table inside it does.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText==null){
				// ParentElement comes from the form table field, which must already be set when
				// this runs.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){ Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText", ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm };
				// Cells is replaced with a new empty collection before children are added, so this
				// row holds only the cell created below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				{
					// The child initializer runs first so its field is non-null when added; if
					// that cell already existed from an earlier build, it is added as is and keeps
					// the ParentElement it was given then.
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
				}
			}
		}
		/// <summary>
		/// Creates the row's only cell, styled with the SingleTD CSS class, and fills it with the
		/// summary table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1==null){
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1", CssClass="SingleTD", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText };
				// A fresh ChildElements collection means the cell holds only the summary table
				// added below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				{
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
				}
			}
		}
		/// <summary>
		/// Creates the inner table whose single row lays out the summary text and the buttons.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable==null){
				// Same visibility rule as the title end span: the table is visible only when
				// Model.SearchExecuted equals true, read when IsVisible is evaluated.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(){ Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable", IsVisible=(new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>( () => Fenlalio.CommonLibrary.Helpers.ObjectHelper.Equals(Model.SearchExecuted.Value.Value, true)) ), ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 };
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				{
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
				}
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1==null){
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){ Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable };
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				{
					// The order of the two blocks fixes the cell order in the row: the summary
					// text cell is added first and the buttons cell second, so swapping the blocks
					// swaps their order in Cells.
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				}
				{
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
				}
			}
		}
		/// <summary>
		/// Creates the cell with the SearchFriendlyText CSS class that holds the summary span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText==null){
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText", CssClass="SearchFriendlyText", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 };
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				{
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
				}
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText==null){
				// The span is an MVCViewSpanEllipsis configured with NumberOfCharactersToDisplay
				// 150 and "(...)" as its EllipsisSymbol.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis(){ Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText, NumberOfCharactersToDisplay=150, EllipsisSymbol=@"(...)" };
				// Text starts as an empty literal string, so until Text is replaced the span shows
				// nothing.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				// Same format-value handling as for the title end span above.
				if( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
				{
					var listOfStringFormats = new List<object>();
					var stringFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach( var val in stringFormat.Values ) listOfStringFormats.Add( new { DataType=string.Empty, Value=(val.HasValue?val.Value:string.Empty) } );
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfStringFormats);
				}
			}
		}
		/// <summary>
		/// Creates the Buttons cell that holds the reset and save links.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons==null){
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons", CssClass="Buttons", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 };
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements=new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				{
					// Reset is added before save, so it comes first in the cell's ChildElements.
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				}
				{
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
				}
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			// The link is built only once, and the trigger below is attached inside this block, so
			// repeated calls do not add a second trigger to OnClick.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch==null){
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same "Reset search" string.
				var resetSearchLinkText=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Reset search");
				// The constructor key prefixes the element Id with
				// Community.Advertising.AdCampaignManagement. OpenInNewWindow is a delegate that
				// always returns false.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch"){ Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = resetSearchLinkText, Title=resetSearchLinkText, Text = resetSearchLinkText, OpenInNewWindow=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>( () => false ) };
				if( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
				{
					var listOfStringFormats = new List<object>();
					var stringFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach( var val in stringFormat.Values ) listOfStringFormats.Add( new { DataType=string.Empty, Value=(val.HasValue?val.Value:string.Empty) } );
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfStringFormats);
				}
				var onClick=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
				{
					// On click, the trigger calls ResetSearchAjax on the AdCampaignManagement
					// controller in AREA_NAME by an AJAX GET, with BlockForm set. The perspective
					// and initAction arguments are Model.CurrentPerspective and Model.InitAction
					// turned into strings now, at build time, so Model must be set here. Unlike
					// the IsVisible lambdas they are not re-read: if the model changes after the
					// link is built, the values captured here are still passed.
					var trigger=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(){
						AreaName = AREA_NAME,
						ControllerName = "AdCampaignManagement",
						ActionName = "ResetSearchAjax",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "perspective", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())) },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "initAction", Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())) }),
					};
					// The trigger is added to the OnClick collection taken from the new link just
					// above.
					onClick.Add( trigger );
					// Passes the key AdCampaignManagement.ResetSearchAjax together with the link
					// to GetServiceActionConfiguration; the key joins the controller name and
					// ActionName used by the trigger.
					GetServiceActionConfiguration( new [] { $"AdCampaignManagement.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch );
				}
			}
		}
		#endregion
	}
}
