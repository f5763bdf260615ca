/*
 * Builds, on demand, part of a contract notice view's element tree: a compliance-investment label
 * and validation cell, plus a percentage row whose cells hold a radio button inside a fixed-width
 * div. Each Initialize method creates its element only when the backing field is still null,
 * stores it there, and then initializes and attaches its own children, so a call builds the whole
 * subtree once and later calls change nothing. Children take their ParentElement from the parent's
 * field at creation time, so a parent must be stored before its children are built. The percentage
 * row's visibility is a delegate over the model's financial settings.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {
        
        /// <summary>
        /// Row whose cells are attached by code outside this file; the validation cell below names
        /// it as its parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceInvestmentRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestmentFieldCell;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblComplianceInvestmentLabel;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceInvestmentRowTdCell3;
        
        /// <summary>
        /// Row built by InitializeComplianceInvestPercentageRowElement. It holds six cells, in the
        /// order they are added there.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceInvestPercentageRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceInvestPercentageRowTdEmptyCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestPercentageRBCell;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv;
        
        /// <summary>
        /// Innermost element of the chain row, radio-button cell, 160px div, radio button. Its
        /// initializer is called from the div's initializer.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestPercentageFieldCell;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestStartDateLabelCell;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestStartDateFieldCell;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceInvestPercentageRowTdCell3;
        
        /// <summary>
        /// HelpText, Title and Text all share one wrapper, so they show the same sentence.
        /// ParentElement is read from _tdComplianceInvestmentFieldCell when the label is created,
        /// so it is null unless that cell was initialized first.
        /// </summary>
        public virtual void InitializeComplianceInvestmentLabelElement() {
            if ((this._lblComplianceInvestmentLabel == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentencevaluesexpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Good use and right investment of the advance payment");
                ContractNoticeViewControllerGenerated thisController = this;
                this._lblComplianceInvestmentLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceInvestmentLabel"){Controller=this, Id="lblComplianceInvestmentLabel", ParentElement=this._tdComplianceInvestmentFieldCell, HelpText= sentencevaluesexpression, Title= sentencevaluesexpression, Text= sentencevaluesexpression};
                // This runs only when the Text wrapper is a StringFormatValueWrapper. Each of its
                // values becomes one entry in the data-sentencevalues HTML attribute.
                if ((this._lblComplianceInvestmentLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> tempSentenceValuesList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpcast = (this._lblComplianceInvestmentLabel.Text  as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentSentenceValue in tmpcast.Values) {
                        // Each entry has an empty Key, and a value that has no content is written
                        // as an empty string. For example, values "A" and one without a value
                        // serialize as two entries, "A" and "".
                        tempSentenceValuesList.Add(new { Key = string.Empty, Value = (currentSentenceValue.HasValue ? currentSentenceValue.Value : string.Empty) });
                    }
                    this._lblComplianceInvestmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(tempSentenceValuesList);
                }
            }
        }
        
        /// <summary>
        /// Adds a cell with the "Validation" CSS class to _trComplianceInvestmentRow. The parent
        /// reference is whatever that field holds at this moment.
        /// </summary>
        public virtual void InitializeComplianceInvestmentRowCell3Element() {
            if ((this._trComplianceInvestmentRowTdCell3 == null)) {
                ContractNoticeViewControllerGenerated thisController = this;
                this._trComplianceInvestmentRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller=this, Id="trComplianceInvestmentRow_tdCell3", CssClass="Validation", ParentElement=this._trComplianceInvestmentRow};
            }
        }
        
        /// <summary>
        /// Creates the row and then its six cells. The row field is assigned before any cell
        /// initializer runs, so each cell's ParentElement refers to this row rather than null.
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageRowElement() {
            if ((this._trComplianceInvestPercentageRow == null)) {
                ContractNoticeViewControllerGenerated thisController = this;
                // IsVisible is a delegate, so visibility is worked out from the model when it is
                // read, not when the row is built.
                this._trComplianceInvestPercentageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){Controller=this, Id="trComplianceInvestPercentageRow", IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate () {
                            // The row is visible only when Warranties, Compliance and
                            // ComplianceInvestment each have a value and are true, and
                            // WarrantiesByLotsGroupsStages is unset or false. For example, true,
                            // true, true with the last flag unset gives true, but setting it to
                            // true gives false. Compliance set to false gives false at once.
                            if (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value) {
                                if (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value) {
                                    if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value) {
                                        // When WarrantiesByLotsGroupsStages has no value, the
                                        // result defaults to visible.
                                        return (this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true);
                                    }
                                }
                            }
                            return false;
                        }), ParentElement=this._tblFinancialSettingsTable};
                // The cells collection is created here, and cells render in the order they are
                // added: empty label cell, radio-button cell, percentage field, start-date label,
                // start-date field, third cell.
                this._trComplianceInvestPercentageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeComplianceInvestPercentageRowEmptyCell1Element();
                this._trComplianceInvestPercentageRow.Cells.Add(this._trComplianceInvestPercentageRowTdEmptyCell1);
                this.InitializeComplianceInvestPercentageRBCellElement();
                this._trComplianceInvestPercentageRow.Cells.Add(this._tdComplianceInvestPercentageRBCell);
                this.InitializeComplianceInvestPercentageFieldCellElement();
                this._trComplianceInvestPercentageRow.Cells.Add(this._tdComplianceInvestPercentageFieldCell);
                this.InitializeComplianceInvestStartDateLabelCellElement();
                this._trComplianceInvestPercentageRow.Cells.Add(this._tdComplianceInvestStartDateLabelCell);
                this.InitializeComplianceInvestStartDateFieldCellElement();
                this._trComplianceInvestPercentageRow.Cells.Add(this._tdComplianceInvestStartDateFieldCell);
                this.InitializeComplianceInvestPercentageRowCell3Element();
                this._trComplianceInvestPercentageRow.Cells.Add(this._trComplianceInvestPercentageRowTdCell3);
            }
        }
        
        /// <summary>
        /// Placeholder cell with the "Label" CSS class and no children. It fills the label column
        /// of the percentage row.
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageRowEmptyCell1Element() {
            if ((this._trComplianceInvestPercentageRowTdEmptyCell1 == null)) {
                ContractNoticeViewControllerGenerated thisController = this;
                this._trComplianceInvestPercentageRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller=this, Id="trComplianceInvestPercentageRow_tdEmptyCell1", CssClass="Label", ParentElement=this._trComplianceInvestPercentageRow};
            }
        }
        
        /// <summary>
        /// The ChildElements collection is created before the div initializer runs, and the div is
        /// added after it returns. The div's ParentElement therefore already refers to this cell.
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageRBCellElement() {
            if ((this._tdComplianceInvestPercentageRBCell == null)) {
                ContractNoticeViewControllerGenerated thisController = this;
                this._tdComplianceInvestPercentageRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller=this, Id="tdComplianceInvestPercentageRBCell", ParentElement=this._trComplianceInvestPercentageRow};
                this._tdComplianceInvestPercentageRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceInvestPercentageRBCellComplianceInvestPercentageRBDivElement();
                this._tdComplianceInvestPercentageRBCell.ChildElements.Add(this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv);
            }
        }
        
        /// <summary>
        /// The 160px width is a System.Web.UI.WebControls.Unit on the div that wraps the radio
        /// button. The div field is assigned before the radio-button initializer is called, so the
        /// radio button can take the div as its parent.
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageRBCellComplianceInvestPercentageRBDivElement() {
            if ((this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv == null)) {
                ContractNoticeViewControllerGenerated thisController = this;
                this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null){Controller=this, Id="tdComplianceInvestPercentageRBCell_divComplianceInvestPercentageRBDiv", Width=new System.Web.UI.WebControls.Unit("160px"), ParentElement=this._tdComplianceInvestPercentageRBCell};
                this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceInvestPercentageRBCellComplianceInvestPercentageRBDivComplianceInvestPercentageRBElement();
                // If the radio-button initializer leaves its field null, null is added to
                // ChildElements.
                this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv.ChildElements.Add(this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB);
            }
        }
    }
}
