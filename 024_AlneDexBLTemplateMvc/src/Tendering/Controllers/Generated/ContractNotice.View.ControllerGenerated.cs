/*
 * Lazily builds view elements for part of the contract notice's financial settings table: a
 * read-only compliance service quality checkbox, a field cell holding its label, a validation
 * cell, and a percentage row that shows or hides itself from the model's financial flags. Each
 * initializer creates its element only while its backing field is null, sets Controller, Id and
 * parent, and stores the element in that field, so repeated calls return early. Container
 * initializers store themselves first and then call their children's initializers, because each
 * child reads the parent's field to set ParentElement. Value and visibility bindings are delegates
 * over Model.CurrentNotice, so they read the model when evaluated, not when built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.AbstractElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {
        
        #region Fields
        
        
        
        
        
        /// <summary>
        /// Label placed inside the quality field cell; it stays null until its initializer runs,
        /// and the field cell adds it to its children right after that call.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblComplianceServiceQualityLabel;
        
        
        
        /// <summary>
        /// Leading empty cell of the percentage row, styled with the Label class; the row adds it
        /// to its Cells before any other cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceServicePercentageRowTdEmptyCell1;
        
        
        
        
        
        #endregion
        
        #region Elements
        
        /// <summary>
        /// The shared empty wrapper used here gives the checkbox a blank help text and title, and
        /// the element is built only once, while the field is still null.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityCBElement() {
            StringValueWrapper emptyText = new StringValueWrapper("");
            if ((this._chkComplianceServiceQualityCB == null)) {
                ContractNoticeViewControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox checkBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("BusinessLine.Tendering.ContractNoticeView.chkComplianceServiceQualityCB");
                @checkBox.Controller = this;
                @checkBox.Id = "chkComplianceServiceQualityCB";
                @checkBox.Name = "chkComplianceServiceQualityCB";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox element = checkBox;
                // The delegate re-reads the model path on each evaluation, so the checkbox follows
                // later changes to ComplianceServiceQuality without being rebuilt.
                element.ValueNode = () => {
                    return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality;
                };
                // The checkbox is always disabled here, so it shows the model value but takes no
                // input through this element.
                @checkBox.IsEnabled = false;
                @checkBox.ParentElement = this._tdComplianceServiceQualityLabelCell;
                @checkBox.HelpText = emptyText;
                @checkBox.Title = emptyText;
                controller._chkComplianceServiceQualityCB = checkBox;
                // The node is tagged only when CurrentNotice and FinancialSettings both have
                // values, ComplianceServiceQuality is non-null and its IsEnabled is true;
                // otherwise its NodeId is left unchanged.
                if (this.Model.CurrentNotice.HasValue) {
                    if (this.Model.CurrentNotice.Value.FinancialSettings.HasValue) {
                        if ((this._chkComplianceServiceQualityCB != null)) {
                            if ((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality != null)) {
                                if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.IsEnabled) {
                                    // The identifier wraps the model node and carries the
                                    // checkbox's Id as its name, which links that model node to
                                    // this element.
                                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality);
                                    nodeIdentifier.Name = "chkComplianceServiceQualityCB";
                                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.NodeId = nodeIdentifier;
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cell spans four columns and uses the Field CSS class; its field is assigned before
        /// the label is initialized so the label can take this cell as its parent.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityFieldCellElement() {
            if ((this._tdComplianceServiceQualityFieldCell == null)) {
                ContractNoticeViewControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                @cell.Controller = this;
                @cell.Id = "tdComplianceServiceQualityFieldCell";
                @cell.CssClass = "Field";
                @cell.ParentElement = this._trComplianceServiceQualityRow;
                @cell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = cell;
                controller._tdComplianceServiceQualityFieldCell = element;
                // A fresh child collection is created here, so the label added below is its only
                // child when the cell is first built.
                this._tdComplianceServiceQualityFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceServiceQualityLabelElement();
                this._tdComplianceServiceQualityFieldCell.ChildElements.Add(this._lblComplianceServiceQualityLabel);
                this._tdComplianceServiceQualityFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
            }
        }
        
        /// <summary>
        /// The same wrapper supplies the label's text, title and help text, so all three show the
        /// same string.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityLabelElement() {
            StringValueWrapper labelText = new StringValueWrapper("Quality of Service");
            if ((this._lblComplianceServiceQualityLabel == null)) {
                ContractNoticeViewControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceServiceQualityLabel");
                @label.Controller = this;
                @label.Id = "lblComplianceServiceQualityLabel";
                @label.ParentElement = this._tdComplianceServiceQualityFieldCell;
                @label.HelpText = labelText;
                @label.Title = labelText;
                @label.Text = labelText;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel element = label;
                controller._lblComplianceServiceQualityLabel = element;
                // This branch runs only if Text is a StringFormatValueWrapper; its format values
                // are then exported for client-side use.
                if ((this._lblComplianceServiceQualityLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues;
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper;
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper;
                    int index;
                    sentenceValues = new System.Collections.Generic.List<object>();
                    formatWrapper = (this._lblComplianceServiceQualityLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    index = default(int);
                    // Each value becomes a pair with an empty key, and a wrapper with no value
                    // yields an empty string; for example values "A" and an unset one give [("",
                    // "A"), ("", "")].
                    for (; (index < formatWrapper.Values.Count); index = (index + 1)) {
                        valueWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(formatWrapper.Values[index]));
                        sentenceValues.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract<string, string>(string.Empty, ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(valueWrapper)).HasValue ? valueWrapper.Value : string.Empty));
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute of the
                    // label.
                    this._lblComplianceServiceQualityLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Validation-styled cell at the end of the quality row; it gets no child elements here.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityRowCell3Element() {
            if ((this._trComplianceServiceQualityRowTdCell3 == null)) {
                ContractNoticeViewControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                @cell.Controller = this;
                @cell.Id = "trComplianceServiceQualityRow_tdCell3";
                @cell.CssClass = "Validation";
                @cell.ParentElement = this._trComplianceServiceQualityRow;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = cell;
                controller._trComplianceServiceQualityRowTdCell3 = element;
            }
        }
        
        /// <summary>
        /// Builds the percentage row under the financial settings table and stores it before adding
        /// its cells, so each cell initializer can read the row as its parent.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRowElement() {
            if ((this._trComplianceServicePercentageRow == null)) {
                ContractNoticeViewControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                @row.Controller = this;
                @row.Id = "trComplianceServicePercentageRow";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = row;
                // Visibility is recomputed on each read: the row is visible only when Warranties,
                // Compliance and ComplianceServiceQuality all have a value and are true, and then
                // WarrantiesByLotsGroupsStages is not true.
                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                    if (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue) {
                        if (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null) {
                            if (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value) {
                                if (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue) {
                                    if (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null) {
                                        if (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value) {
                                            if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue) {
                                                if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality != null) {
                                                    if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value) {
                                                        // With the three flags true, an unset
                                                        // WarrantiesByLotsGroupsStages shows the row, a true
                                                        // value hides it and a false value shows it; for
                                                        // example true, true, true and unset gives true.
                                                        if (this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue) {
                                                            return !this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value;
                                                        }
                                                        else {
                                                            return true;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Any of the three flags being unset, null or false falls through to here; for
                    // example Compliance false hides the row whatever the other flags are.
                    return false;
                });
                @row.ParentElement = this._tblFinancialSettingsTable;
                controller._trComplianceServicePercentageRow = element;
                // A new Cells collection is created, and the six cells are added in the order
                // their initializers run, so swapping a pair of calls changes the cell order.
                this._trComplianceServicePercentageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeComplianceServicePercentageRowEmptyCell1Element();
                this._trComplianceServicePercentageRow.Cells.Add(this._trComplianceServicePercentageRowTdEmptyCell1);
                this.InitializeComplianceServicePercentageRBCellElement();
                this._trComplianceServicePercentageRow.Cells.Add(this._tdComplianceServicePercentageRBCell);
                this.InitializeComplianceServicePercentageFieldCellElement();
                this._trComplianceServicePercentageRow.Cells.Add(this._tdComplianceServicePercentageFieldCell);
                this.InitializeComplianceServiceStartDateLabelCellElement();
                this._trComplianceServicePercentageRow.Cells.Add(this._tdComplianceServiceStartDateLabelCell);
                this.InitializeComplianceServiceStartDateFieldCellElement();
                this._trComplianceServicePercentageRow.Cells.Add(this._tdComplianceServiceStartDateFieldCell);
                this.InitializeComplianceServicePercentageRowCell3Element();
                this._trComplianceServicePercentageRow.Cells.Add(this._trComplianceServicePercentageRowTdCell3);
            }
        }
        
        /// <summary>
        /// Only sets Id, Label CSS class and parent, and adds no content, so the cell is empty.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageRowEmptyCell1Element() {
            if ((this._trComplianceServicePercentageRowTdEmptyCell1 == null)) {
                ContractNoticeViewControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                @cell.Controller = this;
                @cell.Id = "trComplianceServicePercentageRow_tdEmptyCell1";
                @cell.CssClass = "Label";
                @cell.ParentElement = this._trComplianceServicePercentageRow;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = cell;
                controller._trComplianceServicePercentageRowTdEmptyCell1 = element;
            }
        }
        #endregion
    }
}
