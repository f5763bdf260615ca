/*
 * Builds, on first request, the view elements of one row of a change-request amendment form: a
 * label for the compliance repay start date, a field cell holding a date-time box bound to that
 * date on the current amendment's financial settings, and a third "Validation" cell. Each
 * Initialize method creates its element only while its field is still null, links it to parent or
 * sibling fields, and registers it through AddViewElementInstance. Parent and sibling fields are
 * read when an element is created, so the row, the label cell and the label should exist before
 * the field cell and box are initialized, or those links stay null.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
    /// <summary>
    /// Row element used as ParentElement by the field cell and the third cell; nothing here assigns
    /// it, so it must be set before those initializers run.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceRepayPercentageAmendmentRow;

    /// <summary>
    /// Label cell that becomes the label's ParentElement; it is read, not created, here.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceRepayStartDateAmendmentLabelCell;

    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblComplianceRepayStartDateAmendmentLabel;

    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceRepayStartDateAmendmentFieldCell;

    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbComplianceRepayStartDateAmendmentBox;

    /// <summary>
    /// Third cell of the row, given the "Validation" CSS class and no child elements.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceRepayPercentageAmendmentRowTdCell3;

    /// <summary>
    /// Creates the label once; later calls leave the existing instance and its registration
    /// untouched.
    /// </summary>
    public virtual void InitializeComplianceRepayStartDateAmendmentLabelElement() {
        if ((object)_lblComplianceRepayStartDateAmendmentLabel == null) {
            // One wrapper instance is shared as the label's help text, title and text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper
                _complianceRepayStartDateValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                    "Warranty Start Date");
            System.Collections.Generic.List<object>
                _arrayParams;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
                _formatWrapper;
            _lblComplianceRepayStartDateAmendmentLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(
                    "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceRepayStartDateAmendmentLabel")
                { Controller = this, Id = "lblComplianceRepayStartDateAmendmentLabel",
                    ParentElement = _tdComplianceRepayStartDateAmendmentLabelCell,
                    HelpText = _complianceRepayStartDateValueWrapper,
                    Title = _complianceRepayStartDateValueWrapper, Text = _complianceRepayStartDateValueWrapper,
                    AssociatedElementId = "dtmbComplianceRepayStartDateAmendmentBox" };
            // This branch runs only when Text holds a StringFormatValueWrapper. Each of its Values
            // becomes an object with an empty name, and a value that is an empty string when the
            // wrapper has none, and the list is serialized as JSON into the data-sentencevalues
            // HTML attribute.
            if (_lblComplianceRepayStartDateAmendmentLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                _arrayParams = new System.Collections.Generic.List<object>();
                _formatWrapper =
                    _lblComplianceRepayStartDateAmendmentLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.
                    StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>
                             _item in _formatWrapper.Values) {
                    _arrayParams.Add(new {
                        name = string.Empty,
                        value =
                            _item.HasValue ? _item.Value : string.Empty
                    });
                }

                _lblComplianceRepayStartDateAmendmentLabel.Attributes["data-sentencevalues"] =
                    Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_arrayParams);
            }

            // The registration key drops the "lbl" prefix that the element Id carries.
            AddViewElementInstance("ComplianceRepayStartDateAmendmentLabel", _lblComplianceRepayStartDateAmendmentLabel);
        }
    }

    /// <summary>
    /// Builds the field cell, then fills it with the date-time box as its only child.
    /// </summary>
    public virtual void InitializeComplianceRepayStartDateAmendmentFieldCellElement() {
        if ((object)_tdComplianceRepayStartDateAmendmentFieldCell == null) {
            // The cell is assigned to its field before the box is initialized, because the box
            // reads this field as its ParentElement.
            _tdComplianceRepayStartDateAmendmentFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.
                MVCViewTableCell() {
                    Controller = this, Id = "tdComplianceRepayStartDateAmendmentFieldCell", CssClass = "NoWrapText",
                    ParentElement = _trComplianceRepayPercentageAmendmentRow,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>
                    ()
                };
            // If the box already exists, this call does nothing and the existing instance is added
            // to the new cell.
            InitializeComplianceRepayStartDateAmendmentBoxElement();
            _tdComplianceRepayStartDateAmendmentFieldCell.ChildElements.Add(_dtmbComplianceRepayStartDateAmendmentBox);
            AddViewElementInstance("ComplianceRepayStartDateAmendmentFieldCell",
                _tdComplianceRepayStartDateAmendmentFieldCell);
        }
    }

    /// <summary>
    /// Creates the date-time box, bound to the current amendment's ComplianceRepayStartDate.
    /// </summary>
    public virtual void InitializeComplianceRepayStartDateAmendmentBoxElement() {
        if ((object)_dtmbComplianceRepayStartDateAmendmentBox == null) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper
                _emptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // ValueNode and IsVisible are delegates evaluated when called, while Value,
            // TimeZoneCode and IsEnabled are read once here. IsEnabled is true only when
            // ComplianceRepayment has a true value, FinancialSettingsEditable is non-null with a
            // true value, and AdvancedContractManagementExpired has a false value. For example,
            // repayment true and editable true but expired with no value gives a disabled box.
            // AssociatedLabel is whatever the label field holds at this moment.
            _dtmbComplianceRepayStartDateAmendmentBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.
                MVCViewDateTimeBox(
                    "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbComplianceRepayStartDateAmendmentBox")
                {
                    Controller = this,
                    Id = "dtmbComplianceRepayStartDateAmendmentBox",
                    Name = "dtmbComplianceRepayStartDateAmendmentBox",
                    ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.
                        ComplianceRepayStartDate,
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.
                        CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.HasValue &&
                        Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value),
                    IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.
                        HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.Value.
                        Value && Model.FinancialSettingsEditable != null &&
                        Model.FinancialSettingsEditable.Value.HasValue &&
                        Model.FinancialSettingsEditable.Value.Value && Model.AdvancedContractManagementExpired.
                        Value.HasValue && !Model.AdvancedContractManagementExpired.Value.Value,
                    ParentElement = _tdComplianceRepayStartDateAmendmentFieldCell,
                    HelpText = _emptyString, Title = _emptyString,
                    Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayStartDate,
                    TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode,
                    AssociatedLabel = _lblComplianceRepayStartDateAmendmentLabel
                };
            // ValidateWorkingHours is called once with the box and a model path string, and its
            // result is stored as a fixed boolean.
            _dtmbComplianceRepayStartDateAmendmentBox.ValidateWorkingHours =
                new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(
                    _dtmbComplianceRepayStartDateAmendmentBox,
                    "Model_CurrentAmendment_FinancialSettings_ComplianceRepayStartDate"));
            // A node identifier is attached only when the amendment and its settings have values,
            // the date node is non-null and that node is enabled; otherwise the node keeps
            // whatever NodeId it had.
            if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue &&
                !ReferenceEquals(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayStartDate,
                    null) && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayStartDate.
                    IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier
                    _nID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(
                        Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayStartDate);
                // The "_txt" suffix distinguishes this node name from the box's own Name.
                _nID.Name = "dtmbComplianceRepayStartDateAmendmentBox_txt";
                // The label text and sentence code repeat the label element's text and resource
                // key, so the node is described the same way as the visible label.
                _nID.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                    "Warranty Start Date");
                _nID.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                    "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceRepayStartDateAmendmentLabel");
                Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayStartDate.NodeId = _nID;
            }

            // Registration happens whether or not the node identifier was attached.
            AddViewElementInstance("ComplianceRepayStartDateAmendmentBox",
                _dtmbComplianceRepayStartDateAmendmentBox);
        }
    }

    /// <summary>
    /// Creates the third cell once, as an empty child of the row element with the "Validation" CSS
    /// class.
    /// </summary>
    public virtual void InitializeComplianceRepayPercentageAmendmentRowCell3Element() {
        if ((object)_trComplianceRepayPercentageAmendmentRowTdCell3 == null) {
            _trComplianceRepayPercentageAmendmentRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.
                MVCViewTableCell() {
                    Controller = this,
                    Id = "trComplianceRepayPercentageAmendmentRow_tdCell3", CssClass = "Validation",
                    ParentElement = _trComplianceRepayPercentageAmendmentRow
                };
            // The key omits the "tr" prefix and the "_td" separator used in the Id.
            AddViewElementInstance("ComplianceRepayPercentageAmendmentRowCell3",
                _trComplianceRepayPercentageAmendmentRowTdCell3);
        }
    }
}
