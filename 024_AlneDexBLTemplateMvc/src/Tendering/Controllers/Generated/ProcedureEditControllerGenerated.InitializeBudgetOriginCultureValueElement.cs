/*
 * Lazily builds, once per controller instance, a currency box bound to the request's SIIF
 * integration Culture node; later calls find the field set and do nothing. The box takes its
 * value, its visibility rule, optional min and max bounds and its decimal places from the model.
 * It also gets an Ajax trigger that sends its value to UpdateBudgetOriginCultureValueTotal on
 * change. When the node is enabled, the node is tagged with the element's name. The box is then
 * passed to service-action configuration and registered under "BudgetOriginCultureValue".
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;


using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;


using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;


using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.ViewElements;

using System.Web;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        /// <summary>
        ///             Initialize BudgetOriginCultureValue. 
        ///         </summary>
        public virtual void InitializeBudgetOriginCultureValueElement()
        {
            // The null check makes the method idempotent, so repeated initialization keeps the
            // first element and its triggers.
            if (_cbxBudgetOriginCultureValue == null)
            {
                // A single empty wrapper serves as both help text and title.
                var emptyExpression = new StringValueWrapper("");
                
                _cbxBudgetOriginCultureValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginCultureValue")
				{					
					ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.Culture
,					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// The node's IsVisible counts as visible unless it is explicitly false,
						// and one of two conditions must also hold: HasBudgetSettingsDetails is
						// set to false, or CultureCheck is set to true. For example, if IsVisible
						// is null and HasBudgetSettingsDetails is false, the box shows. If
						// HasBudgetSettingsDetails is null and CultureCheck is unset, it stays
						// hidden.
						if (Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.IsVisible != false && ((Model.HasBudgetSettingsDetails.HasValue && object.Equals(Model.HasBudgetSettingsDetails.Value, false)) || (Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.HasValue && object.Equals(Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.Value.Value, true))))
						{
							return true;
						}
						return false;}),
					Controller = this,
					Id = "cbxBudgetOriginCultureValue",
					Name = "cbxBudgetOriginCultureValue",
					
					ParentElement = _trBudgetOriginCultureRowTdCell3
,						HelpText = emptyExpression
,						Title = emptyExpression
					
				};				
				_cbxBudgetOriginCultureValue.Value = Model.CurrentRequest.Value.SIIFIntegration.Value.Culture;
				// A bound is copied only when the node exists and the bound has a value; otherwise
				// the box keeps its own default.
				if (Model.CurrentRequest.Value.SIIFIntegration.Value.Culture != null && Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.MinValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.MinValue.HasValue)
				{
					_cbxBudgetOriginCultureValue.MinValue = Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.MinValue;
				}
				
				if (Model.CurrentRequest.Value.SIIFIntegration.Value.Culture != null && Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.MaxValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.MaxValue.HasValue)
				{
					_cbxBudgetOriginCultureValue.MaxValue = Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.MaxValue;
				}

				// Precision follows the request-wide totals setting rather than the Culture node.
				_cbxBudgetOriginCultureValue.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
				// Each change triggers a GET through Ajax and blocks the form while it runs. It
				// passes the box's current value, URI-encoded, as budgetOriginCultureValue.
				_cbxBudgetOriginCultureValue.OnChange.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME, ControllerName = "ProcedureEdit", ActionName = "UpdateBudgetOriginCultureValueTotal", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Name = "budgetOriginCultureValue",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _cbxBudgetOriginCultureValue, AddEncodeUri = true
							}
						}
					)
				});
                {
                // Only an existing, enabled Culture node is tagged with an identifier carrying the
                // element name "cbxBudgetOriginCultureValue".
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && !object.ReferenceEquals(Model.CurrentRequest.Value.SIIFIntegration.Value.Culture, null) && Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.IsEnabled)
					{
						var readonlyExp = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.Culture);
						readonlyExp.Name = "cbxBudgetOriginCultureValue";
						Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.NodeId = readonlyExp;
					}
                }


				// The service action names are taken from the same action that the change trigger
				// calls.
				GetServiceActionConfiguration(new string[] { "ProcedureEdit.UpdateBudgetOriginCultureValueTotal" }, _cbxBudgetOriginCultureValue);

				// Registration happens last, after the element is fully configured.
				AddViewElementInstance("BudgetOriginCultureValue", _cbxBudgetOriginCultureValue);
			}
        }
	}
}
