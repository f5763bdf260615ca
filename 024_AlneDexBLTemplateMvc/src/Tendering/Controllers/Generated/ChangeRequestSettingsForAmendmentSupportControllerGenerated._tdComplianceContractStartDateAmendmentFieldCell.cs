/*
 * Builds the view elements for the warranty start date part of an amendment form: a label, a table
 * cell holding a date box bound to the current amendment's compliance contract start date, and an
 * empty validation cell in the same row. Each Initialize method creates its element once, guarded
 * by a null check on a protected field, and registers it with AddViewElementInstance under a fixed
 * key. The field cell initializer calls the box initializer and adds the box as the cell's child.
 * The box links to the label field, so the label should be initialized before the box.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        
        /// <summary>
        /// Each of these stays null until its Initialize method runs; the null check there makes
        /// repeated calls reuse the existing instance instead of creating and registering a second
        /// one.
        /// </summary>
        protected MVCViewTableCell _tdComplianceContractStartDateAmendmentFieldCell = null;
        protected MVCViewDateTimeBox _dtmbComplianceContractStartDateAmendmentBox = null;
        protected MVCViewTableCell _trComplianceContractPercentageAmendmentRowTdCell3 = null;
        
        public virtual void InitializeComplianceContractStartDateAmendmentLabelElement()
        {
            if(_lblComplianceContractStartDateAmendmentLabel == null)
            {
                // One wrapper instance is shared as help text, title and text.
                var label = new StringValueWrapper("Warranty Start Date");
                // The Id parts join to "lblComplianceContractStartDateAmendmentLabel";
                // AssociatedElementId names the date box's id.
                _lblComplianceContractStartDateAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceContractStartDateAmendmentLabel") {
                    Controller = this, 
                    Id = "lblComplianceContractStartDateAmendmentLabe"+"l", 
                    ParentElement = _tdComplianceContractStartDateAmendmentLabelCell, 
                    HelpText = label, 
                    Title = label, 
                    Text = label, 
                    AssociatedElementId = "dtmbComplianceContractStartDateAmendmentBox",
                };
                if(_lblComplianceContractStartDateAmendmentLabel.Text is StringFormatValueWrapper)
                {
                    // For a format wrapper, each argument becomes a {Name, Value} object with an
                    // empty Name, and a value without HasValue becomes an empty string, so the
                    // list keeps one entry per argument in order; the list is serialized into the
                    // data-sentencevalues attribute.
                    var stringFormatItems = new List<object>();
                    StringFormatValueWrapper stringFormatText = (StringFormatValueWrapper)_lblComplianceContractStartDateAmendmentLabel.Text;
                    foreach(IValueWrapper<string> stringFormatItem in stringFormatText.Values)
                    {
                        stringFormatItems.Add(new { Name=string.Empty, Value=stringFormatItem.HasValue ? ((IValueWrapper<string>)stringFormatItem).Value : string.Empty });
                    }
                    _lblComplianceContractStartDateAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatItems);
                }
                AddViewElementInstance("ComplianceContractStartDateAmendmentLabel", _lblComplianceContractStartDateAmendmentLabel);
            }
        }
        public virtual void InitializeComplianceContractStartDateAmendmentFieldCellElement()
        {
            if(_tdComplianceContractStartDateAmendmentFieldCell == null)
            {
                // The cell is created with a null constructor argument and is placed in the
                // percentage row, which it shares with the third validation cell.
                _tdComplianceContractStartDateAmendmentFieldCell = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tdComplianceContractStartDateAmendmentFieldCel"+"l", 
                    CssClass = "NoWrapText",
                    ParentElement = _trComplianceContractPercentageAmendmentRow,
                };
                // The collection must exist before the box is added to it below.
                _tdComplianceContractStartDateAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned at this point, so the box's ParentElement
                // reads this cell rather than null.
                InitializeComplianceContractStartDateAmendmentBoxElement();
                _tdComplianceContractStartDateAmendmentFieldCell.ChildElements.Add(_dtmbComplianceContractStartDateAmendmentBox);
                AddViewElementInstance("ComplianceContractStartDateAmendmentFieldCell", _tdComplianceContractStartDateAmendmentFieldCell);
            }
        }
        public virtual void InitializeComplianceContractStartDateAmendmentBoxElement()
        {
            if(_dtmbComplianceContractStartDateAmendmentBox == null)
            {
                var tooltip = new StringValueWrapper("");
                // IsVisible is a delegate and is re-evaluated on each read, while IsEnabled and
                // Value are computed once here. The box is visible only while ComplianceContract
                // holds true. It is enabled only if, in addition, FinancialSettingsEditable holds
                // true and AdvancedContractManagementExpired holds false; for example, with the
                // contract true, editable true and expired without a value, the HasValue check
                // fails and the box is disabled. ValueNode keeps a lambda to the model node, while
                // Value holds the node read at construction.
                _dtmbComplianceContractStartDateAmendmentBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbComplianceContractStartDateAmendmentBox") {
                    Controller = this, 
                    Id = "dtmbComplianceContractStartDateAmendmentBo"+"x", 
                    Name = "dtmbComplianceContractStartDateAmendmentBox",
                    ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractStartDate,
                    IsVisible = new DelegateValueWrapper<bool?>(()=> Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.HasValue 
		&& Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract != null 
		&& Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.Value == true ? true : false), 
                    IsEnabled = (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.HasValue 
		&& Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract != null 
		&& Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.Value == true 
		&& Model.FinancialSettingsEditable != null 
		&& Model.FinancialSettingsEditable.Value.HasValue 
		&& Model.FinancialSettingsEditable.Value.Value == true 
		&& Model.AdvancedContractManagementExpired.Value.HasValue 
		&& Model.AdvancedContractManagementExpired.Value.Value == false ? true : false), 
                    ParentElement = _tdComplianceContractStartDateAmendmentFieldCell, 
                    HelpText = tooltip, 
                    Title = tooltip, 
                    Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractStartDate, 
                    TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode,
                };
                // If the label has not been initialized yet, this link is null.
                _dtmbComplianceContractStartDateAmendmentBox.AssociatedLabel = _lblComplianceContractStartDateAmendmentLabel;
                // The key string names the model path of the start date node.
                _dtmbComplianceContractStartDateAmendmentBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceContractStartDateAmendmentBox, "Model_CurrentAmendment_FinancialSettings_ComplianceContractStartDate"));
                
                // The identifier is only attached when the amendment and its financial settings
                // have values and the start date node exists and is enabled; otherwise the node's
                // NodeId is left unchanged.
                if (Model.CurrentAmendment.HasValue 
                    && Model.CurrentAmendment.Value.FinancialSettings.HasValue 
                    && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractStartDate != null
                    && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractStartDate.IsEnabled)
                {
                    var amendmentNode = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractStartDate);
                    // The "_txt" suffix is appended to the box's Name.
                    amendmentNode.Name = "dtmbComplianceContractStartDateAmendmentBox_txt";
                    amendmentNode.Label = new StringValueWrapper("Warranty Start Date");
                    amendmentNode.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceContractStartDateAmendmentLabel");
                    
                    // The node now carries the input name, label text and sentence code that match
                    // the label built above.
                    Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractStartDate.NodeId = amendmentNode;
                }
                
                AddViewElementInstance("ComplianceContractStartDateAmendmentBox", _dtmbComplianceContractStartDateAmendmentBox);
            }
        }
        public virtual void InitializeComplianceContractPercentageAmendmentRowCell3Element()
        {
            if(_trComplianceContractPercentageAmendmentRowTdCell3 == null)
            {
                // The Id parts join to "trComplianceContractPercentageAmendmentRow_tdCell3"; the
                // cell gets no child elements and only the "Validation" CSS class.
                _trComplianceContractPercentageAmendmentRowTdCell3 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "trComplianceContractPercentageAmendmentRow_tdCel"+"l3", 
                    CssClass = "Validation",
                    ParentElement = _trComplianceContractPercentageAmendmentRow,
                };
                AddViewElementInstance("ComplianceContractPercentageAmendmentRowCell3", _trComplianceContractPercentageAmendmentRowTdCell3);
            }
        }
    }
}
