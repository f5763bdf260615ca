/*
 * Builds, on demand, part of a contract notice view as a tree of view elements: the warranty end
 * date label and its read-only date box, the trailing validation cell of that row, and the
 * extra-contractual civil liability row. Each Initialize method creates its element only while the
 * backing field is null, then sets Controller, Id and ParentElement. Container methods call their
 * children's initializers and add the results in display order, so calling a parent builds its
 * whole subtree, and calling it again adds nothing twice. The date box is bound to the model's
 * ComplianceOtherEndDate node, and the civil liability row is shown only when the Warranties flag
 * is true.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
        /// <summary>
        /// Backing fields for lazily built elements; a null field means the element has not been
        /// created yet, and each Initialize method tests that before building.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblComplianceOtherEndDateLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbComplianceOtherEndDateBox;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trCivilLiabilityRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCivilLiabilityLabelCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCivilLiabilityLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCivilLiabilityFieldCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnCivilLiabilityFieldTrue;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnCivilLiabilityFieldFalse;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCivilLiabilityRowTdCell3;
        
        public virtual void InitializeComplianceOtherEndDateLabelElement()
        {
            if (this._lblComplianceOtherEndDateLabel == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date");
				// ParentElement takes whatever the label cell field holds right now, so the cell
				// must be created before this method runs for the parent link to be set.
				this._lblComplianceOtherEndDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceOtherEndDateLabel"){ Controller = this, Id = "lblComplianceOtherEndDateLabel", ParentElement = this._tdComplianceOtherEndDateLabelCell, HelpText = helpText1, Title = helpText1, Text = helpText1, AssociatedElementId = "dtmbComplianceOtherEndDateBox" }; 
                // Add "data-sentencevalues" attribute with JSON string as Value to Attributes Collection.
                if (_lblComplianceOtherEndDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Runs only when the label text is a format wrapper; each of its values
                    // becomes an object with an empty html and the value's text. For example, two
                    // values "A" and an unset one give [{html:"",text:"A"},{html:"",text:""}].
                    List<object> sentencevaluesSentenceValueList = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentencevalues = _lblComplianceOtherEndDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentencevalues.Values) 
                    {
                        sentencevaluesSentenceValueList.Add(new{ html =  string.Empty, text = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized as JSON suitable for an HTML attribute and stored
                    // under data-sentencevalues on the label.
                    _lblComplianceOtherEndDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentencevaluesSentenceValueList);
                }
            }
        }
        
        public virtual void InitializeComplianceOtherEndDateFieldCellElement()
        {
            if (this._tdComplianceOtherEndDateFieldCell == null)
            {
				// The cell is given the NoWrapText class and hangs under the compliance-other
				// value row.
				this._tdComplianceOtherEndDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = "tdComplianceOtherEndDateFieldCell", CssClass = "NoWrapText", ParentElement = this._trComplianceOtherValueRow }; 
				// The collection must exist before the child is added below; a new one is made
				// here because the cell is built with null.
				this._tdComplianceOtherEndDateFieldCell.ChildElements= new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceOtherEndDateBoxElement();
                this._tdComplianceOtherEndDateFieldCell.ChildElements.Add(this._dtmbComplianceOtherEndDateBox);
            }
        }
        
        public virtual void InitializeComplianceOtherEndDateBoxElement()
        {
            if (this._dtmbComplianceOtherEndDateBox == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// Value is read from the model once, at build time, while ValueNode is a delegate
				// that reads the same node again whenever it is invoked. IsEnabled false renders
				// the box as not editable.
				this._dtmbComplianceOtherEndDateBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbComplianceOtherEndDateBox"){ Controller = this, Id = "dtmbComplianceOtherEndDateBox", Name = "dtmbComplianceOtherEndDateBox", ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherEndDate, IsEnabled = false, ParentElement = this._tdComplianceOtherEndDateFieldCell, HelpText = helpText1, Title = helpText1, Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherEndDate }; 
                // This copies the label field's current value, so the label must already be
                // initialized or the box is linked to null.
                this._dtmbComplianceOtherEndDateBox.AssociatedLabel = this._lblComplianceOtherEndDateLabel;
                // Add "ValidateWorkingHours" attribute with Boolean Value.
                _dtmbComplianceOtherEndDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceOtherEndDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceOtherEndDate"));
                // Each link in the chain is checked so the identifier is only set when the notice
                // and settings exist and the date node is present and enabled. A disabled or
                // missing node gets no NodeId.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherEndDate != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherEndDate.IsEnabled)
                {
                    // The identifier names the text input of the box (suffix _txt) and reuses the
                    // label's text and sentence code, so the node can be traced back to the label
                    // shown for it.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier viewElementId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherEndDate){ Name = "dtmbComplianceOtherEndDateBox_txt", Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date"), SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblComplianceOtherEndDateLabel") };
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherEndDate.NodeId = viewElementId;
                }
            }
        }
        
        public virtual void InitializeComplianceOtherValueRowCell3Element()
        {
            if (this._trComplianceOtherValueRowTdCell3 == null)
            {
				// Third column of the compliance-other row, given the Validation class; it is
				// created with no child elements.
				this._trComplianceOtherValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = "trComplianceOtherValueRow_tdCell3", CssClass = "Validation", ParentElement = this._trComplianceOtherValueRow }; 
            }
        }
        
        public virtual void InitializeCivilLiabilityRowElement()
        {
            if (this._trCivilLiabilityRow == null)
            {
				// IsVisible is a delegate, so the condition is evaluated each time it is read, not
				// at build time. It is true only when Warranties has a value and that value is
				// true; otherwise the whole row is hidden.
				this._trCivilLiabilityRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){ Controller = this, Id = "trCivilLiabilityRow", IsVisible =  new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value), ParentElement = this._tblFinancialSettingsTable }; 
				// The row field is assigned above before any child initializer runs, so each child
				// cell picks up this row as its ParentElement.
				this._trCivilLiabilityRow.Cells= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are added in column order: label, field, then the third cell. Each
                // initializer runs before its Add so the field is not null when added.
                InitializeCivilLiabilityLabelCellElement();
                _trCivilLiabilityRow.Cells.Add(_tdCivilLiabilityLabelCell);
                InitializeCivilLiabilityFieldCellElement();
                _trCivilLiabilityRow.Cells.Add(_tdCivilLiabilityFieldCell);
                InitializeCivilLiabilityRowCell3Element();
                _trCivilLiabilityRow.Cells.Add(_trCivilLiabilityRowTdCell3);
            }
        }
        
        public virtual void InitializeCivilLiabilityLabelCellElement()
        {
            if (this._tdCivilLiabilityLabelCell == null)
            {
				// Label column of the civil liability row, styled with the Label class.
				this._tdCivilLiabilityLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = "tdCivilLiabilityLabelCell", CssClass = "Label", ParentElement = this._trCivilLiabilityRow }; 
				this._tdCivilLiabilityLabelCell.ChildElements= new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Initialize first so the field passed to Add below holds the built label.
                InitializeCivilLiabilityLabelElement();
                this._tdCivilLiabilityLabelCell.ChildElements.Add(this._lblCivilLiabilityLabel);
            }
        }
        
        public virtual void InitializeCivilLiabilityLabelElement()
        {
            if (this._lblCivilLiabilityLabel == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText1 =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Extra-contractual civil liability");
				// Unlike the warranty end date label, this label sets no AssociatedElementId, so
				// it is not tied to an input element.
				this._lblCivilLiabilityLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblCivilLiabilityLabel"){ Controller = this, Id = "lblCivilLiabilityLabel", ParentElement = this._tdCivilLiabilityLabelCell, HelpText = helpText1, Title = helpText1, Text = helpText1 }; 
                // Add "data-sentencevalues" attribute with JSON string as Value to Attributes Collection.
                if (_lblCivilLiabilityLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentencevaluesSentenceValueList = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentencevalues = _lblCivilLiabilityLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentencevalues.Values) 
                    {
                        // Same mapping as the warranty label: an unset value contributes an empty
                        // text entry, so the list always has one entry per format value.
                        sentencevaluesSentenceValueList.Add(new{ html =  string.Empty, text = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblCivilLiabilityLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentencevaluesSentenceValueList);
                }
            }
        }
        
        public virtual void InitializeCivilLiabilityFieldCellElement()
        {
            if (this._tdCivilLiabilityFieldCell == null)
            {
				// The field cell spans four columns, covering the columns that the compliance rows
				// split between other cells.
				this._tdCivilLiabilityFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = "tdCivilLiabilityFieldCell", CssClass = "Field", ParentElement = this._trCivilLiabilityRow, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4) }; 
				this._tdCivilLiabilityFieldCell.ChildElements= new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The true span is added before the false span, so it comes first in the cell's
                // child order.
                InitializeCivilLiabilityFieldTrueElement();
                this._tdCivilLiabilityFieldCell.ChildElements.Add(this._spnCivilLiabilityFieldTrue);
                InitializeCivilLiabilityFieldFalseElement();
                this._tdCivilLiabilityFieldCell.ChildElements.Add(this._spnCivilLiabilityFieldFalse);
                this._tdCivilLiabilityFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
            }
        }
	}
}
