/*
 * Builds, once per controller instance, the currency box bound to the Culture node of the current
 * amendment's SIIFIntegration, then registers it with the controller's view elements. The box
 * takes its value, optional bounds and decimal places from Model. Visibility is a delegate that
 * reads Model again each time it is evaluated. Editing the box calls
 * UpdateBudgetOriginCultureValueTotal by AJAX. Model and the parent cell
 * _trBudgetOriginCultureRowTdCell3 must be ready before the first call.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Archive.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
		#region ElementBudgetOriginCultureValue
		
		/// <summary>
		/// Default Implementation.
		/// Initializes _cbxBudgetOriginCultureValue if it has not been initialized
		/// </summary>
		public virtual void InitializeBudgetOriginCultureValueElement() 
		{	
		    // Later calls do nothing, so bounds, decimals and the trigger reflect the model as it
		    // was on the first call.
		    if(_cbxBudgetOriginCultureValue == null)
		    {
				// One empty wrapper serves as both help text and title.
				StringValueWrapper defaultStringValue = new StringValueWrapper("");
				
                _cbxBudgetOriginCultureValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginCultureValue")
                {
					Controller = this,
				    Id = "cbxBudgetOriginCultureValue",				    Name = "cbxBudgetOriginCultureValue",
					ValueNode = () => Model.CurrentAmendment.Value
	.SIIFIntegration.Value
	.Culture,
	IsVisible = new DelegateValueWrapper<bool?>(() =>  {
	
	// Needs Culture.IsVisible plus either HasBudgetSettingsDetails explicitly false or
	// CultureCheck true. With HasBudgetSettingsDetails false the box shows. With both nullables
	// null it is hidden. With HasBudgetSettingsDetails true it shows only when CultureCheck is
	// true.
	return Model.CurrentAmendment.Value
	.SIIFIntegration.Value
	.Culture.IsVisible && ((Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) || (Model.CurrentAmendment.Value
	.SIIFIntegration.Value
	.CultureCheck.HasValue && Model.CurrentAmendment.Value
	.SIIFIntegration.Value
	.CultureCheck.Value == true));	}),
					                ParentElement = _trBudgetOriginCultureRowTdCell3,
                    HelpText = defaultStringValue,
	                Title =  defaultStringValue
				};
				
				_cbxBudgetOriginCultureValue.Value 
	= Model.CurrentAmendment.Value
	.SIIFIntegration.Value
	.Culture;
				// Bounds are copied only when present; otherwise the box keeps its own default.
				if (Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture.MinValue != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture.MinValue.HasValue)
				{
				    _cbxBudgetOriginCultureValue.MinValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture.MinValue;
				}
				if (Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture.MaxValue != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture.MaxValue.HasValue)
				{
				    _cbxBudgetOriginCultureValue.MaxValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture.MaxValue;
				}
				// The precision comes from the amendment's totals setting rather than from the
				// Culture node.
				_cbxBudgetOriginCultureValue.DecimalDigits 
	= Model.CurrentAmendment.Value.TotalsDecimalPlaces;
								
									// The GET call blocks the form until the total update returns.
									_cbxBudgetOriginCultureValue.OnChange.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "UpdateBudgetOriginCultureValueTotal",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[1]
					{
						new MVCViewArgument()
						{
							// The element is read through a lambda, so the box's value at change
							// time is sent, URI-encoded.
							Name = "budgetOriginCultureValue",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _cbxBudgetOriginCultureValue,
								AddEncodeUri = true
							}
						}
					})
				});
									// Only an enabled Culture node is tagged; a null or false
									// IsEnabled leaves NodeId untouched.
									if(Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && !ReferenceEquals(Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture, null) && Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture.IsEnabled == true)
									{
										MVCViewElementNodeIdentifier cbxBudgetOriginCultureValue_NodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture);
										// The node identifier carries the same name as the
										// element's Id and Name.
										cbxBudgetOriginCultureValue_NodeId.Name = "cbxBudgetOriginCultureValue";
										Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture.NodeId = cbxBudgetOriginCultureValue_NodeId;
									}
								    // Links the service action key for the update to this box.
								    GetServiceActionConfiguration(new List<string>(new string[] {"ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginCultureValueTotal"}), _cbxBudgetOriginCultureValue);
				// Registered under "BudgetOriginCultureValue", which happens once because of the
				// null check above.
				AddViewElementInstance("BudgetOriginCultureValue", _cbxBudgetOriginCultureValue);
		    }
		}
		#endregion		   		    
    }
}
