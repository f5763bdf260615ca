/*
 * Lazily builds two elements of the procedure edit form, each only while its backing field is
 * still null: a radio button bound to the financial settings' compliance-other-percentage check,
 * and a table cell that holds the percentage numeric box. A click on the radio button makes an
 * Ajax postback to the ComplianceOtherPercentageChanged action. The button also stamps its id onto
 * the model node it reads. The cell method calls the numeric-box initializer and then adds that
 * box as its child. Each finished element is registered by name through AddViewElementInstance.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using System.Security.Principal;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
		/// <summary>
		/// Numeric box for the percentage, which the field cell adds as its child after
		/// InitializeComplianceOtherPercentageFieldElement has run.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxComplianceOtherPercentageField;

		/// <summary>
		/// Once the field is set, later calls do nothing, so the trigger, attributes and
		/// registration are applied a single time.
		/// </summary>
		public virtual void InitializeComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRBElement()
		{
			// A single wrapper is later assigned to HelpText, Title and Text, so all three show
			// the same "% of contract value" string.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper internalHelpText;
			if(_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB == null)
			{
				internalHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("% of contract value");
                ProcedureEditControllerGenerated control = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton internalComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv_rdbComplianceOtherPercentageRB");
				internalComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRB.Controller = this;
				internalComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRB.Id = "tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv_rdbComplianceOtherPercentageRB";
				internalComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRB.Name = "ComplianceOtherPercentageRB";
				// ValueNode is a delegate, so the check node is looked up on the model each time
				// it is invoked, not captured here.
				internalComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRB.ValueNode = () => { return Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck;};
				// The button is enabled only when the check node is enabled and ComplianceOther
				// holds true. If ComplianceOther has no value, the && stops before
				// ComplianceOther.Value.Value is read.
				internalComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRB.IsEnabled = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.IsEnabled && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.Value.Value;
				internalComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRB.ParentElement = _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv;
				internalComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRB.HelpText = internalHelpText;
				internalComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRB.Title = internalHelpText;
				internalComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRB.Text = internalHelpText;
				// This is the value the radio button submits when it is selected.
				internalComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRB.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true");
                // The field is assigned here because every later step reads the field rather than
                // the local variable.
                control._tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB = internalComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRB;

				// When the text is a format wrapper, its values are written as JSON to a
				// data-sentencevalues attribute. Each value becomes an entry with an empty Key,
				// and a value without HasValue becomes an empty string.
				if(_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> __sentenceValues = new List<object>();
					var __tempWrapper = _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var item in __tempWrapper.Values)
					{
						__sentenceValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
				}
				
				// A click posts the form through Ajax to ComplianceOtherPercentageChanged in this
				// controller and area, blocking the form while the request runs.
				_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {						
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "ComplianceOtherPercentageChanged",
					UseAjax = true,
					BlockForm = true
				});	
				// The node is tagged with the button's id only when the request, its financial
				// settings and the check node all exist and the node is enabled. Otherwise NodeId
				// keeps its previous value.
				if(Model.CurrentRequest.HasValue								                && Model.CurrentRequest.Value.FinancialSettings.HasValue																															&& Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck != null								                && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck);
					nodeId.Name = "tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv_rdbComplianceOtherPercentageRB";
					Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.NodeId = nodeId;
				}
				// Looks up the service action configuration for this element, using the same
				// action name as the click trigger.
				GetServiceActionConfiguration(new string[] { "ProcedureEdit.ComplianceOtherPercentageChanged" }, _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB);
				// The registration name differs from the element's Id, so lookups by name must use
				// this key.
				AddViewElementInstance("ComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRB", _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB);
			}
		}

		/// <summary>
		/// Lazily builds the cell in the percentage row that hosts the numeric box.
		/// </summary>
		public virtual void InitializeComplianceOtherPercentageFieldCellElement()
		{
			if(_tdComplianceOtherPercentageFieldCell == null)
			{
				ProcedureEditControllerGenerated control = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell internalComplianceOtherPercentageFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				internalComplianceOtherPercentageFieldCell.Controller = this;
				internalComplianceOtherPercentageFieldCell.Id = "tdComplianceOtherPercentageFieldCell";
				internalComplianceOtherPercentageFieldCell.ParentElement = _trComplianceOtherPercentageRow;
				// The field is set before the numeric box is initialized, so the cell can already
				// be reached through the field while that initializer runs.
				control._tdComplianceOtherPercentageFieldCell = internalComplianceOtherPercentageFieldCell;
				// A new collection is created here, so the numeric box added below is the cell's
				// only child.
				_tdComplianceOtherPercentageFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// This call must run before the Add below, because the Add reads
				// _nbxComplianceOtherPercentageField.
				InitializeComplianceOtherPercentageFieldElement();
				_tdComplianceOtherPercentageFieldCell.ChildElements.Add(_nbxComplianceOtherPercentageField);			
				AddViewElementInstance("ComplianceOtherPercentageFieldCell", _tdComplianceOtherPercentageFieldCell);
			}
		}
    }
}
