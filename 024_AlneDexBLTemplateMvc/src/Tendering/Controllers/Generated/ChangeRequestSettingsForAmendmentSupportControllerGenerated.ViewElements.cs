/*
 * Builds part of the view element tree for the compliance works percentage row of the current
 * amendment: an empty label-styled cell, a label cell holding a 160px div with a radio button, and
 * a field cell wrapping a separate field element. Each Initialize method creates its element once,
 * guarded by a null check on its backing field. It then sets the controller, id and parent,
 * initializes and attaches any children, and registers the element by key through
 * AddViewElementInstance. Children copy their parent's field when they initialize, so a parent
 * field must be assigned before its child initializers run. The radio button binds to the
 * amendment's financial settings and posts changes back over Ajax.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Security.Cryptography;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.Formatting;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureProfile.MetaModel;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	using AlneDex.ProcurementProcedureDocuments.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using AlneDex.BLTemplate.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts;
	using AlneDex.BLTemplate;
	using Fenlalio.BI.MvcLib.ViewElements;
	using Fenlalio.BI.MvcLib.Security;

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region View elements

        public virtual void InitializeComplianceWorksPercentageAmendmentRowAmendmentEmptyCell1Element()
        {
            // The null check makes repeated calls harmless: a second call keeps the existing cell
            // and registers nothing again.
            if (this._trComplianceWorksPercentageAmendmentRowTdAmendmentEmptyCell1 == null)
            {
                this._trComplianceWorksPercentageAmendmentRowTdAmendmentEmptyCell1 = new MVCViewTableCell();
                this._trComplianceWorksPercentageAmendmentRowTdAmendmentEmptyCell1.Controller = this;
                this._trComplianceWorksPercentageAmendmentRowTdAmendmentEmptyCell1.Id = "trComplianceWorksPercentageAmendmentRow_tdAmendmentEmptyCell1";
                this._trComplianceWorksPercentageAmendmentRowTdAmendmentEmptyCell1.CssClass = "Label";
                // ParentElement takes whatever the row field holds right now, so if the row has
                // not been created yet this cell keeps a null parent.
                this._trComplianceWorksPercentageAmendmentRowTdAmendmentEmptyCell1.ParentElement = this._trComplianceWorksPercentageAmendmentRow;
                // The registration key is not the same string as the Id set above, so lookups by
                // key must use this name, not the HTML id.
                this.AddViewElementInstance("ComplianceWorksPercentageAmendmentRowAmendmentEmptyCell1", this._trComplianceWorksPercentageAmendmentRowTdAmendmentEmptyCell1);
            }
        }

        public virtual void InitializeComplianceWorksPercentageAmendmentLabelCellElement()
        {
            if (this._tdComplianceWorksPercentageAmendmentLabelCell == null)
            {
                // The cell is stored in its field before its child is initialized, because the
                // child's initializer reads this field to set its own ParentElement.
                this._tdComplianceWorksPercentageAmendmentLabelCell = new MVCViewTableCell();
                this._tdComplianceWorksPercentageAmendmentLabelCell.Controller = this;
                this._tdComplianceWorksPercentageAmendmentLabelCell.Id = "tdComplianceWorksPercentageAmendmentLabelCell";
                this._tdComplianceWorksPercentageAmendmentLabelCell.ParentElement = this._trComplianceWorksPercentageAmendmentRow;
                this._tdComplianceWorksPercentageAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize first, then add: the Add below reads the child field, which is still
                // null until this call has created it.
                this.InitializeComplianceWorksPercentageAmendmentLabelCellComplianceWorksPercentageAmendmentRBDivElement();
                this._tdComplianceWorksPercentageAmendmentLabelCell.ChildElements.Add(this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDiv);
                this.AddViewElementInstance("ComplianceWorksPercentageAmendmentLabelCell", this._tdComplianceWorksPercentageAmendmentLabelCell);
            }
        }

        public virtual void InitializeComplianceWorksPercentageAmendmentLabelCellComplianceWorksPercentageAmendmentRBDivElement()
        {
            if (this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDiv == null)
            {
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDiv = new MVCViewDiv();
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDiv.Controller = this;
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDiv.Id = "tdComplianceWorksPercentageAmendmentLabelCell_divComplianceWorksPercentageAmendmentRBDiv";
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDiv.Width = new Unit("160px");
                // The parent reference depends on the label cell field already being set, which
                // holds when this method is reached through the label cell initializer.
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDiv.ParentElement = this._tdComplianceWorksPercentageAmendmentLabelCell;
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the radio button was created earlier through a direct call, this returns
                // without changes and that instance keeps whatever parent it had then.
                this.InitializeComplianceWorksPercentageAmendmentLabelCellComplianceWorksPercentageAmendmentRBDivComplianceWorksPercentageAmendmentRBElement();
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDiv.ChildElements.Add(this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB);
                this.AddViewElementInstance("ComplianceWorksPercentageAmendmentLabelCellComplianceWorksPercentageAmendmentRBDiv", this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDiv);
            }
        }

        public virtual void InitializeComplianceWorksPercentageAmendmentLabelCellComplianceWorksPercentageAmendmentRBDivComplianceWorksPercentageAmendmentRBElement()
        {
            if (this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB == null)
            {
                // The same text wrapper is used for the help text, the title and the visible text,
                // so all three show the same caption.
                var _tooltipExpression = new StringValueWrapper("% of contract value");
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB = new MVCViewRadioButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdComplianceWorksPercentageAmendmentLabelCell_divComplianceWorksPercentageAmendmentRBDiv_rdbComplianceWorksPercentageAmendmentRB");
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB.Controller = this;
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB.Id = "tdComplianceWorksPercentageAmendmentLabelCell_divComplianceWorksPercentageAmendmentRBDiv_rdbComplianceWorksPercentageAmendmentRB";
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB.Name = "ComplianceWorksPercentageAmendmentRB";
                // ValueNode is a lambda, so the bound model node is looked up each time the
                // element reads it, not fixed when the element is built.
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB.ValueNode = () => this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck;
                // IsEnabled, unlike ValueNode, is computed once here. It is true only if the check
                // node is enabled and the quality flag has a value that is true. A missing quality
                // value or false disables the button.
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB.IsEnabled = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.IsEnabled && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality.Value.Value;
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB.ParentElement = this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDiv;
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB.HelpText = _tooltipExpression;
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB.Title = _tooltipExpression;
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB.Text = _tooltipExpression;
				// The sentence-values attribute is emitted only when the text wrapper is a
				// StringFormatValueWrapper; otherwise this block is skipped.
				if (this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB.Text is StringFormatValueWrapper)
				{
                    List<object> _sentenceValues = new List<object>();
                    var formatWrapper = this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry with an empty value and its text, or
                    // empty text when the item has no value.
                    foreach(var item in formatWrapper.Values)
                    {
                        _sentenceValues.Add(new { value = String.Empty, text = item.HasValue ? item.Value : String.Empty });
                    }
                    // For format values "5" and one without a value, the attribute holds a
                    // two-entry JSON array: value "" and text "5", then value "" and text "".
                    this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // The button always submits the fixed value "true"; the model node bound above
                // decides whether it shows as checked.
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB.Value = new StringValueWrapper("true");
                // Clicking posts back to the ComplianceWorksPercentageChanged action of this same
                // area and controller over Ajax. Because BypassFormSubmit is false and BlockForm
                // is true, the form is submitted and blocked while the request runs.
                this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ComplianceWorksPercentageChanged",
                    UseAjax = true,
                    BlockForm = true});
                // Each level is checked before it is used, so a missing amendment or missing
                // financial settings, a null check node, or a disabled check node skips the
                // tagging below.
                if(this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.IsEnabled)
                {
                    // The model node gets an identifier whose Name is the radio button's Id, which
                    // ties the node to this element on the page.
                    var elementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck);
                    elementNodeIdentifier.Name = "tdComplianceWorksPercentageAmendmentLabelCell_divComplianceWorksPercentageAmendmentRBDiv_rdbComplianceWorksPercentageAmendmentRB";
                    this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.NodeId = elementNodeIdentifier;
                }
                // Passes the service action name and the element to the base class, so the
                // configuration for ComplianceWorksPercentageChanged is bound to this radio
                // button.
                this.GetServiceActionConfiguration(new List<string>(){"ChangeRequestSettingsForAmendmentSupport.ComplianceWorksPercentageChanged"
                }, (MVCViewElement)this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB);
                // Registration comes last, after the triggers, attributes and model tagging are
                // set, so the stored instance is fully configured.
                this.AddViewElementInstance("ComplianceWorksPercentageAmendmentLabelCellComplianceWorksPercentageAmendmentRBDivComplianceWorksPercentageAmendmentRB", this._tdComplianceWorksPercentageAmendmentLabelCellDivComplianceWorksPercentageAmendmentRBDivRdbComplianceWorksPercentageAmendmentRB);
            }
        }

        public virtual void InitializeComplianceWorksPercentageAmendmentFieldCellElement()
        {
            // As with the other cells, the guard makes this idempotent and keeps one field cell
            // per controller instance.
            if (this._tdComplianceWorksPercentageAmendmentFieldCell == null)
            {
                this._tdComplianceWorksPercentageAmendmentFieldCell = new MVCViewTableCell();
                this._tdComplianceWorksPercentageAmendmentFieldCell.Controller = this;
                this._tdComplianceWorksPercentageAmendmentFieldCell.Id = "tdComplianceWorksPercentageAmendmentFieldCell";
                // This cell and the label cell both take the same row field as parent, so both
                // must be initialized after the row is created.
                this._tdComplianceWorksPercentageAmendmentFieldCell.ParentElement = this._trComplianceWorksPercentageAmendmentRow;
                this._tdComplianceWorksPercentageAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field element must be created by this call before the Add below, or a null
                // child would be added to the collection.
                this.InitializeComplianceWorksPercentageAmendmentFieldElement();
                this._tdComplianceWorksPercentageAmendmentFieldCell.ChildElements.Add(this._nbxComplianceWorksPercentageAmendmentField);
                // The cell is registered only after its child is attached, so the registered
                // instance already holds the field element.
                this.AddViewElementInstance("ComplianceWorksPercentageAmendmentFieldCell", this._tdComplianceWorksPercentageAmendmentFieldCell);
            }
        }
        #endregion
    }
}
