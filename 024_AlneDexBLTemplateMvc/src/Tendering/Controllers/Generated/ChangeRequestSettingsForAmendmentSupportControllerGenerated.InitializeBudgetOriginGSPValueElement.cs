/*
 * Builds, on first call only, a currency input box bound to the current amendment's
 * general-system-of-participations value and registers it with the controller. The box takes its
 * value, optional min and max bounds and decimal places from the model, and its visibility is
 * worked out from the model each time it is read. When the box changes, it sends its value by Ajax
 * to the UpdateBudgetOriginGSPValueTotal action. When the model node is enabled, it also gets an
 * identifier named after the box.
 */
using System;
using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Tendering.Enums;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Enums;

using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base class for controller ChangeRequestSettingsForAmendmentSupportControllerGenerated
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		public virtual void InitializeBudgetOriginGSPValueElement()
		{
			// Later calls do nothing once the field is set, so the element is built and registered
			// at most once per controller instance.
			if (_cbxBudgetOriginGSPValue == null)
			{
				// One empty wrapper serves as both the help text and the title.
				var helpText = new StringValueWrapper("");

				// The visibility delegate requires the node to be visible, plus one of two cases:
				// HasBudgetSettingsDetails is false, or it has any value while the check flag is
				// true. For example, when HasBudgetSettingsDetails is null the box is hidden
				// whatever the check flag says.
				_cbxBudgetOriginGSPValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginGSPValue")
				{
					Controller = this,
					Id = "cbxBudgetOriginGSPValue",
					Name = "cbxBudgetOriginGSPValue",
					ValueNode = () => Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations,
	IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible && ((Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Equals(false)) || (Model.HasBudgetSettingsDetails.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value.Value.Equals(true)))),
					ParentElement = _trBudgetOriginGSPRowTdCell3,
					HelpText = helpText,
					Title = helpText,
				};

				_cbxBudgetOriginGSPValue.Value = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations;

				// The bound is copied only when the node's MinValue holds a value; otherwise the
				// box keeps its own default minimum.
				if (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.MinValue != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.MinValue.HasValue)
	{
		_cbxBudgetOriginGSPValue.MinValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.MinValue;
	}

	// The maximum follows the same rule as the minimum.
	if (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.MaxValue != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.MaxValue.HasValue)
	{
		_cbxBudgetOriginGSPValue.MaxValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.MaxValue;
	}

				// The precision comes from the amendment's totals setting, so this box matches how
				// totals are displayed.
				_cbxBudgetOriginGSPValue.DecimalDigits = Model.CurrentAmendment.Value.TotalsDecimalPlaces;

				// The trigger sends a GET request and blocks the form until it completes. Its
				// argument is read from the box through a delegate, so the value sent is the one
				// present when the change fires, URI-encoded.
				_cbxBudgetOriginGSPValue.OnChange.Add(new MVCViewElementCallActionTrigger()
				{
					
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "UpdateBudgetOriginGSPValueTotal",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Name = "budgetOriginGSPValue",
							Value = new MVCViewFormElementArgumentValue
							{
								
								Element = () => _cbxBudgetOriginGSPValue,
								AddEncodeUri = true
							}
						}
					)
				});

// An identifier is only assigned when the amendment and integration have values and the node
// exists and is enabled; otherwise the node's NodeId is left untouched.
if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && !ReferenceEquals(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations, null) && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsEnabled)
{
	var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations);
	nodeId.Name = "cbxBudgetOriginGSPValue";
	Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.NodeId = nodeId;
}
				GetServiceActionConfiguration(new string[]{
 "ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginGSPValueTotal"
 }, _cbxBudgetOriginGSPValue);

				// The registration key drops the "cbx" prefix used in the element's Id and Name.
				AddViewElementInstance("BudgetOriginGSPValue", _cbxBudgetOriginGSPValue);
			}
		}
	}
}
