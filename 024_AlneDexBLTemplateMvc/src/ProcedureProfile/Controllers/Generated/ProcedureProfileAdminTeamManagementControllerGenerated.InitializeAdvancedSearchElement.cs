/*
 * Lazily builds part of a server-side view element tree for an admin management page: an
 * advanced-search link, plus two table rows of a form with their cells and the title spans. Each
 * Initialize method creates its element only while the backing field is null, so repeated calls
 * return without rebuilding. A parent initializer first creates its own element, then calls each
 * child initializer and adds the child's field to its Cells or ChildElements collection. Children
 * point back through ParentElement, which reads the parent's field, so a parent's field must be
 * set before its child is initialized.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementModel>

{

		/// <summary>
		/// Builds the advanced-search link once, attaches two client-side click actions and
		/// publishes the link in ViewData; later calls leave the existing link untouched.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if (this._lnkAdvancedSearch == null)
			{
				// Help text, title and text are three separate wrapper instances with the same
				// text, unlike the title spans below, which share one wrapper.
				var helpTextValue = new StringValueWrapper("(Advanced search)");
				var titleValue = new StringValueWrapper("(Advanced search)");
				var textValue = new StringValueWrapper("(Advanced search)");

				this._lnkAdvancedSearch = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.lnkAdvancedSearch") {
					Controller = this,
																Id = "lnkAdvancedSearch",
				CssClass = "AdvancedSearchText",
				HelpText = helpTextValue,
				Title = titleValue,
				Text = textValue,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
				{ 
					// Evaluated through a delegate when the value is read, and it returns false in
					// every case, so the link opens in the current window.
					return false;
				}),
				};
            
			// The cast yields null unless the Text wrapper is a StringFormatValueWrapper, and the
			// data-sentencevalues attribute is only written in that case.
			var textValueFormatted = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
			
			if (textValueFormatted != null)
			{
				var sentenceValues = new List<object>();
				
				// Each format value becomes an object with an empty Id and its text, or an empty
				// string when it has no value; for example, values "A" and a missing one give
				// [{Id:"",Text:"A"},{Id:"",Text:""}].
				foreach (var item in textValueFormatted.Values)
				{
					sentenceValues.Add(new
					
				{
						Id = string.Empty,
					Text = item.HasValue ? item.Value : string.Empty,
				});                 
			}
				
				// The list is serialized through JsonHelper into the data-sentencevalues HTML
				// attribute, where client code can read it.
				this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}           

			                                                                    
				
                // First click trigger calls the client-side toggleVisibility method with the
                // literal selector of the quick-search parameters row.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
						
							Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),						
						},
					})
				});
				

			                
				
                // Second trigger, added after the first, calls toggleVisibility on the
                // advanced-search parameters row, so one click runs both calls in the order they
                // were added.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
						
							Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),						
						},
					})
				});
				
            
			// Passes the action name list, holding only "toggleadvancedsearch", together with the
			// new link to the controller's service-action configuration.
			this.GetServiceActionConfiguration(new List<string> {"toggleadvancedsearch"}, this._lnkAdvancedSearch);

			// ViewData is set only inside the null guard, so this key is written when the link is
			// first created, not on later calls.
			ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}
		

			/// <summary>
			/// Builds the first separator row of the form with a single cell; the parent form field
			/// must already be set, or ParentElement stays null.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
			{
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
				{
					 

					this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow() {
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					};

					
						// The collection is created before the child initializer runs, so the add
						// below has a target.
						this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();

						// Must run before the add, because the add reads the cell field, which
						// would still be null without it.
						InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();

						this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
					
				}
			}
    
        	

			/// <summary>
			/// Creates the separator row's only cell, styled with the FormSeparator class; it has
			/// no child elements.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
			{
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
				{
					 

					this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell() {
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
						CssClass = "FormSeparator",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
					};

					
				}
			}
    
        	

			/// <summary>
			/// Builds the form's title row with one cell, in the same order as the separator row:
			/// create the row, create the Cells collection, initialize the cell, then add it.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
			{
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
				{
					 

					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow() {
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					};

					
						this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();

						InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();

						this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
					
				}
			}
    
        	

			/// <summary>
			/// Creates the title cell, styled GridTitle, and fills it with five spans in a fixed
			/// order.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
			{
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
				{
					 

					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell() {
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
						CssClass = "GridTitle",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
					};

					
						// Children are added in the order of the calls below, which sets their
						// order in the collection: advanced-search title, quick-search title,
						// filtering-over label, grid title, then grid title end.
						this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						
						InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
						
                        	this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
						InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
						
                        	this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
						InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
						
                        	this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
						InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
						
                        	this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
						InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
						
                        	this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
						
				}
			}
    
        	

			/// <summary>
			/// Creates the "SEARCH RESULTS (" span; it is built once and shown depending on the
			/// model state.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
			{
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
				{
					// One wrapper serves as help text, title and text, so all three always carry
					// the same text.
					var textValue = new StringValueWrapper("SEARCH RESULTS (");

					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") {
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
						IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,	
						HelpText = textValue,
				Title = textValue,
				Text = textValue,
					};
					
				// Same data-sentencevalues step as on the link: it runs only when the span's Text
				// wrapper is a StringFormatValueWrapper.
				var textValueFormatted = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
				if (textValueFormatted != null)
				{
					var sentenceValues = new List<object>();
					
					foreach (var item in textValueFormatted.Values)
					{
						sentenceValues.Add(new
					
					{
							Id = string.Empty,
						Text = item.HasValue ? item.Value : string.Empty,
					});                 
				}
					
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}           
				}
			}
    
        	

			/// <summary>
			/// Creates the "SEARCH RESULTS FOR" span; its visibility test matches the
			/// advanced-search title's exactly, so both spans are shown or hidden together.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
			{
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
				{
					var textValue = new StringValueWrapper("SEARCH RESULTS FOR");

					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") {
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
						IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,	
						HelpText = textValue,
				Title = textValue,
				Text = textValue,
					};
					
				// Writes the attribute only when the cast succeeds; otherwise the span keeps no
				// data-sentencevalues attribute.
				var textValueFormatted = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
				if (textValueFormatted != null)
				{
					var sentenceValues = new List<object>();
					
					foreach (var item in textValueFormatted.Values)
					{
						sentenceValues.Add(new
					
					{
							Id = string.Empty,
						Text = item.HasValue ? item.Value : string.Empty,
					});                 
				}
					
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}           
				}
			}
    
        	

			/// <summary>
			/// Creates the "Filtering over: " label, styled FilteringOver, which follows the same
			/// SearchExecuted visibility rule as the two title spans.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
			{
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
				{
					var textValue = new StringValueWrapper("Filtering over: ");

					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") {
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
						CssClass = "FilteringOver",
						IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,	
						HelpText = textValue,
				Title = textValue,
				Text = textValue,
					};
					
				// Each format value maps to an Id and Text pair, with an empty text for a missing
				// value, before it is serialized into the attribute.
				var textValueFormatted = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
				if (textValueFormatted != null)
				{
					var sentenceValues = new List<object>();
					
					foreach (var item in textValueFormatted.Values)
					{
						sentenceValues.Add(new
					
					{
							Id = string.Empty,
						Text = item.HasValue ? item.Value : string.Empty,
					});                 
				}
					
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}           
				}
			}

	}
}
