/*
 * Builds four view elements for an amendment form: a read-only currency text box, and the label
 * cell, label and field cell that sit in a row for an end date. Each initializer creates its
 * element only while the backing field is still null, so calling it again reuses the first
 * instance and does not register it twice. The cell initializers assign their own field, create a
 * child collection, call the child initializer and then add the child, so the child's
 * ParentElement picks up the cell that was just created. Each element is registered by key through
 * AddViewElementInstance once it is configured. Parent fields such as
 * _trComplianceWorksValueAmendmentRow are read at creation time, so a parent that has not been
 * built yet leaves ParentElement null.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Sets up the currency text box, which shows a currency description and is bound to the
        /// model's currency code node.
        /// </summary>
        public virtual void InitializeComplianceWorksValueAmendmentCurrencyP3GenElement()
        {
            // The empty tooltip wrapper is shared by HelpText and Title, and it is created on
            // every call, even when the box already exists.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpTooltipValueWrapper608 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
    
            if (_txtComplianceWorksValueAmendmentCurrencyP3Gen == null)
            {
            #pragma warning disable 219
                ChangeRequestSettingsForAmendmentSupportControllerGenerated vpFunController = this;
            #pragma warning restore 219
            #pragma warning disable 219
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox currentValueElementTextBoxUIInputGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtComplianceWorksValueAmendmentCurrencyP3Gen");
            #pragma warning restore 219
                currentValueElementTextBoxUIInputGen.Controller = this;
                currentValueElementTextBoxUIInputGen.Id = "txtComplianceWorksValueAmendmentCurrencyP3Gen";
                currentValueElementTextBoxUIInputGen.Name = "txtComplianceWorksValueAmendmentCurrencyP3Gen";
                // ValueNode is a lambda, so the code node is read from Model whenever it is
                // evaluated rather than once here.
                currentValueElementTextBoxUIInputGen.ValueNode = () => Model.CurrentCurrency.Value.Code;
                // The box is disabled and only displays the value.
                currentValueElementTextBoxUIInputGen.IsEnabled = false;
                currentValueElementTextBoxUIInputGen.ParentElement = _tdComplianceWorksValueAmendmentFieldCellTblComplianceWorksValueAmendmentTableTrRow1TdCell2;
                currentValueElementTextBoxUIInputGen.HelpText = tmpTooltipValueWrapper608;
                currentValueElementTextBoxUIInputGen.Title = tmpTooltipValueWrapper608;
                
                // Value is computed once, at creation. When the code node has a value, that code
                // is looked up in CurrencyRefDataCache and its Description is shown. When it has
                // no value, the box shows an empty string.
                currentValueElementTextBoxUIInputGen.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentCurrency.Value.Code.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(Model.CurrentCurrency.Value.Code.Value).Description.Value : string.Empty);
                
                
                // Limits the text to 100 characters.
                currentValueElementTextBoxUIInputGen.MaxLength = 100;
                // The field is assigned before the node identifier and registration steps, so the
                // null check above skips all of this on later calls.
                _txtComplianceWorksValueAmendmentCurrencyP3Gen = currentValueElementTextBoxUIInputGen;
                
                // A NodeId is attached only when a currency is present and its code node is both
                // non-null and enabled. The NodeId links that model node to this box by the name
                // "txtComplianceWorksValueAmendmentCurrencyP3Gen".
                if (Model.CurrentCurrency.HasValue && Model.CurrentCurrency.Value.Code != null && Model.CurrentCurrency.Value.Code.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier609 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentCurrency.Value.Code);
                    nodeIdentifier609.Name = "txtComplianceWorksValueAmendmentCurrencyP3Gen";

                    Model.CurrentCurrency.Value.Code.NodeId = nodeIdentifier609;
                }
                
                
                
                // The element is registered under a key without the "txt" prefix of its Id.
                AddViewElementInstance("ComplianceWorksValueAmendmentCurrencyP3Gen", _txtComplianceWorksValueAmendmentCurrencyP3Gen);
    
    
            }
        }

        /// <summary>
        /// Builds the table cell that holds the end-date label and places it under the row field.
        /// </summary>
        public virtual void InitializeComplianceWorksEndDateAmendmentLabelCellElement()
        {
            if (_tdComplianceWorksEndDateAmendmentLabelCell == null)
            {
            #pragma warning disable 219
                ChangeRequestSettingsForAmendmentSupportControllerGenerated vpFunController = this;
            #pragma warning restore 219
            #pragma warning disable 219
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell currentElementTableCellUIWrapperGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            #pragma warning restore 219
                currentElementTableCellUIWrapperGen.Controller = this;
                currentElementTableCellUIWrapperGen.Id = "tdComplianceWorksEndDateAmendmentLabelCell";
                currentElementTableCellUIWrapperGen.CssClass = "NoWrapText";
                currentElementTableCellUIWrapperGen.ParentElement = _trComplianceWorksValueAmendmentRow;
                // The field is set before the label is initialized, so the label's ParentElement
                // gets this cell rather than null.
                _tdComplianceWorksEndDateAmendmentLabelCell = currentElementTableCellUIWrapperGen;
                _tdComplianceWorksEndDateAmendmentLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the label already exists, this call does nothing, and the existing label
                // keeps the parent it was given when it was first created.
                InitializeComplianceWorksEndDateAmendmentLabelElement();
                
                _tdComplianceWorksEndDateAmendmentLabelCell.ChildElements.Add(_lblComplianceWorksEndDateAmendmentLabel);
                
                AddViewElementInstance("ComplianceWorksEndDateAmendmentLabelCell", _tdComplianceWorksEndDateAmendmentLabelCell);
    
            }
        }

        public virtual void InitializeComplianceWorksEndDateAmendmentLabelElement()
        {
            // One wrapper supplies the label's Text, HelpText and Title, so all three show the
            // same string.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpTooltipValueWrapper710 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date");
    
            if (_lblComplianceWorksEndDateAmendmentLabel == null)
            {
            #pragma warning disable 219
                ChangeRequestSettingsForAmendmentSupportControllerGenerated vpFunController = this;
            #pragma warning restore 219
            #pragma warning disable 219
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tmpLabelLblComplianceWorksEndDateAmendmentLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceWorksEndDateAmendmentLabel");
            #pragma warning restore 219
                tmpLabelLblComplianceWorksEndDateAmendmentLabel.Controller = this;
                tmpLabelLblComplianceWorksEndDateAmendmentLabel.Id = "lblComplianceWorksEndDateAmendmentLabel";
                tmpLabelLblComplianceWorksEndDateAmendmentLabel.ParentElement = _tdComplianceWorksEndDateAmendmentLabelCell;
                tmpLabelLblComplianceWorksEndDateAmendmentLabel.HelpText = tmpTooltipValueWrapper710;
                tmpLabelLblComplianceWorksEndDateAmendmentLabel.Title = tmpTooltipValueWrapper710;
    
                tmpLabelLblComplianceWorksEndDateAmendmentLabel.Text = tmpTooltipValueWrapper710;
              
            
                // AssociatedElementId ties the label to the date box through that box's Id.
                tmpLabelLblComplianceWorksEndDateAmendmentLabel.AssociatedElementId = "dtmbComplianceWorksEndDateAmendmentBox";
                _lblComplianceWorksEndDateAmendmentLabel = tmpLabelLblComplianceWorksEndDateAmendmentLabel;
                
                // Text was just given a StringValueWrapper, so this branch runs only if the Text
                // property returns a StringFormatValueWrapper.
                if (_lblComplianceWorksEndDateAmendmentLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _lblComplianceWorksEndDateAmendmentLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var str in stringFormatValueWrapper.Values)
                    {
                        // Each format value becomes an object with an empty key, and the value is
                        // an empty string when it has none. For example, the values "A" and a
                        // missing value give [{key:"",value:"A"},{key:"",value:""}].
                        sentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = str.HasValue ? str.Value : string.Empty
                        });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute on the
                    // label.
                    _lblComplianceWorksEndDateAmendmentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                
                AddViewElementInstance("ComplianceWorksEndDateAmendmentLabel", _lblComplianceWorksEndDateAmendmentLabel);
    
            }
        }

        /// <summary>
        /// Builds the field cell that holds the end-date box under the same row as the label cell,
        /// following the same order as the label cell.
        /// </summary>
        public virtual void InitializeComplianceWorksEndDateAmendmentFieldCellElement()
        {
            if (_tdComplianceWorksEndDateAmendmentFieldCell == null)
            {
            #pragma warning disable 219
                ChangeRequestSettingsForAmendmentSupportControllerGenerated vpFunController = this;
            #pragma warning restore 219
            #pragma warning disable 219
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell currentElementTableCellUIWrapperGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            #pragma warning restore 219
                currentElementTableCellUIWrapperGen.Controller = this;
                currentElementTableCellUIWrapperGen.Id = "tdComplianceWorksEndDateAmendmentFieldCell";
                currentElementTableCellUIWrapperGen.CssClass = "NoWrapText";
                currentElementTableCellUIWrapperGen.ParentElement = _trComplianceWorksValueAmendmentRow;
                // The cell field is assigned before the box is initialized, so the box can use
                // this cell as its parent.
                _tdComplianceWorksEndDateAmendmentFieldCell = currentElementTableCellUIWrapperGen;
                _tdComplianceWorksEndDateAmendmentFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceWorksEndDateAmendmentBoxElement();
                
                // Adds the date box field to the cell. The box comes from the call above, or from
                // an earlier call if the box already existed.
                _tdComplianceWorksEndDateAmendmentFieldCell.ChildElements.Add(_dtmbComplianceWorksEndDateAmendmentBox);
                
                AddViewElementInstance("ComplianceWorksEndDateAmendmentFieldCell", _tdComplianceWorksEndDateAmendmentFieldCell);
    
            }
        }

    }
}
