/*
 * Builds, once per controller instance, a currency input for the current request's integration
 * participation-for-education value and keeps it in a controller field. The box is bound to that
 * value node and takes its bounds and decimal places from the model. Its visibility is a delegate,
 * evaluated when read rather than at build time. Editing the box sends an ajax GET to the
 * total-update action with the box's own value. The value node gets an identifier when enabled,
 * then the box is handed to service action configuration and registered by name.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Diagnostics.CodeAnalysis;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Serialization.Serializers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Options;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Procedure Edit
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

        /// <summary>
        /// _trBudgetOriginPFERowTdCell3 is read at construction, so the parent row cell should be
        /// initialized before this method runs.
        /// </summary>
        public virtual void InitializeBudgetOriginPFEValueElement()
        {
            // A single empty wrapper is shared as both help text and title.
            StringValueWrapper emptyHelpText = new StringValueWrapper("");
            // Everything below runs only while the field holds its default, so repeat calls keep
            // the first box and never add a second change trigger or registration.
            if (_cbxBudgetOriginPFEValue == default(MvcViewCurrencyBox))
            {
                // Visible only if the node is visible and either budget settings details are known
                // to be false or the education check is known to be true; e.g. details true with
                // the check unset hides the box.
                _cbxBudgetOriginPFEValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginPFEValue")
                {
                    Controller = this, 
                    Id = "cbxBudgetOriginPFEValue", 
                    Name = "cbxBudgetOriginPFEValue", 
                    ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation, 
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.IsVisible && ((Model.HasBudgetSettingsDetails.HasValue && Equals(Model.HasBudgetSettingsDetails.Value.Value, false)) || (Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck.HasValue ? Equals(Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck.Value.Value,true) : false))), 
                    ParentElement = _trBudgetOriginPFERowTdCell3, 
                    HelpText = emptyHelpText, 
                    Title = emptyHelpText
                };
                _cbxBudgetOriginPFEValue.Value = Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation;
                // Min and max are copied only when the node exists and the bound has a value,
                // otherwise the box keeps whatever bound it already has.
                if (Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation != null && Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.MinValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.MinValue.HasValue)
                {
                    _cbxBudgetOriginPFEValue.MinValue = Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.MinValue;
                }
                if (Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation != null && Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.MaxValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.MaxValue.HasValue)
                {
                    _cbxBudgetOriginPFEValue.MaxValue = Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.MaxValue;
                }
                // Decimal places follow the request's totals precision, so this input rounds like
                // the totals.
                _cbxBudgetOriginPFEValue.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
                _cbxBudgetOriginPFEValue.OnChange.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME, 
                    ControllerName = "ProcedureEdit", 
                    ActionName = "UpdateBudgetOriginPFEValueTotal", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Get, 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                            // This name is the parameter the action receives; the element is read
                            // through a delegate at trigger time and URI-encoded.
                            Name = "budgetOriginPFEValue", 
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _cbxBudgetOriginPFEValue, 
                                AddEncodeUri = true
                            }
                        }
                    })
                });
                // Only an enabled node is tagged with an identifier named after the box; a
                // disabled one keeps whatever NodeId it had.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && !ReferenceEquals(Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation, null) && Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.IsEnabled)
                {
                    MVCViewElementNodeIdentifier cbxBudgetOriginPFEValuenodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation);
                    cbxBudgetOriginPFEValuenodeId.Name = "cbxBudgetOriginPFEValue";
                    Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.NodeId = cbxBudgetOriginPFEValuenodeId;
                }
                // Service configuration is looked up for the same action the change trigger calls.
                GetServiceActionConfiguration(new[]
                {
                    "ProcedureEdit.UpdateBudgetOriginPFEValueTotal"
                }, _cbxBudgetOriginPFEValue);
                // Registration happens last, after the box is fully configured.
                AddViewElementInstance("BudgetOriginPFEValue", _cbxBudgetOriginPFEValue);
            }
        }
    }
}
