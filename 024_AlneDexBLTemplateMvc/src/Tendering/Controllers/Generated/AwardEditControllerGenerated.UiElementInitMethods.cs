/*
 * These methods build part of the AwardEdit page's view-element tree on demand: a read-only
 * currency box for the award's integration total balance, the validation cell of the total-balance
 * row, and the integration-state row with its label and field cells. Each method creates its
 * element only while its backing field is null, then sets the controller, id, parent and content,
 * and registers it through AddViewElementInstance under a key. Row and cell methods call their
 * children's initializers and add the resulting fields to their collections, so building a parent
 * builds its children. Parent fields that a method only reads, such as _trTotalBalanceRowTdCell2,
 * must already be assigned for the ParentElement link to be non-null.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Class: AwardEditControllerGenerated
    /// <summary>
    /// Controller generated for AwardEdit page.
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        #region UI Element Init methods
        /// <summary>
        /// Initializes TotalBalanceTextbox instance.
        /// </summary>
        public virtual void InitializeTotalBalanceTextboxElement()
        {
            // The null guard makes repeated calls harmless: once the field is set, a later call
            // neither rebuilds the box nor registers it a second time.
            if(_cbxTotalBalanceTextbox == null)
            {
                // One empty wrapper serves as both HelpText and Title, so the box carries no
                // tooltip text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText101 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _cbxTotalBalanceTextbox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.AwardEdit.cbxTotalBalanceTextbox");
                _cbxTotalBalanceTextbox.Controller = this;
                _cbxTotalBalanceTextbox.Id = "cbxTotalBalanceTextbox";
                _cbxTotalBalanceTextbox.Name = "cbxTotalBalanceTextbox";
                // ValueNode is a delegate that reads the node from Model whenever it is invoked,
                // while Value below is assigned from the node once, at initialization.
                _cbxTotalBalanceTextbox.ValueNode = () => Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance;
                // The box is always disabled, so it only displays the balance.
                _cbxTotalBalanceTextbox.IsEnabled = false;
                _cbxTotalBalanceTextbox.ParentElement = _trTotalBalanceRowTdCell2;
                _cbxTotalBalanceTextbox.HelpText = helpText101;
                _cbxTotalBalanceTextbox.Title = helpText101;
                _cbxTotalBalanceTextbox.Value = Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance;
                // A bound is copied only when the node exists and its bound has a value; otherwise
                // MinValue or MaxValue is left unset by this method.
                if((Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance != null) && (Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance.MinValue != null) && Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance.MinValue.HasValue)
                {
                    _cbxTotalBalanceTextbox.MinValue = Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance.MinValue;
                }
                if((Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance != null) && (Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance.MaxValue != null) && Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance.MaxValue.HasValue)
                {
                    _cbxTotalBalanceTextbox.MaxValue = Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance.MaxValue;
                }
                // These lines, like the ValueNode lines above, read CurrentRequest.Value,
                // MapCurrency.Value and CurrentAward.Value without a HasValue check, so they
                // expect those values to be present when the method runs.
                _cbxTotalBalanceTextbox.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
                _cbxTotalBalanceTextbox.CurrencyCode = Model.MapCurrency.Value.Code;
                // The node is tagged only when the award and its integration are present, the node
                // exists and is enabled; a disabled node gets no NodeId from this method.
                if((Model.CurrentAward.HasValue == true) && (Model.CurrentAward.Value.SIIFIntegration.HasValue == true) && (Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance != null) && (Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance.IsEnabled == true))
                {
                    // The identifier is built from the model node and given the same name as the
                    // box, then stored on the node, so the node carries the box's name.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _CbxTotalBalanceTextbox_NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance);
                    _CbxTotalBalanceTextbox_NodeId.Name = "cbxTotalBalanceTextbox";
                    Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance.NodeId = _CbxTotalBalanceTextbox_NodeId;
                }
                // The registration key "TotalBalanceTextbox" differs from the element Id
                // "cbxTotalBalanceTextbox"; lookups by key must use the former.
                AddViewElementInstance("TotalBalanceTextbox", _cbxTotalBalanceTextbox);
            }
        }
        /// <summary>
        /// Initializes TotalBalanceRowCell3 instance.
        /// </summary>
        public virtual void InitializeTotalBalanceRowCell3Element()
        {
            if(_trTotalBalanceRowTdCell3 == null)
            {
                // This cell has no child collection and no content; it only supplies the
                // "Validation" CSS class for the row's third column.
                _trTotalBalanceRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _trTotalBalanceRowTdCell3.Controller = this;
                _trTotalBalanceRowTdCell3.Id = "trTotalBalanceRow_tdCell3";
                _trTotalBalanceRowTdCell3.CssClass = "Validation";
                _trTotalBalanceRowTdCell3.ParentElement = _trTotalBalanceRow;
                AddViewElementInstance("TotalBalanceRowCell3", _trTotalBalanceRowTdCell3);
            }
        }
        /// <summary>
        /// Initializes SIIFIntegrationStateRow instance.
        /// </summary>
        public virtual void InitializeSIIFIntegrationStateRowElement()
        {
            if(_trSIIFIntegrationStateRow == null)
            {
                // The row field is assigned before any cell initializer runs, so each cell's
                // ParentElement, which reads _trSIIFIntegrationStateRow, receives this new row
                // instead of null.
                _trSIIFIntegrationStateRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _trSIIFIntegrationStateRow.Controller = this;
                _trSIIFIntegrationStateRow.Id = "trSIIFIntegrationStateRow";
                _trSIIFIntegrationStateRow.ParentElement = _fdsBudgetSettingsTblSIIFIntegrationTable;
                // A fresh collection is created for each new row, and the cells are added in the
                // order 1, 2, 3, which is the order they are held in the collection.
                _trSIIFIntegrationStateRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The initializer returns nothing and fills its field, so the Add that follows
                // reads that field; if the cell already existed, the existing instance is added.
                InitializeSIIFIntegrationStateRowCell1Element();
                _trSIIFIntegrationStateRow.Cells.Add(_trSIIFIntegrationStateRowTdCell1);
                InitializeSIIFIntegrationStateRowCell2Element();
                _trSIIFIntegrationStateRow.Cells.Add(_trSIIFIntegrationStateRowTdCell2);
                InitializeSIIFIntegrationStateRowCell3Element();
                _trSIIFIntegrationStateRow.Cells.Add(_trSIIFIntegrationStateRowTdCell3);
                AddViewElementInstance("SIIFIntegrationStateRow", _trSIIFIntegrationStateRow);
            }
        }
        /// <summary>
        /// Initializes SIIFIntegrationStateRowCell1 instance.
        /// </summary>
        public virtual void InitializeSIIFIntegrationStateRowCell1Element()
        {
            if(_trSIIFIntegrationStateRowTdCell1 == null)
            {
                // Assigning the cell field before the label initializer runs gives the label a
                // non-null ParentElement pointing back at this cell.
                _trSIIFIntegrationStateRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _trSIIFIntegrationStateRowTdCell1.Controller = this;
                _trSIIFIntegrationStateRowTdCell1.Id = "trSIIFIntegrationStateRow_tdCell1";
                _trSIIFIntegrationStateRowTdCell1.CssClass = "Label";
                _trSIIFIntegrationStateRowTdCell1.ParentElement = _trSIIFIntegrationStateRow;
                // The child collection must exist before the label is added to it on the next
                // lines.
                _trSIIFIntegrationStateRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeSIIFIntegrationStateLabelElement();
                _trSIIFIntegrationStateRowTdCell1.ChildElements.Add(_lblSIIFIntegrationStateLabel);
                AddViewElementInstance("SIIFIntegrationStateRowCell1", _trSIIFIntegrationStateRowTdCell1);
            }
        }
        /// <summary>
        /// Initializes SIIFIntegrationStateLabel instance.
        /// </summary>
        public virtual void InitializeSIIFIntegrationStateLabelElement()
        {
            if(_lblSIIFIntegrationStateLabel == null)
            {
                // This one wrapper supplies the help text, title and displayed text of the label.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText98 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last SIIF Integration State");
                _lblSIIFIntegrationStateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblSIIFIntegrationStateLabel");
                _lblSIIFIntegrationStateLabel.Controller = this;
                _lblSIIFIntegrationStateLabel.Id = "lblSIIFIntegrationStateLabel";
                _lblSIIFIntegrationStateLabel.ParentElement = _trSIIFIntegrationStateRowTdCell1;
                _lblSIIFIntegrationStateLabel.HelpText = helpText98;
                _lblSIIFIntegrationStateLabel.Title = helpText98;
                _lblSIIFIntegrationStateLabel.Text = helpText98;
                // The attribute is written only when Text is a StringFormatValueWrapper; for any
                // other wrapper type the label gets no data-sentencevalues attribute.
                if (_lblSIIFIntegrationStateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var formatValues = _lblSIIFIntegrationStateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatValues.Values)
                    {
                        // Each format value becomes an object with an empty name; a value without
                        // content becomes an empty string, so values "A" and missing yield two
                        // entries with values "A" and "".
                        sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, one
                    // entry per format value in order.
                    _lblSIIFIntegrationStateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("SIIFIntegrationStateLabel", _lblSIIFIntegrationStateLabel);
            }
        }
        /// <summary>
        /// Initializes SIIFIntegrationStateRowCell2 instance.
        /// </summary>
        public virtual void InitializeSIIFIntegrationStateRowCell2Element()
        {
            if(_trSIIFIntegrationStateRowTdCell2 == null)
            {
                // As with the label cell, the field is set before the child initializer so the
                // value span can point back to this cell as its parent.
                _trSIIFIntegrationStateRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _trSIIFIntegrationStateRowTdCell2.Controller = this;
                _trSIIFIntegrationStateRowTdCell2.Id = "trSIIFIntegrationStateRow_tdCell2";
                _trSIIFIntegrationStateRowTdCell2.CssClass = "Field";
                _trSIIFIntegrationStateRowTdCell2.ParentElement = _trSIIFIntegrationStateRow;
                // The "Field" cell holds only the state value span, added right after it is
                // initialized.
                _trSIIFIntegrationStateRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeSIIFIntegrationStateValueElement();
                _trSIIFIntegrationStateRowTdCell2.ChildElements.Add(_spnSIIFIntegrationStateValue);
                AddViewElementInstance("SIIFIntegrationStateRowCell2", _trSIIFIntegrationStateRowTdCell2);
            }
        }
        #endregion //UI Element Init methods
    }
    #endregion //Class: AwardEditControllerGenerated
}
