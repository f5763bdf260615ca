/*
 * Builds a nested set of view elements for a search summary: a table holding one row, which has a
 * text cell and a buttons cell. Each Initialize method runs its body only while its backing field
 * is still null. It creates the element with its Id and parent, then calls each child's
 * initializer and adds the child's field to its own collection, so control runs from the table
 * down to the leaf span and links. A parent's field must be assigned before its children are
 * initialized, because each child copies that field into ParentElement when it is created. The
 * reset link posts to the ResetSearchAjax action.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;

	using AlneDex.Services.Community.Contracts;
	
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Services.Contracts;

	using AlneDex.Mvc.Community.Administrativedocuments.Models;
	
	#endregion

	public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementModel>
	{
		#region MVC Elements Init Methods

	 
		/// <summary>
		/// Creates the search table and its single row; the table is hidden unless the model
		/// reports that a search has been executed.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			// The null guard makes repeated calls no-ops, so each element is created once per
			// controller instance. ParentElement below is read from the enclosing cell's field at
			// this moment, so that cell must already exist or the link stays null.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null){
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable () 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
					IsVisible = (new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
					{
						// The lambda captures this, so Model is read whenever the wrapper is
						// evaluated, not when the table is built; visibility is true only when the
						// value equals true.
						return this.Model.SearchExecuted.Value.Value.Equals(true);
					})),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>{
						}
				};
		
				// The table field is already assigned here, which lets the row initializer set its
				// ParentElement to this table.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
		}
	 
		/// <summary>
		/// Creates the single row of the search table, with the text cell first and the buttons
		/// cell second.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null){
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow () 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
					Cells = new MVCViewTableCellCollection()
					{
						}
				};
		
				// The order of these Add calls fixes the cell order: the text cell goes before the
				// buttons cell.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
			}
		}
	 
		/// <summary>
		/// Creates the cell that holds the search result text span, styled with the
		/// SearchFriendlyText CSS class.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null){
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell () 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
					CssClass = "SearchFriendlyText",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>{
						}
				};
		
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
			}
		}
	 
		/// <summary>
		/// Creates the span for the search result text, starting from an empty string, with a
		/// display length of 150 and "(...)" as its ellipsis symbol.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null){
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis () 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
				    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@""),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
					NumberOfCharactersToDisplay = 150,
					EllipsisSymbol = "(...)",
				};
		
					// This block runs only when Text is a StringFormatValueWrapper. It turns each
					// format value into an object with an empty sbviElBegin and an sbviEl field,
					// then stores the list as JSON in the data-sentencevalues attribute.
					if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper){
						var placeholderTexts = new List<object>();
						var sentenceValues = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
						foreach (var sentenceValue in sentenceValues.Values) {
                            // A value without HasValue still adds an entry with an empty sbviEl,
                            // so the list keeps one entry per format value. For example, values
                            // "a" and one with no value give [{sbviElBegin:"", sbviEl:"a"},
                            // {sbviElBegin:"", sbviEl:""}].
                            placeholderTexts.Add(new
                                {
                                    sbviElBegin = string.Empty,
                                    sbviEl = (sentenceValue as IValueWrapper).HasValue ? sentenceValue.Value : string.Empty
                                });
						}
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholderTexts);
					}
			}
		}
	 
		/// <summary>
		/// Creates the buttons cell and fills it with the reset link and then the save link, in
		/// that order.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null){
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell () 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
					CssClass = "Buttons",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>{
						}
				};
		
				// Each link is built by its own initializer, and its field is added right after,
				// so the reset link comes before the save link in ChildElements.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
	 
		/// <summary>
		/// Builds the "Reset search" link and attaches a click trigger that posts to
		/// ResetSearchAjax over Ajax.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null){
				// The same wrapper instance is assigned to HelpText, Title and Text, so all three
				// share one object.
				var StringValueWrapper_1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reset search");
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink ("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					
					HelpText = StringValueWrapper_1,
					Title = StringValueWrapper_1,
					Text = StringValueWrapper_1,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
					{
						// The delegate always returns false, so this link never asks to open in a
						// new window.
						return false;
					})
				};
		
					// Same placeholder serialization as for the result span. It applies only if
					// the link's Text is a StringFormatValueWrapper.
					if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper){
						var placeholderTexts = new List<object>();
						var sentenceValues = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
						foreach (var sentenceValue in sentenceValues.Values) {
                            placeholderTexts.Add(new
                                {
                                    sbviElBegin = string.Empty,
                                    sbviEl = (sentenceValue as IValueWrapper).HasValue ? sentenceValue.Value : string.Empty
                                });
						}
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholderTexts);
					}
				// The trigger posts to ResetSearchAjax on this controller in the same area over
				// Ajax, with BlockForm set to true.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick
					.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "AdministrativeDocumentTemplateManagement",
						ActionName = "ResetSearchAjax",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
									// Both argument values are converted with ToString while the
									// link is being built. Because the link is built only once,
									// later changes to CurrentPerspective or InitAction are not
									// seen by this trigger.
									Name="perspective",
									Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
									Name="initAction",
									Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
								}
							})
							
					});
				
												// Called after the trigger is added, with the link
												// and the name of the action it calls,
												// "AdministrativeDocumentTemplateManagement.ResetSearchAjax".
												GetServiceActionConfiguration(new string[]{"AdministrativeDocumentTemplateManagement.ResetSearchAjax"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
			}
		}
	
		#endregion 
		
	}
}
