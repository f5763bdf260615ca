/*
 * Builds, on demand, two view elements of the procedure edit form: a radio button bound to the
 * compliance goods percentage check node of the current request's financial settings, and the
 * table cell that holds the percentage numeric box. Each initializer creates its element once,
 * links it to a parent element held in another field and registers it with AddViewElementInstance.
 * Clicking the radio button posts the form back by Ajax to the ComplianceGoodsPercentageChanged
 * action. ParentElement takes whatever the parent field holds when the initializer runs, so parent
 * elements need to be created first.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    
    /// <summary>
    /// The base for ProcedureEditController. 
    /// Represents the logic for interaction with ViewElements for 
    /// BusinessLine.Tendering.ProcedureEdit
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        /// <summary>
        /// A ViewElement for "ProcedureEdit.ComplianceGoodsPercentageFieldCell.ComplianceGoodsPercentageField"
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceGoodsPercentageField;
        
        /// <summary>
        /// Gets InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivComplianceGoodsPercentageRBElement. 
        /// Initializes the ViewElement for
        /// ProcedureEdit.ComplianceGoodsPercentageRow.ComplianceGoodsPercentageRBCell.ComplianceGoodsPercentageRBDiv.ComplianceGoodsPercentageRB
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivComplianceGoodsPercentageRBElement()
        {
            // The null check makes repeat calls do nothing, so the element and its click trigger
            // are built and registered only once per controller instance.
            if (this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB == null)
            {
                // ValueNode is a lambda, so the bound node is read each time it is evaluated,
                // while IsEnabled is computed once here: the button is enabled only when the check
                // node is enabled and ComplianceGoodsQuality has a value that is true. Value
                // "true" is what the button submits when selected.
                this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB =
                    new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRB")
                        {
                            Controller = this, 
                            Id = "tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRB", 
							Name = "ComplianceGoodsPercentageRB",
                            ValueNode = () => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck, 
                            IsEnabled =
                                this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.IsEnabled
                                && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue
                                && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value.Value, 
                            ParentElement =
                                this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv, 
							HelpText = new StringValueWrapper(@"% of contract value"),
							Title = new StringValueWrapper(@"% of contract value"),
                            Text = new StringValueWrapper(@"% of contract value"),
                            Value = new StringValueWrapper(@"true")
                        };
                // This branch runs only when Text is a StringFormatValueWrapper. For each of its
                // format values it adds an entry with an empty key, using an empty string for a
                // value that is not set. Two values, "5" and one unset, give the entries ("", "5")
                // and ("", "").
                if (this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper value = this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in value.Values)
                    {
                        sentenceValues.Add(new { SentenceKey = string.Empty, SentenceValue = item.HasValue ? item.Value : string.Empty });
                    }
                    
                    // The entries are written as JSON into the data-sentencevalues HTML attribute
                    // through JsonHelper.
                    this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click trigger targets this controller's area and name, submits the form
                // (BypassFormSubmit is false), uses Ajax and blocks the form while the request
                // runs.
                this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB.OnClick.Add(
                    new MVCViewElementPostBackTrigger
                        {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName =
                                "ComplianceGoodsPercentageChanged",
                            UseAjax = true,
                            BlockForm = true
                        });
                // Each level is checked before it is dereferenced, and the node identifier is
                // attached only when the check node exists and is enabled.
                if (this.Model.CurrentRequest.HasValue
                    && this.Model.CurrentRequest.Value.FinancialSettings.HasValue
                    && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck
                    != null 
                    && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.IsEnabled)
                {
                    // The identifier wraps the model node and takes the element's Id as its Name,
                    // so the node and this radio button carry the same name.
                    var nodeIdentifier0 = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck);
                    nodeIdentifier0.Name = "tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv_rdbComplianceGoodsPercentageRB";
                    this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.NodeId = nodeIdentifier0;
                }
                
                // Loads the service action configuration for the change action and applies it to
                // this radio button.
                this.GetServiceActionConfiguration(new[] { "ProcedureEdit.ComplianceGoodsPercentageChanged" }, this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB);
                this.AddViewElementInstance("ComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivComplianceGoodsPercentageRB", this._tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB);
            }
        }
        
        /// <summary>
        /// Gets InitializeComplianceGoodsPercentageFieldCellElement. 
        /// Initializes the ViewElement for
        /// ProcedureEdit.ComplianceGoodsPercentageFieldCell
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageFieldCellElement()
        {
            // Same once-only pattern as the radio button: a second call leaves the existing cell
            // untouched.
            if (this._tdComplianceGoodsPercentageFieldCell == null)
            {
                // The cell starts with an empty child collection, which is filled below.
                this._tdComplianceGoodsPercentageFieldCell =
                    new MVCViewTableCell(null)
                        {
                            Controller = this, 
                            Id = "tdComplianceGoodsPercentageFieldCell", 
                            ParentElement =
                                this._trComplianceGoodsPercentageRow, 
                            ChildElements = new MVCViewElementCollection<MVCViewElement>()
                        };
                // This call has to come before the Add below, because it is what sets
                // _nbxComplianceGoodsPercentageField. The numeric box therefore sees the cell as
                // its parent only if it reads _tdComplianceGoodsPercentageFieldCell, which is
                // assigned just above.
                this.InitializeComplianceGoodsPercentageFieldElement();
                
                this._tdComplianceGoodsPercentageFieldCell.ChildElements.Add(this._nbxComplianceGoodsPercentageField);
                // The cell is registered only after its child has been added.
                this.AddViewElementInstance("ComplianceGoodsPercentageFieldCell", this._tdComplianceGoodsPercentageFieldCell);
            }
        }
    }
}
