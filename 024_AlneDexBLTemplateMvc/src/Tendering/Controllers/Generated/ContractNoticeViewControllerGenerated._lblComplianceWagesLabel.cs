/*
 * Lazily builds the view elements for the compliance-wages part of the contract notice view: a
 * disabled checkbox bound to the model's ComplianceWages node, a four-column field cell holding a
 * text label, a validation cell, and a six-cell table row whose visibility is computed from model
 * flags. Each initializer returns at once if its backing field is already set. Otherwise it builds
 * the element in a local, sets controller, id and parent, and stores it in the field. A child
 * reads its parent from that parent's backing field at the moment it is built. The field cell and
 * row initializers therefore store themselves before calling their children's initializers.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using global::System.Web;
    using global::System.Web.Hosting;
    using global::System.Web.Security;
    using global::System.Web.SessionState;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Common.DateAndTime;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    
    
    /// <summary>
    /// Controller for the contract notice view.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {

        #region Field declarations
        
        /// <summary>
        /// Backing field for the label built by InitializeComplianceWagesLabelElement; it is null
        /// until that method runs, and that null check is what limits the build to one run.
        /// </summary>
        protected MVCViewLabel _lblComplianceWagesLabel;

        /// <summary>
        /// View element backer 'trComplianceWagesPercentageRow_tdEmptyCell1'
        /// </summary>
        protected MVCViewTableCell _trComplianceWagesPercentageRowTdEmptyCell1;

        /// <summary>
        /// View element backer 'tdComplianceWagesPercentageRBCell'
        /// </summary>
        protected MVCViewTableCell _tdComplianceWagesPercentageRBCell;

        /// <summary>
        /// View element backer 'tdComplianceWagesStartDateFieldCell'
        /// </summary>
        protected MVCViewTableCell _tdComplianceWagesStartDateFieldCell;

        /// <summary>
        /// View element backer 'trComplianceWagesPercentage_tdCell3'
        /// </summary>
        protected MVCViewTableCell _trComplianceWagesPercentageRowTdCell3;
        
        #endregion
        
        #region View element initializers
        
        /// <summary>
        /// Initializes the view element backer for view element with given identifier
        /// </summary>
        public virtual void InitializeComplianceWagesCBElement() {
            // Runs only on the first call; later calls keep the existing checkbox with its
            // bindings unchanged.
            if ((this._chkComplianceWagesCB == null)) {
                // A single wrapper instance is assigned to both HelpText and Title, so both always
                // read the same value.
                StringValueWrapper title_localization_wrapper = new StringValueWrapper("");
                ContractNoticeViewControllerGenerated thisViewController = this;
                MVCViewCheckBox temp_chkComplianceWagesCB = new MVCViewCheckBox("BusinessLine.Tendering.ContractNoticeView.chkComplianceWagesCB");
                temp_chkComplianceWagesCB.Controller = this;
                temp_chkComplianceWagesCB.Id = "chkComplianceWagesCB";
                temp_chkComplianceWagesCB.Name = "chkComplianceWagesCB";
                // The binding is a lambda, so the model path is read each time the value node is
                // requested, and later changes to Model.CurrentNotice are picked up.
                temp_chkComplianceWagesCB.ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages;
                temp_chkComplianceWagesCB.IsEnabled = false;
                // Takes _tdComplianceWagesLabelCell as it is now; if that cell has not been built
                // yet, ParentElement is null and is not updated later by this method.
                temp_chkComplianceWagesCB.ParentElement = this._tdComplianceWagesLabelCell;
                temp_chkComplianceWagesCB.HelpText = title_localization_wrapper;
                temp_chkComplianceWagesCB.Title = title_localization_wrapper;
                // Stored before the node-id step, so the guard above sees the checkbox on any
                // later call.
                thisViewController._chkComplianceWagesCB = temp_chkComplianceWagesCB;
                // The node id is attached only when CurrentNotice and FinancialSettings both have
                // values, ComplianceWages is non-null and its IsEnabled is true. For example, if
                // FinancialSettings has no value, the && chain stops there, and the model node
                // keeps whatever NodeId it already had.
                if (((this.Model.CurrentNotice.HasValue 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.HasValue 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages != null)))
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.IsEnabled)) {
                    // Wraps the model node in an identifier named after the checkbox, which ties
                    // that model value to this element's name.
                    MVCViewElementNodeIdentifier chkComplianceWagesCBNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages);
                    chkComplianceWagesCBNodeId.Name = "chkComplianceWagesCB";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.NodeId = chkComplianceWagesCBNodeId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the view element backer for view element with given identifier
        /// </summary>
        public virtual void InitializeComplianceWagesFieldCellElement() {
            // Builds the field cell once and builds its label as its only child.
            if ((this._tdComplianceWagesFieldCell == null)) {
                ContractNoticeViewControllerGenerated thisViewController = this;
                MVCViewTableCell temp_tdComplianceWagesFieldCell = new MVCViewTableCell(null);
                temp_tdComplianceWagesFieldCell.Controller = this;
                temp_tdComplianceWagesFieldCell.Id = "tdComplianceWagesFieldCell";
                temp_tdComplianceWagesFieldCell.CssClass = "Field";
                temp_tdComplianceWagesFieldCell.ParentElement = this._trComplianceWagesRow;
                temp_tdComplianceWagesFieldCell.ColumnSpan = new IntValueWrapper(4); //4
                // Stored before the label initializer runs, so the label's ParentElement picks up
                // this cell rather than null.
                thisViewController._tdComplianceWagesFieldCell = temp_tdComplianceWagesFieldCell;
                // A fresh collection is created on this single build, so the cell holds exactly
                // the children added below.
                this._tdComplianceWagesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the label was already built by an earlier direct call, it is not rebuilt
                // here. It keeps the ParentElement it captured at that time but is still added to
                // this cell.
                this.InitializeComplianceWagesLabelElement();
                this._tdComplianceWagesFieldCell.ChildElements.Add(this._lblComplianceWagesLabel);
                this._tdComplianceWagesFieldCell.ColumnSpan = new IntValueWrapper(4); //4
            }
        }
        
        /// <summary>
        /// Initializes the view element backer for view element with given identifier
        /// </summary>
        public virtual void InitializeComplianceWagesLabelElement() {
            // Builds the label once, with a fixed caption.
            if ((this._lblComplianceWagesLabel == null)) {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // caption.
                StringValueWrapper title_localization_wrapper = new StringValueWrapper("Wages payment");
                ContractNoticeViewControllerGenerated thisViewController = this;
                MVCViewLabel temp_lblComplianceWagesLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceWagesLabel");
                temp_lblComplianceWagesLabel.Controller = this;
                temp_lblComplianceWagesLabel.Id = "lblComplianceWagesLabel";
                temp_lblComplianceWagesLabel.ParentElement = this._tdComplianceWagesFieldCell;
                temp_lblComplianceWagesLabel.HelpText = title_localization_wrapper;
                temp_lblComplianceWagesLabel.Title = title_localization_wrapper;
                temp_lblComplianceWagesLabel.Text = title_localization_wrapper;
                thisViewController._lblComplianceWagesLabel = temp_lblComplianceWagesLabel;
                // This branch runs only when the runtime type of Text is StringFormatValueWrapper
                // or derives from it, so whether it runs depends on the wrapper type assigned
                // above.
                if ((this._lblComplianceWagesLabel.Text is StringFormatValueWrapper)) {
                    List<object> uiidTextObjects_temp = new List<object>();
                    StringFormatValueWrapper text_wrappers = (this._lblComplianceWagesLabel.Text as StringFormatValueWrapper);
                    // Adds one anonymous object per value wrapper, in the order of Values, with an
                    // empty uiid and the wrapper's text, or an empty string when it has no value.
                    // For example, values "A" and an unset wrapper give
                    // [{uiid:"",text:"A"},{uiid:"",text:""}].
                    foreach (IValueWrapper<string> text_wrapper in text_wrappers.Values) {
                        uiidTextObjects_temp.Add(new {
                                    uiid = string.Empty,
                                    text = ((text_wrapper.HasValue ? text_wrapper.Value : string.Empty))});
                    }
                    // The serialized list is stored as an HTML attribute, so it is rendered with
                    // the label's markup.
                    this._lblComplianceWagesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(uiidTextObjects_temp);
                }
            }
        }
        
        /// <summary>
        /// Initializes the view element backer for view element with given identifier
        /// </summary>
        public virtual void InitializeComplianceWagesRowCell3Element() {
            // Builds the row's validation cell once; it gets the Validation CSS class and no child
            // elements.
            if ((this._trComplianceWagesRowTdCell3 == null)) {
                ContractNoticeViewControllerGenerated thisViewController = this;
                MVCViewTableCell temp_trComplianceWagesRowTdCell3 = new MVCViewTableCell(null);
                temp_trComplianceWagesRowTdCell3.Controller = this;
                temp_trComplianceWagesRowTdCell3.Id = "trComplianceWagesRow_tdCell3";
                temp_trComplianceWagesRowTdCell3.CssClass = "Validation";
                temp_trComplianceWagesRowTdCell3.ParentElement = this._trComplianceWagesRow;
                thisViewController._trComplianceWagesRowTdCell3 = temp_trComplianceWagesRowTdCell3;
            }
        }
        
        /// <summary>
        /// Initializes the view element backer for view element with given identifier
        /// </summary>
        public virtual void InitializeComplianceWagesPercentageRowElement() {
            // Builds the percentage row once, together with its six cells.
            if ((this._trComplianceWagesPercentageRow == null)) {
                ContractNoticeViewControllerGenerated thisViewController = this;
                MVCViewTableRow temp_trComplianceWagesPercentageRow = new MVCViewTableRow(null);
                temp_trComplianceWagesPercentageRow.Controller = this;
                temp_trComplianceWagesPercentageRow.Id = "trComplianceWagesPercentageRow";
                // The delegate is evaluated each time visibility is read. The row is visible only
                // when Warranties, Compliance and ComplianceWages each have a value that is true,
                // and WarrantiesByLotsGroupsStages is unset or false. For example, with all three
                // true and WarrantiesByLotsGroupsStages true, the row is hidden; with it unset,
                // the row is shown.
                temp_trComplianceWagesPercentageRow.IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue 
                                    && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null) 
                                    && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value) 
                                    && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue 
                                    && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null) 
                                    && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value) 
                                    && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.HasValue 
                                    && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages != null) 
                                    && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.Value.Value 
                                    && (!this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue 
                                    || !this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value))));
                // Parent is whatever _tblFinancialSettingsTable holds now; it is null if the table
                // has not been built yet.
                temp_trComplianceWagesPercentageRow.ParentElement = this._tblFinancialSettingsTable;
                // Stored before the cell initializers run, so each cell's ParentElement captures
                // this row.
                thisViewController._trComplianceWagesPercentageRow = temp_trComplianceWagesPercentageRow;
                // Cells render in the order they are added: the empty label cell, the RB cell, the
                // percentage field, the start-date label, the start-date field, and then the
                // validation cell.
                this._trComplianceWagesPercentageRow.Cells = new MVCViewTableCellCollection();
                this.InitializeComplianceWagesPercentageRowEmptyCell1Element();
                this._trComplianceWagesPercentageRow.Cells.Add(this._trComplianceWagesPercentageRowTdEmptyCell1);
                this.InitializeComplianceWagesPercentageRBCellElement();
                this._trComplianceWagesPercentageRow.Cells.Add(this._tdComplianceWagesPercentageRBCell);
                this.InitializeComplianceWagesPercentageFieldCellElement();
                this._trComplianceWagesPercentageRow.Cells.Add(this._tdComplianceWagesPercentageFieldCell);
                this.InitializeComplianceWagesStartDateLabelCellElement();
                this._trComplianceWagesPercentageRow.Cells.Add(this._tdComplianceWagesStartDateLabelCell);
                this.InitializeComplianceWagesStartDateFieldCellElement();
                this._trComplianceWagesPercentageRow.Cells.Add(this._tdComplianceWagesStartDateFieldCell);
                this.InitializeComplianceWagesPercentageRowCell3Element();
                this._trComplianceWagesPercentageRow.Cells.Add(this._trComplianceWagesPercentageRowTdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the view element backer for view element with given identifier
        /// </summary>
        public virtual void InitializeComplianceWagesPercentageRowEmptyCell1Element() {
            // Builds an empty spacer cell with the Label CSS class; it has no child elements.
            if ((this._trComplianceWagesPercentageRowTdEmptyCell1 == null)) {
                ContractNoticeViewControllerGenerated thisViewController = this;
                MVCViewTableCell temp_trComplianceWagesPercentageRowTdEmptyCell1 = new MVCViewTableCell(null);
                temp_trComplianceWagesPercentageRowTdEmptyCell1.Controller = this;
                temp_trComplianceWagesPercentageRowTdEmptyCell1.Id = "trComplianceWagesPercentageRow_tdEmptyCell1";
                temp_trComplianceWagesPercentageRowTdEmptyCell1.CssClass = "Label";
                temp_trComplianceWagesPercentageRowTdEmptyCell1.ParentElement = this._trComplianceWagesPercentageRow;
                thisViewController._trComplianceWagesPercentageRowTdEmptyCell1 = temp_trComplianceWagesPercentageRowTdEmptyCell1;
            }
        }
        #endregion
    }
}
