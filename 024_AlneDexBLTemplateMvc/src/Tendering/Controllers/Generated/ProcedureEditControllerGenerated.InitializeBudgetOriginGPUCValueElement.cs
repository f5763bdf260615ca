/*
 * Builds, once, the currency box for the general purpose unrestricted categories value in the
 * request's SIIF integration, and registers it for the edit view. The backing field doubles as a
 * guard, so only the first call creates the element and later calls keep it. The box takes its
 * value, optional bounds and decimal places from the model. On change it sends an AJAX GET to
 * UpdateBudgetOriginGPUCValueTotal, and while the node is enabled the node is tagged with the
 * element's name. Service action configuration is applied before the instance is registered, and
 * _trBudgetOriginGPUCRowTdCell3 is read once here, so whatever it holds at this point becomes the
 * parent.
 */
using AlneDex.Mvc.Marketplace.ExternalIntegration;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BLTemplate;
using AlneDex.BLTemplate.Tendering;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Models.Generated;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Generated;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Common.Contracts;
using AlneDex.ProcurementProcedureDocuments;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.CommonBusiness;
using AlneDex.BLTemplate.MetaModel;
using AlneDex.BLTemplate.MetaModel.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.EntityAttributes;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Actions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Generated;
using Fenlalio.Translator.Services.Contracts;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
    
        
        public virtual void InitializeBudgetOriginGPUCValueElement()
        {
            // Without this null check, every call would build a second element and register
            // another instance under the same key.
            if(_cbxBudgetOriginGPUCValue == null)
            {
                // A single empty wrapper serves as both help text and title, so both render as
                // empty strings.
                var emptyValueExpression = new StringValueWrapper("");
                _cbxBudgetOriginGPUCValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginGPUCValue")
                {
					Controller = this,
					Id = "cbxBudgetOriginGPUCValue",
					Name = "cbxBudgetOriginGPUCValue",
					ValueNode = () =>
					( Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories),
					IsVisible = new DelegateValueWrapper<bool?>(() => 
					{
						// The delegate runs each time visibility is asked for, so it follows model
						// changes. The node must be visible, and also either
						// HasBudgetSettingsDetails is explicitly false or the categories check is
						// explicitly true; a null counts as neither. For example, details null
						// with check true shows the box, while details true with check false hides
						// it.
						return Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.IsVisible && ((Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) || (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.Value == true));
					}),
					ParentElement = _trBudgetOriginGPUCRowTdCell3,
					HelpText = emptyValueExpression,
					Title = emptyValueExpression,
                };
				// The value is the node itself rather than a copy of its number, so the box and
				// the model share one object.
				_cbxBudgetOriginGPUCValue.Value = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories;
                // The minimum is copied only when the node exists and its bound holds a value;
                // otherwise the box keeps its default minimum.
                if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.MinValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.MinValue.HasValue)
				{
					_cbxBudgetOriginGPUCValue.MinValue = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.MinValue;
				}
				// The maximum follows the same rule as the minimum.
				if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.MaxValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.MaxValue.HasValue)
				{
					_cbxBudgetOriginGPUCValue.MaxValue = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.MaxValue;
				}
				// Precision follows the request's totals setting, so a value of 2 shows two digits
				// after the separator.
				_cbxBudgetOriginGPUCValue.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
                // Every edit triggers a server recalculation, and the form stays blocked until the
                // AJAX call returns.
                _cbxBudgetOriginGPUCValue.OnChange.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "UpdateBudgetOriginGPUCValueTotal",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            // The argument name is the parameter name the action receives. The
                            // value is read from the element when the trigger fires and is
                            // URI-encoded because it travels in a GET query string.
                            Name = "budgetOriginGPUCValue",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _cbxBudgetOriginGPUCValue,
                                AddEncodeUri = true,
                            }
                        },
                    },
                });
                // Request and integration are checked for values before the node is touched, and a
                // null node skips tagging.
                if (Model.CurrentRequest.HasValue && 
				                Model.CurrentRequest.Value.SIIFIntegration.HasValue &&
				                !ReferenceEquals(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories, null))
			    {
			
			        // A node gets an identifier only while it is enabled, so a disabled node is
			        // never linked to this element.
			        if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.IsEnabled)
			        {
			            var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories);
			            // The node name matches the element's Id and Name, which ties the model
			            // node to this box.
			            nodeId.Name = "cbxBudgetOriginGPUCValue";
			            Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.NodeId = nodeId;
			        }
			    }
				
                // The key joins the controller and action names used by the change trigger.
                GetServiceActionConfiguration(new string[] { "ProcedureEdit.UpdateBudgetOriginGPUCValueTotal"}, _cbxBudgetOriginGPUCValue);
                // The instance is registered under the name without the "cbx" prefix.
                AddViewElementInstance("BudgetOriginGPUCValue", _cbxBudgetOriginGPUCValue);
            }
        }
    }
}
