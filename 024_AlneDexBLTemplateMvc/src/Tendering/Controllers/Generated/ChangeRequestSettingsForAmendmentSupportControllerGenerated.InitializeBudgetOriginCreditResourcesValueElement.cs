/*
 * Lazily builds two parts of the amendment budget-origin form: a currency box bound to the
 * amendment's credit resources node, and the table row that holds the own-resources cells. Each
 * initializer runs only while its backing field is null, stores the new element in that field and
 * registers it under a string key. Changing the currency box sends a form-blocking AJAX GET to the
 * total-update action, passing the box's current value.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		public virtual void InitializeBudgetOriginCreditResourcesValueElement()
		{
			// The null check makes repeated calls do nothing, so the element is created once per
			// controller instance.
			if(_cbxBudgetOriginCreditResourcesValue == null)
			{
				// A single empty wrapper serves as both help text and title.
				var tooltip = new StringValueWrapper("");
				var item = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginCreditResourcesValue"){
					Controller = this,
					Id = "cbxBudgetOriginCreditResourcesValue",
					Name = "cbxBudgetOriginCreditResourcesValue",
					ValueNode = () => Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources,
					IsVisible = new DelegateValueWrapper<bool?>(() => {
						// Visibility is evaluated on each read: hidden if the node is hidden, and
						// shown whenever HasBudgetSettingsDetails is explicitly false.
						if(!Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.IsVisible)
						{
							return false;
						}
						if(Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false)
						{
							return true;
						}
						// Reaching here with HasBudgetSettingsDetails set means it is true, so the
						// credit resources check decides. For example, HasBudgetSettingsDetails
						// null gives false, and HasBudgetSettingsDetails true with the check unset
						// also gives false.
						if(Model.HasBudgetSettingsDetails.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResourcesCheck.HasValue)
						{
							return object.Equals(Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResourcesCheck.Value, true);
						}
						return false;
					} ),
					ParentElement = _trBudgetOriginCreditResourcesRowTdCell3,
					HelpText = tooltip,
					Title = tooltip
				};
				_cbxBudgetOriginCreditResourcesValue = item;
				item.Value = Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources;
				if(Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.MinValue != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.MinValue.HasValue)
				{
					// Limits are copied only when the node defines them; otherwise the box keeps
					// whatever limits it already had.
					item.MinValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.MinValue;
				}
				if(Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.MaxValue != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.MaxValue.HasValue)
				{
					item.MaxValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.MaxValue;
				}
				// Decimal precision follows the amendment's totals setting rather than the node.
				item.DecimalDigits = Model.CurrentAmendment.Value.TotalsDecimalPlaces;
				// The trigger's Element lambda reads the field when the change fires, which is why
				// the field is assigned before this point.
				item.OnChange.Add(new MVCViewElementCallActionTrigger{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "UpdateBudgetOriginCreditResourcesValueTotal",
					UseAjax = true,
					BlockForm = true,
					Method=System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument{
						Name = "budgetOriginCreditResourcesValue",
						Value = new MVCViewFormElementArgumentValue{
							Element = () => _cbxBudgetOriginCreditResourcesValue,
							AddEncodeUri = true
						}
					})
				});
				// The node gets an identifier pointing at this element's name only when the node
				// exists and is enabled, so disabled nodes stay untagged.
				if(Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.IsEnabled)
				{
					Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources){
						Name = "cbxBudgetOriginCreditResourcesValue"
					};
				}
				
				// Service action settings for the update action are applied to the box before it
				// is registered under its key.
				GetServiceActionConfiguration(new string[]{"ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginCreditResourcesValueTotal"}, _cbxBudgetOriginCreditResourcesValue);
				AddViewElementInstance("BudgetOriginCreditResourcesValue", _cbxBudgetOriginCreditResourcesValue);
			}
		}
	
		public virtual void InitializeBudgetOriginOwnResourcesRowElement()
		{
			if(_trBudgetOriginOwnResourcesRow == null)
			{
				var item = new MVCViewTableRow(null){
					Controller = this,
					Id = "trBudgetOriginOwnResourcesRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.IsVisible),
					ParentElement = _tblBudgetOriginTable
				};
				_trBudgetOriginOwnResourcesRow = item;
				// The cell collection must exist before cells are added. Each cell initializer
				// runs before its field is added, so the added value is the built cell, and the
				// order 1, 2, 3 sets the column order.
				_trBudgetOriginOwnResourcesRow.Cells = new MVCViewTableCellCollection();
				InitializeBudgetOriginOwnResourcesRowCell1Element();
				_trBudgetOriginOwnResourcesRow.Cells.Add(_trBudgetOriginOwnResourcesRowTdCell1);
				InitializeBudgetOriginOwnResourcesRowCell2Element();
				_trBudgetOriginOwnResourcesRow.Cells.Add(_trBudgetOriginOwnResourcesRowTdCell2);
				InitializeBudgetOriginOwnResourcesRowCell3Element();
				_trBudgetOriginOwnResourcesRow.Cells.Add(_trBudgetOriginOwnResourcesRowTdCell3);
				AddViewElementInstance("BudgetOriginOwnResourcesRow", _trBudgetOriginOwnResourcesRow);
			}
		}
	}
}
