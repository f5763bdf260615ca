/*
 * Lazily builds one branch of the controller's view-element tree: a table cell holding a nested
 * table whose two rows each contain one cell, and each of those cells holds one text span. Every
 * initializer checks its own backing field for null, creates the element, sets Controller, Id and
 * ParentElement, stores it in that field, then calls its child's initializer and adds the child's
 * field to its own collection. A child reads its parent's field to get ParentElement, so the
 * parent must store itself before calling down, which is why building starts from the outermost
 * initializer. The last method builds a separate row under a higher-level table in the same way.
 */
using System.Collections.Generic;
using System.Drawing.Design;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Utils;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class CancelProcedureRequestAfterPublishControllerGenerated : BusinessLineControllerBase<CancelProcedureRequestAfterPublishModel> {

        /// <summary>
        /// Creates the outer cell and fills it with the nested table; it is the entry point for
        /// everything else in this branch.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1ec1Row1ec1Row1Cell2Element() {
            // The null guard makes the call idempotent: a second call finds the field set and
            // returns without creating or re-adding anything, so the tree never gets duplicate
            // children.
            if (this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2 == null) {
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTableCell cell = new MVCViewTableCell(null);
                cell.Controller = this;
                cell.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow6_tdRow6Cell1_tblec_trecRow1_tdecRow1Cell1_tblec1_trec1Row1_tdec1Row1Cell2";
                // The parent row comes from its field as it stands now; if that row has not been
                // initialized yet, this cell's ParentElement is left null and is not corrected
                // later.
                cell.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1;
                // The field is assigned before the child initializer runs because the nested table
                // copies this field into its own ParentElement.
                controller._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2 = cell;
                // The child collection is created fresh here; anything added to it before this
                // point would be lost, so children are only added after this line.
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the nested table was already built by an earlier direct call, this call does
                // nothing and the existing table is added as is, keeping whatever ParentElement it
                // got then.
                InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1ec1Row1ec1Row1Cell2ec2Element();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2);
            }
        }

        /// <summary>
        /// Builds the nested table and its two rows, in order, so Row1 always comes before Row2 in
        /// ChildElements.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1ec1Row1ec1Row1Cell2ec2Element() {
            if (this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2 == null) {
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTable table = new MVCViewTable(null);
                table.Controller = this;
                table.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow6_tdRow6Cell1_tblec_trecRow1_tdecRow1Cell1_tblec1_trec1Row1_tdec1Row1Cell2_tblec2";
                // The parent is the cell from the previous initializer, which is already stored
                // when that initializer calls in here.
                table.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2;
                controller._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2 = table;
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row is built and then added right away; swapping the two build-and-add
                // pairs would swap the rows' order in the rendered table.
                InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1ec1Row1ec1Row1Cell2ec2ec2Row1Element();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row1);
                InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1ec1Row1ec1Row1Cell2ec2ec2Row2Element();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row2);
            }
        }

        /// <summary>
        /// Builds the first row of the nested table with a single cell, which in turn holds the
        /// External Comments span.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1ec1Row1ec1Row1Cell2ec2ec2Row1Element() {
            if (this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row1 == null) {
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTableRow row = new MVCViewTableRow(null);
                row.Controller = this;
                row.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow6_tdRow6Cell1_tblec_trecRow1_tdecRow1Cell1_tblec1_trec1Row1_tdec1Row1Cell2_tblec2_trec2Row1";
                row.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2;
                controller._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row1 = row;
                // Rows hold their cells in a Cells collection rather than ChildElements, so a
                // row's children must be added here and not to ChildElements.
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row1.Cells = new MVCViewTableCellCollection();
                // The cell reads this row's field for its parent, which is why the row field was
                // assigned on the line above the collection setup.
                InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1ec1Row1ec1Row1Cell2ec2ec2Row1ec2Row1Cell1Element();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row1.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row1Tdec2Row1Cell1);
            }
        }

        /// <summary>
        /// Builds the only cell of the first row and places the External Comments span inside it.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1ec1Row1ec1Row1Cell2ec2ec2Row1ec2Row1Cell1Element() {
            if (this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row1Tdec2Row1Cell1 == null) {
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTableCell cell = new MVCViewTableCell(null);
                cell.Controller = this;
                cell.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow6_tdRow6Cell1_tblec_trecRow1_tdecRow1Cell1_tblec1_trec1Row1_tdec1Row1Cell2_tblec2_trec2Row1_tdec2Row1Cell1";
                cell.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row1;
                controller._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row1Tdec2Row1Cell1 = cell;
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row1Tdec2Row1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer looks up this cell's field to set its ParentElement, so the
                // cell is stored first.
                InitializeExternalCommentsGenElement();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row1Tdec2Row1Cell1.ChildElements.Add(this._spnExternalCommentsGen);
            }
        }

        /// <summary>
        /// Creates the span labelled External Comments with its display text and bold-italic style
        /// class, and adds sentence-value data when its text is a format wrapper.
        /// </summary>
        public virtual void InitializeExternalCommentsGenElement() {
            if (this._spnExternalCommentsGen == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                StringValueWrapper text = new StringValueWrapper("External Comments");
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                // The constructor takes a dotted key naming the business line, page and element;
                // its use inside MVCViewSpan is not visible here.
                MVCViewSpan span = new MVCViewSpan("BusinessLine.Tendering.CancelProcedureRequestAfterPublish.spnExternalCommentsGen");
                span.Controller = this;
                span.Id = "spnExternalCommentsGen";
                // Only this span gets a CSS class; the second-row span keeps the default styling.
                span.CssClass = "CancelRequestBoldItalic";
                span.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row1Tdec2Row1Cell1;
                span.HelpText = text;
                span.Title = text;
                span.Text = text;
                controller._spnExternalCommentsGen = span;
                // The data attribute is written only when Text is a StringFormatValueWrapper; for
                // any other wrapper type no data-sentencevalues attribute is added at all.
                if (this._spnExternalCommentsGen.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = (this._spnExternalCommentsGen.Text as StringFormatValueWrapper);
                    // Each value inside the format wrapper becomes one entry, in the same order as
                    // Values, so the client can match entries to placeholders by position.
                    foreach (IValueWrapper<string> current in valueWrapper.Values) {
                        // Every entry has an empty key; a value without HasValue is written as an
                        // empty string, so two values "A" and an unset one give
                        // [{key:"",value:"A"},{key:"",value:""}].
                        sentenceValues.Add(new {
                            key = string.Empty,
                            value = current.HasValue ? current.Value : string.Empty
                        });
                    }
                    // The list is serialized through a helper meant for HTML attributes, and the
                    // result replaces any earlier data-sentencevalues value on the span.
                    this._spnExternalCommentsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the second row of the nested table with one cell that holds the
        /// supplier-visibility notice.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1ec1Row1ec1Row1Cell2ec2ec2Row2Element() {
            if (this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row2 == null) {
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTableRow row = new MVCViewTableRow(null);
                row.Controller = this;
                row.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow6_tdRow6Cell1_tblec_trecRow1_tdecRow1Cell1_tblec1_trec1Row1_tdec1Row1Cell2_tblec2_trec2Row2";
                row.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2;
                controller._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row2 = row;
                // As in the first row, the cell goes into Cells, which must exist before the add
                // below.
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row2.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1ec1Row1ec1Row1Cell2ec2ec2Row2ec2Row2Cell1Element();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row2.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row2Tdec2Row2Cell1);
            }
        }

        /// <summary>
        /// Builds the only cell of the second row and places the notice span inside it.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1ec1Row1ec1Row1Cell2ec2ec2Row2ec2Row2Cell1Element() {
            if (this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row2Tdec2Row2Cell1 == null) {
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTableCell cell = new MVCViewTableCell(null);
                cell.Controller = this;
                cell.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow6_tdRow6Cell1_tblec_trecRow1_tdecRow1Cell1_tblec1_trec1Row1_tdec1Row1Cell2_tblec2_trec2Row2_tdec2Row2Cell1";
                cell.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row2;
                controller._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row2Tdec2Row2Cell1 = cell;
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row2Tdec2Row2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The notice span takes this cell as its parent, so the cell field is set just
                // before this call.
                InitializeTheseCommentsWillOnlyBeVisible1GenElement();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row2Tdec2Row2Cell1.ChildElements.Add(this._spnTheseCommentsWillOnlyBeVisible1Gen);
            }
        }

        /// <summary>
        /// Creates the span holding the notice that the comments are visible only to interested
        /// suppliers, using the same text and sentence-value steps as the External Comments span.
        /// </summary>
        public virtual void InitializeTheseCommentsWillOnlyBeVisible1GenElement() {
            if (this._spnTheseCommentsWillOnlyBeVisible1Gen == null) {
                // As with the first span, this wrapper is reused for help text, title and visible
                // text.
                StringValueWrapper text = new StringValueWrapper("These comments will only be visible to interested suppliers");
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewSpan span = new MVCViewSpan("BusinessLine.Tendering.CancelProcedureRequestAfterPublish.spnTheseCommentsWillOnlyBeVisible1Gen");
                span.Controller = this;
                span.Id = "spnTheseCommentsWillOnlyBeVisible1Gen";
                span.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row2Tdec2Row2Cell1;
                span.HelpText = text;
                span.Title = text;
                span.Text = text;
                controller._spnTheseCommentsWillOnlyBeVisible1Gen = span;
                // Same rule as the first span: the attribute is only added when Text is a
                // StringFormatValueWrapper, with one empty-key entry per value.
                if (this._spnTheseCommentsWillOnlyBeVisible1Gen.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = (this._spnTheseCommentsWillOnlyBeVisible1Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> current in valueWrapper.Values) {
                        sentenceValues.Add(new {
                            key = string.Empty,
                            value = current.HasValue ? current.Value : string.Empty
                        });
                    }
                    // Unset values end up as empty strings in the serialized list, so the list
                    // length always matches the number of values in the wrapper.
                    this._spnTheseCommentsWillOnlyBeVisible1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds a second row of the higher-level table, next to the row that contains the branch
        /// above, with one cell.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow2Element() {
            if (this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow2 == null) {
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTableRow row = new MVCViewTableRow(null);
                row.Controller = this;
                row.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow6_tdRow6Cell1_tblec_trecRow2";
                // The parent here is the higher-level table field, not the nested table, so this
                // row sits one level up from the rows built above.
                row.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1Tblec;
                controller._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow2 = row;
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow2.Cells = new MVCViewTableCellCollection();
                // The row's single cell is built and then added to Cells by reading its field, so
                // the cell initializer must leave that field set.
                InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow2ecRow2Cell1Element();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow2.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow2TdecRow2Cell1);
            }
        }
    }
}
