/*
 * Lazily builds the currency input bound to the current amendment's SIIF integration
 * ParticipationForHealth node and wires it into the view. The box takes its value, optional bounds
 * and decimal places from the model, and its visibility is recomputed from the model each time it
 * is read. When the value changes, an Ajax call goes to UpdateBudgetOriginPFHValueTotal. The
 * finished element is attached to the model node for identification and registered with the
 * controller's view element instances.
 */
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Globalization;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Services.Client;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ReferenceData.Mvc.Client.ViewElements;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Methods
		public virtual void InitializeBudgetOriginPFHValueElement()
		{
			// This guard means repeated calls keep the first element, so they neither rebuild it
			// nor add a second OnChange trigger.
			if (_cbxBudgetOriginPFHValue == null)
			{
				// A single wrapper object serves as both HelpText and Title, so both always show
				// the same text.
				StringValueWrapper sharedWrapper = new StringValueWrapper("");

				// Visibility is a delegate, not a snapshot. It requires the node to be visible and
				// then, because && binds tighter than ||, either HasBudgetSettingsDetails
				// explicitly false or ParticipationForHealthCheck set and true. For example, a
				// null HasBudgetSettingsDetails with an unset check hides the box.
				_cbxBudgetOriginPFHValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginPFHValue")
				{
					Controller = this,
					Id = "cbxBudgetOriginPFHValue",
					Name = "cbxBudgetOriginPFHValue",
					ValueNode = () => Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth,
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.IsVisible && (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false || Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealthCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealthCheck.Value.Value == true)),
					ParentElement = _trBudgetOriginPFHRowTdCell3,
					HelpText = sharedWrapper,
					Title = sharedWrapper
				};

				// The displayed value comes from the same node that ValueNode points to.
				_cbxBudgetOriginPFHValue.Value = Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth;
				
				// Bounds are copied only when the node's limit holds a value; otherwise the box
				// keeps its own default limits.
				if (Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.MinValue != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.MinValue.HasValue)
					_cbxBudgetOriginPFHValue.MinValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.MinValue;
				
				if (Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.MaxValue != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.MaxValue.HasValue)
					_cbxBudgetOriginPFHValue.MaxValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.MaxValue;
				
				// Decimal places follow the amendment-wide TotalsDecimalPlaces setting rather than
				// anything on the node.
				_cbxBudgetOriginPFHValue.DecimalDigits = Model.CurrentAmendment.Value.TotalsDecimalPlaces;
				
				// The trigger sends a GET through Ajax to this controller's area and name,
				// blocking the form while it runs. It passes the box's current value, URI-encoded,
				// as budgetOriginPFHValue. Element is a lambda, so the field is read when the
				// argument is evaluated.
				_cbxBudgetOriginPFHValue.OnChange.Add(new MVCViewElementCallActionTrigger()
				{ 
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "UpdateBudgetOriginPFHValueTotal",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
				{
					Name = "budgetOriginPFHValue",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _cbxBudgetOriginPFHValue, 
						AddEncodeUri = true
					}
				})});
				
				// Only an enabled node with both amendment and integration present gets a node
				// identifier. That identifier is named after the control, so the node can be
				// matched back to this box. Other nodes keep their existing NodeId.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.IsEnabled == true)
				{
					MVCViewElementNodeIdentifier viewElementNamedNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth);
					viewElementNamedNodeIdentifier.Name = "cbxBudgetOriginPFHValue";
					Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.NodeId = viewElementNamedNodeIdentifier;
				}

				// The service action key names the same update action that the OnChange trigger
				// calls.
				GetServiceActionConfiguration(new List<string> {"ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginPFHValueTotal"}, _cbxBudgetOriginPFHValue);

				// The registration key drops the "cbx" prefix used in Id and Name.
				AddViewElementInstance("BudgetOriginPFHValue", _cbxBudgetOriginPFHValue);

			}
		}
		#endregion 
	}
}
