/*
 * Builds the editable grid of certificate validation rules for the recognized-certificate edit
 * screen, bound to the current certificate's rule collection. InitializeRulesElement creates the
 * grid once, adds six header columns and installs a row creator that the collection-based rows
 * creator calls for each rule item. Each row gets a selection cell (a checkbox plus a hidden field
 * with the rule Id) and five value cells whose contents come from per-column initializer methods.
 * The field-name initializer builds a span per row and links the rule's Name node back to that
 * span through a node identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
    {
        /// <summary>
        /// Lazily builds _grdRules and its row factory; it does nothing on later calls once the
        /// grid exists, so changes to the model after the first call do not rebuild headers or the
        /// row creator.
        /// </summary>
        public virtual void InitializeRulesElement()
        {
            #region Initialization for "grdRules" element
            // The guard makes initialization idempotent; a second call keeps the existing grid
            // instance instead of replacing it, which preserves any state already attached to it.
            if (_grdRules == null)
            {
                // A single empty wrapper is shared for the grid's help text and title, so neither
                // shows text.
                var emptyString = new StringValueWrapper(string.Empty);

                // The grid reads its data lazily through the ValueNode lambda, is nested under the
                // fourth-row table cell, and allows selecting several rows at once.
                _grdRules = new MVCViewGrid("Community.Certificatekb.RecognizedCertificateEdit.grdRules")
                {
                    // Controller
                    Controller = this,

                    // Identifier
                    Id = "grdRules",

                    // IValueNode
                    ValueNode = () => Model.CurrentRecognizedCertificate.Value.CertificateValidationRules,

                    // Parent element
                    ParentElement = _divDataRulesDivTblDataRulesTableTrRow4TdCell1,
                    HelpText = emptyString,
                    Title = emptyString,

                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
                };
                // Selection column header: no caption, sorting disabled, fixed at 5% of the table
                // width.
                var colHeaderCheck = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = "grdRules_thCheck",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new Unit("5%")
                };
                _grdRules.HeaderColumns.Add(colHeaderCheck);
                // Headers are added in the same order as the row cells built below, and each
                // header Id equals the HeaderId of the matching cell.
                var colHeaderFieldNameCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateEdit.tdFieldNameColP2Gen@")
                {
                    Id = "grdRules_thFieldNameCol",
                    Text = new StringValueWrapper("Field Name"),
                    DisplayOrderBy = false
                };
                _grdRules.HeaderColumns.Add(colHeaderFieldNameCol);
                var colHeaderExpressionRuleCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateEdit.tdExpressionRuleColP2Gen@")
                {
                    Id = "grdRules_thExpressionRuleCol",
                    Text = new StringValueWrapper("Expression Rule"),
                    DisplayOrderBy = false
                };
                _grdRules.HeaderColumns.Add(colHeaderExpressionRuleCol);
                var colHeaderExpressionRuleToGetCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateEdit.tdExpressionRuleToGetColP2Gen@")
                {
                    Id = "grdRules_thExpressionRuleToGetCol",
                    Text = new StringValueWrapper("Get Expression"),
                    DisplayOrderBy = false
                };
                _grdRules.HeaderColumns.Add(colHeaderExpressionRuleToGetCol);
                var colHeaderExpressionRuleToGetGroupCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateEdit.tdExpressionRuleToGetGroup@")
                {
                    Id = "grdRules_thExpressionRuleToGetGroupCol",
                    Text = new StringValueWrapper("Get Expression Group"),
                    DisplayOrderBy = false
                };
                _grdRules.HeaderColumns.Add(colHeaderExpressionRuleToGetGroupCol);
                var colHeaderExpressionRuleToValidateCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateEdit.tdExpressionRuleToValidateColP2Gen@")
                {
                    Id = "grdRules_thExpressionRuleToValidateCol",
                    Text = new StringValueWrapper("Validation Expression"),
                    DisplayOrderBy = false
                };
                _grdRules.HeaderColumns.Add(colHeaderExpressionRuleToValidateCol);

                // Declared before assignment and filled in the next statement; the lambda receives
                // the zero-based row index and the rule item for that row.
                MVCViewGridRowCreator<CertificateValidationRulesModelValueNode> rowCreator = default;

                rowCreator = new MVCViewGridRowCreator<CertificateValidationRulesModelValueNode>((rowIdxRules, item) =>
                {
                    // Every row is attached to _grdRules and its index, with this controller as
                    // owner.
                    var result = new MVCViewGridRow(_grdRules, rowIdxRules, null)
                        {
                            Controller = this
                        };

                    // The row takes the grid's visibility at the moment the row is created, so
                    // hiding the grid later does not update rows already built.
                    result.IsVisible = this._grdRules.IsVisible;

                    #region Column of check

                    // Selection cell, linked to the checkbox header through HeaderId and styled as
                    // a selection cell.
                    var tdCheck = new MVCViewGridColumn(result)
                    {
                        Id = "grdRules_tdCheck",
                        HeaderId = "grdRules_thCheck",
                        CssClass = "GridSelectionCell"
                    };

                    result.Columns.Add(tdCheck);
                    // The Id includes the row index so each checkbox is unique (row 3 gives
                    // "grdRules_chkCheck_3"), while Name is shared by all rows. It starts checked
                    // only when Model.FieldsId has a value and one of its entries equals this
                    // rule's Id; for example, entries 3 and 7 check the row whose rule Id is 7 and
                    // leave the others unchecked.
                    var chkCheck = new MVCViewCheckBox(null)
                    {
                        Id = string.Format("grdRules_chkCheck_{0}", rowIdxRules),
                        IsVisible = BooleanValueWrapper.TRUE, // Initialize to start value
                        Name = "grdRules_chkCheck",
                        IsChecked = this.Model.FieldsId.HasValue && this.Model.FieldsId.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value))
                    };

                    chkCheck.Controller = this;

                    tdCheck.Elements.Add(chkCheck);
                    // The hidden field carries the rule Id beside the checkbox, so each selected
                    // row can be matched back to its rule; its Name is also shared across rows.
                    var hdfRowValue = new MVCViewHidden(null)
                    {
                        Id = string.Format("grdRules_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxRules),
                        Name = "grdRules_hdfRowValue",
                        Value = item.Value.Id
                    };

                    hdfRowValue.Controller = this;

                    tdCheck.Elements.Add(hdfRowValue);

                    #endregion

                    #region Column of fieldNameCol

                    // Each value cell follows the same pattern: create the cell, add it to the
                    // row, then ask a column-specific initializer for the content, passing the
                    // cell as parent and the row index so element ids stay unique.
                    var tdFieldNameCol = new MVCViewGridColumn(result)
                    {
                        Id = "grdRulestd_thFieldNameCol",
                        HeaderId = "grdRules_thFieldNameCol"
                    };

                    result.Columns.Add(tdFieldNameCol);

                    // Builds the span showing the rule's field name; see
                    // InitializeFieldNameColP2GenFieldNameColValueElement below.
                    var fieldNameColValueElement = InitializeFieldNameColP2GenFieldNameColValueElement(tdFieldNameCol, item, rowIdxRules);

                    tdFieldNameCol.Elements.Add(fieldNameColValueElement);

                    #endregion

                    #region Column of expressionRuleCol

                    var tdExpressionRuleCol = new MVCViewGridColumn(result)
                    {
                        Id = "grdRulestd_thExpressionRuleCol",
                        HeaderId = "grdRules_thExpressionRuleCol"
                    };

                    result.Columns.Add(tdExpressionRuleCol);

                    var expressionRuleColValueElement = InitializeExpressionRuleColP2GenExpressionRuleColValueElement(tdExpressionRuleCol, item, rowIdxRules);

                    tdExpressionRuleCol.Elements.Add(expressionRuleColValueElement);

                    #endregion

                    #region Column of expressionRuleToGetCol

                    var tdExpressionRuleToGetCol = new MVCViewGridColumn(result)
                    {
                        Id = "grdRulestd_thExpressionRuleToGetCol",
                        HeaderId = "grdRules_thExpressionRuleToGetCol"
                    };

                    result.Columns.Add(tdExpressionRuleToGetCol);

                    var expressionRuleToGetColValueElement = InitializeExpressionRuleToGetColP2GenExpressionRuleToGetColValueElement(tdExpressionRuleToGetCol, item, rowIdxRules);

                    tdExpressionRuleToGetCol.Elements.Add(expressionRuleToGetColValueElement);

                    #endregion

                    #region Column of expressionRuleToGetGroupCol

                    var tdExpressionRuleToGetGroupCol = new MVCViewGridColumn(result)
                    {
                        Id = "grdRulestd_thExpressionRuleToGetGroupCol",
                        HeaderId = "grdRules_thExpressionRuleToGetGroupCol"
                    };

                    result.Columns.Add(tdExpressionRuleToGetGroupCol);

                    var expressionRuleToGetGroupColValueElement = InitializeExpressionRuleToGetGroupExpressionRuleToGetGroupColValueElement(tdExpressionRuleToGetGroupCol, item, rowIdxRules);

                    tdExpressionRuleToGetGroupCol.Elements.Add(expressionRuleToGetGroupColValueElement);

                    #endregion

                    #region Column of expressionRuleToValidateCol

                    var tdExpressionRuleToValidateCol = new MVCViewGridColumn(result)
                    {
                        Id = "grdRulestd_thExpressionRuleToValidateCol",
                        HeaderId = "grdRules_thExpressionRuleToValidateCol"
                    };

                    result.Columns.Add(tdExpressionRuleToValidateCol);

                    var expressionRuleToValidateColValueElement = InitializeExpressionRuleToValidateColP2GenExpressionRuleToValidateColValueElement(tdExpressionRuleToValidateCol, item, rowIdxRules);

                    tdExpressionRuleToValidateCol.Elements.Add(expressionRuleToValidateColValueElement);

                    #endregion

                    return result;
                });

                // The collection rows creator walks the rule collection and calls rowCreator for
                // each item to produce the grid's rows.
                this._grdRules.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CertificateValidationRulesModelValueNode, CertificateValidationRulesModel>(Model.CurrentRecognizedCertificate.Value.CertificateValidationRules, rowCreator);

                // The node identifier is set only when a certificate is present, its rule
                // collection exists and the collection is enabled; otherwise the collection keeps
                // whatever NodeId it had.
                if (this.Model.CurrentRecognizedCertificate.HasValue && this.Model.CurrentRecognizedCertificate.Value.CertificateValidationRules != null && this.Model.CurrentRecognizedCertificate.Value.CertificateValidationRules.IsEnabled)
                {
                    // Names the identifier "grdRules", matching the grid Id, which links the model
                    // collection to this grid element.
                    var gridNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.CertificateValidationRules);
                    gridNodeId.Name = "grdRules";
                    this.Model.CurrentRecognizedCertificate.Value.CertificateValidationRules.NodeId = gridNodeId;
                }
            }

            #endregion
        }
        /// <summary>
        /// Initialize the value element that represents the value for element 'fieldNameCol.'
        /// </summary>
        /// <param name="fieldNameColColumn">Parent element.</param>
        /// <param name="item">The data source item.</param>
        /// <param name="rowIdxRules">The index of the item</param>
        /// <generated>True</generated>
        public virtual MVCViewSpan InitializeFieldNameColP2GenFieldNameColValueElement(MVCViewElement fieldNameColColumn, CertificateValidationRulesModelValueNode item, int rowIdxRules)
        {
            // The span Id includes the row index (row 2 gives
            // "tdFieldNameColP2Gen_spnFieldNameColValue_2"). ValueNode is read through a lambda,
            // but Text is fixed now: the Name wrapper when both the item and its Name have values,
            // otherwise null.
            var result = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdFieldNameColP2Gen_spnFieldNameColValue_{0}", rowIdxRules),
                ValueNode = () => item.Value.Name,

                ParentElement = fieldNameColColumn,

                Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null
            };
            // Only format-style text carries separate values; each one is exported so client code
            // can read them from the element.
            if (result.Text is StringFormatValueWrapper)
            {
                var listOfAttributes = new List<object>();
                var stringFormatValue = result.Text as StringFormatValueWrapper;

                foreach (var val in stringFormatValue.Values)
                {
                    // Each value becomes an entry with empty text and the value, and a missing
                    // value becomes an empty string. For example, values "A" and a missing value
                    // give two entries, with values "A" and "".
                    listOfAttributes.Add(new { text = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                }

                // The entries are serialized into the data-sentencevalues attribute of the span.
                result.Attributes["data-sentencevalues"] = listOfAttributes.SerializeToHtmlAttribute();
            }

            // If not null, then set ViewElementNodeIdentifier
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                // The identifier's Name equals the span Id built above, tying the rule's Name node
                // to this row's span; it is set only when the Name node is enabled.
                var spnName = new MVCViewElementNodeIdentifier(item.Value.Name);
                spnName.Name = string.Format("tdFieldNameColP2Gen_spnFieldNameColValue_{0}", rowIdxRules);
                item.Value.Name.NodeId = spnName;
            }

            // The returned span is added to the field-name cell by the row creator.
            return result;
        }
    }
}
