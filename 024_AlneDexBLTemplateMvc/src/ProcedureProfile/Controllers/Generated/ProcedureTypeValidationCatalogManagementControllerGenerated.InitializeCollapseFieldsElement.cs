/*
 * Lazily builds the view elements of a search page on the controller: two links that switch
 * between quick and advanced search parameters, a separator row, and a title row whose cell holds
 * title spans. Each Initialize method creates its element only while its backing field is null, so
 * repeated calls do nothing. The fields are the state these methods share. A parent initializer
 * calls its child's initializer and then adds the child's field to its own collection, so the
 * child must exist before it is added. The two links are also published in ViewData, and the spans
 * get visibility that depends on the model.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.Helpers;using Fenlalio.Translator.Services.Contracts;using Fenlalio.Translator.Services;using Fenlalio.ReferenceData.Mvc;using Fenlalio.BI.MvcLib;using Fenlalio.CommonLibrary.WebServices;using Fenlalio.CommonLibrary.Services.Contracts;using AlneDex.BLTemplate.Services.Contracts;using Fenlalio.CommonLibrary.Common;using Fenlalio.CommonLibrary.MvcBase.Models;using Fenlalio.CommonLibrary.MvcBase.Helpers;using Fenlalio.CommonLibrary.MetaModels.Generated;using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;using AlneDex.BLTemplate.Mvc;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementModel>
    {
        

        
		/// <summary>
		/// Builds the collapse link and wires its click behaviour, all inside the null guard, so
		/// the triggers and ViewData entry are set up once per controller instance.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement() {
			if (null == _lnkCollapseFields) {
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var lnkCollapseFieldsStringValueWrapper = new StringValueWrapper("(Back to simple search)");
				// OpenInNewWindow is supplied as a delegate that always yields false, so the link
				// opens in the current window.
				this._lnkCollapseFields = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.lnkCollapseFields")
				{
					Controller = this,Id = "lnkCollapseFields",HelpText = lnkCollapseFieldsStringValueWrapper,Title = lnkCollapseFieldsStringValueWrapper,Text = lnkCollapseFieldsStringValueWrapper,OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)				};
				// This branch runs only when Text is a StringFormatValueWrapper; Text was just set
				// to a StringValueWrapper, so whether it runs depends on how those two types are
				// related.
				if (_lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					var lnkCollapseFieldsSentenceConstructorArguments = new List<object>();
					// Each value becomes an object with an empty Format and Arguments set to the
					// value, or to an empty string when HasValue is false; values "a" and an unset
					// one give [{Format:"",Arguments:"a"},{Format:"",Arguments:""}].
					foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)_lnkCollapseFields.Text).Values)
					{
						lnkCollapseFieldsSentenceConstructorArguments.Add(new { @Format = String.Empty, @Arguments = value.HasValue ? value.Value : String.Empty });
					}
					// The list is written to the data-sentencevalues attribute through
					// JsonHelper's HTML-attribute serializer, so the markup carries the sentence
					// arguments for client script.
					_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkCollapseFieldsSentenceConstructorArguments);
				}
					// Two click triggers are added in order, so one click calls toggleVisibility
					// for the quick-search row and then for the advanced-search row; the
					// advanced-search link adds the same pair.
					_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
						{ 
							MethodName = "toggleVisibility", 
							Arguments = new MVCViewArgumentCollection
							{
								new MVCViewArgument
								{
									Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
								}
							}
						}
					);
					_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
						{ 
							MethodName = "toggleVisibility", 
							Arguments = new MVCViewArgumentCollection
							{
								new MVCViewArgument
								{
									Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")

								}
							}
						}
					);
				// Both links pass the same action name, "toggleadvancedsearch", so any
				// configuration applied under that name reaches both.
				GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkCollapseFields);
				// The ViewData key matches the link's Id, so the view can look the element up by
				// that name.
				ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
		}

        
		/// <summary>
		/// Mirrors the collapse link except for its text and the "AdvancedSearchText" CSS class; it
		/// gets the same two toggle triggers and the same action name.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement() {
			if (null == _lnkAdvancedSearch) {
				var lnkAdvancedSearchStringValueWrapper = new StringValueWrapper("(Advanced search)");
				this._lnkAdvancedSearch = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.lnkAdvancedSearch")
				{
					Controller = this,Id = "lnkAdvancedSearch",CssClass = "AdvancedSearchText",HelpText = lnkAdvancedSearchStringValueWrapper,Title = lnkAdvancedSearchStringValueWrapper,Text = lnkAdvancedSearchStringValueWrapper,OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)				};
				// Same type test as on the collapse link: the attribute is written only if Text is
				// a StringFormatValueWrapper.
				if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					var lnkAdvancedSearchSentenceConstructorArguments = new List<object>();
					foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)_lnkAdvancedSearch.Text).Values)
					{
						lnkAdvancedSearchSentenceConstructorArguments.Add(new { @Format = String.Empty, @Arguments = value.HasValue ? value.Value : String.Empty });
					}
					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkAdvancedSearchSentenceConstructorArguments);
				}
					// Same trigger order as the collapse link: the quick-search row selector
					// first, then the advanced-search row selector.
					_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
						{ 
							MethodName = "toggleVisibility", 
							Arguments = new MVCViewArgumentCollection
							{
								new MVCViewArgument
								{
									Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
								}
							}
						}
					);
					_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
						{ 
							MethodName = "toggleVisibility", 
							Arguments = new MVCViewArgumentCollection
							{
								new MVCViewArgument
								{
									Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")

								}
							}
						}
					);
				GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
				// Stored under its Id, like the collapse link, for lookup from the view.
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}

        
		/// <summary>
		/// ParentElement is read from the form-table field when the row is constructed, so that
		/// field must already be set; if it is still null, the row keeps a null parent, because
		/// later calls skip construction.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element() {
			if (null == _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1) {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
				{
					Controller = this
					,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1"
					,ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm				};
				// The cell collection is created only inside the guard, so the row gets its single
				// cell once.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				// Must run before the Add below; otherwise the cell field is still null when it is
				// added.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);				}
			}

        
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element() {
			if (null == _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1) {
				// ParentElement takes the separator row field as it stands now; the row
				// initializer assigns that field before calling here, but a direct earlier call
				// would leave the parent null for good.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)				{
					Controller = this					,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1"
					,CssClass = "FormSeparator"
					,ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1				};
			}
		}

        
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement() {
			if (null == _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow) {
				// Same pattern as the separator row: the row is created with its parent, then its
				// one cell is built and added.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
				{
					Controller = this
					,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow"
					,ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				// The cell is added only after its initializer has run, so the collection holds
				// the constructed cell rather than null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);				}
			}

        
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element() {
			if (null == _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1) {
				// The cell's ParentElement is the title row field, which is set before this method
				// is called from the row initializer.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)				{
					Controller = this					,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1"
					,CssClass = "GridTitle"
					,ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow				};
				// Each child is initialized and then added, so the order of these calls is the
				// left-to-right order of the five spans in the cell.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);				}
			}

        
		/// <summary>
		/// The advanced-search title is created once; its visibility is evaluated later through a
		/// delegate, not fixed at construction.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement() {
			if (null == _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle) {
				var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleStringValueWrapper = new StringValueWrapper("SEARCH RESULTS (");
				// IsVisible reads Model when it is evaluated, so it follows the current model;
				// Object.Equals(x, true) is true only when the value is boxed true, and false for
				// false or null. Evaluating it needs Model, SearchExecuted and its Value to be
				// non-null.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
				{
					Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle"
					,ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1					,HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleStringValueWrapper,Title = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleStringValueWrapper,Text = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleStringValueWrapper,IsVisible = new DelegateValueWrapper<bool?>(()=>Object.Equals(Model.SearchExecuted.Value.Value, true))				};
				// Same sentence-values handling as the links, applied to this span's Text.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleSentenceConstructorArguments = new List<object>();
					foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text).Values)
					{
						tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleSentenceConstructorArguments.Add(new { @Format = String.Empty, @Arguments = value.HasValue ? value.Value : String.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleSentenceConstructorArguments);
				}
				}
			}

        
		/// <summary>
		/// Uses the same visibility condition as the advanced-search title, so both spans show or
		/// hide together; only their text differs.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement() {
			if (null == _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle) {
				var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleStringValueWrapper = new StringValueWrapper("SEARCH RESULTS FOR");
				// The delegate is evaluated whenever visibility is requested, so a model where
				// SearchExecuted holds true shows this span and any other value hides it.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
				{
					Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle"
					,ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1					,HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleStringValueWrapper,Title = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleStringValueWrapper,Text = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleStringValueWrapper,IsVisible = new DelegateValueWrapper<bool?>(()=>Object.Equals(Model.SearchExecuted.Value.Value, true))				};
				// Writes data-sentencevalues only when Text is a StringFormatValueWrapper, as for
				// the other elements here.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleSentenceConstructorArguments = new List<object>();
					foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text).Values)
					{
						// Unset values become empty strings, so the serialized list keeps one
						// entry per value, in order.
						tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleSentenceConstructorArguments.Add(new { @Format = String.Empty, @Arguments = value.HasValue ? value.Value : String.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleSentenceConstructorArguments);
				}
				}
			}
		}
    

}
