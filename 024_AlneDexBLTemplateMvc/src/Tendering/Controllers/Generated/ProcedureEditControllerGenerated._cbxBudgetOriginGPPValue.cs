/*
 * Builds, once per controller instance, the currency box for the general purpose participation
 * node in the current request's SIIF integration, and registers it with the view. The method takes
 * the element's value, visibility, limits and decimal places from the model and puts it under the
 * row's third cell. It then adds a change trigger that sends the box's value by Ajax GET to
 * UpdateBudgetOriginGPPValueTotal. The current request and its SIIF integration must have values
 * before the call, since most reads here don't check them.
 */
using System;
using System.Collections.Generic;
using System.Web;

using System.Security.Cryptography;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;


using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


using Fenlalio.CommonLibrary.MetaModels.Contracts;
using Fenlalio.CommonLibrary.MetaModels;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
		
		
		/// <summary>
		/// Stays null until the first initialization call and is reused after that.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxBudgetOriginGPPValue;
		

		
		
        /// <summary>
        /// The input element initializations.
        /// </summary>
		public virtual void InitializeBudgetOriginGPPValueElement()
		{
			
			// This guard makes repeat calls do nothing, so the trigger and view registration are
			// added only once.
			if(_cbxBudgetOriginGPPValue == null)
			{
				// One wrapper is shared as both help text and title.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper blank = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				
				_cbxBudgetOriginGPPValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginGPPValue");
				_cbxBudgetOriginGPPValue.Controller = this;
	            _cbxBudgetOriginGPPValue.Id = "cbxBudgetOriginGPPValue";
	            _cbxBudgetOriginGPPValue.Name = "cbxBudgetOriginGPPValue";
				// The delegate reads the node again on each call, so it follows any later change
				// to the model. The Value assignment further down is a one-time copy.
				_cbxBudgetOriginGPPValue.ValueNode = delegate()
				{
					return Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation;
				};
				
				// Visibility is worked out on each read. The box shows only when the node's
				// IsVisible is true and either HasBudgetSettingsDetails is exactly false or the
				// participation check is exactly true. For example, IsVisible true with
				// HasBudgetSettingsDetails null and the check true gives visible, but the same
				// values with the check null give hidden.
				_cbxBudgetOriginGPPValue.IsVisible = new DelegateValueWrapper<bool?>(delegate()
				{
					return Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.IsVisible == true && (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Equals(false) || Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue && (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value == true));
				});
				// The cell field is read at this moment, so it must already be initialized or the
				// box gets no parent.
				_cbxBudgetOriginGPPValue.ParentElement = _trBudgetOriginGPPRowTdCell3;

				
				_cbxBudgetOriginGPPValue.HelpText = blank;
				_cbxBudgetOriginGPPValue.Title = blank;

					
                this._cbxBudgetOriginGPPValue.Value = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation;
				// Each limit is copied only when the node exists and the limit has a value.
				// Otherwise the box keeps its own default.
				if(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.MinValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.MinValue.HasValue)
				{
					this._cbxBudgetOriginGPPValue.MinValue = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.MinValue;
				}
				if(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.MaxValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.MaxValue.HasValue)
				{
					this._cbxBudgetOriginGPPValue.MaxValue = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.MaxValue;
				}
				
				
				
				// Uses the same precision as the request totals.
				this._cbxBudgetOriginGPPValue.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
				
				
	            MVCViewElementCallActionTrigger cbxBudgetOriginGPPValueMVCViewElementCallActionTriggerUpdateBudgetOriginGPPValueTotal = new MVCViewElementCallActionTrigger();
	            cbxBudgetOriginGPPValueMVCViewElementCallActionTriggerUpdateBudgetOriginGPPValueTotal.AreaName = AREA_NAME;
	            cbxBudgetOriginGPPValueMVCViewElementCallActionTriggerUpdateBudgetOriginGPPValueTotal.ControllerName = "ProcedureEdit";
            	cbxBudgetOriginGPPValueMVCViewElementCallActionTriggerUpdateBudgetOriginGPPValueTotal.ActionName = "UpdateBudgetOriginGPPValueTotal";
				cbxBudgetOriginGPPValueMVCViewElementCallActionTriggerUpdateBudgetOriginGPPValueTotal.UseAjax = true;
            	cbxBudgetOriginGPPValueMVCViewElementCallActionTriggerUpdateBudgetOriginGPPValueTotal.BlockForm = true;
				cbxBudgetOriginGPPValueMVCViewElementCallActionTriggerUpdateBudgetOriginGPPValueTotal.Method = System.Web.Mvc.HttpVerbs.Get;
				// The delegate reads the box's value only when the trigger fires, and URI-encodes
				// it for the GET query. BlockForm locks the form while the call runs.
				cbxBudgetOriginGPPValueMVCViewElementCallActionTriggerUpdateBudgetOriginGPPValueTotal.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument()
				{
            		Name="budgetOriginGPPValue",
            		Value = new MVCViewFormElementArgumentValue()
					{
						Element = delegate()
						{
							return _cbxBudgetOriginGPPValue;
						},
						AddEncodeUri = true
					}
				}});this._cbxBudgetOriginGPPValue.OnChange.Add(cbxBudgetOriginGPPValueMVCViewElementCallActionTriggerUpdateBudgetOriginGPPValueTotal);
				// Unlike the lines above, this check tests every step for a value. Disabled nodes
				// get no node identifier.
				if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.IsEnabled)
				{
					MVCViewElementNodeIdentifier cbxBudgetOriginGPPValueMVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation);
					cbxBudgetOriginGPPValueMVCViewElementNodeIdentifier.Name = "cbxBudgetOriginGPPValue";
					Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.NodeId = cbxBudgetOriginGPPValueMVCViewElementNodeIdentifier;
				}
				// Passes the same action name that the change trigger calls.
				GetServiceActionConfiguration(new List<string>() {@"ProcedureEdit.UpdateBudgetOriginGPPValueTotal" }, _cbxBudgetOriginGPPValue);

                // The registration key "BudgetOriginGPPValue" differs from the element's Id.
                AddViewElementInstance("BudgetOriginGPPValue", _cbxBudgetOriginGPPValue);
			}
		}

    }
}
