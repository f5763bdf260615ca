/*
 * Lazily builds the view elements for one part of a bulk-action management page: two links that
 * flip between the quick-search and advanced-search parameter rows, a separator row, and a title
 * row whose cell holds title spans. Each Initialize method builds its element only while the
 * backing field is null, so later calls do nothing and the first instance is kept. A row
 * initializer creates its cell through the cell initializer and then adds it, and the title cell
 * adds its spans in call order, which sets their order as children. Only the two links are also
 * placed in ViewData; rows, cells and spans are reached through their parents' collections.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Models;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Concurrent;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;

    
    
    public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated : CommunityManagementControllerBase<Models.CompanyRegistrationConfirmationManagementBulkActionModel>
    {
        
        /// <summary>
        /// Initializes the CollapseFields element and adds it to the ViewData.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Because of this guard, a second call neither rebuilds the link nor writes ViewData
            // again.
            if (this._lnkCollapseFields == null)
            {
                // One wrapper instance backs HelpText, Title and Text, so all three show the same
                // string.
                var helpTextTitleText = new StringValueWrapper(@"(Back to simple search)");
                this._lnkCollapseFields = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = helpTextTitleText,
                    Title = helpTextTitleText,
                    Text = helpTextTitleText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    
                };
				// This branch runs only when the Text object's runtime type is a
				// StringFormatValueWrapper. It copies the format values into the
				// data-sentencevalues attribute.
				if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					var openParenIndexText = new List<object>();
					var specifierText = this._lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach (var s in specifierText.Values)
					{
						// A missing value becomes an empty string, so there is one entry per
						// format value and positions stay aligned. For example, values "a" and an
						// absent value produce [{Name:"",Value:"a"},{Name:"",Value:""}].
						openParenIndexText.Add(new { Name = string.Empty, Value = s.HasValue ? s.Value : string.Empty });
					}
					
					// The list goes through the HTML-attribute serializer because the JSON is
					// embedded inside an attribute value.
					this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(openParenIndexText);
				}
                
                ((MVCViewElement)this._lnkCollapseFields).OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument(){ Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams")} })});
                ((MVCViewElement)this._lnkCollapseFields).OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument(){ Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams")} })});
                
                // Before this call, two click triggers were added, each calling toggleVisibility:
                // the first on #trQuickSearchParams and the second on #trAdvancedSearchParams, so
                // one click flips both rows. The advanced-search link gets the same pair and the
                // same "toggleadvancedsearch" key, which makes the two links mirror images. This
                // call is passed the link after its triggers are in place.
                this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, this._lnkCollapseFields);
				
                // The ViewData key matches the element Id, and the entry is written only on the
                // first, building call.
                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }
        
        /// <summary>
        /// Initializes the AdvancedSearch element and adds it to the ViewData.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Same lazy pattern as the collapse link. Apart from the Id, the key and the text, the
            // only difference is the AdvancedSearchText CSS class.
            if (this._lnkAdvancedSearch == null)
            {
                // One shared wrapper again supplies HelpText, Title and Text.
                var helpTextTitleText = new StringValueWrapper(@"(Advanced search)");
                this._lnkAdvancedSearch = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
					CssClass = @"AdvancedSearchText",
                    HelpText = helpTextTitleText,
                    Title = helpTextTitleText,
                    Text = helpTextTitleText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    
                };
				// This branch is skipped unless Text is a StringFormatValueWrapper at runtime.
				if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					var openParenIndexText = new List<object>();
					var specifierText = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach (var s in specifierText.Values)
					{
						// Absent values map to empty strings, so the serialized array keeps one
						// slot per value.
						openParenIndexText.Add(new { Name = string.Empty, Value = s.HasValue ? s.Value : string.Empty });
					}
					
					// The attribute holds HTML-safe JSON of the Name/Value pairs.
					this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(openParenIndexText);
				}
                
                ((MVCViewElement)this._lnkAdvancedSearch).OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument(){ Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams")} })});
                ((MVCViewElement)this._lnkAdvancedSearch).OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument(){ Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams")} })});
                
                // The key matches the collapse link's, so both links receive the same service
                // action configuration.
                this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, this._lnkAdvancedSearch);
				
                // The link is published under its Id so the view can render it.
                this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }
        
        /// <summary>
        /// Initializes the MainTableRowMiddleCell1FormFormSeparator1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // The row is built once. Its ParentElement takes whatever the form-table field holds
            // at this moment, so that field needs to be set before this method runs.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The Id is an underscore-joined path from the main table down to this row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
                {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// A fresh, empty Cells collection must exist before the single cell is added
				// below.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                
                // The cell initializer runs before the Add, so the cell field is filled. If the
                // cell was built by an earlier call, that existing instance is added instead.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                
                ((CustomList<MVCViewTableCell>)this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the MainTableRowMiddleCell1FormFormSeparator1Cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // This cell's ParentElement is read from the row field. If this method runs before the
            // row initializer, the parent stays null, because later calls skip construction.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The cell carries only the FormSeparator CSS class, with no text or children.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
                {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass = @"FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
				};
				
            }
        }
        
        /// <summary>
        /// Initializes the MainTableRowMiddleCell1FormTitleRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // The title row follows the separator row's pattern: the form table is its parent, and
            // it contains one cell.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // The parent is copied from the form-table field now, so that field must already
                // be initialized.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
                {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// A new Cells collection is created here so the Add below has a target.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                
                // This builds the title cell, and with it the cell's title spans, before the cell
                // is added to the row.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                
                ((CustomList<MVCViewTableCell>)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the MainTableRowMiddleCell1FormTitleRowCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The title cell is created once. Its ParentElement is the title row, which must
            // already be assigned for the link to be set.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The GridTitle CSS class is set on the cell; the spans inside it supply the text.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
                {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
					CssClass = @"GridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
				};
				((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Each span is initialized and then appended immediately, so the child order is
                // fixed by this sequence: advanced-search title, quick-search title,
                // filtering-over, grid title, grid-title end.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                // The quick-search title goes second, right after the advanced-search title.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                // The filtering-over span is appended third.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                // The grid title span is appended fourth.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // The grid-title end span is appended last.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                
                ((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).ChildElements).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        
        /// <summary>
        /// Initializes the MainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // The span is built only once; later calls leave the existing instance and its
            // settings unchanged.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // The text ends with an open parenthesis; the spans appended after this one in the
                // same cell follow it on the page.
                var helpTextTitleText = new StringValueWrapper(@"SEARCH RESULTS (");
                // Visibility is a delegate, so Model.SearchExecuted is read when visibility is
                // evaluated, not here. Both title spans in this file use the same condition, so
                // they appear and disappear together.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Value.Equals(true)),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = helpTextTitleText,
                    Title = helpTextTitleText,
                    Text = helpTextTitleText,
                    
                };
				// This branch only applies if the span's Text is a StringFormatValueWrapper.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					var openParenIndexText = new List<object>();
					// The cast uses as, which yields null for other types, but the is check above
					// has already confirmed the type.
					var specifierText = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach (var s in specifierText.Values)
					{
						// Each value is stored with an empty Name; absent values fall back to an
						// empty string.
						openParenIndexText.Add(new { Name = string.Empty, Value = s.HasValue ? s.Value : string.Empty });
					}
					
					// The span keeps the serialized values in data-sentencevalues, as the links
					// do.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(openParenIndexText);
				}
				
                
                
            }
        }
        
        /// <summary>
        /// Initializes the MainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Same lazy pattern as the advanced-search title, with different text and Id.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // The single wrapper backs HelpText, Title and Text.
                var helpTextTitleText = new StringValueWrapper(@"SEARCH RESULTS FOR");
                // The first constructor argument is a dotted key that joins the area, controller
                // and element Id.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Value.Equals(true)),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = helpTextTitleText,
                    Title = helpTextTitleText,
                    Text = helpTextTitleText,
                    
                };
				// This branch runs only for a StringFormatValueWrapper Text.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var openParenIndexText = new List<object>();
					var specifierText = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach (var s in specifierText.Values)
					{
						// Missing values map to empty strings, which keeps one array entry per
						// format value.
						openParenIndexText.Add(new { Name = string.Empty, Value = s.HasValue ? s.Value : string.Empty });
					}
					
					// Stored as HTML-attribute JSON, in the same format as every other element in
					// this file.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(openParenIndexText);
				}
				
                
                
            }
        }
    }
}
#pragma warning restore 1591
