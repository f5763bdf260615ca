/*
 * Lazily builds part of a management screen's view-element tree: an "(Advanced search)" link and
 * the nested rows, cells, fieldset, table and label that hold a default-provider area. Each
 * Initialize method builds its element once, guarded by a null check on its backing field, then
 * calls the initializers of its children and adds the results to its own Cells or ChildElements
 * collection. A parent assigns its own field before it calls a child's initializer, because the
 * child reads that field as its ParentElement. Calling any initializer a second time does nothing,
 * so the tree is shared through these fields for the lifetime of the controller instance.
 */
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using AlneDex.Mvc.Community.Constants;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using LabelBase = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel;
using SPLabel = System.Web.UI.WebControls.Label;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Translator;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementModel>
    {
        /// <summary>
        /// Builds the advanced-search link once, attaches two client-side click triggers and a
        /// service-action configuration to it, and publishes it through ViewData under the key
        /// "lnkAdvancedSearch". Later calls return at once because the field is already set.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement() {
            // This null guard makes the method idempotent. Any code that clears _lnkAdvancedSearch
            // causes a new link, with new triggers, to be built and stored in ViewData on the next
            // call.
            if (_lnkAdvancedSearch == null) {
                // One wrapper instance backs HelpText, Title and Text, so the help text, tooltip
                // and visible text of the link all come from the same value.
                var lnkAdvancedSearch_TextWrapper = new StringValueWrapper("(Advanced search)");
                // The constructor key is the screen prefix
                // "Community.Tsaproxy.TSAProviderManagement." followed by the Id
                // "lnkAdvancedSearch". Every element built in this file follows the same
                // key-plus-Id pattern. OpenInNewWindow is a delegate that always yields false.
                _lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tsaproxy.TSAProviderManagement.lnkAdvancedSearch") {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = lnkAdvancedSearch_TextWrapper,
                    Title = lnkAdvancedSearch_TextWrapper,
                    Text = lnkAdvancedSearch_TextWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // The sentence-values attribute is only built when Text holds a
                // StringFormatValueWrapper. For any other wrapper type, no data-sentencevalues
                // attribute is set on the link.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper) {
                    // Collects one anonymous object per format value, in the order that Values
                    // enumerates them.
                    var lnkAdvancedSearch_TextSentenceValues = new List<object>();
                    var lnkAdvancedSearch_TextStringFormatWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    // Worked example: if Values held a wrapper with value "x" and a second wrapper
                    // with no value, the list becomes two entries, with value "x" and then an
                    // empty string, and both have an empty sentenceCode.
                    foreach (var formatValueWrapper in lnkAdvancedSearch_TextStringFormatWrapper.Values) {
                        // An entry's sentenceCode is always empty, and a value wrapper with
                        // HasValue false contributes an empty string rather than null.
                        lnkAdvancedSearch_TextSentenceValues.Add(new { 
                            sentenceCode = String.Empty,
                            value = formatValueWrapper.HasValue ? formatValueWrapper.Value : String.Empty,
                        });
                    }
                    // The list is serialized through JsonHelper into an HTML-attribute form and
                    // stored under data-sentencevalues. If the key already exists, the indexer
                    // overwrites its earlier value.
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkAdvancedSearch_TextSentenceValues);
                }
                // The first click trigger calls a client-side method named toggleVisibility with
                // the literal selector "#trQuickSearchParams" as its only argument.
                _lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[] { 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { 
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                        },
                    }),
                });
                // A second trigger on the same OnClick collection passes
                // "#trAdvancedSearchParams". Because both triggers are added in sequence, the
                // quick-search call is first in the collection and the advanced-search call comes
                // after it.
                _lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[] { 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { 
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                        },
                    }),
                });
                // The link is handed to GetServiceActionConfiguration together with a one-item
                // list of action names, "toggleadvancedsearch". This happens after the triggers
                // are attached, so it receives the fully configured link.
                this.GetServiceActionConfiguration(new string[] { 
                    "toggleadvancedsearch",
                }.ToList(), _lnkAdvancedSearch);
                // The link is stored in ViewData only on the first build. Later calls skip this
                // line, so anything that replaces ViewData on the same controller will not get the
                // link back from this method.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Builds the separator row of the form table, gives it a fresh cell collection, and adds
        /// its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element() {
            // The ParentElement of this row reads _tblMainTableTrRowMiddleTdCell1TblForm as it
            // stands when the call is made. This method does not build that field, so a null value
            // there leaves the row without a parent.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // Rows hold their children in Cells, while cells, fieldsets and tables use
                // ChildElements. The collection is only created inside the null guard, so it is
                // never reset on later calls.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The row field was assigned above, so the cell built here gets this row as its
                // ParentElement instead of null.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // If the cell field already held an element, its initializer returned immediately
                // and that existing element is the one added here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Builds the single separator cell with the CSS class "FormSeparator". Its Id is the row
        /// Id with "_tdCell1" appended, which is the path-style naming used throughout this file.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                };
            }
        }

        /// <summary>
        /// Builds the row that sits between the search widget and the results grid, and fills it
        /// with one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // A new cell collection is created before any cell is added. Adding to Cells
                // without this line would depend on whatever the MVCViewTableRow constructor sets.
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before the Add on the next line; otherwise the
                // cell field could still be null when it is added.
                InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell);
            }
        }

        /// <summary>
        /// Builds the cell of that row and places the default-provider fieldset in it as the cell's
        /// only child.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow,
                };
                // Cells keep arbitrary elements in ChildElements, unlike rows, which keep cells in
                // Cells.
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset is built here, after this cell's field is assigned, so the
                // fieldset's ParentElement points at this cell.
                InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellDefaultProviderFSElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFS);
            }
        }

        /// <summary>
        /// Builds the fieldset titled "Default Time Stamping Provider" and nests the provider table
        /// inside it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellDefaultProviderFSElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFS == null) {
                // This one wrapper feeds the HelpText, Title and Legend of the fieldset, so the
                // legend caption and the tooltip show the same text.
                var tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_Legend_TextWrapper = new StringValueWrapper("Default Time Stamping Provider");
                // SentenceCode is the element key with ".ScreenElementHelpText" appended. The
                // constructor key is the screen prefix plus this element's full Id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFS = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell,
                    HelpText = tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_Legend_TextWrapper,
                    Title = tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_Legend_TextWrapper,
                    Legend = tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_Legend_TextWrapper,
                    SentenceCode = "Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS.ScreenElementHelpText",
                };
                // The fieldset's child list is created empty, and then the provider table is added
                // as its only entry.
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFS.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellDefaultProviderFSDPTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFS.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTable);
            }
        }

        /// <summary>
        /// Builds the provider table inside the fieldset and adds its first row. Tables here hold
        /// rows in ChildElements rather than in a dedicated row collection.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellDefaultProviderFSDPTableElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTable == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_tblDPTable",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFS,
                };
                // The collection is created before the row initializer runs, so the Add below has
                // a non-null target.
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellDefaultProviderFSDPTableR1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1);
            }
        }

        /// <summary>
        /// Builds row R1 of the provider table and adds two cells to it, C1 and then C2.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellDefaultProviderFSDPTableR1Element() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1 == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_tblDPTable_trR1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTable,
                };
                // The Cells collection starts empty, and the two Add calls below put C1 at the
                // first position and C2 at the second.
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized immediately before it is added, so its ParentElement
                // sees this row's field, which is already assigned.
                InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellDefaultProviderFSDPTableR1C1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC1);
                // The second cell follows the same initialize-then-add step. Swapping this pair
                // with the C1 pair would swap the order of the cells in the collection.
                InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellDefaultProviderFSDPTableR1C2Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC2);
            }
        }

        /// <summary>
        /// Builds cell C1 of row R1, which holds the "Provider:" label as its only child.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellDefaultProviderFSDPTableR1C1Element() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC1 == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_tblDPTable_trR1_tdC1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1,
                };
                // C1 uses ChildElements because it contains a label, not nested cells.
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellDefaultProviderFSDPTableR1C1DefaultProviderLabelElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC1LblDefaultProviderLabel);
            }
        }

        /// <summary>
        /// Builds the "Provider:" label inside cell C1. It repeats the link's pattern of one shared
        /// text wrapper and an optional data-sentencevalues attribute.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellDefaultProviderFSDPTableR1C1DefaultProviderLabelElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC1LblDefaultProviderLabel == null) {
                // One wrapper drives the HelpText, Title and Text of the label.
                var tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_tblDPTable_trR1_tdC1_lblDefaultProviderLabel_TextWrapper = new StringValueWrapper("Provider:");
                // The label gets the CSS class "Label", and its parent is cell C1, which is
                // already assigned because C1 sets its own field before calling this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC1LblDefaultProviderLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_tblDPTable_trR1_tdC1_lblDefaultProviderLabel") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_tblDPTable_trR1_tdC1_lblDefaultProviderLabel",
                    CssClass = "Label",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC1,
                    HelpText = tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_tblDPTable_trR1_tdC1_lblDefaultProviderLabel_TextWrapper,
                    Title = tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_tblDPTable_trR1_tdC1_lblDefaultProviderLabel_TextWrapper,
                    Text = tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_tblDPTable_trR1_tdC1_lblDefaultProviderLabel_TextWrapper,
                };
                // As with the link, the sentence values are only emitted when Text is a
                // StringFormatValueWrapper; otherwise the label carries no data-sentencevalues
                // attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC1LblDefaultProviderLabel.Text is StringFormatValueWrapper) {
                    var tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_tblDPTable_trR1_tdC1_lblDefaultProviderLabel_TextSentenceValues = new List<object>();
                    var tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_tblDPTable_trR1_tdC1_lblDefaultProviderLabel_TextStringFormatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC1LblDefaultProviderLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty sentenceCode, and a wrapper
                    // with no value becomes an empty string, keeping the order of Values.
                    foreach (var formatValueWrapper in tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_tblDPTable_trR1_tdC1_lblDefaultProviderLabel_TextStringFormatWrapper.Values) {
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_tblDPTable_trR1_tdC1_lblDefaultProviderLabel_TextSentenceValues.Add(new { 
                            sentenceCode = String.Empty,
                            value = formatValueWrapper.HasValue ? formatValueWrapper.Value : String.Empty,
                        });
                    }
                    // The serialized list is written to the label's data-sentencevalues attribute,
                    // overwriting any earlier value under that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC1LblDefaultProviderLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_tblDPTable_trR1_tdC1_lblDefaultProviderLabel_TextSentenceValues);
                }
            }
        }
    }
}
