/*
 * Builds, on demand, part of a change-request amendment table: a read-only currency text box, plus
 * the label cell and field cell of a warranty end date row. Each Initialize method builds its
 * element only while its backing field is null. It sets Controller and ParentElement and registers
 * the element with AddViewElementInstance, so later calls do nothing. Cell methods assign their
 * own field before calling the child's initializer, which makes the child's ParentElement point at
 * that cell. Only then do they add the child to the cell.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Resources;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

#endregion // Using Directives

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        public virtual void InitializeComplianceServiceValueAmendmentCurrencyP3GenElement()
        {
            // The null check means the box is built and registered once per controller instance;
            // later calls keep the existing element.
            if (_txtComplianceServiceValueAmendmentCurrencyP3Gen == null)
            {
                // One wrapper instance serves as both the help text and the title.
                StringValueWrapper helpTextAndTitleValue = new StringValueWrapper("");

                // ValueNode is a delegate, so the model's currency code node is read each time it
                // is invoked rather than captured here. Value is display text instead: the cached
                // currency description when the code has a value, otherwise an empty string.
                // IsEnabled false shows the box read-only.
                _txtComplianceServiceValueAmendmentCurrencyP3Gen = new MVCViewTextBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtComplianceServiceValueAmendmentCurrencyP3Gen") { Controller = this, Id = "txtComplianceServiceValueAmendmentCurrencyP3Gen", Name = "txtComplianceServiceValueAmendmentCurrencyP3Gen", ValueNode = delegate()
                {
                    
                            return base.Model.CurrentCurrency.Value.Code;
                                                
                }
                , IsEnabled = false, ParentElement = _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell2, HelpText = helpTextAndTitleValue, Title = helpTextAndTitleValue, Value = new StringValueWrapper(base.Model.CurrentCurrency.Value.Code.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(base.Model.CurrentCurrency.Value.Code.Value).Description.Value : string.Empty), MaxLength = 100 };    
                                
                // The code node is tagged only when a current currency exists, its code node is
                // not null and that node is enabled.
                if (base.Model.CurrentCurrency.HasValue && (base.Model.CurrentCurrency.Value.Code != null) && base.Model.CurrentCurrency.Value.Code.IsEnabled)
                {
                    // The identifier wraps the code node and takes the box's name, tying the model
                    // node back to this view element.
                    MVCViewElementNodeIdentifier newNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentCurrency.Value.Code);

                    newNodeIdentifier.Name = "txtComplianceServiceValueAmendmentCurrencyP3Gen";
                
                    base.Model.CurrentCurrency.Value.Code.NodeId = newNodeIdentifier;
                }
                                
                // The registry key is the element Id without its "txt" prefix.
                this.AddViewElementInstance("ComplianceServiceValueAmendmentCurrencyP3Gen", _txtComplianceServiceValueAmendmentCurrencyP3Gen);
            }
        }



        public virtual void InitializeComplianceServiceEndDateAmendmentLabelCellElement()
        {
            if (_tdComplianceServiceEndDateAmendmentLabelCell == null)
            {
                // The cell's parent is the amendment row, and its CSS class keeps the label on one
                // line.
                _tdComplianceServiceEndDateAmendmentLabelCell = new MVCViewTableCell() { Controller = this, Id = "tdComplianceServiceEndDateAmendmentLabelCell", CssClass = "NoWrapText", ParentElement = _trComplianceServiceValueAmendmentRow };
                // The collection must exist before the child is added two steps below.
                _tdComplianceServiceEndDateAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Runs after the cell field is assigned, so the label's ParentElement is this
                // cell.
                InitializeComplianceServiceEndDateAmendmentLabelElement();

                _tdComplianceServiceEndDateAmendmentLabelCell.ChildElements.Add(_lblComplianceServiceEndDateAmendmentLabel);
                                
			                                this.AddViewElementInstance("ComplianceServiceEndDateAmendmentLabelCell", _tdComplianceServiceEndDateAmendmentLabelCell);
			                        
            }
        }


        public virtual void InitializeComplianceServiceEndDateAmendmentLabelElement()
        {
            if (_lblComplianceServiceEndDateAmendmentLabel == null)
            {
                    // The same caption wrapper serves as help text, title and label text.
                    StringValueWrapper helpTextAndTitleValue = new StringValueWrapper("Warranty End Date");

                        // AssociatedElementId points the label at the end date box by that box's
                        // Id.
                        _lblComplianceServiceEndDateAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceServiceEndDateAmendmentLabel") { Controller = this, Id = "lblComplianceServiceEndDateAmendmentLabel", ParentElement = _tdComplianceServiceEndDateAmendmentLabelCell, HelpText = helpTextAndTitleValue, Title = helpTextAndTitleValue, Text = helpTextAndTitleValue, AssociatedElementId = "dtmbComplianceServiceEndDateAmendmentBox"};                        
                        
                        // Only a format wrapper gets sentence values. Each format value becomes an
                        // entry with an empty SentenceKey, and a missing value becomes an empty
                        // string. For example, values "A" and one without a value give two entries
                        // whose Value fields are "A" and "".
                        if (_lblComplianceServiceEndDateAmendmentLabel.Text is StringFormatValueWrapper)
                        {
                            List<object> values = new List<object>();

                            StringFormatValueWrapper formatWrapper = _lblComplianceServiceEndDateAmendmentLabel.Text as StringFormatValueWrapper;

                            foreach (IValueWrapper<String> value in formatWrapper.Values)
                            {
                                values.Add(new {SentenceKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                            }
                        
                            // The list is serialized to JSON for the data-sentencevalues HTML
                            // attribute.
                            _lblComplianceServiceEndDateAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);   
                        }
                                
                this.AddViewElementInstance("ComplianceServiceEndDateAmendmentLabel", _lblComplianceServiceEndDateAmendmentLabel);
                                
            }
        }


        public virtual void InitializeComplianceServiceEndDateAmendmentFieldCellElement()
        {
            if (_tdComplianceServiceEndDateAmendmentFieldCell == null)
            {
                // The field cell uses the same row and CSS class as the label cell.
                _tdComplianceServiceEndDateAmendmentFieldCell = new MVCViewTableCell() { Controller = this, Id = "tdComplianceServiceEndDateAmendmentFieldCell", CssClass = "NoWrapText", ParentElement = _trComplianceServiceValueAmendmentRow };
                _tdComplianceServiceEndDateAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Builds the date box after this cell is assigned, so the box can take the cell as
                // its parent.
                InitializeComplianceServiceEndDateAmendmentBoxElement();

                _tdComplianceServiceEndDateAmendmentFieldCell.ChildElements.Add(_dtmbComplianceServiceEndDateAmendmentBox);
                                
			                                // Registered only after its child is attached, so the
			                                // stored cell already holds the date box.
			                                this.AddViewElementInstance("ComplianceServiceEndDateAmendmentFieldCell", _tdComplianceServiceEndDateAmendmentFieldCell);
			                        
            }
        }
    }
}
