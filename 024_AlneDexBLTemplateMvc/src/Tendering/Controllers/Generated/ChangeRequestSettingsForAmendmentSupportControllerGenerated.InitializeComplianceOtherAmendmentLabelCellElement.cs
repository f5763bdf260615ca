/*
 * Builds the view elements of one table row for the amendment's "other" compliance setting, each
 * only on first request. The row holds a label cell with a checkbox, a second cell with an
 * "Other:" span, and a field cell with a description field. Each Initialize method creates its
 * element only while its backing field is null, sets its parent, calls the child's initializer
 * before adding the child, and registers the element under a key through AddViewElementInstance.
 * The checkbox is bound to ComplianceOther on the current amendment's financial settings and posts
 * back by Ajax to ComplianceOtherChanged when clicked.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;

using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

        public virtual void InitializeComplianceOtherAmendmentLabelCellElement()
        {
            // The null check means repeated calls keep the first instance and add nothing again.
            if (_tdComplianceOtherAmendmentLabelCell == null)
            {
                _tdComplianceOtherAmendmentLabelCell = new MVCViewTableCell()
                {
                        Controller = this,
                        Id = "tdComplianceOtherAmendmentLabelCell"
                        ,CssClass = "Label",
                        ParentElement = _trComplianceOtherAmendmentRow,
                };
                _tdComplianceOtherAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child must be created before the Add below, or the cell would receive the
                // still-null field.
                InitializeComplianceOtherAmendmentCBElement();
                _tdComplianceOtherAmendmentLabelCell.ChildElements.Add(_chkComplianceOtherAmendmentCB);

                // The registration key drops the "td" prefix of the element Id.
                AddViewElementInstance("ComplianceOtherAmendmentLabelCell", _tdComplianceOtherAmendmentLabelCell);
            }
        }

        public virtual void InitializeComplianceOtherAmendmentCBElement()
        {
            if (_chkComplianceOtherAmendmentCB == null)
            {
                // One empty wrapper instance serves as both HelpText and Title.
                StringValueWrapper helpText = new StringValueWrapper(""); 
                // ValueNode is a lambda and is read when the value is needed, but IsEnabled is
                // computed once here: AdvancedContractManagementExpired set to false enables the
                // box, while true or no value disables it.
                _chkComplianceOtherAmendmentCB = new MVCViewCheckBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.chkComplianceOtherAmendmentCB")
                {
                        Controller = this,
                        Id = "chkComplianceOtherAmendmentCB"
                        
                        ,Name= "chkComplianceOtherAmendmentCB"
                        ,ValueNode = ()=>
                Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther
                ,IsEnabled = Model.AdvancedContractManagementExpired.Value.HasValue
                && !Model.AdvancedContractManagementExpired.Value.Value
                ,ParentElement = _tdComplianceOtherAmendmentLabelCell,
                HelpText = helpText,
                Title = helpText
                };
                // With BypassFormSubmit false the form data goes with the Ajax post, and BlockForm
                // is set for the duration of the request.
                _chkComplianceOtherAmendmentCB.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ComplianceOtherChanged", UseAjax = true, BlockForm = true});
                // Each level of the model chain is checked before use, so the node identifier is
                // assigned only when the current amendment, its financial settings and
                // ComplianceOther all exist and ComplianceOther is enabled.
                if (Model.CurrentAmendment.HasValue 
                && Model.CurrentAmendment.Value.FinancialSettings.HasValue 
                && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther != null
                && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.IsEnabled)
					{
						// The identifier is built from the model node and given the checkbox's
						// Name, then stored back on the node.
						var complianceOtherNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther);
                        complianceOtherNodeId.Name = "chkComplianceOtherAmendmentCB";
						this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.NodeId = complianceOtherNodeId; 
					}
                // The service action key matches the ComplianceOtherChanged action posted to by
                // the click trigger.
                GetServiceActionConfiguration(new string[]{"ChangeRequestSettingsForAmendmentSupport.ComplianceOtherChanged"}, _chkComplianceOtherAmendmentCB);

                AddViewElementInstance("ComplianceOtherAmendmentCB", _chkComplianceOtherAmendmentCB);
            }
        }

        /// <summary>
        /// Unlike the first label cell, this cell gets no "Label" CSS class.
        /// </summary>
        public virtual void InitializeComplianceOtherAmendmentLabelCell2Element()
        {
            if (_tdComplianceOtherAmendmentLabelCell2 == null)
            {
                _tdComplianceOtherAmendmentLabelCell2 = new MVCViewTableCell()
                {
                        Controller = this,
                        Id = "tdComplianceOtherAmendmentLabelCell2"
                        ,ParentElement = _trComplianceOtherAmendmentRow,
                };
                _tdComplianceOtherAmendmentLabelCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceOtherAmendmentSpanElement();
                _tdComplianceOtherAmendmentLabelCell2.ChildElements.Add(_spnComplianceOtherAmendmentSpan);

                AddViewElementInstance("ComplianceOtherAmendmentLabelCell2", _tdComplianceOtherAmendmentLabelCell2);
            }
        }

        public virtual void InitializeComplianceOtherAmendmentSpanElement()
        {
            if (_spnComplianceOtherAmendmentSpan == null)
            {
                // The same "Other:" wrapper is used as the span's text, help text and title.
                StringValueWrapper helpText = new StringValueWrapper("Other:"); 
                _spnComplianceOtherAmendmentSpan = new MVCViewSpan("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.spnComplianceOtherAmendmentSpan")
                {
                        Controller = this,
                        Id = "spnComplianceOtherAmendmentSpan"
                        ,ParentElement = _tdComplianceOtherAmendmentLabelCell2,
                HelpText = helpText,
                Title = helpText,
                        Text = helpText
                };
                // The span's sentence-values attribute is written only when its text is a format
                // wrapper.
                if(_spnComplianceOtherAmendmentSpan.Text is StringFormatValueWrapper){
                    var sentenceParts = new List<object>();
                    var sentencePartsString = _spnComplianceOtherAmendmentSpan.Text as StringFormatValueWrapper; ;
                    foreach( var sentencePart in sentencePartsString.Values )
                    {
                        // Each format value becomes an entry with an empty Label; a value that has
                        // none becomes an empty string, so values "A" and none give
                        // [{Label:"",Value:"A"},{Label:"",Value:""}].
                        sentenceParts.Add(new { Label = "", Value = sentencePart.HasValue ? sentencePart.Value : ""});
                    }
                    // The list is serialized as JSON into the data-sentencevalues HTML attribute.
                    _spnComplianceOtherAmendmentSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParts);
                }
                AddViewElementInstance("ComplianceOtherAmendmentSpan", _spnComplianceOtherAmendmentSpan);
            }
        }

        public virtual void InitializeComplianceOtherAmendmentFieldCellElement()
        {
            if (_tdComplianceOtherAmendmentFieldCell == null)
            {
                // The field cell spans three columns of the row, while the two label cells take
                // one column each.
                _tdComplianceOtherAmendmentFieldCell = new MVCViewTableCell()
                {
                        Controller = this,
                        Id = "tdComplianceOtherAmendmentFieldCell"
                        ,ParentElement = _trComplianceOtherAmendmentRow,
                        ColumnSpan = new IntValueWrapper(3),
                };
                _tdComplianceOtherAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The description field is created here before it is added as the cell's only
                // child.
                InitializeComplianceOtherDescriptionAmendmentFieldElement();
                _tdComplianceOtherAmendmentFieldCell.ChildElements.Add(_txtComplianceOtherDescriptionAmendmentField);
                _tdComplianceOtherAmendmentFieldCell.ColumnSpan = new IntValueWrapper(3);

                AddViewElementInstance("ComplianceOtherAmendmentFieldCell", _tdComplianceOtherAmendmentFieldCell);
            }
        }

    }
}
