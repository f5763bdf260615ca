/*
 * Builds, once per controller instance, the table row that asks whether an advance payment is
 * independent property inside the financial settings amendment table: a label cell, a field cell
 * with a Yes/No radio button group, and a validation cell. Each Initialize method creates its
 * element only while its backing field is null, links it to its parent and registers it by name
 * through AddViewElementInstance, so later calls return at once. Calling the row method builds the
 * whole subtree top-down, since it calls the cell methods, which in turn call the label and field
 * methods. Visibility and the bound value come from Model.CurrentAmendment's FinancialSettings.
 */
using System.Collections.Generic;
using System.Net.Mail;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Parameters;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Core;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #pragma warning disable 1591

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
		public virtual void InitializeAdvancePayIndependentPropertyAmendmentRowElement()
		{
			// The null check makes the method idempotent: a second call leaves the existing row
			// and its cells untouched and registers nothing again.
			if (_trAdvancePayIndependentPropertyAmendmentRow == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;
				
				// The row field is assigned before any cell is built so that each cell's
				// ParentElement reads a non-null row; ParentElement here takes whatever
				// _tblFinancialSettingsAmendmentTable holds at this moment, so the table should be
				// initialized first.
				_trAdvancePayIndependentPropertyAmendmentRow = new MVCViewTableRow()
					{
						Controller = this,
						
						Id = @"trAdvancePayIndependentPropertyAmendmentRow",
						
						IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments != null && Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.Value.Value) ? Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayIndependentProperty.IsVisible : false),
						
						ParentElement = _tblFinancialSettingsAmendmentTable
					};
				// Cells are added in column order label, field, validation; the label cell is
				// built before the field cell so that the radio group can link to an existing
				// label.
				_trAdvancePayIndependentPropertyAmendmentRow.Cells = new MVCViewTableCellCollection();
				InitializeAdvancePayIndependentPropertyAmendmentLabelCellElement();
				_trAdvancePayIndependentPropertyAmendmentRow.Cells.Add(_tdAdvancePayIndependentPropertyAmendmentLabelCell);
				InitializeAdvancePayIndependentPropertyAmendmentFieldCellElement();
				_trAdvancePayIndependentPropertyAmendmentRow.Cells.Add(_tdAdvancePayIndependentPropertyAmendmentFieldCell);
				InitializeAdvancePayIndependentPropertyAmendmentRowCell3Element();
				_trAdvancePayIndependentPropertyAmendmentRow.Cells.Add(_trAdvancePayIndependentPropertyAmendmentRowTdCell3);
				
				this.AddViewElementInstance("AdvancePayIndependentPropertyAmendmentRow", _trAdvancePayIndependentPropertyAmendmentRow);
			}
		}
		public virtual void InitializeAdvancePayIndependentPropertyAmendmentLabelCellElement()
		{
			if (_tdAdvancePayIndependentPropertyAmendmentLabelCell == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;
				
				_tdAdvancePayIndependentPropertyAmendmentLabelCell = new MVCViewTableCell()
					{
						Controller = this,
						
						Id = @"tdAdvancePayIndependentPropertyAmendmentLabelCell",
						
						CssClass = @"Label",
						
						ParentElement = _trAdvancePayIndependentPropertyAmendmentRow
					};
				_tdAdvancePayIndependentPropertyAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAdvancePayIndependentPropertyAmendmentLabelElement();
				_tdAdvancePayIndependentPropertyAmendmentLabelCell.ChildElements.Add(_lblAdvancePayIndependentPropertyAmendmentLabel);
				
				this.AddViewElementInstance("AdvancePayIndependentPropertyAmendmentLabelCell", _tdAdvancePayIndependentPropertyAmendmentLabelCell);
			}
		}
		public virtual void InitializeAdvancePayIndependentPropertyAmendmentLabelElement()
		{
			if (_lblAdvancePayIndependentPropertyAmendmentLabel == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;
				
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same string.
				StringValueWrapper helpTextString = new StringValueWrapper(@"Independent property?");
				
				_lblAdvancePayIndependentPropertyAmendmentLabel = new MVCViewLabel(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAdvancePayIndependentPropertyAmendmentLabel")
					{
						Controller = this,
						
						Id = @"lblAdvancePayIndependentPropertyAmendmentLabel",
						
						ParentElement = _tdAdvancePayIndependentPropertyAmendmentLabelCell,
						
						HelpText = helpTextString,
						
						Title = helpTextString,
						
						Text = helpTextString,
						
						AssociatedElementId = @"rdbgAdvancePayIndependentPropertyAmendmentField"
					};
				// The pattern with "is var" always matches, so the null check alone decides; the
				// block runs only when the label text is a StringFormatValueWrapper.
				if (_lblAdvancePayIndependentPropertyAmendmentLabel.Text as StringFormatValueWrapper is var lblTextFormatValue && lblTextFormatValue != null)
				{
					var formatReferences = new List<object>();
					
					// Each format value becomes an entry with an empty loc and its value, or an
					// empty string when the value is missing; for example, values 5 and missing
					// give entries with value 5 and value "".
					foreach (var refValue in lblTextFormatValue.Values)
					{
						formatReferences.Add(new
						{
							loc = "",
							
							value = refValue.HasValue ? refValue.Value : ""
						});
					}
					// The collected entries are stored as JSON in the data-sentencevalues HTML
					// attribute of the label.
					_lblAdvancePayIndependentPropertyAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatReferences);
				}
				this.AddViewElementInstance("AdvancePayIndependentPropertyAmendmentLabel", _lblAdvancePayIndependentPropertyAmendmentLabel);
			}
		}
		public virtual void InitializeAdvancePayIndependentPropertyAmendmentFieldCellElement()
		{
			if (_tdAdvancePayIndependentPropertyAmendmentFieldCell == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;
				
				_tdAdvancePayIndependentPropertyAmendmentFieldCell = new MVCViewTableCell()
					{
						Controller = this,
						
						Id = @"tdAdvancePayIndependentPropertyAmendmentFieldCell",
						
						CssClass = @"Field",
						
						ParentElement = _trAdvancePayIndependentPropertyAmendmentRow,
						
						ColumnSpan = new IntValueWrapper(4)
					};
				_tdAdvancePayIndependentPropertyAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAdvancePayIndependentPropertyAmendmentFieldElement();
				_tdAdvancePayIndependentPropertyAmendmentFieldCell.ChildElements.Add(_rdbgAdvancePayIndependentPropertyAmendmentField);
				_tdAdvancePayIndependentPropertyAmendmentFieldCell.ColumnSpan = new IntValueWrapper(4);
				
				this.AddViewElementInstance("AdvancePayIndependentPropertyAmendmentFieldCell", _tdAdvancePayIndependentPropertyAmendmentFieldCell);
			}
		}
		public virtual void InitializeAdvancePayIndependentPropertyAmendmentFieldElement()
		{
			if (_rdbgAdvancePayIndependentPropertyAmendmentField == null)
			{
				StringValueWrapper helpTextString = new StringValueWrapper(@"");
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;
				
				_rdbgAdvancePayIndependentPropertyAmendmentField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAdvancePayIndependentPropertyAmendmentFieldFalseText") {
						Controller = this,
						
						Id = @"rdbgAdvancePayIndependentPropertyAmendmentField",
						
						Name = @"rdbgAdvancePayIndependentPropertyAmendmentField",
						
						ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayIndependentProperty,
						
						IsEnabled = Model.AdvancedContractManagementExpired.Value.HasValue && !Model.AdvancedContractManagementExpired.Value.Value,
						
						ParentElement = _tdAdvancePayIndependentPropertyAmendmentFieldCell,
						
						HelpText = helpTextString,
						
						Title = helpTextString
					};		
				
				// Assumes the label was already built, which holds when this runs through the row
				// method; called on its own first, it would link whatever the label field holds.
				_rdbgAdvancePayIndependentPropertyAmendmentField.AssociatedLabel = _lblAdvancePayIndependentPropertyAmendmentLabel;
				
				// Clicking an option posts the form by Ajax to
				// AdvancePayIndependentPropertyChanged on this controller's own area and
				// controller; the form is submitted, not bypassed, and blocked while the request
				// runs.
				_rdbgAdvancePayIndependentPropertyAmendmentField.OnClick.Add(new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName,
						
						ControllerName = ControllerName,
						
						BypassFormSubmit = false,
						
						ActionName = @"AdvancePayIndependentPropertyChanged",
						
						UseAjax = true,
						
						BlockForm = true
					});
				// Generates exactly two items bound to the same property, Yes for true and No for
				// false, each with its own sentence code for localized text.
				_rdbgAdvancePayIndependentPropertyAmendmentField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAdvancePayIndependentPropertyAmendmentField, Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayIndependentProperty, trueText: new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), falseText: new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), trueSentenceCode:"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAdvancePayIndependentPropertyAmendmentFieldTrueText", falseSentenceCode:"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAdvancePayIndependentPropertyAmendmentFieldFalseText");
				// The checks short-circuit from the amendment down to the property, so the node
				// identifier is attached only when the whole chain has values and the property is
				// enabled.
				if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayIndependentProperty != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayIndependentProperty.IsEnabled)
				{
					// The identifier ties the model node to the group's name, the label text and
					// the label's sentence code, so the node can be traced back to this field and
					// its caption.
					var rdbgIndependentPropertyAmendmentNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayIndependentProperty);
					rdbgIndependentPropertyAmendmentNodeIdentifier.Name = "rdbgAdvancePayIndependentPropertyAmendmentField";
					rdbgIndependentPropertyAmendmentNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Independent property?");
					rdbgIndependentPropertyAmendmentNodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAdvancePayIndependentPropertyAmendmentLabel");
					this.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayIndependentProperty.NodeId = rdbgIndependentPropertyAmendmentNodeIdentifier;
				}

					// Hands the base class the service action name that matches the postback
					// action above, together with the radio group it applies to.
					base.GetServiceActionConfiguration(new List<string>() {
					"ChangeRequestSettingsForAmendmentSupport.AdvancePayIndependentPropertyChanged",
					}, _rdbgAdvancePayIndependentPropertyAmendmentField);

					this.AddViewElementInstance("AdvancePayIndependentPropertyAmendmentField", _rdbgAdvancePayIndependentPropertyAmendmentField);
			}
		}
		public virtual void InitializeAdvancePayIndependentPropertyAmendmentRowCell3Element()
		{
			if (_trAdvancePayIndependentPropertyAmendmentRowTdCell3 == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;
				
				// The validation cell is created with no child elements; only its Id, CSS class
				// and parent row are set.
				_trAdvancePayIndependentPropertyAmendmentRowTdCell3 = new MVCViewTableCell()
					{
						Controller = this,
						
						Id = @"trAdvancePayIndependentPropertyAmendmentRow_tdCell3",
						
						CssClass = @"Validation",
						
						ParentElement = _trAdvancePayIndependentPropertyAmendmentRow
					};
				
				this.AddViewElementInstance("AdvancePayIndependentPropertyAmendmentRowCell3", _trAdvancePayIndependentPropertyAmendmentRowTdCell3);
			}
		}
    }

	#pragma warning restore 1591
}
