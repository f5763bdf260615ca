/*
 * Builds, on first request, part of the amendment financial-settings form: a date box for the
 * compliance-wages end date, a validation cell in the compliance-wages value row, and a compliance
 * works-quality row holding a label cell with a checkbox. Each Initialize method fills its field
 * only while that field is null and then registers the element under a name through
 * AddViewElementInstance. The row method calls its child-cell initializers itself and adds the
 * cells in display order. Each element's parent comes from another field, so that field has to be
 * set before the child's initializer runs.
 */
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Each field stays null until its Initialize method creates the element, and after that it
        /// holds the one shared instance.
        /// </summary>
        protected MVCViewTableRow _trComplianceWagesValueAmendmentRow;
        protected MVCViewLabel _lblComplianceWagesEndDateAmendmentLabel;
        protected MVCViewTableCell _tdComplianceWagesEndDateAmendmentFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceWagesEndDateAmendmentBox;
        protected MVCViewTableCell _trComplianceWagesValueAmendmentRowTdCell3;
        protected MVCViewTableRow _trComplianceWorksQualityAmendmentRow;
        protected MVCViewTableCell _tdComplianceWorksQualityAmendmentLabelCell;
        protected MVCViewCheckBox _chkComplianceWorksQualityAmendmentCB;
        protected MVCViewTableCell _tdComplianceWorksQualityAmendmentFieldCell;
        protected MVCViewTableCell _trComplianceWorksQualityAmendmentRowTdCell3;

        /// <summary>
        /// Sets up the end-date box, its label link and its working-hours flag, and gives the model
        /// node an identifier when that node is enabled.
        /// </summary>
        public virtual void InitializeComplianceWagesEndDateAmendmentBoxElement()
        {
            // Because of the null check, later calls return without rebuilding or registering the
            // box a second time.
            if (_dtmbComplianceWagesEndDateAmendmentBox == null)
            {
                // The same wrapper instance serves as both HelpText and Title.
                var emptyString = new StringValueWrapper("");
                
                // IsVisible is a delegate and is checked again each time it is read. IsEnabled,
                // Value and TimeZoneCode are read only once, here. The box is enabled only when
                // ComplianceWages is true, FinancialSettingsEditable holds true, and
                // AdvancedContractManagementExpired has a value that is false. If that flag has no
                // value, the box is disabled. ParentElement is copied from the field cell as it
                // stands now, so it is null if that cell is not built yet.
                _dtmbComplianceWagesEndDateAmendmentBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbComplianceWagesEndDateAmendmentBox") 
                {
                    Controller = this,
                    Id = "dtmbComplianceWagesEndDateAmendmentBox",
                    Name = "dtmbComplianceWagesEndDateAmendmentBox",
                    ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesEndDate,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.Value == true),
                    IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages != null 
                                && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.Value == true
                                && Model.FinancialSettingsEditable != null 
                                && Model.FinancialSettingsEditable.Value.HasValue && Model.FinancialSettingsEditable.Value.Value == true
                                 && Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false,
                    ParentElement = _tdComplianceWagesEndDateAmendmentFieldCell,
                    HelpText = emptyString,
                    Title = emptyString,
                    Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesEndDate,
                    TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode,

                };
                // The label field is read now, so the box is left without a label if the label has
                // not been built yet.
                _dtmbComplianceWagesEndDateAmendmentBox.AssociatedLabel = _lblComplianceWagesEndDateAmendmentLabel;
                // The working-hours check runs once, with the box and its model path as inputs.
                // The result is stored as a fixed boolean and is not worked out again later.
                _dtmbComplianceWagesEndDateAmendmentBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceWagesEndDateAmendmentBox, "Model_CurrentAmendment_FinancialSettings_ComplianceWagesEndDate"));

                // An identifier is added only when the amendment and its financial settings have
                // values and the end-date node exists and is enabled. In any other case the node
                // keeps whatever NodeId it had before.
                if ((Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue
                    && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesEndDate != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesEndDate.IsEnabled))
                {
                    var CurrentNode_dtmbComplianceWagesEndDateAmendmentBox = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesEndDate);
                    // The name is the box name with "_txt" added at the end, so it differs from
                    // the box's own Id.
                    CurrentNode_dtmbComplianceWagesEndDateAmendmentBox.Name = "dtmbComplianceWagesEndDateAmendmentBox_txt";
                    CurrentNode_dtmbComplianceWagesEndDateAmendmentBox.Label = new StringValueWrapper("Warranty End Date");
                    CurrentNode_dtmbComplianceWagesEndDateAmendmentBox.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceWagesEndDateAmendmentLabel");
                    // The identifier is stored on the model node, and from there it points back to
                    // this box's name, label and sentence code.
                    Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesEndDate.NodeId = CurrentNode_dtmbComplianceWagesEndDateAmendmentBox;
                }

                // The element is registered under a key that does not carry the "dtmb" prefix of
                // its Id.
                AddViewElementInstance("ComplianceWagesEndDateAmendmentBox", _dtmbComplianceWagesEndDateAmendmentBox);
                
            }
        }

        /// <summary>
        /// Adds the third cell, styled "Validation", to the compliance-wages value row. This method
        /// does not add the cell to that row's Cells collection.
        /// </summary>
        public virtual void InitializeComplianceWagesValueAmendmentRowCell3Element()
        {
            if (_trComplianceWagesValueAmendmentRowTdCell3 == null)
            {
                
                // The parent row field is read at this point and is null if the row has not been
                // built yet.
                _trComplianceWagesValueAmendmentRowTdCell3 = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = "trComplianceWagesValueAmendmentRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trComplianceWagesValueAmendmentRow
                };
                AddViewElementInstance("ComplianceWagesValueAmendmentRowCell3", _trComplianceWagesValueAmendmentRowTdCell3);
            }
        }

        /// <summary>
        /// Builds the works-quality row and fills it with its three cells.
        /// </summary>
        public virtual void InitializeComplianceWorksQualityAmendmentRowElement()
        {
            if (_trComplianceWorksQualityAmendmentRow == null)
            {
                
                // Visibility is worked out each time it is read: the row shows only when
                // Warranties is true and Compliance is also true. If Warranties is false the
                // result is false, and Compliance is not checked.
                _trComplianceWorksQualityAmendmentRow = new MVCViewTableRow(null) 
                {
                    Controller = this,
                    Id = "trComplianceWorksQualityAmendmentRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null 
                                    && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value ? 
                                        Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue 
                                        && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value : false),
                    ParentElement = _tblFinancialSettingsAmendmentTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The row field was set just above, so each child cell takes this row as its
                // ParentElement.
                InitializeComplianceWorksQualityAmendmentLabelCellElement();
                _trComplianceWorksQualityAmendmentRow.Cells.Add(_tdComplianceWorksQualityAmendmentLabelCell);
                InitializeComplianceWorksQualityAmendmentFieldCellElement();
                _trComplianceWorksQualityAmendmentRow.Cells.Add(_tdComplianceWorksQualityAmendmentFieldCell);
                InitializeComplianceWorksQualityAmendmentRowCell3Element();
                // The cells are added in a fixed order, label then field then validation, and that
                // order is their order in the collection.
                _trComplianceWorksQualityAmendmentRow.Cells.Add(_trComplianceWorksQualityAmendmentRowTdCell3);
                AddViewElementInstance("ComplianceWorksQualityAmendmentRow", _trComplianceWorksQualityAmendmentRow);
            }
        }

        /// <summary>
        /// Builds the label cell that holds the works-quality checkbox. When the row initializer
        /// calls this, the row already exists. If it is called on its own first, ParentElement is
        /// null.
        /// </summary>
        public virtual void InitializeComplianceWorksQualityAmendmentLabelCellElement()
        {
            if (_tdComplianceWorksQualityAmendmentLabelCell == null)
            {
                
                _tdComplianceWorksQualityAmendmentLabelCell = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = "tdComplianceWorksQualityAmendmentLabelCell",
                    CssClass = "Label",
                    ParentElement = _trComplianceWorksQualityAmendmentRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The checkbox is initialized before it is added, because an unbuilt field would
                // add a null child.
                InitializeComplianceWorksQualityAmendmentCBElement();
                _tdComplianceWorksQualityAmendmentLabelCell.ChildElements.Add(_chkComplianceWorksQualityAmendmentCB);
                AddViewElementInstance("ComplianceWorksQualityAmendmentLabelCell", _tdComplianceWorksQualityAmendmentLabelCell);
            }
        }
    }
}
