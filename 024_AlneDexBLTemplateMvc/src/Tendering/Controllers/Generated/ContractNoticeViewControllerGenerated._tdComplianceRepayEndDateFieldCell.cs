#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Collections.Generic;

    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Each field stays null until its Initialize method runs, and null is how that method
        /// knows it has to build the element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceRepayEndDateFieldCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbComplianceRepayEndDateBox;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceRepayValueRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceContractRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceContractLabelCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkComplianceContractCB;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceContractFieldCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceContractRowTdCell3;
        
        /// <summary>
        /// Initializes ComplianceRepayEndDateLabel.
        /// </summary>
        public virtual void InitializeComplianceRepayEndDateLabelElement()
        {
            // With this guard a second call leaves the existing label, its Attributes included,
            // untouched.
            if (this._lblComplianceRepayEndDateLabel == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three always show the
                // same sentence.
                StringValueWrapper complianceRepayEndDateLabelSentenceWrapper = new StringValueWrapper("Warranty End Date");
                
                // ParentElement takes whatever _tdComplianceRepayEndDateLabelCell holds now, which
                // is null if that cell has not been built yet. AssociatedElementId matches the Id
                // given to the date box below.
                _lblComplianceRepayEndDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceRepayEndDateLabel")
                {
                    Controller = this,
                    Id = "lblComplianceRepayEndDateLabel",
                    ParentElement = _tdComplianceRepayEndDateLabelCell,
                    HelpText = complianceRepayEndDateLabelSentenceWrapper,
                    Title = complianceRepayEndDateLabelSentenceWrapper,
                    Text = complianceRepayEndDateLabelSentenceWrapper,
                    AssociatedElementId = "dtmbComplianceRepayEndDateBox"};
                // Only a format wrapper carries substitution values; other wrappers get no
                // data-sentencevalues attribute.
                if ( _lblComplianceRepayEndDateLabel.Text is StringFormatValueWrapper )
                {
                    // Each value becomes a pair with an empty Key, and a value without HasValue
                    // becomes an empty string. For example, values "A" and an unset one give two
                    // entries, the second with an empty Value.
                    List<object> lstComplianceRepayEndDateLabelValues = new List<object>();
                    StringFormatValueWrapper sfcomplianceRepayEndDateLabelWrapper = _lblComplianceRepayEndDateLabel.Text as StringFormatValueWrapper;
                    foreach( IValueWrapper<string> complianceRepayEndDateLabelWrapper in sfcomplianceRepayEndDateLabelWrapper.Values)
                        lstComplianceRepayEndDateLabelValues.Add(
                             new { 
                                Key = string.Empty,
                                Value = complianceRepayEndDateLabelWrapper.HasValue ? complianceRepayEndDateLabelWrapper.Value : string.Empty
                                });
                    _lblComplianceRepayEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstComplianceRepayEndDateLabelValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes ComplianceRepayEndDateFieldCell.
        /// </summary>
        public virtual void InitializeComplianceRepayEndDateFieldCellElement()
        {
            // This cell is the second cell of the repay value row and holds the date box.
            if (this._tdComplianceRepayEndDateFieldCell == null)
            {
                _tdComplianceRepayEndDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceRepayEndDateFieldCell",
                    CssClass = "NoWrapText",
                    ParentElement = _trComplianceRepayValueRow};
                // The cell is already stored in its field, so the box built next gets this cell as
                // its ParentElement.
                _tdComplianceRepayEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceRepayEndDateBoxElement();
                // If the box was built by an earlier direct call, that existing instance is added
                // here and keeps whatever ParentElement it got then.
                _tdComplianceRepayEndDateFieldCell.ChildElements.Add(_dtmbComplianceRepayEndDateBox);
            }
        }
        
        /// <summary>
        /// Initializes ComplianceRepayEndDateBox.
        /// </summary>
        public virtual void InitializeComplianceRepayEndDateBoxElement()
        {
            if (this._dtmbComplianceRepayEndDateBox == null)
            {
                // HelpText and Title share this one wrapper.
                StringValueWrapper complianceRepayEndDateBoxSentenceWrapper = new StringValueWrapper("");
                
                // Value reads the node right away through a cast to the generated financial
                // settings model, so CurrentNotice and FinancialSettings must hold values when
                // this runs. ValueNode repeats the same read as a delegate, so it is evaluated
                // later. IsEnabled false renders the box disabled.
                _dtmbComplianceRepayEndDateBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbComplianceRepayEndDateBox")
                {
                    Controller = this,
                    Id = "dtmbComplianceRepayEndDateBox",
                    Name = "dtmbComplianceRepayEndDateBox",
                    ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayEndDate,
                    IsEnabled = false,
                    ParentElement = _tdComplianceRepayEndDateFieldCell,
                    HelpText = complianceRepayEndDateBoxSentenceWrapper,
                    Title = complianceRepayEndDateBoxSentenceWrapper,
                    Value = ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(this.Model.CurrentNotice.Value.FinancialSettings.Value)).ComplianceRepayEndDate};
                // This holds null unless InitializeComplianceRepayEndDateLabelElement ran first.
                _dtmbComplianceRepayEndDateBox.AssociatedLabel = _lblComplianceRepayEndDateLabel;
                // ValidateWorkingHours is called once, here, and its result is frozen into a
                // constant wrapper. The key is the model path with underscores as separators.
                _dtmbComplianceRepayEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceRepayEndDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceRepayEndDate"));
                // The && chain stops at the first false test. The node is tagged only when both
                // model levels have values, the node exists and the node is enabled.
                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayEndDate != null && ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(this.Model.CurrentNotice.Value.FinancialSettings.Value)).ComplianceRepayEndDate.IsEnabled)
                {
                    // The identifier gives the node a field name with a "_txt" suffix, plus the
                    // same label text and sentence code as the visible label. A disabled node
                    // keeps whatever NodeId it had.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier complianceRepayEndDateBoxNodeIdentifier = 
                        new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(this.Model.CurrentNotice.Value.FinancialSettings.Value)).ComplianceRepayEndDate);
                    complianceRepayEndDateBoxNodeIdentifier.Name = "dtmbComplianceRepayEndDateBox_txt";
                    complianceRepayEndDateBoxNodeIdentifier.Label= new StringValueWrapper("Warranty End Date");
                    complianceRepayEndDateBoxNodeIdentifier.SentenceCode= new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblComplianceRepayEndDateLabel");
                    ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(this.Model.CurrentNotice.Value.FinancialSettings.Value)).ComplianceRepayEndDate.NodeId = complianceRepayEndDateBoxNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Initializes ComplianceRepayValueRowCell3.
        /// </summary>
        public virtual void InitializeComplianceRepayValueRowCell3Element()
        {
            // This third cell of the repay value row carries the Validation class and gets no
            // child elements here.
            if (this._trComplianceRepayValueRowTdCell3 == null)
            {
                _trComplianceRepayValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trComplianceRepayValueRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trComplianceRepayValueRow};
            }
        }
        
        /// <summary>
        /// Initializes ComplianceContractRow.
        /// </summary>
        public virtual void InitializeComplianceContractRowElement()
        {
            // The row and its cells are built together in one call.
            if (this._trComplianceContractRow == null)
            {
                
                // The delegate runs each time visibility is read, so the row tracks the model. It
                // is visible only when Warranties, Compliance and ComplianceContract are all set
                // and true. For example, true, true and false hides it. ParentElement takes the
                // current value of _tblFinancialSettingsTable.
                _trComplianceContractRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trComplianceContractRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.Value.Value),
                    ParentElement = _tblFinancialSettingsTable};
                // The cells are added in a fixed order, label, field, then validation cell, and
                // that order is the column order. Each child initializer runs after the row field
                // is assigned.
                _trComplianceContractRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeComplianceContractLabelCellElement();
                _trComplianceContractRow.Cells.Add(_tdComplianceContractLabelCell);
                InitializeComplianceContractFieldCellElement();
                _trComplianceContractRow.Cells.Add(_tdComplianceContractFieldCell);
                InitializeComplianceContractRowCell3Element();
                _trComplianceContractRow.Cells.Add(_trComplianceContractRowTdCell3);
            }
        }
        
        /// <summary>
        /// Initializes ComplianceContractLabelCell.
        /// </summary>
        public virtual void InitializeComplianceContractLabelCellElement()
        {
            // The label cell of the compliance contract row carries the Label class.
            if (this._tdComplianceContractLabelCell == null)
            {
                _tdComplianceContractLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceContractLabelCell",
                    CssClass = "Label",
                    ParentElement = _trComplianceContractRow};
                // The checkbox is created after the cell field is set, so it can reference this
                // cell. If it already existed, that instance is added.
                _tdComplianceContractLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceContractCBElement();
                _tdComplianceContractLabelCell.ChildElements.Add(_chkComplianceContractCB);
            }
        }
    }
}
