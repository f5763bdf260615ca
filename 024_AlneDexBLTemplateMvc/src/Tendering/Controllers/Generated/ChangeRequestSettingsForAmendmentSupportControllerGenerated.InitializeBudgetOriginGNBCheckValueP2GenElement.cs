/*
 * Builds, on first call only, two view elements of the amendment settings screen. One is a Yes/No
 * radio group bound to the general national budget check node, and the other is a table cell that
 * holds the budget origin value element. Each initializer stores its element in a backing field,
 * and the null check on that field makes repeated calls do nothing. The radio group takes its
 * parent from the cell-2 field at the moment it is built, so that cell must be initialized first
 * or the parent will be null.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using System.Web.UI.WebControls;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated:ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
	
	public virtual void InitializeBudgetOriginGNBCheckValueP2GenElement() {
		// The null check makes this method idempotent, so callers may invoke it freely before
		// rendering.
		if(this._rdbgBudgetOriginGNBCheckValueP2Gen == null) {
			var empty = new StringValueWrapper("");
			var __item = this;
			var __localRadioButtonGroup = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGNBCheckValueP2GenFalseText") {
				Controller = this,
				Id = "rdbgBudgetOriginGNBCheckValueP2Gen",
				Name = "rdbgBudgetOriginGNBCheckValueP2Gen",
				ValueNode = () => Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck,
				IsVisible = new DelegateValueWrapper<bool?>( () => Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true ),
				ParentElement = this._trBudgetOriginGNBRowTdCell2,
				HelpText = empty,
				Title = empty
			};
			// The field is assigned before the trigger is attached because the next statement
			// dereferences it.
			__item._rdbgBudgetOriginGNBCheckValueP2Gen = __localRadioButtonGroup;
			// A click posts the selected value by Ajax to BudgetOriginGNBCheckChanged and blocks
			// the form until the call returns; the Element lambda reads the field when the trigger
			// fires, not now.
			this._rdbgBudgetOriginGNBCheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger() {
				AreaName = AREA_NAME,
				ControllerName = CONTROLLER_NAME,
				ActionName = "BudgetOriginGNBCheckChanged",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Post,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument { Name = "budgetOriginGNBCheckValue", Value = new MVCViewFormElementArgumentValue { Element = () => this._rdbgBudgetOriginGNBCheckValueP2Gen, AddEncodeUri = true } }
				})
			});
			// Supplies exactly two items, Yes and No, mapped to the node's true and false values
			// with their own localization keys.
			this._rdbgBudgetOriginGNBCheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgBudgetOriginGNBCheckValueP2Gen, Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGNBCheckValueP2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGNBCheckValueP2GenFalseText");
			// The node gets an identifier only when the whole chain exists and the node is
			// enabled; otherwise its NodeId is left unchanged.
			if(Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && !(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck == null) && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.IsEnabled) {
				var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck);
				// The identifier is named after the element id so the node and the rendered group
				// share a name.
				nodeId.Name = "rdbgBudgetOriginGNBCheckValueP2Gen";
				this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.NodeId = nodeId;
			}
			// Attaches the service action configuration for the change handler to this element.
			GetServiceActionConfiguration( new string[]{"ChangeRequestSettingsForAmendmentSupport.BudgetOriginGNBCheckChanged"}, this._rdbgBudgetOriginGNBCheckValueP2Gen);
			this.AddViewElementInstance("BudgetOriginGNBCheckValueP2Gen", this._rdbgBudgetOriginGNBCheckValueP2Gen);
		}
	}
	
	public virtual void InitializeBudgetOriginGNBRowCell3Element() {
		// Same lazy guard as above; the cell is built once.
		if(this._trBudgetOriginGNBRowTdCell3 == null) {
			var __item = this;
			var __localTableCell = new MVCViewTableCell(null) {
				Controller = this,
				Id = "trBudgetOriginGNBRow_tdCell3",
				CssClass = "Field",
				Width = new Unit("0%"),
				ParentElement = this._trBudgetOriginGNBRow
			};
			__item._trBudgetOriginGNBRowTdCell3 = __localTableCell;
			// The child collection is created first because the add below would otherwise act on
			// an unset collection.
			this._trBudgetOriginGNBRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The value element is initialized before the add, since the add reads its field at
			// that moment.
			InitializeBudgetOriginGNBValueElement();
			this._trBudgetOriginGNBRowTdCell3.ChildElements.Add(this._cbxBudgetOriginGNBValue);
			this.AddViewElementInstance("BudgetOriginGNBRowCell3", this._trBudgetOriginGNBRowTdCell3);
		}
	}
}
}
