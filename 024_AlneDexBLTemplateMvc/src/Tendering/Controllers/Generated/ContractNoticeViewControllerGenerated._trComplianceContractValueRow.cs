/*
 * Builds part of a contract notice view's element tree: the warranty end date row's field cell,
 * read-only date box and third cell, plus the compliance wages row and its label cell. Each
 * Initialize method builds its element only while the field is still null, so repeated calls keep
 * the first instance. Parent initializers assign their own field before calling child
 * initializers, because each child copies its parent field into ParentElement when it is
 * constructed. Element values and visibility are read from Model.CurrentNotice's
 * FinancialSettings.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {
        
        /// <summary>
        /// Parent row for the end date field cell and the third cell, which both copy this field
        /// into their ParentElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceContractValueRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceContractEndDateLabelCell;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblComplianceContractEndDateLabel;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceContractEndDateFieldCell;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbComplianceContractEndDateBox;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceContractValueRowTdCell3;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceWagesRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWagesLabelCell;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkComplianceWagesCB;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWagesFieldCell;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceWagesRowTdCell3;
        
        #region GENERATED ELEMENTS INITIALIZATION
        
        /// <summary>
        /// Creates the end date label. One wrapper object supplies its help text, title and text,
        /// and AssociatedElementId matches the date box Id so the two are linked.
        /// </summary>
        public virtual void InitializeComplianceContractEndDateLabelElement() {
			if (_lblComplianceContractEndDateLabel == null) {
				var Label_Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date");
				// ParentElement takes the label cell field as it is at this moment, so that cell
				// should be created first.
				this._lblComplianceContractEndDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceContractEndDateLabel")
				{
					Controller = this
					,Id = "lblComplianceContractEndDateLabel"
					,ParentElement = this._tdComplianceContractEndDateLabelCell
					,HelpText = Label_Value
					,Title = Label_Value
					,Text = Label_Value
					,AssociatedElementId = "dtmbComplianceContractEndDateBox"
				}
				;
				// Format-wrapped text gets one entry per format value, each with an empty Target
				// and the value or an empty string. For example, values "a" and one without a
				// value serialize as two entries with Value "a" and "".
				if (_lblComplianceContractEndDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var sentenceValues = new System.Collections.Generic.List<object>();
					var valuesWrapper = (_lblComplianceContractEndDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach(var value in valuesWrapper.Values) {
						sentenceValues.Add(new {
							 Target = string.Empty
							,Value = value.HasValue ? value.Value : string.Empty
						}
						);
					}
					_lblComplianceContractEndDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
				}
			}
		}
        
        /// <summary>
        /// Creates the end date field cell with NoWrapText styling and places the date box inside
        /// it.
        /// </summary>
        public virtual void InitializeComplianceContractEndDateFieldCellElement() {
			if (_tdComplianceContractEndDateFieldCell == null) {
				this._tdComplianceContractEndDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this
					,Id = "tdComplianceContractEndDateFieldCell"
					,CssClass = "NoWrapText"
					,ParentElement = this._trComplianceContractValueRow
				}
				;
				// The collection must exist before the Add below. The cell field is already
				// assigned, so the box built next gets this cell as its parent.
				this._tdComplianceContractEndDateFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeComplianceContractEndDateBoxElement();
				this._tdComplianceContractEndDateFieldCell.ChildElements.Add(this._dtmbComplianceContractEndDateBox);
			}
		}
        
        /// <summary>
        /// Creates the disabled date box bound to ComplianceContractEndDate and, when possible,
        /// tags that model value with a node identifier.
        /// </summary>
        public virtual void InitializeComplianceContractEndDateBoxElement() {
			if (_dtmbComplianceContractEndDateBox == null) {
				var Control_ReadOnly = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;
				// ValueNode re-reads the model each time it is invoked, while Value holds the
				// object read once here.
				this._dtmbComplianceContractEndDateBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbComplianceContractEndDateBox")
				{
					Controller = this
					,Id = "dtmbComplianceContractEndDateBox"
					,Name = "dtmbComplianceContractEndDateBox"
					,ValueNode = () => { return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractEndDate; }
					,IsEnabled = false
					,ParentElement = this._tdComplianceContractEndDateFieldCell
					,HelpText = Control_ReadOnly
					,Title = Control_ReadOnly
					,Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractEndDate
				}
				;
				// Links back to the label. This is null if the label initializer has not run yet.
				this._dtmbComplianceContractEndDateBox.AssociatedLabel = this._lblComplianceContractEndDateLabel;
				// The working-hours flag is evaluated once here, with a key that names the model
				// path, and stored as a fixed wrapper.
				this._dtmbComplianceContractEndDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceContractEndDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceContractEndDate"));
				// The identifier is attached only when the notice and its settings are present,
				// the end date object is non-null and it is enabled. Otherwise the model value is
				// left without a NodeId.
				if ((this.Model.CurrentNotice.HasValue && (this.Model.CurrentNotice.Value.FinancialSettings.HasValue && (!object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractEndDate, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractEndDate.IsEnabled)))) {
					nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractEndDate);
					// The "_txt" suffix sets the node name apart from the box Id, while the label
					// and sentence code repeat those used by the label element.
					nodeIdentifier.Name = "dtmbComplianceContractEndDateBox_txt";
					nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date");
					nodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblComplianceContractEndDateLabel");
					this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractEndDate.NodeId = nodeIdentifier;
				}
			}
		}
        
        /// <summary>
        /// Creates the row's third cell with the Validation class and no child elements.
        /// </summary>
        public virtual void InitializeComplianceContractValueRowCell3Element() {
			if (_trComplianceContractValueRowTdCell3 == null) {
				this._trComplianceContractValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this
					,Id = "trComplianceContractValueRow_tdCell3"
					,CssClass = "Validation"
					,ParentElement = this._trComplianceContractValueRow
				}
				;
			}
		}
        
        /// <summary>
        /// Creates the compliance wages row. It is shown only when both Warranties and Compliance
        /// are present and true, and it then follows ComplianceWages. For example, with Warranties
        /// and Compliance true, a missing ComplianceWages gives false and a true ComplianceWages
        /// gives true. If either of the first two is false, the row is hidden.
        /// </summary>
        public virtual void InitializeComplianceWagesRowElement() {
			if (_trComplianceWagesRow == null) {
				this._trComplianceWagesRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this
					,Id = "trComplianceWagesRow"
					,IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => { return ((this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value == true) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value == true))))) ? (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.HasValue ? this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.Value.Value : false) : false;}
					)
					,ParentElement = this._tblFinancialSettingsTable
				}
				;
				// The row field is already assigned, so each cell built below takes this row as
				// its ParentElement. Cells are added as label, field, then validation cell.
				this._trComplianceWagesRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeComplianceWagesLabelCellElement();
				this._trComplianceWagesRow.Cells.Add(this._tdComplianceWagesLabelCell);
				InitializeComplianceWagesFieldCellElement();
				this._trComplianceWagesRow.Cells.Add(this._tdComplianceWagesFieldCell);
				InitializeComplianceWagesRowCell3Element();
				this._trComplianceWagesRow.Cells.Add(this._trComplianceWagesRowTdCell3);
			}
		}
        
        /// <summary>
        /// Creates the wages label cell, which holds the checkbox rather than a text label.
        /// </summary>
        public virtual void InitializeComplianceWagesLabelCellElement() {
			if (_tdComplianceWagesLabelCell == null) {
				this._tdComplianceWagesLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this
					,Id = "tdComplianceWagesLabelCell"
					,CssClass = "Label"
					,ParentElement = this._trComplianceWagesRow
				}
				;
				// The cell field is assigned and its collection exists before the checkbox
				// initializer runs, so the Add below has a target.
				this._tdComplianceWagesLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeComplianceWagesCBElement();
				this._tdComplianceWagesLabelCell.ChildElements.Add(this._chkComplianceWagesCB);
			}
		}
        
        #endregion
    }
}
#pragma warning restore 1591
