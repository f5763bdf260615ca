/*
 * Builds the non-compliances section of the contract detail view as a tree of view elements: a
 * table cell holds a fieldset and a break element, and the fieldset holds a grid bound to
 * Model.NonCompliances. Each container initializer creates its element only while the backing
 * field is null, sets Controller, Id and ParentElement, then calls its children's initializers and
 * adds them, so calling the cell initializer builds the whole subtree from the top down. The grid
 * declares six header columns and a row-creation delegate that builds one row per collection item,
 * calling per-cell initializers with the item and its row index. Model nodes that are present and
 * enabled are stamped with a node identifier naming the element bound to them.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Properties;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Utils;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using System.Web;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel> {

        /// <summary>
        /// Entry point for this subtree; the null check on the backing field means later calls do
        /// nothing and the children are built only on the first call.
        /// </summary>
        public virtual void InitializeNonCompliancesRowCell1Element() {
            if (_trNonCompliancesRowTdCell1 == null) {
                // ParentElement takes the value of _trNonCompliancesRow at this moment, so the row
                // must already be initialized or the cell is left with a null parent.
                _trNonCompliancesRowTdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "trNonCompliancesRow_tdCell1",
                    ParentElement = _trNonCompliancesRow
                };
                // Children are added in this order, the fieldset first and then the break element.
                _trNonCompliancesRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset initializer reads _trNonCompliancesRowTdCell1 as its parent, so
                // this call has to come after the cell field is assigned above.
                this.InitializeNonCompliancesFieldsetElement();
                _trNonCompliancesRowTdCell1.ChildElements.Add(_fdsNonCompliancesFieldset);
                this.InitializeNonCompliancesRowCell1NonCompliancesBreakElement();
                _trNonCompliancesRowTdCell1.ChildElements.Add(_trNonCompliancesRowTdCell1BrkNonCompliancesBreak);
            }
        }

        /// <summary>
        /// Calling this directly before the cell exists also works, but the fieldset's
        /// ParentElement is then null, and the cell guard will not correct it later.
        /// </summary>
        public virtual void InitializeNonCompliancesFieldsetElement() {
            if (_fdsNonCompliancesFieldset == null) {
                // The legend is fixed English text, while the same key string is passed both to
                // the constructor and to SentenceCode.
                StringValueWrapper fdsNonCompliancesFieldset_Legend = "Contract Non-Compliances";
                _fdsNonCompliancesFieldset = new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsNonCompliancesFieldset") {
                    Controller = this,
                    Id = "fdsNonCompliancesFieldset",
                    ParentElement = _trNonCompliancesRowTdCell1,
                    SentenceCode = "Community.Tendering.ContractDetailView.fdsNonCompliancesFieldset"
                };
                _fdsNonCompliancesFieldset.Legend = fdsNonCompliancesFieldset_Legend;
                _fdsNonCompliancesFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid initializer reads _fdsNonCompliancesFieldset as its parent, so the
                // fieldset field must be assigned before this call.
                this.InitializeNonCompliancesGridElement();
                _fdsNonCompliancesFieldset.ChildElements.Add(_grdNonCompliancesGrid);
            }
        }

        /// <summary>
        /// Builds the grid once: header columns first, then the per-row delegate, then the rows
        /// creator bound to the model collection.
        /// </summary>
        public virtual void InitializeNonCompliancesGridElement() {
            if (_grdNonCompliancesGrid == null) {
                // Help text and title are both empty for this grid.
                StringValueWrapper grdNonCompliancesGridHelpText = string.Empty;
                StringValueWrapper grdNonCompliancesGridTitle = string.Empty;
                // ValueNode is a lambda, so Model.NonCompliances is read whenever the node is
                // evaluated rather than captured here; rows cannot be selected.
                _grdNonCompliancesGrid = new MVCViewGrid("Community.Tendering.ContractDetailView.grdNonCompliancesGrid") {
                    Controller = this,
                    Id = "grdNonCompliancesGrid",
                    ValueNode = () => Model.NonCompliances,
                    ParentElement = _fdsNonCompliancesFieldset,
                    HelpText = grdNonCompliancesGridHelpText,
                    Title = grdNonCompliancesGridTitle,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                // The six headers are added in display order: Type, Issue Date, Due Date, Value,
                // State and an unlabeled actions column; each header Id equals the HeaderId given
                // to the matching data cell in the row delegate, which ties cells to columns.
                MVCViewGridHeaderColumn grdNonCompliancesGrid_NonCompliancesGridTypeColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdNonCompliancesGridTypeColumn@") {
                    Id = "grdNonCompliancesGrid_thNonCompliancesGridTypeColumn",
                    Text = new StringValueWrapper("Type"),
                    DisplayOrderBy = false
                };
                _grdNonCompliancesGrid.HeaderColumns.Add(grdNonCompliancesGrid_NonCompliancesGridTypeColumn);
                MVCViewGridHeaderColumn grdNonCompliancesGrid_NonCompliancesGridActDateColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdNonCompliancesGridActDateColumn@") {
                    Id = "grdNonCompliancesGrid_thNonCompliancesGridActDateColumn",
                    Text = new StringValueWrapper("Issue Date"),
                    DisplayOrderBy = false
                };
                _grdNonCompliancesGrid.HeaderColumns.Add(grdNonCompliancesGrid_NonCompliancesGridActDateColumn);
                MVCViewGridHeaderColumn grdNonCompliancesGrid_NonCompliancesGridEndDateColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdNonCompliancesGridEndDateColumn@") {
                    Id = "grdNonCompliancesGrid_thNonCompliancesGridEndDateColumn",
                    Text = new StringValueWrapper("Due Date"),
                    DisplayOrderBy = false
                };
                _grdNonCompliancesGrid.HeaderColumns.Add(grdNonCompliancesGrid_NonCompliancesGridEndDateColumn);
                MVCViewGridHeaderColumn grdNonCompliancesGrid_NonCompliancesGridValueColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdNonCompliancesGridValueColumn@") {
                    Id = "grdNonCompliancesGrid_thNonCompliancesGridValueColumn",
                    Text = new StringValueWrapper("Value"),
                    DisplayOrderBy = false
                };
                _grdNonCompliancesGrid.HeaderColumns.Add(grdNonCompliancesGrid_NonCompliancesGridValueColumn);
                MVCViewGridHeaderColumn grdNonCompliancesGrid_NonCompliancesGridStateColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdNonCompliancesGridStateColumn@") {
                    Id = "grdNonCompliancesGrid_thNonCompliancesGridStateColumn",
                    Text = new StringValueWrapper("State"),
                    DisplayOrderBy = false
                };
                _grdNonCompliancesGrid.HeaderColumns.Add(grdNonCompliancesGrid_NonCompliancesGridStateColumn);
                // The actions header has no key and empty text, and like every other header it has
                // DisplayOrderBy turned off.
                MVCViewGridHeaderColumn grdNonCompliancesGrid_NonCompliancesGridActionsCol = new MVCViewGridHeaderColumn(null) {
                    Id = "grdNonCompliancesGrid_thNonCompliancesGridActionsCol",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false
                };
                _grdNonCompliancesGrid.HeaderColumns.Add(grdNonCompliancesGrid_NonCompliancesGridActionsCol);
                // Called once per item with its row index; the index is appended to the element
                // Ids built for that row, so for index 2 the type span gets Id
                // "spnNonCompliancesGridTypeSpan_2", keeping Ids distinct across rows.
                MVCViewGridRowCreator<GetCompanyFeedbacksByContractQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<GetCompanyFeedbacksByContractQueryResultSetModelValueNode>((rowIdxNonCompliancesGrid, item) => {
                    MVCViewGridRow row = new MVCViewGridRow(_grdNonCompliancesGrid, rowIdxNonCompliancesGrid, null) { Controller = this };
                    // Visibility is copied from the grid when the row is created; a later change
                    // to the grid's IsVisible does not reach rows already built through this line.
                    row.IsVisible = _grdNonCompliancesGrid.IsVisible;
                    // Each data cell is created with the row as owner and added to row.Columns in
                    // the same order as the headers, before its content elements are attached.
                    MVCViewGridColumn nonCompliancesGridTypeColumnColumn = new MVCViewGridColumn(row, null) {
                        Id = "grdNonCompliancesGridtd_thNonCompliancesGridTypeColumn",
                        HeaderId = "grdNonCompliancesGrid_thNonCompliancesGridTypeColumn"
                    };
                    row.Columns.Add(nonCompliancesGridTypeColumnColumn);
                    MVCViewSpan nonCompliancesGridTypeSpan = this.InitializeNonCompliancesGridTypeSpanElement(nonCompliancesGridTypeColumnColumn, item, rowIdxNonCompliancesGrid);
                    nonCompliancesGridTypeColumnColumn.Elements.Add(nonCompliancesGridTypeSpan);
                    MVCViewGridColumn nonCompliancesGridActDateColumnColumn = new MVCViewGridColumn(row, null) {
                        Id = "grdNonCompliancesGridtd_thNonCompliancesGridActDateColumn",
                        HeaderId = "grdNonCompliancesGrid_thNonCompliancesGridActDateColumn"
                    };
                    row.Columns.Add(nonCompliancesGridActDateColumnColumn);
                    // The issue-date cell holds two elements, added in this order: a span from its
                    // own initializer, then a date-time box.
                    MVCViewSpan nonCompliancesGridActDateEmptySpan = this.InitializeNonCompliancesGridActDateEmptySpanElement(nonCompliancesGridActDateColumnColumn, item, rowIdxNonCompliancesGrid);
                    nonCompliancesGridActDateColumnColumn.Elements.Add(nonCompliancesGridActDateEmptySpan);
                    MVCViewDateTimeBox nonCompliancesGridActDateBox = this.InitializeNonCompliancesGridActDateBoxElement(nonCompliancesGridActDateColumnColumn, item, rowIdxNonCompliancesGrid);
                    nonCompliancesGridActDateColumnColumn.Elements.Add(nonCompliancesGridActDateBox);
                    MVCViewGridColumn nonCompliancesGridEndDateColumnColumn = new MVCViewGridColumn(row, null) {
                        Id = "grdNonCompliancesGridtd_thNonCompliancesGridEndDateColumn",
                        HeaderId = "grdNonCompliancesGrid_thNonCompliancesGridEndDateColumn"
                    };
                    row.Columns.Add(nonCompliancesGridEndDateColumnColumn);
                    // The due-date cell holds only a date-time box, unlike the issue-date cell.
                    MVCViewDateTimeBox nonCompliancesGridEndDateBox = this.InitializeNonCompliancesGridEndDateBoxElement(nonCompliancesGridEndDateColumnColumn, item, rowIdxNonCompliancesGrid);
                    nonCompliancesGridEndDateColumnColumn.Elements.Add(nonCompliancesGridEndDateBox);
                    MVCViewGridColumn nonCompliancesGridValueColumnColumn = new MVCViewGridColumn(row, null) {
                        Id = "grdNonCompliancesGridtd_thNonCompliancesGridValueColumn",
                        HeaderId = "grdNonCompliancesGrid_thNonCompliancesGridValueColumn"
                    };
                    row.Columns.Add(nonCompliancesGridValueColumnColumn);
                    // The value cell holds a span followed by a div, each built by its own per-row
                    // initializer.
                    MVCViewSpan nonCompliancesGridFineValueEmptySpan = this.InitializeNonCompliancesGridFineValueEmptySpanElement(nonCompliancesGridValueColumnColumn, item, rowIdxNonCompliancesGrid);
                    nonCompliancesGridValueColumnColumn.Elements.Add(nonCompliancesGridFineValueEmptySpan);
                    MVCViewDiv nonCompliancesGridFineValueDiv = this.InitializeNonCompliancesGridFineValueDivElement(nonCompliancesGridValueColumnColumn, item, rowIdxNonCompliancesGrid);
                    nonCompliancesGridValueColumnColumn.Elements.Add(nonCompliancesGridFineValueDiv);
                    MVCViewGridColumn nonCompliancesGridStateColumnColumn = new MVCViewGridColumn(row, null) {
                        Id = "grdNonCompliancesGridtd_thNonCompliancesGridStateColumn",
                        HeaderId = "grdNonCompliancesGrid_thNonCompliancesGridStateColumn"
                    };
                    row.Columns.Add(nonCompliancesGridStateColumnColumn);
                    MVCViewSpan nonCompliancesGridStateSpan = this.InitializeNonCompliancesGridStateSpanElement(nonCompliancesGridStateColumnColumn, item, rowIdxNonCompliancesGrid);
                    nonCompliancesGridStateColumnColumn.Elements.Add(nonCompliancesGridStateSpan);
                    MVCViewGridColumn nonCompliancesGridActionsColColumn = new MVCViewGridColumn(row, null) {
                        Id = "grdNonCompliancesGridtd_thNonCompliancesGridActionsCol",
                        HeaderId = "grdNonCompliancesGrid_thNonCompliancesGridActionsCol"
                    };
                    row.Columns.Add(nonCompliancesGridActionsColColumn);
                    // The actions cell holds a single link built from the current item and row
                    // index.
                    MVCViewLink nonCompliancesGridDetailLink = this.InitializeNonCompliancesGridDetailLinkElement(nonCompliancesGridActionsColColumn, item, rowIdxNonCompliancesGrid);
                    nonCompliancesGridActionsColColumn.Elements.Add(nonCompliancesGridDetailLink);
                    return row;
                });
                // The rows creator receives the collection instance that Model.NonCompliances
                // refers to right now, unlike ValueNode, which reads the property again on every
                // evaluation.
                _grdNonCompliancesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetCompanyFeedbacksByContractQueryResultSetModelValueNode, GetCompanyFeedbacksByContractQueryResultSetModel>(Model.NonCompliances, rowCreator);

                // A missing or disabled collection gets no node identifier; otherwise it is named
                // after the grid so the node can be matched to this element.
                if (!object.ReferenceEquals(Model.NonCompliances, null) && Model.NonCompliances.IsEnabled) {
                  MVCViewElementNodeIdentifier grdNonCompliancesGridId = new MVCViewElementNodeIdentifier(Model.NonCompliances);
                  grdNonCompliancesGridId.Name = "grdNonCompliancesGrid";
                  Model.NonCompliances.NodeId = grdNonCompliancesGridId;
                }
            }
        }

        /// <summary>
        /// Runs for every row and does not cache its result, so each call returns a new span whose
        /// Id carries the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeNonCompliancesGridTypeSpanElement(MVCViewElement nonCompliancesGridTypeColumnColumn, GetCompanyFeedbacksByContractQueryResultSetModelValueNode item, int rowIdxNonCompliancesGrid) {
            // AddIfNew keeps the screen code from being added again when many rows call this
            // method.
            this.IncludedScreenCodes.AddIfNew("Community.Directory.CompanyFeedbackType");
            // The sentence key is the fixed prefix followed by the item's Type value, so rows with
            // different types get different keys.
            MVCViewSpan nonCompliancesGridTypeSpan = new MVCViewSpan("Community.Directory.CompanyFeedbackType." + item.Value.Type) { Controller = this, Id = string.Format("spnNonCompliancesGridTypeSpan_{0}", rowIdxNonCompliancesGrid), ValueNode = () => item.Value.Type, ParentElement = nonCompliancesGridTypeColumnColumn };
            // Text is set to the Type node only when both the item and its Type have a value;
            // otherwise it is null and the type checks below do not match.
            nonCompliancesGridTypeSpan.Text = item.HasValue && item.Value.Type.HasValue ? item.Value.Type : null;
            // When Text is a format wrapper, each of its values is recorded in order as an entry
            // with an empty Sentence and its text, or an empty string when that value is missing,
            // and the list is serialized into the data-sentencevalues attribute.
            if (nonCompliancesGridTypeSpan.Text is StringFormatValueWrapper) {
                var nonCompliancesGridTypeSpanSentenceValues = new List<object>();
                var nonCompliancesGridTypeSpanTextStringFormatValueWrapper = nonCompliancesGridTypeSpan.Text as StringFormatValueWrapper;
                foreach (var stringFormatValue in nonCompliancesGridTypeSpanTextStringFormatValueWrapper.Values) {
                    nonCompliancesGridTypeSpanSentenceValues.Add(new { Sentence = string.Empty, Text = stringFormatValue.HasValue ? stringFormatValue.Value : string.Empty });
                }
                nonCompliancesGridTypeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(nonCompliancesGridTypeSpanSentenceValues);
            }
            // Same rule as for the grid: only a present item whose Type node exists and is enabled
            // gets an identifier, named with the same row-specific Id as the span.
            if (item.HasValue && !object.ReferenceEquals(item.Value.Type, null) && item.Value.Type.IsEnabled) {
            MVCViewElementNodeIdentifier nonCompliancesGridTypeSpanId = new MVCViewElementNodeIdentifier(item.Value.Type);
            nonCompliancesGridTypeSpanId.Name = string.Format("spnNonCompliancesGridTypeSpan_{0}", rowIdxNonCompliancesGrid);
            item.Value.Type.NodeId = nonCompliancesGridTypeSpanId;
          }
            return nonCompliancesGridTypeSpan;
        }
    }
}
