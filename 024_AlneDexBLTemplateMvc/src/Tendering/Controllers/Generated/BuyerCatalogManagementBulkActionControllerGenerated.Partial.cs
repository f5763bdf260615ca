/*
 * Builds lazily, and caches, the view elements of a bulk-action page: two search-toggle links, two
 * form table rows and the spans of the title cell. Each Initialize method creates its element only
 * while the backing field is null, so repeated calls keep the first instance. Row initializers
 * create their cell through the cell initializer and then add it, and the title cell does the same
 * for its spans, so the element tree is assembled top-down. Parents are assigned from fields that
 * must already be set, which makes call order matter.
 */
using System;
using System.Collections.Generic;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Exceptions;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated: BusinessLineManagementControllerBase<Tendering.Models.BuyerCatalogManagementBulkActionModel>
	{ 


        /// <summary>
        /// Builds the link that collapses the advanced fields back to simple search. The whole body
        /// sits inside the null check, so the click triggers are added once and ViewData is filled
        /// once, on first creation. A later call neither re-registers them nor refreshes ViewData.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
			if(this._lnkCollapseFields == null)
            {
				this._lnkCollapseFields = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.lnkCollapseFields")
				{
						Controller = this,
						Id = "lnkCollapseFields",
					HelpText = new StringValueWrapper("(Back to simple search)"),
					Title = new StringValueWrapper("(Back to simple search)"),
					Text = new StringValueWrapper("(Back to simple search)"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false)
				};
                
				// This runs only when Text is a StringFormatValueWrapper. It exposes each format
				// value to the client through a data attribute.
				if(this._lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					// Each entry pairs an always-empty Value with the resolved Item. For example,
					// values "a" plus one wrapper without a value give
					// [{Value:"",Item:"a"},{Value:"",Item:""}].
					List<object> sentenceFormattingSplited = new List<object>();
					StringFormatValueWrapper formatedString = this._lnkCollapseFields.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> current in formatedString.Values)
					{
						// A wrapper with no value becomes string.Empty, so the list keeps one
						// entry per format value and never holds null.
						sentenceFormattingSplited.Add(new { Value = "", Item = current.HasValue ? current.Value : string.Empty });
					}
					// Serialization goes through the library's HTML-attribute helper rather than
					// plain JSON. Assigning by indexer replaces any earlier value for this key.
					this._lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceFormattingSplited);
				}
				// Two triggers are added in sequence, one for the quick-search row selector and
				// one for the advanced-search row selector. A click therefore calls
				// toggleVisibility once for each row.
				this._lnkCollapseFields.OnClick.Add(new
						MVCViewElementJavascriptMethodCallTrigger
						{
							MethodName = "toggleVisibility",
							Arguments = new MVCViewArgumentCollection
							(
								new MVCViewArgument
								{
									Value = new MVCViewLiteralArgumentValue
									(
										"#trQuickSearchParams"
									)
								}
							)
						});this._lnkCollapseFields.OnClick.Add(new
						MVCViewElementJavascriptMethodCallTrigger
						{
							MethodName = "toggleVisibility",
							Arguments = new MVCViewArgumentCollection
							(
								new MVCViewArgument
								{
									Value = new MVCViewLiteralArgumentValue
									(
										"#trAdvancedSearchParams"
									)
								}
							)
						});this.GetServiceActionConfiguration(new string[] {"toggleadvancedsearch"}, this._lnkCollapseFields);
				// The ViewData key matches the element Id, so the view can look the link up by the
				// same name.
				ViewData["lnkCollapseFields"] = this._lnkCollapseFields;}
			
        }public virtual void InitializeAdvancedSearchElement()
        {
			// Mirrors the collapse link, with the same two toggleVisibility triggers and the same
			// service action name. It adds only the AdvancedSearchText CSS class and different
			// text. Either link thus toggles the same two rows, and changes to one should usually
			// be made to the other.
			if(this._lnkAdvancedSearch == null)
            {
				this._lnkAdvancedSearch = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.lnkAdvancedSearch")
				{
						Controller = this,
						Id = "lnkAdvancedSearch",
						CssClass = "AdvancedSearchText",
					HelpText = new StringValueWrapper("(Advanced search)"),
					Title = new StringValueWrapper("(Advanced search)"),
					Text = new StringValueWrapper("(Advanced search)"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false)
				};
                
				// This has the same data-sentencevalues handling as the collapse link, and it is
				// skipped unless Text is a StringFormatValueWrapper.
				if(this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					List<object> sentenceFormattingSplited = new List<object>();
					StringFormatValueWrapper formatedString = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> current in formatedString.Values)
					{
						sentenceFormattingSplited.Add(new { Value = "", Item = current.HasValue ? current.Value : string.Empty });
					}
					this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceFormattingSplited);
				}
				// The triggers are registered in the same order as on the collapse link:
				// quick-search row first, then advanced-search row.
				this._lnkAdvancedSearch.OnClick.Add(new
						MVCViewElementJavascriptMethodCallTrigger
						{
							MethodName = "toggleVisibility",
							Arguments = new MVCViewArgumentCollection
							(
								new MVCViewArgument
								{
									Value = new MVCViewLiteralArgumentValue
									(
										"#trQuickSearchParams"
									)
								}
							)
						});this._lnkAdvancedSearch.OnClick.Add(new
						MVCViewElementJavascriptMethodCallTrigger
						{
							MethodName = "toggleVisibility",
							Arguments = new MVCViewArgumentCollection
							(
								new MVCViewArgument
								{
									Value = new MVCViewLiteralArgumentValue
									(
										"#trAdvancedSearchParams"
									)
								}
							)
						});this.GetServiceActionConfiguration(new string[] {"toggleadvancedsearch"}, this._lnkAdvancedSearch);
				// ViewData is written only inside the null branch, so the value stored on first
				// creation is what the view sees.
				ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;}
			
        }public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
			// Builds the first separator row of the form table and its single cell. ParentElement
			// is read from the form-table field at this moment, so it stays null if that field has
			// not been initialized yet.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
				{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
						ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// The collection is created before the child initializer runs. The child takes
				// this row as its parent, and the row field is already assigned by then.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				// The cell is initialized before Add, otherwise a null cell field would be added
				// to the collection.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
        }
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // A cell that already exists is left untouched, including its ParentElement, even if
            // the row has been rebuilt since.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
                {
                        Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                };
            }
        }public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
			// Builds the title row of the form table with one cell, using the same order as the
			// separator row: assign the row, create Cells, initialize the cell, then add it.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
				{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
						ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
        }
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The title cell holds five spans. Each is initialized and then appended, so the
            // collection order is advanced-search title, quick-search title, filtering-over, grid
            // title, grid title end. The cell field is assigned before the children are built,
            // which lets each span point to it as parent.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
                {
                        Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                };
                // ChildElements is replaced with a new empty collection only when the cell is
                // first created, so spans are never appended twice.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // Creates the "SEARCH RESULTS (" span. Its visibility depends on the model at read
            // time, not on the model when the span was built.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                        Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(()=> object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = new StringValueWrapper("SEARCH RESULTS ("),
                    Title = new StringValueWrapper("SEARCH RESULTS ("),
                    Text = new StringValueWrapper("SEARCH RESULTS ("),
                };
                
                // This is the same format-value export as on the links, and it is skipped unless
                // Text is a StringFormatValueWrapper.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceFormattingSplited = new List<object>();
                    StringFormatValueWrapper formatedString = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> current in formatedString.Values)
                    {
                        sentenceFormattingSplited.Add(new { Value = "", Item = current.HasValue ? current.Value : string.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceFormattingSplited);
                }
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Creates the "SEARCH RESULTS FOR" span with the same visibility condition as the
            // advanced-search title. Both spans therefore appear or hide together whenever
            // SearchExecuted changes.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                        Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(()=> object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = new StringValueWrapper("SEARCH RESULTS FOR"),
                    Title = new StringValueWrapper("SEARCH RESULTS FOR"),
                    Text = new StringValueWrapper("SEARCH RESULTS FOR"),
                };
                
                // When Text is a format wrapper, every value, empty ones included, becomes one
                // entry in data-sentencevalues, in the wrapper's order.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceFormattingSplited = new List<object>();
                    StringFormatValueWrapper formatedString = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> current in formatedString.Values)
                    {
                        sentenceFormattingSplited.Add(new { Value = "", Item = current.HasValue ? current.Value : string.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceFormattingSplited);
                }
            }
        }
    }
}
