/*
 * Builds the view elements for the advance-payments part of an amendment's financial settings
 * form. These are a cell holding a yes/no radio button group, a validation cell, and a percentage
 * row whose visibility follows the radio value, together with that row's label cell and label.
 * Each initializer creates its element only while the backing field is null, sets the controller,
 * id and parent, attaches any children, then registers the element through AddViewElementInstance
 * under a name. A parent initializer assigns its own field before calling its children's
 * initializers, so the children's ParentElement picks up the new parent. Clicking the radio group
 * posts back by Ajax to the AdvancePaymentsChanged action.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Enumerations;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region 

        /// <summary>
        /// Creates the field cell of the advance-payments row and places the radio button group
        /// inside it as its only child.
        /// </summary>
        public virtual void InitializeAdvancePaymentsAmendmentFieldCellElement()
        {
            // The null check makes repeated calls harmless: the first call builds and registers
            // the cell, and later calls return without creating a second instance.
            if (_tdAdvancePaymentsAmendmentFieldCell == null)
            {               
                this._tdAdvancePaymentsAmendmentFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdAdvancePaymentsAmendmentFieldCell",
                    CssClass = "Field",
                    ParentElement = this._trAdvancePaymentsAmendmentRow,                    
                };             
                // The child collection must exist before Add is called, and the group's
                // initializer must run first so that a real element, not a null field, is added.
                this._tdAdvancePaymentsAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAdvancePaymentsAmendmentFieldElement();
                this._tdAdvancePaymentsAmendmentFieldCell.ChildElements.Add(this._rdbgAdvancePaymentsAmendmentField);
                // Registration makes the cell retrievable by the name
                // "AdvancePaymentsAmendmentFieldCell".
                this.AddViewElementInstance("AdvancePaymentsAmendmentFieldCell", this._tdAdvancePaymentsAmendmentFieldCell);
            }
        }

        
        /// <summary>
        /// Creates the radio button group bound to the amendment's AdvancePayments node, along with
        /// its click trigger, item creator and node identifier.
        /// </summary>
        public virtual void InitializeAdvancePaymentsAmendmentFieldElement()
        {
            if (_rdbgAdvancePaymentsAmendmentField == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so it is read again on each evaluation, while IsEnabled
                // is computed once here. Because && binds tighter than ?:, the test is (node
                // enabled && expiry flag has a value) ? !expired : false. With the node enabled
                // and the flag false the group is enabled; with the node disabled, or the flag
                // empty, it is disabled whatever the flag says.
                this._rdbgAdvancePaymentsAmendmentField = new AlneDex.ProcurementProcedureProfile.Engine.Mvc.Procedure.RadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAdvancePaymentsAmendmentFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgAdvancePaymentsAmendmentField",
                    Name = "rdbgAdvancePaymentsAmendmentField",
                    ValueNode = () => this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments,
                    IsEnabled = this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.IsEnabled && this.Model.AdvancedContractManagementExpired.Value.HasValue ? !this.Model.AdvancedContractManagementExpired.Value.Value : false,
                    ParentElement = _tdAdvancePaymentsAmendmentFieldCell,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper,
                };            
                // Links the group to whatever the label field holds when this method runs.
                this._rdbgAdvancePaymentsAmendmentField.AssociatedLabel = this._lblAdvancePaymentsAmendmentLabel;
                // A click posts the form by Ajax to AdvancePaymentsChanged in this controller's
                // area, submitting the form and blocking it during the request.
                this._rdbgAdvancePaymentsAmendmentField.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "AdvancePaymentsChanged", UseAjax = true, BlockForm = true});
                // The item creator receives the bound node, the display texts "Yes" and "No", and
                // the sentence codes for the true and false items, in that order.
                this._rdbgAdvancePaymentsAmendmentField.ItemCreator = new AlneDex.ProcurementProcedureProfile.Engine.Mvc.Procedure.RadioButtonCreator(_rdbgAdvancePaymentsAmendmentField, this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAdvancePaymentsAmendmentFieldTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAdvancePaymentsAmendmentFieldFalseText");                
                
                // Each link in the chain is checked before the identifier is attached, and the
                // identifier is attached only when the node is enabled.
                if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.IsEnabled)
                {
                    // The identifier carries the element name, a default label and the label's
                    // sentence code, and is stored on the model node as its NodeId.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments);
                    nodeIdentifier.Name = "rdbgAdvancePaymentsAmendmentField";       
                    nodeIdentifier.Label = new StringValueWrapper("Define Advance Payments?");      
                    nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAdvancePaymentsAmendmentLabel");  
                    this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.NodeId = nodeIdentifier;
                }

                // Passes the service action key for AdvancePaymentsChanged together with the group
                // to GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new List<string>() { "ChangeRequestSettingsForAmendmentSupport.AdvancePaymentsChanged" }, this._rdbgAdvancePaymentsAmendmentField);                  
                this.AddViewElementInstance("AdvancePaymentsAmendmentField", this._rdbgAdvancePaymentsAmendmentField);
            }
        }




        /// <summary>
        /// Creates the third cell of the advance-payments row, styled "Validation". It has no child
        /// elements.
        /// </summary>
        public virtual void InitializeAdvancePaymentsAmendmentRowCell3Element()
        {
            if (_trAdvancePaymentsAmendmentRowTdCell3 == null)
            {               
                this._trAdvancePaymentsAmendmentRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAdvancePaymentsAmendmentRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trAdvancePaymentsAmendmentRow,                    
                };             
                this.AddViewElementInstance("AdvancePaymentsAmendmentRowCell3", this._trAdvancePaymentsAmendmentRowTdCell3);
            }
        }

        /// <summary>
        /// Creates the percentage row, which holds a label cell, a field cell and a validation
        /// cell.
        /// </summary>
        public virtual void InitializeAdvancePaymentsPercentageAmendmentRowElement()
        {
            if (_trAdvancePaymentsPercentageAmendmentRow == null)
            {               
                // Visibility is a delegate, so it is re-evaluated whenever it is read. The row
                // shows only when AdvancePayments has a value and that value is true. For example,
                // when "Yes" is chosen the row shows, and when "No" is chosen or nothing is chosen
                // it is hidden.
                this._trAdvancePaymentsPercentageAmendmentRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trAdvancePaymentsPercentageAmendmentRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.Value.Value == true),
                    ParentElement = _tblFinancialSettingsAmendmentTable,                    
                };             
                // Cells are added in column order: label, field, validation. Each cell initializer
                // runs after the row field is assigned, so each cell gets this row as its parent.
                this._trAdvancePaymentsPercentageAmendmentRow.Cells = new MVCViewTableCellCollection();
                this.InitializeAdvancePaymentsPercentageAmendmentLabelCellElement();
                this._trAdvancePaymentsPercentageAmendmentRow.Cells.Add(this._tdAdvancePaymentsPercentageAmendmentLabelCell);
                this.InitializeAdvancePaymentsPercentageAmendmentFieldCellElement();
                this._trAdvancePaymentsPercentageAmendmentRow.Cells.Add(this._tdAdvancePaymentsPercentageAmendmentFieldCell);
                this.InitializeAdvancePaymentsPercentageAmendmentRowCell3Element();
                this._trAdvancePaymentsPercentageAmendmentRow.Cells.Add(this._trAdvancePaymentsPercentageAmendmentRowTdCell3);
                this.AddViewElementInstance("AdvancePaymentsPercentageAmendmentRow", this._trAdvancePaymentsPercentageAmendmentRow);
            }
        }

        /// <summary>
        /// Creates the label cell of the percentage row and puts the percentage label inside it.
        /// </summary>
        public virtual void InitializeAdvancePaymentsPercentageAmendmentLabelCellElement()
        {
            if (_tdAdvancePaymentsPercentageAmendmentLabelCell == null)
            {               
                this._tdAdvancePaymentsPercentageAmendmentLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdAdvancePaymentsPercentageAmendmentLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trAdvancePaymentsPercentageAmendmentRow,                    
                };             
                // The collection is created before the label is initialized and added, so Add has
                // a target and receives a built label.
                this._tdAdvancePaymentsPercentageAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAdvancePaymentsPercentageAmendmentLabelElement();
                this._tdAdvancePaymentsPercentageAmendmentLabelCell.ChildElements.Add(this._lblAdvancePaymentsPercentageAmendmentLabel);
                this.AddViewElementInstance("AdvancePaymentsPercentageAmendmentLabelCell", this._tdAdvancePaymentsPercentageAmendmentLabelCell);
            }
        }

        /// <summary>
        /// Creates the label for the percentage field.
        /// </summary>
        public virtual void InitializeAdvancePaymentsPercentageAmendmentLabelElement()
        {
            if (_lblAdvancePaymentsPercentageAmendmentLabel == null)
            {                
                // One wrapper supplies the help text, the title and the visible text alike.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("% of advance over the total contract value");
                this._lblAdvancePaymentsPercentageAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAdvancePaymentsPercentageAmendmentLabel")
                {
                    Controller = this,
                    Id = "lblAdvancePaymentsPercentageAmendmentLabel",
                    ParentElement = _tdAdvancePaymentsPercentageAmendmentLabelCell,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper,
                    Text = stringValueWrapper,
                    AssociatedElementId = "nbxAdvancePaymentsPercentageAmendmentField",
                };            
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // entry with an empty name and the value itself, or an empty string when the value
                // is missing. The list is serialized into the data-sentencevalues attribute.
                if (this._lblAdvancePaymentsPercentageAmendmentLabel.Text is StringFormatValueWrapper)
                {
                                            
                    List<object> valuesToReferenceResourcesByCulture = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = this._lblAdvancePaymentsPercentageAmendmentLabel.Text as StringFormatValueWrapper;                        

                    foreach (IValueWrapper<string> item in stringFormatWrapper.Values)                        
                    {
                        valuesToReferenceResourcesByCulture.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    
                    this._lblAdvancePaymentsPercentageAmendmentLabel.Attributes["data-sentencevalues"] = valuesToReferenceResourcesByCulture.SerializeToHtmlAttribute();
                }
                
                // Registered under "AdvancePaymentsPercentageAmendmentLabel", whether or not the
                // attribute was added.
                this.AddViewElementInstance("AdvancePaymentsPercentageAmendmentLabel", this._lblAdvancePaymentsPercentageAmendmentLabel);
            }
        }
        

      



    }
    #endregion


}
