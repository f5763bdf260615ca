/*
 * Builds the view elements for one amendment row: a label cell holding a 160px div with a radio
 * button, and a field cell. The radio button is bound to the current amendment's compliance
 * contract percentage check. Each initializer creates its element only while the backing field is
 * null, so repeat calls keep the first instance. Each one assigns its own field first, then calls
 * the child's initializer, adds the child, and registers the element under a string key. The radio
 * button's click posts back by Ajax to ComplianceContractPercentageChanged, and its enabled state
 * comes from the model's financial settings.
 */
#region

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.LocalizationHelpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Components;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Options;
using Fenlalio.CommonLibrary.MvcLib.Post;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Configurations;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

using System.Xml.Serialization;
#endregion 

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// The parent is read from _trComplianceContractPercentageAmendmentRow when the cell is
        /// built, so that row field has to be set before this runs or the cell gets whatever it
        /// holds then, possibly null.
        /// </summary>
        public virtual void InitializeComplianceContractPercentageAmendmentLabelCellElement()
        {
            if(_tdComplianceContractPercentageAmendmentLabelCell == null)
            {
                this._tdComplianceContractPercentageAmendmentLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceContractPercentageAmendmentLabelCell",
                    ParentElement = this._trComplianceContractPercentageAmendmentRow,
                };
                this._tdComplianceContractPercentageAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned before this call because the div initializer reads it
                // as its ParentElement. If the div already exists, the initializer does nothing
                // and that existing div is what gets added below.
                this.InitializeComplianceContractPercentageAmendmentLabelCellComplianceContractPercentageAmendmentRBDivElement();
                this._tdComplianceContractPercentageAmendmentLabelCell.ChildElements.Add(_tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDiv);
                // Registration happens only on first creation, inside the null check, so the key
                // is never registered twice by this method.
                this.AddViewElementInstance("ComplianceContractPercentageAmendmentLabelCell", this._tdComplianceContractPercentageAmendmentLabelCell);
            }
        }
        
        /// <summary>
        /// Same create-once pattern as the cell. The parent is the label cell field as it stands at
        /// this moment.
        /// </summary>
        public virtual void InitializeComplianceContractPercentageAmendmentLabelCellComplianceContractPercentageAmendmentRBDivElement()
        {
            if(_tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDiv == null)
            {
                this._tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "tdComplianceContractPercentageAmendmentLabelCell_divComplianceContractPercentageAmendmentRBDiv",
                    Width = new System.Web.UI.WebControls.Unit("160px"),
                    ParentElement = this._tdComplianceContractPercentageAmendmentLabelCell,
                };
                this._tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order matters for the same reason as in the cell: the div field is already
                // set, so the radio button can take it as its parent.
                this.InitializeComplianceContractPercentageAmendmentLabelCellComplianceContractPercentageAmendmentRBDivComplianceContractPercentageAmendmentRBElement();
                this._tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDiv.ChildElements.Add(_tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDivRdbComplianceContractPercentageAmendmentRB);
                this.AddViewElementInstance("ComplianceContractPercentageAmendmentLabelCellComplianceContractPercentageAmendmentRBDiv", this._tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDiv);
            }
        }
        
        /// <summary>
        /// The radio button is created only once. Its enabled state is a snapshot taken when it is
        /// built; it is not re-read on each render.
        /// </summary>
        public virtual void InitializeComplianceContractPercentageAmendmentLabelCellComplianceContractPercentageAmendmentRBDivComplianceContractPercentageAmendmentRBElement()
        {
            if(_tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDivRdbComplianceContractPercentageAmendmentRB == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                StringValueWrapper rdbComplianceContractPercentageAmendmentRBTextValueWrapper = new StringValueWrapper("% of contract value");
                // IsEnabled is true only when the check node is enabled, ComplianceContract has a
                // value, and that value is true. For example, if ComplianceContract is unset, &&
                // stops at HasValue and the result is false without reading Value.
                // CurrentAmendment.Value and FinancialSettings.Value are dereferenced here with no
                // HasValue test.
                this._tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDivRdbComplianceContractPercentageAmendmentRB = new MVCViewRadioButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdComplianceContractPercentageAmendmentLabelCell_divComplianceContractPercentageAmendmentRBDiv_rdbComplianceContractPercentageAmendmentRB")
                {
                    Controller = this,
                    Id = "tdComplianceContractPercentageAmendmentLabelCell_divComplianceContractPercentageAmendmentRBDiv_rdbComplianceContractPercentageAmendmentRB",
                    Name = "ComplianceContractPercentageAmendmentRB",
                    ValueNode = () =>{
                        // ValueNode is a lambda, so the check node is looked up each time the
                        // element asks for it. This differs from IsEnabled, which is evaluated
                        // once in this initializer.
                        return Model
                            .CurrentAmendment.Value
                            .FinancialSettings.Value
                            .ComplianceContractPercentageCheck;
                    }
                    ,IsEnabled = Model
                        .CurrentAmendment.Value
                        .FinancialSettings.Value
                        .ComplianceContractPercentageCheck.IsEnabled 
                    && Model
                        .CurrentAmendment.Value
                        .FinancialSettings.Value
                        .ComplianceContract.HasValue 
                    && Model
                        .CurrentAmendment.Value
                        .FinancialSettings.Value
                        .ComplianceContract.Value.Value,
                    ParentElement = this._tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDiv,
                    HelpText = rdbComplianceContractPercentageAmendmentRBTextValueWrapper,
                    Title = rdbComplianceContractPercentageAmendmentRBTextValueWrapper,
                    Text = rdbComplianceContractPercentageAmendmentRBTextValueWrapper,
                    Value = new StringValueWrapper(@"true")
                };
                // This branch runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into an object with an empty id and the value's text, or an empty
                // string when it has none. For example, values "5" and an unset one give
                // [{id:"",value:"5"},{id:"",value:""}], which is serialized into the
                // data-sentencevalues attribute.
                if (this._tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDivRdbComplianceContractPercentageAmendmentRB.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper textAsStringFormat = this._tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDivRdbComplianceContractPercentageAmendmentRB.Text as StringFormatValueWrapper;
                    foreach (var child in textAsStringFormat.Values)
                    {
                        values.Add(new
                        {
                            id = string.Empty,
                            value = child.HasValue ? child.Value : string.Empty,
                        });
                    }
                    this._tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDivRdbComplianceContractPercentageAmendmentRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                // A click submits to the ComplianceContractPercentageChanged action of this
                // controller and area by Ajax. BlockForm is set so the form is blocked while that
                // request runs, and BypassFormSubmit is false.
                this._tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDivRdbComplianceContractPercentageAmendmentRB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"ComplianceContractPercentageChanged",
                    UseAjax = true,
                    BlockForm = true,
                });

                // Unlike the IsEnabled expression, this test checks every link in the chain before
                // dereferencing. The node is tagged only when it exists and is enabled.
                if (Model.CurrentAmendment.HasValue
                    && Model.CurrentAmendment.Value.FinancialSettings.HasValue
                    && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentageCheck != null
                    && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.IsEnabled)
                {
                    // The node identifier wraps the check node and is named with the radio
                    // button's full element id. Storing it on the node ties the model value to
                    // this element.
                    MVCViewElementNodeIdentifier tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDivRdbComplianceContractPercentageAmendmentRBNodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentageCheck);
                    tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDivRdbComplianceContractPercentageAmendmentRBNodeId.Name = @"tdComplianceContractPercentageAmendmentLabelCell_divComplianceContractPercentageAmendmentRBDiv_rdbComplianceContractPercentageAmendmentRB";
                    Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.NodeId = tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDivRdbComplianceContractPercentageAmendmentRBNodeId;
                }
                // The key pairs this support controller's name with the same action name the click
                // trigger posts to. It is handed to the base class together with the radio button.
                base.GetServiceActionConfiguration(new string[]{"ChangeRequestSettingsForAmendmentSupport.ComplianceContractPercentageChanged"}, this._tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDivRdbComplianceContractPercentageAmendmentRB);
                // Registered last, after the trigger, the node tagging and the base call, so the
                // stored instance is the fully set-up radio button.
                this.AddViewElementInstance("ComplianceContractPercentageAmendmentLabelCellComplianceContractPercentageAmendmentRBDivComplianceContractPercentageAmendmentRB", this._tdComplianceContractPercentageAmendmentLabelCellDivComplianceContractPercentageAmendmentRBDivRdbComplianceContractPercentageAmendmentRB);
            }
        }
        
        /// <summary>
        /// The field cell follows the same create-once pattern and takes the same row field as its
        /// parent. It is a sibling of the label cell.
        /// </summary>
        public virtual void InitializeComplianceContractPercentageAmendmentFieldCellElement()
        {
            if(_tdComplianceContractPercentageAmendmentFieldCell == null)
            {
                this._tdComplianceContractPercentageAmendmentFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceContractPercentageAmendmentFieldCell",
                    ParentElement = this._trComplianceContractPercentageAmendmentRow,
                };
                this._tdComplianceContractPercentageAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field element's initializer is called before the Add, so
                // _nbxComplianceContractPercentageAmendmentField is populated when it is placed in
                // the cell.
                this.InitializeComplianceContractPercentageAmendmentFieldElement();
                this._tdComplianceContractPercentageAmendmentFieldCell.ChildElements.Add(_nbxComplianceContractPercentageAmendmentField);
                this.AddViewElementInstance("ComplianceContractPercentageAmendmentFieldCell", this._tdComplianceContractPercentageAmendmentFieldCell);
            }
        }
    }
}
