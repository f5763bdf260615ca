/*
 * Builds, on demand, the view elements of a bulk-action management page: an "(Advanced search)"
 * link and parts of the form table's separator row and title row. Each Initialize method creates
 * its element only while its backing field is null. Container initializers create their child
 * collection, call each child's initializer, then add that child's field, so children exist before
 * they are attached. Elements point back to this controller and, for nested ones, to a parent
 * element field read when they are constructed. Three title spans read Model.SearchExecuted
 * lazily, so their visibility follows the model state at render time, not at build time.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.MetaModels.Base;
using Fenlalio.CommonLibrary.MetaModels.Base.Security;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Cookies;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.ServicesLib;
using Fenlalio.CommonLibrary.ServicesLib.Contracts;
using Fenlalio.CommonLibrary.ServicesLib.Wrappers;
using Fenlalio.CommonLibrary.MvcLib.DatasheetProvider;
using Fenlalio.CommonLibrary.MetaModels.Constructs.ExtentedPropertyTypes.UIProperties;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.ListProviders;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MetaModels.Constructs;
using Fenlalio.CommonLibrary.MetaModels.Base.Labels;
using Fenlalio.CommonLibrary.MetaModels.Base.Forms;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Base.Actions;
using Fenlalio.CommonLibrary.MetaModels.Constructs.ExtentedPropertyTypes.Triggers;
using Fenlalio.CommonLibrary.DataSheets;
using Fenlalio.CommonLibrary.DatasheetLib.Builds;
using Fenlalio.CommonLibrary.StyleLib;
using Fenlalio.CommonLibrary.MetaModels.Base.Types;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MetaModels.Constructs.Datasheets;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.ServicesLib.Dataset;
using Fenlalio.CommonLibrary.MetaModels.Constructs.Entities.SecurityEntities;
using Fenlalio.CommonLibrary.MetaModels.Constructs.ExtentedPropertyTypes.TypeEditors;
using Fenlalio.CommonLibrary.MetaModels.Constructs.ExtentedPropertyTypes.Validators;
using Fenlalio.CommonLibrary.MetaModels.Constructs.PropertyTypes;
using Fenlalio.CommonLibrary.MetaModels.FolderPath;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.DataSheets.Interfaces;
using Fenlalio.CommonLibrary.DataSheets.ReferenceData;
using Fenlalio.CommonLibrary.DatasheetLib.DecoreHelpers;
using Fenlalio.CommonLibrary.DataSheets.DataSources;
using AlneDex.BLTemplate.Mvc.DataSheet.Models;
using Fenlalio.CommonLibrary.StyleLib.JSTreeDataModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels.TreeRepresentations.ViewElements;
using Fenlalio.CommonLibrary.MetaModels.Base.Search;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.ServicesLib.Configuration.Services;
using Fenlalio.CommonLibrary.SecurityLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using AlneDex.BLTemplate;
using AlneDex.Archive.Client;
#endregion

namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
    /// <SUMMARY>
    /// Generated Class, dont try to change it manually.
    /// </SUMMARY>
    public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DataSheetTemplateManagementBulkActionModel>
    {

        #region Actions

        #region lnkAdvancedSearch Actions
                /// <SUMMARY>
        /// Initializes lnkAdvancedSearch Element.
        /// </SUMMARY>
        public virtual void InitializeAdvancedSearchElement()
        {
                        // The null guard makes repeated calls harmless: only the first call per
                        // controller instance builds the link, attaches its click triggers and
                        // publishes it to ViewData; later calls skip everything, including the
                        // ViewData assignment.
                        if (_lnkAdvancedSearch == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so the tooltip, title and
                // visible caption always show the same string; replacing one property later does
                // not change the other two.
                var lnkAdvancedSearch_Text_ValueWrapper = new StringValueWrapper(@"(Advanced search)");
                // The dotted string passed to the constructor is the element's qualified key,
                // while Id below is the short HTML id the client script and CSS use.
                this._lnkAdvancedSearch = new MVCViewLink("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = @"lnkAdvancedSearch",
                    CssClass = @"AdvancedSearchText",
                    HelpText = lnkAdvancedSearch_Text_ValueWrapper,
                    Title = lnkAdvancedSearch_Text_ValueWrapper,
                    Text = lnkAdvancedSearch_Text_ValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                                                // A constant false, so the link never opens a new
                                                // window; the lambda form only keeps the property's
                                                // type consistent with conditions computed at render
                                                // time.
                                                return false;
                    }),
                };
                
                // Only a Text holding a format wrapper needs its arguments exposed to the client;
                // any other wrapper leaves the element without a data-sentencevalues attribute.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    // Each format argument becomes an object with an empty strToReplace and a
                    // resource equal to its value, or the empty string when it has none. For
                    // example, two arguments, "A" with a value and one without, serialize as
                    // [{strToReplace:"",resource:"A"},{strToReplace:"",resource:""}].
                    List<Object> _resourceFormatArguments = new List<Object>();
                    var valueWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (var _argValueWrapper in valueWrapper.Values)
                    {
                        _resourceFormatArguments.Add(new { strToReplace = string.Empty, resource = _argValueWrapper.HasValue ? _argValueWrapper.Value : string.Empty });
                    }
                    (this._lnkAdvancedSearch as MVCViewElement).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_resourceFormatArguments);
                }
                                // A click runs the client-side toggleVisibility function twice,
                                // once per selector; this first call targets the quick-search
                                // parameters row.
                                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }) });
				// The second trigger toggles the advanced-search parameters row in the same click,
				// so if one row starts shown and the other hidden, each click swaps them. Triggers
				// run in the order added.
				this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }) });
				// Passes the "toggleadvancedsearch" action key together with the built link, after
				// the link's triggers are in place, so any configuration applied then sees the
				// finished element.
				GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, this._lnkAdvancedSearch);
				// Publishing under the "lnkAdvancedSearch" key lets the view fetch this exact
				// instance from ViewData; because this happens inside the guard, it is set only on
				// the first call.
				ViewData[@"lnkAdvancedSearch"] = this._lnkAdvancedSearch;
				}
        }
		#endregion
#region formSeparator1 Actions
        /// <SUMMARY>
        /// Initializes tblForm_trFormSeparator1 Element.
        /// </SUMMARY>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // Builds the separator row only once; a second call neither recreates it nor adds its
            // cell again.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement takes the form-table field's current value at this moment; if that
                // field is assigned later, this row still holds the earlier value, so the form
                // table should be initialized first.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                    ,
                };
                // The Cells collection must exist before the Add below, otherwise Add would act on
                // a null collection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
	             // The cell's initializer must run before the Add on the next line; otherwise the
	             // cell field is still null on first use and a null entry would be added.
	             InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
// The row holds exactly one cell, the separator cell created just above.
this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
}
		}
        /// <SUMMARY>
        /// Initializes tblForm_trFormSeparator1_tdCell1 Element.
        /// </SUMMARY>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // Guarded like the other initializers, so calling it directly and again through the
            // row initializer yields a single shared cell instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The cell's parent is read from the row field, so the row must already be
                // assigned; the row initializer guarantees that by assigning the row before
                // calling this.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = @"FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                    ,
                };
                    
	            		}
		}
#endregion
#region trTitleRow Actions
        /// <SUMMARY>
        /// Initializes tblForm_trTitleRow Element.
        /// </SUMMARY>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Same one-time pattern as the separator row: create the row, give it a cell
            // collection, build its single cell, then attach it.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                    ,
                };
                // Created before the cell initializer runs so the following Add has a collection
                // to write into.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
	             // Builds the title cell and, through it, all five title spans before the cell is
	             // attached to this row.
	             InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
// Adds the fully populated cell; its child spans were already attached inside its initializer.
this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
}
		}
        /// <SUMMARY>
        /// Initializes tblForm_trTitleRow_tdCell1 Element.
        /// </SUMMARY>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // Only the first call builds the cell and its children; later calls leave the existing
            // child list untouched, so spans are never duplicated.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = @"GridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                    ,
                };
                    // Child collection is created before any child initializer runs, because each
                    // Add below writes into it.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // Each child is initialized and then added immediately, so the order of these
                    // pairs fixes the rendering order: advanced-search title, quick-search title,
                    // filtering label, grid title, grid title end.
                    InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
// Quick-search title span goes second; it shares the advanced-search span's visibility condition,
// so both show or hide together.
InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
// The filtering label goes third, after both search titles.
InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
// Grid title goes fourth; its field must be assigned by its initializer before being added.
InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
// Closing span added last so it renders after the grid title in the same cell.
InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
}
		}
        /// <SUMMARY>
        /// Initializes tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle Element.
        /// </SUMMARY>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // One-time construction of the advanced-search title span, following the same guard as
            // every other element here.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // The text ends with an opening parenthesis, and this span renders before the
                // other title parts in the same cell.
                var tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle_Text_ValueWrapper = new  StringValueWrapper(@"SEARCH RESULTS (");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                                                // The lambda runs only when visibility is read, so
                                                // it uses the model's current search flag.
                                                // object.Equals with a boxed true is true only when
                                                // the inner value is exactly true; false or a null
                                                // nullable both hide the span.
                                                return object.Equals(Model.SearchExecuted.Value.Value, true);
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle_Text_ValueWrapper,
                    Title = tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle_Text_ValueWrapper,
                    Text = tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle_Text_ValueWrapper,
                };
                
                // Same client argument export as for the link: only a format-wrapper Text gets a
                // data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<Object> _resourceFormatArguments = new List<Object>();
                    var valueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var _argValueWrapper in valueWrapper.Values)
                    {
                        // Missing argument values are written as empty strings rather than
                        // skipped, so argument positions stay aligned with the format's
                        // placeholders.
                        _resourceFormatArguments.Add(new { strToReplace = string.Empty, resource = _argValueWrapper.HasValue ? _argValueWrapper.Value : string.Empty });
                    }
                    (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle as MVCViewElement).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_resourceFormatArguments);
                }
            }
        }
        /// <SUMMARY>
        /// Initializes tblForm_trTitleRow_tdCell1_spnQuickSearchTitle Element.
        /// </SUMMARY>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Built once per controller instance; its parent field is read at construction, so the
            // title cell must already exist.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                var tblForm_trTitleRow_tdCell1_spnQuickSearchTitle_Text_ValueWrapper = new  StringValueWrapper(@"SEARCH RESULTS FOR");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                                                // Same test as the advanced-search span: visible
                                                // only when the model's search-executed value is
                                                // exactly true.
                                                return object.Equals(Model.SearchExecuted.Value.Value, true);
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = tblForm_trTitleRow_tdCell1_spnQuickSearchTitle_Text_ValueWrapper,
                    Title = tblForm_trTitleRow_tdCell1_spnQuickSearchTitle_Text_ValueWrapper,
                    Text = tblForm_trTitleRow_tdCell1_spnQuickSearchTitle_Text_ValueWrapper,
                };
                
                // Mirrors the export for the other spans, writing the attribute onto this span
                // only.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<Object> _resourceFormatArguments = new List<Object>();
                    var valueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var _argValueWrapper in valueWrapper.Values)
                    {
                        _resourceFormatArguments.Add(new { strToReplace = string.Empty, resource = _argValueWrapper.HasValue ? _argValueWrapper.Value : string.Empty });
                    }
                    (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle as MVCViewElement).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_resourceFormatArguments);
                }
            }
        }
        /// <SUMMARY>
        /// Initializes tblForm_trTitleRow_tdCell1_spnFilteringOver Element.
        /// </SUMMARY>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            // One-time construction of the "Filtering over: " label, the only title span here with
            // its own CSS class.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                var tblForm_trTitleRow_tdCell1_spnFilteringOver_Text_ValueWrapper = new  StringValueWrapper(@"Filtering over: ");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = @"FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                                                // Shares the search-executed condition with both
                                                // title spans, so the label appears exactly when
                                                // those spans do.
                                                return object.Equals(Model.SearchExecuted.Value.Value, true);
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = tblForm_trTitleRow_tdCell1_spnFilteringOver_Text_ValueWrapper,
                    Title = tblForm_trTitleRow_tdCell1_spnFilteringOver_Text_ValueWrapper,
                    Text = tblForm_trTitleRow_tdCell1_spnFilteringOver_Text_ValueWrapper,
                };
                
                // As above, argument export happens only when Text is a format wrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    List<Object> _resourceFormatArguments = new List<Object>();
                    var valueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (var _argValueWrapper in valueWrapper.Values)
                    {
                        // Each argument yields one entry in order; with no arguments the attribute
                        // still gets set, holding an empty JSON array.
                        _resourceFormatArguments.Add(new { strToReplace = string.Empty, resource = _argValueWrapper.HasValue ? _argValueWrapper.Value : string.Empty });
                    }
                    (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver as MVCViewElement).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_resourceFormatArguments);
                }
            }
        }
        #endregion

        #endregion
    }
}
