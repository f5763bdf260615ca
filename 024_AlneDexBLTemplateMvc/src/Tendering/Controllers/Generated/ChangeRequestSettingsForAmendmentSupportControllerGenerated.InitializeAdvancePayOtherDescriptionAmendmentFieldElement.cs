/*
 * Builds part of the amendment form's financial-settings view tree: the text box for the other
 * advance-pay description, a validation cell, and the repayment plan row with its label and field
 * cells. Each initializer creates its element only while its backing field is null, so repeated
 * calls reuse the first instance. Each initializer then links the element to its parent field
 * through ParentElement and calls the child initializers. It finally registers the element under a
 * key with AddViewElementInstance. A parent's field must be assigned before its children are
 * initialized, or they get a null ParentElement.
 */
using System.Collections.Generic;
using System.Linq; 

using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract class generated for the 'ChangeRequestSettingsForAmendment' form.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<Models.ProcedureEditModel>
	{
		/// <summary>
		/// Creates the description text box, bound to the AdvancePayOtherDescription model node,
		/// with input capped at 300 characters.
		/// </summary>
		public virtual void InitializeAdvancePayOtherDescriptionAmendmentFieldElement()
		{
			if (_txtAdvancePayOtherDescriptionAmendmentField == null)
			{
				var fixedString_emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// IsEnabled is computed once, here, while ValueNode is a delegate read on demand.
				// Because the conditional operator binds looser than &&, the whole chain is the
				// condition. For example, the check true, editable true and expired false gives
				// enabled; expired null gives false.
				_txtAdvancePayOtherDescriptionAmendmentField = new MVCViewTextBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtAdvancePayOtherDescriptionAmendmentField"){Controller = this,
Id = "txtAdvancePayOtherDescriptionAmendmentField",
Name = "txtAdvancePayOtherDescriptionAmendmentField",
ValueNode = delegate() 
						{
return base.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherDescription;
						},
IsEnabled = base.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherCheck.HasValue && base.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherCheck != null && base.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherCheck.Value.Value &&
	
					base.Model.FinancialSettingsEditable != null &&
					base.Model.FinancialSettingsEditable.Value.HasValue &&
					base.Model.FinancialSettingsEditable.Value.Value
					&&
					
					base.Model.AdvancedContractManagementExpired.Value.HasValue ?
					
					!base.Model.AdvancedContractManagementExpired.Value.Value
					 : false
,ParentElement = _tdAdvancePayOtherAmendmentFieldCell,
HelpText = fixedString_emptyText,
Title = fixedString_emptyText,
Value = base.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherDescription,
MaxLength = 300
};
				// Unlike the initializer above, this checks HasValue at each level, so tagging the
				// node is skipped when the amendment or its settings are absent. It is also
				// skipped when the description is disabled.
				if (base.Model.CurrentAmendment.HasValue
					&& base.Model.CurrentAmendment.Value.FinancialSettings.HasValue
					&& base.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherDescription != null
					&& base.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherDescription.IsEnabled)
				{
					// If the expression is a reference to a value from the model an identifier will be present. Otherwise it will be null.
					var modelValueExpressionId_0 = new MVCViewElementNodeIdentifier(base.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherDescription);
					modelValueExpressionId_0.Name = "txtAdvancePayOtherDescriptionAmendmentField";
					// Storing the identifier on the model node ties that node to the text box
					// name, which matches the element's Name and Id.
					base.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayOtherDescription.NodeId = modelValueExpressionId_0;
				}
				AddViewElementInstance("AdvancePayOtherDescriptionAmendmentField", _txtAdvancePayOtherDescriptionAmendmentField);
			}
		}
		
		/// <summary>
		/// Adds the row's fourth cell, styled with the "Validation" CSS class.
		/// </summary>
		public virtual void InitializeAdvancePayOtherAmendmentRowCell3Element()
		{
			if (_trAdvancePayOtherAmendmentRowTdCell3 == null)
			{
				_trAdvancePayOtherAmendmentRowTdCell3 = new MVCViewTableCell{Controller = this,
Id = "trAdvancePayOtherAmendmentRow_tdCell3",
CssClass = "Validation",
ParentElement = _trAdvancePayOtherAmendmentRow};
				AddViewElementInstance("AdvancePayOtherAmendmentRowCell3", _trAdvancePayOtherAmendmentRowTdCell3);
			}
		}
		
		/// <summary>
		/// Builds the repayment plan row under the financial settings table and fills its four
		/// cells in display order.
		/// </summary>
		public virtual void InitializeRepaymentPlanAmendmentRowElement()
		{
			if (_trRepaymentPlanAmendmentRow == null)
			{
				// The field is assigned before any child initializer runs, so each cell picks up
				// this row as its ParentElement.
				_trRepaymentPlanAmendmentRow = new MVCViewTableRow(){Controller = this,
Id = "trRepaymentPlanAmendmentRow",
IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
delegate() 
						{
// IsVisible is a delegate, so visibility is checked against the current model each time. The row
// shows only when AdvancePayments is true and the AmortizationPlan node is visible.
return base.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.HasValue &&
	
					base.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments != null &&
	
					base.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.Value.Value &&
	
					base.Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.IsVisible;
						}
)
,ParentElement = _tblFinancialSettingsAmendmentTable};
				// Cells must exist before the Add calls below. Each Initialize call comes before
				// its Add so that the added field is not null.
				_trRepaymentPlanAmendmentRow.Cells = new MVCViewTableCellCollection();
				InitializeRepaymentPlanAmendmentLabelCellElement();
				_trRepaymentPlanAmendmentRow.Cells.Add(_tdRepaymentPlanAmendmentLabelCell);
				InitializeRepaymentPlanAmendmentFieldCellElement();
				_trRepaymentPlanAmendmentRow.Cells.Add(_tdRepaymentPlanAmendmentFieldCell);
				InitializeRepaymentPlanAmendmentButtonCellElement();
				_trRepaymentPlanAmendmentRow.Cells.Add(_tdRepaymentPlanAmendmentButtonCell);
				InitializeRepaymentPlanAmendmentRowCell3Element();
				_trRepaymentPlanAmendmentRow.Cells.Add(_trRepaymentPlanAmendmentRowTdCell3);
				// Registration happens only after all four cells are attached, so the registered
				// row is complete.
				AddViewElementInstance("RepaymentPlanAmendmentRow", _trRepaymentPlanAmendmentRow);
			}
		}
		
		/// <summary>
		/// Creates the label cell and places the label element inside it.
		/// </summary>
		public virtual void InitializeRepaymentPlanAmendmentLabelCellElement()
		{
			if (_tdRepaymentPlanAmendmentLabelCell == null)
			{
				_tdRepaymentPlanAmendmentLabelCell = new MVCViewTableCell{Controller = this,
Id = "tdRepaymentPlanAmendmentLabelCell",
CssClass = "Label",
ParentElement = _trRepaymentPlanAmendmentRow,
ChildElements = new MVCViewElementCollection<MVCViewElement>()
};
				// ChildElements is created in the initializer above, so this Add has a collection
				// to write to.
				InitializeRepaymentPlanAmendmentLabelElement();
				_tdRepaymentPlanAmendmentLabelCell.ChildElements.Add(_lblRepaymentPlanAmendmentLabel);
				AddViewElementInstance("RepaymentPlanAmendmentLabelCell", _tdRepaymentPlanAmendmentLabelCell);
			}
		}
		
		/// <summary>
		/// The same fixed wrapper supplies the label's help text, title and text.
		/// </summary>
		public virtual void InitializeRepaymentPlanAmendmentLabelElement()
		{
			if (_lblRepaymentPlanAmendmentLabel == null)
			{
				var fixedString_25bfca80 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Repayment Plan:");
				_lblRepaymentPlanAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblRepaymentPlanAmendmentLabel"){Controller = this,
Id = "lblRepaymentPlanAmendmentLabel",
ParentElement = _tdRepaymentPlanAmendmentLabelCell,
HelpText = fixedString_25bfca80,
Title = fixedString_25bfca80,
Text = fixedString_25bfca80
};
				// Only a format-style text carries per-placeholder values, and those are exported
				// for client-side use.
				if (_lblRepaymentPlanAmendmentLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var values_75547324 = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper currentValue_ebfb375a = (_lblRepaymentPlanAmendmentLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentFormatV_526146b2 in currentValue_ebfb375a.Values)
					{
						// Each format value becomes an entry with an empty text and its value, and
						// missing values become empty strings. Values "A" plus one unset value
						// give [{text:"",value:"A"},{text:"",value:""}].
						values_75547324.Add(new { text = string.Empty, value = ((currentFormatV_526146b2.HasValue) ? currentFormatV_526146b2.Value : string.Empty)});
					}
					// The list is serialized into the data-sentencevalues HTML attribute on the
					// label.
					_lblRepaymentPlanAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values_75547324);
				}
				AddViewElementInstance("RepaymentPlanAmendmentLabel", _lblRepaymentPlanAmendmentLabel);
			}
		}
		
		/// <summary>
		/// Creates the field cell that holds a no-document placeholder span and a document name
		/// link, added in that order.
		/// </summary>
		public virtual void InitializeRepaymentPlanAmendmentFieldCellElement()
		{
			if (_tdRepaymentPlanAmendmentFieldCell == null)
			{
				_tdRepaymentPlanAmendmentFieldCell = new MVCViewTableCell{Controller = this,
Id = "tdRepaymentPlanAmendmentFieldCell",
ParentElement = _trRepaymentPlanAmendmentRow,
ChildElements = new MVCViewElementCollection<MVCViewElement>()
};
				InitializeNoRepaymentPlanAmendmentDocElement();
				_tdRepaymentPlanAmendmentFieldCell.ChildElements.Add(_spnNoRepaymentPlanAmendmentDoc);
				InitializeRepaymentPlanAmendmentDocNameElement();
				_tdRepaymentPlanAmendmentFieldCell.ChildElements.Add(_lnkRepaymentPlanAmendmentDocName);
				// Registers the cell only after both children have been added.
				AddViewElementInstance("RepaymentPlanAmendmentFieldCell", _tdRepaymentPlanAmendmentFieldCell);
			}
		}
	}
}
