/*
 * Builds the view-element tree for a screen where recipients are chosen for documents. The tree
 * holds a repeater with one table row per company recipient, a "None selected." span, a line
 * break, and a second table row whose only cell holds the matching-results grid. Each
 * parameterless Initialize...Element method fills its controller field only while that field is
 * null, links the element to its parent through ParentElement and runs its children's initializers
 * before adding them, so later calls reuse what exists. Per-row elements are never cached: the
 * repeater's callback builds a fresh row, cell and span for each item, with ids carrying the row
 * index. Enabled model nodes receive an MVCViewElementNodeIdentifier named after their element's
 * id, and texts that are StringFormatValueWrapper get their arguments written to a
 * data-sentencevalues attribute.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.IO;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.General;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase;

    using EX = Fenlalio.CommonLibrary.MvcLib.Expressions;


    
    public abstract partial class SelectRecipientsForDocumentsSupportControllerGenerated
        : global::AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> {
        

        #region MVCViewElementCreators
        /// <summary>
        /// Creates the company-recipients repeater once and reuses it while
        /// _tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater is non-null.
        /// ParentElement copies _tblCompaniesMessageRecipientsTable as it is at this moment, so the
        /// repeater has that table as parent only if the field is set before this call.
        /// </summary>
        public virtual void InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterElement() {
            if (_tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater is null) {
                // ValueNode is a lambda, so this.Model.CompaniesMessageRecipients is read each
                // time the repeater evaluates it, not when the repeater is built.
                _tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null) {
                        Controller = this,
                        Id = "tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater",
                        ValueNode = () => this.Model.CompaniesMessageRecipients,
                        ParentElement = _tblCompaniesMessageRecipientsTable
                    };

                // Per-row callback that receives the row index and the item. It wraps the row in
                // an MVCViewRepeaterElement tied to this repeater and index, puts one
                // MVCViewRepeaterElementItem inside it, places the table row in that item, and
                // returns the outer wrapper rather than the row.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<global::AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode> creatorCompaniesMessageRecipientsElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<global::AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode>((rowIdxCompaniesMessageRecipientsRepeater, item) =>
                {
                    // The wrapper records the repeater and the row index, so each returned element
                    // knows which repeater and position it stands for.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement parentViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater, rowIdxCompaniesMessageRecipientsRepeater, null) { Controller = this };
                    // The item holder is both constructed with the wrapper and given it as
                    // ParentElement, then added to the wrapper's Items, so the link runs both
                    // ways.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(parentViewElement, null) { ParentElement = parentViewElement };
                    parentViewElement.Items.Add(tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRow);
                    // Passes the item holder as parent and the same row index, so every id built
                    // below carries that index; for index 2 the row id ends in
                    // "_trCompaniesMessageRecipientsRow_2".
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tblCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowElement = InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowElement(tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRow, item, rowIdxCompaniesMessageRecipientsRepeater);
                    tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRow.Elements.Add(tblCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowElement);
                    return parentViewElement;
                });
                // Unlike the ValueNode lambda, this argument evaluates
                // this.Model.CompaniesMessageRecipients now and hands that node, with the
                // callback, to the creator that yields elements per item.
                _tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<global::AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode, global::AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModel>(this.Model.CompaniesMessageRecipients, creatorCompaniesMessageRecipientsElements);
                // The node id is set only for a non-null, enabled collection. A null or disabled
                // collection keeps its NodeId as it was, though the repeater above is still built
                // and cached.
                if ((this.Model.CompaniesMessageRecipients is not null) && (this.Model.CompaniesMessageRecipients.IsEnabled)) {
                    var tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CompaniesMessageRecipients);
                    // The identifier's Name equals the repeater's Id, which pairs the model node
                    // with this element.
                    tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterNodeId.Name = "tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater";
                    this.Model.CompaniesMessageRecipients.NodeId = tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterNodeId;
                }
            }
        }

        
        /// <summary>
        /// Builds a new table row for one recipient on every call, with nothing cached. Its Id is
        /// the fixed prefix plus the row index, so index 0 gives
        /// "..._trCompaniesMessageRecipientsRow_0". The row's cell collection receives exactly one
        /// cell, built with the row as parent and the same index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode item, int rowIdxCompaniesMessageRecipientsRepeater) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                    Controller = this,
                    Id = String.Format("tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_{0}", rowIdxCompaniesMessageRecipientsRepeater),
                    ParentElement = parent
                };
            // The row starts with a fresh cell collection, so the Add below leaves it holding only
            // the one cell.
            tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The cell initializer gets this row as parent so the cell's ParentElement points back
            // here before the cell is added.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tblCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellElement = InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellElement(tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowElement, item, rowIdxCompaniesMessageRecipientsRepeater);
            tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowElement.Cells.Add(tblCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellElement);
            return tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowElement;
        }
        /// <summary>
        /// Builds the single cell of a recipient row. Its Id is the row Id followed by
        /// "_tdCompaniesMessageRecipientsCell", for example
        /// "..._trCompaniesMessageRecipientsRow_0_tdCompaniesMessageRecipientsCell". It gets a
        /// fresh child collection holding one company-name span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode item, int rowIdxCompaniesMessageRecipientsRepeater) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowTrCompaniesMessageRecipientsRowTdCompaniesMessageRecipientsCellElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this,
                    Id = String.Format("tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_{0}_tdCompaniesMessageRecipientsCell", rowIdxCompaniesMessageRecipientsRepeater),
                    ParentElement = parent
                };
            tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowTrCompaniesMessageRecipientsRowTdCompaniesMessageRecipientsCellElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span is built with this cell as parent and the same row index, so its Id extends
            // the cell Id.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tblCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellCompaniesMessageRecipientsCompanyNameElement = InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellCompaniesMessageRecipientsCompanyNameElement(tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowTrCompaniesMessageRecipientsRowTdCompaniesMessageRecipientsCellElement, item, rowIdxCompaniesMessageRecipientsRepeater);
            tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowTrCompaniesMessageRecipientsRowTdCompaniesMessageRecipientsCellElement.ChildElements.Add(tblCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellCompaniesMessageRecipientsCompanyNameElement);
            return tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowTrCompaniesMessageRecipientsRowTdCompaniesMessageRecipientsCellElement;
        }
        /// <summary>
        /// Builds the company-name span for one row, with an Id that adds
        /// "_spnCompaniesMessageRecipientsCompanyName" to the cell Id. ValueNode reads
        /// item.Value.CompanyName whenever it is evaluated, while Text is fixed once here.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellCompaniesMessageRecipientsCompanyNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode item, int rowIdxCompaniesMessageRecipientsRepeater) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowTrCompaniesMessageRecipientsRowTdCompaniesMessageRecipientsCellSpnCompaniesMessageRecipientsCompanyNameElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
                    Controller = this,
                    Id = String.Format("tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_{0}_tdCompaniesMessageRecipientsCell_spnCompaniesMessageRecipientsCompanyName", rowIdxCompaniesMessageRecipientsRepeater),
                    ValueNode = () => item.Value.CompanyName,
                    ParentElement = parent
                };
            // Text is the CompanyName node only when the item has a value and CompanyName has a
            // value; in every other case the span's Text is null.
            tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowTrCompaniesMessageRecipientsRowTdCompaniesMessageRecipientsCellSpnCompaniesMessageRecipientsCompanyNameElement.Text = ((item.HasValue && item.Value.CompanyName.HasValue) ? item.Value.CompanyName : null);
            // When Text is a StringFormatValueWrapper, each of its Values becomes a g<string,
            // string> with string.Empty first and the value second. A value without HasValue
            // contributes string.Empty, so values "A" and an empty wrapper give two entries whose
            // second parts are "A" and "". The list is serialized by
            // JsonHelper.SerializeToHtmlAttribute into the data-sentencevalues attribute.
            if (tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowTrCompaniesMessageRecipientsRowTdCompaniesMessageRecipientsCellSpnCompaniesMessageRecipientsCompanyNameElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapperTranslate0) {
                List<Object> valuesSplitted0 = new List<Object>();
                foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in valueWrapperTranslate0.Values) {
                    valuesSplitted0.Add(new g<string, string>(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                }
                tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowTrCompaniesMessageRecipientsRowTdCompaniesMessageRecipientsCellSpnCompaniesMessageRecipientsCompanyNameElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(valuesSplitted0);
            }

            // The company-name node gets an identifier only when the item has a value and
            // CompanyName is non-null and enabled. Otherwise the node keeps its NodeId while the
            // span is still returned.
            if ((item.HasValue && (item.Value.CompanyName is not null)) && (item.Value.CompanyName.IsEnabled)) {
                var tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowTrCompaniesMessageRecipientsRowTdCompaniesMessageRecipientsCellSpnCompaniesMessageRecipientsCompanyNameElementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CompanyName);
                // The Name uses the same format and row index as the span's Id, so node and span
                // share one id string per row.
                tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowTrCompaniesMessageRecipientsRowTdCompaniesMessageRecipientsCellSpnCompaniesMessageRecipientsCompanyNameElementNodeId.Name = String.Format("tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_{0}_tdCompaniesMessageRecipientsCell_spnCompaniesMessageRecipientsCompanyName", rowIdxCompaniesMessageRecipientsRepeater);
                item.Value.CompanyName.NodeId = tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowTrCompaniesMessageRecipientsRowTdCompaniesMessageRecipientsCellSpnCompaniesMessageRecipientsCompanyNameElementNodeId;
            }

            // Returns the new span to the cell initializer, which adds it to the cell's children.
            return tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeaterItemRowTrCompaniesMessageRecipientsRowTdCompaniesMessageRecipientsCellSpnCompaniesMessageRecipientsCompanyNameElement;
        }
        /// <summary>
        /// Creates the "None selected." span once and reuses it while _spnNoneSelected1Gen is
        /// non-null. A single StringValueWrapper instance serves as HelpText, Title and Text, and
        /// the constructor also receives a key string. ParentElement copies
        /// _fdsSelectedRecipientsFieldSet1P2Gen at this moment.
        /// </summary>
        public virtual void InitializeNoneSelected1GenElement() {
            if (_spnNoneSelected1Gen is null) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper noneSelectedText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("None selected.");
                // IsVisible is a DelegateValueWrapper, so the count test runs when visibility is
                // read. The span is visible only while CompaniesMessageRecipients has zero child
                // nodes; with one recipient the test is false.
                _spnNoneSelected1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.SelectRecipientsForDocuments.spnNoneSelected1Gen") {
                        Controller = this,
                        Id = "spnNoneSelected1Gen",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CompaniesMessageRecipients.Value.ChildNodesCount == 0),
                        ParentElement = _fdsSelectedRecipientsFieldSet1P2Gen,
                        HelpText = noneSelectedText,
                        Title = noneSelectedText,
                        Text = noneSelectedText
                    };
                // Same conversion to data-sentencevalues as for the company-name span. Here it
                // runs only when the Text assigned above is a StringFormatValueWrapper.
                if (_spnNoneSelected1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapperTranslate1) {
                    List<Object> valuesSplitted1 = new List<Object>();
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in valueWrapperTranslate1.Values) {
                        valuesSplitted1.Add(new g<string, string>(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                    }
                    _spnNoneSelected1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(valuesSplitted1);
                }

            }
        }
        /// <summary>
        /// Creates the line-break element once and reuses it while its field is non-null. It has no
        /// children, and its ParentElement copies the selected-recipients cell field as it is at
        /// this moment.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSelectedRecipientsRowSelectedRecipientsSelectedCellBreakLineElement() {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCellBrkBreakLine is null) {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCellBrkBreakLine = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null) {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSelectedRecipientsRow_tdSelectedRecipientsSelectedCell_brkBreakLine",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell
                    };

            }
        }

        
        /// <summary>
        /// Creates the second row of the main table once, gives it a fresh cell collection and
        /// fills that with one cell. ParentElement copies
        /// _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable at this moment.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element() {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 is null) {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
                    };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is assigned before this call because the cell initializer copies
                // it as the cell's ParentElement. Running the cell initializer first would leave
                // the cell without its parent.
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element();
                // The field is added after its initializer has run. If the cell already existed,
                // its null check skips creation and the existing cell is added to this new row.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1);
            }
        }
        /// <summary>
        /// Creates the second row's single cell once, with the row field as parent, and gives it a
        /// fresh child collection.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element() {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 is null) {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2
                    };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The grid initializer runs before the Add, so the cell receives whatever
                // _grdCompaniesMatchingResults holds once that call returns.
                this.InitializeCompaniesMatchingResultsElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements.Add(_grdCompaniesMatchingResults);
            }
        }
        #endregion
    }
}
