/*
 * Decides, for four budget-origin pairs on the procedure edit form, when a radio-button check and
 * its currency-box amount show, and links each to its model node and view control. Every rule
 * reads the current request's integration data and the model's HasBudgetSettingsDetails. When
 * settings details are true, the check shows and the amount follows the check's answer. When they
 * are false, the amount shows on its own and the check stays hidden. All methods here only read
 * shared controller and model state and change nothing.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// The PFH pair's radio group and currency box; the PFH element getters below return these
        /// fields as they stand.
        /// </summary>
        protected MVCViewRadioButtonGroup                                  _rdbgBudgetOriginPFHCheckValueP2Gen;
        protected MvcViewCurrencyBox                                       _cbxBudgetOriginPFHValue;
        /// <summary>
        /// The Culture pair's controls, returned by the Culture element getters at the end of the
        /// class.
        /// </summary>
        protected MVCViewRadioButtonGroup                                  _rdbgBudgetOriginCultureCheckValueP2Gen;
        protected MvcViewCurrencyBox                                       _cbxBudgetOriginCultureValue;
        
        /// <summary>
        /// True only when the check node reports IsVisible and HasBudgetSettingsDetails holds a
        /// value equal to true. If that value is absent, the result is false, not null, so the
        /// bool? never carries null here.
        /// </summary>
        bool? IsBudgetOriginPFHCheckVisible()
        {
            return  ((base.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck.IsVisible && base.Model.HasBudgetSettingsDetails.HasValue) && object.Equals(base.Model.HasBudgetSettingsDetails.Value.Value,  true));
        }

        /// <summary>
        /// Hands out the radio group that pairs with the visibility rule above.
        /// </summary>
        MVCViewElement GetBudgetOriginPFHCheckElement()
        {
            return _rdbgBudgetOriginPFHCheckValueP2Gen;
        }

        /// <summary>
        /// This is the amount node itself, whose IsVisible flag gates
        /// IsBudgetOriginPFHValueVisible.
        /// </summary>
        INode GetBudgetOriginPFHValueNode()
        {
            return  base.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealth;
        }

        /// <summary>
        /// A hidden amount node always gives false. Otherwise, settings details equal to false give
        /// true at once. In every other case, including no settings value, the result is whether
        /// the check node holds true. Example: settings true and check true gives true; settings
        /// true with the check false or empty gives false.
        /// </summary>
        bool? IsBudgetOriginPFHValueVisible()
        {
            // The ternary nests as IsVisible ? (settings false ? true : check true) : false.
            return base.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealth.IsVisible
? base.Model.HasBudgetSettingsDetails.HasValue && object.Equals(base.Model.HasBudgetSettingsDetails.Value.Value, false) ? true
: base.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck.HasValue && object.Equals(base.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck.Value.Value, true) 
: false 
;
        }

        MVCViewElement GetBudgetOriginPFHValueElement()
        {
            return _cbxBudgetOriginPFHValue;
        }

        INode GetBudgetOriginGPPCheckNode()
        {
            return  base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck;
        }

        /// <summary>
        /// Same rule as the PFH check, applied to the general-purpose participation check node.
        /// </summary>
        bool? IsBudgetOriginGPPCheckVisible()
        {
            return  ((base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.IsVisible && base.Model.HasBudgetSettingsDetails.HasValue) && object.Equals(base.Model.HasBudgetSettingsDetails.Value.Value,  true));
        }

        MVCViewElement GetBudgetOriginGPPCheckElement()
        {
            return _rdbgBudgetOriginGPPCheckValueP2Gen;
        }

        INode GetBudgetOriginGPPValueNode()
        {
            return  base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation;
        }

        /// <summary>
        /// Same three-way rule as the PFH amount: hidden node false, settings false true, else the
        /// check's answer.
        /// </summary>
        bool? IsBudgetOriginGPPValueVisible()
        {
            return base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.IsVisible
? base.Model.HasBudgetSettingsDetails.HasValue && object.Equals(base.Model.HasBudgetSettingsDetails.Value.Value, false) ? true
: base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue && object.Equals(base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value.Value, true) 
: false 
;
        }

        MVCViewElement GetBudgetOriginGPPValueElement()
        {
            return _cbxBudgetOriginGPPValue;
        }

        INode GetBudgetOriginSARCheckNode()
        {
            return  base.Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck;
        }

        /// <summary>
        /// Same check rule, using the sports and recreation check node.
        /// </summary>
        bool? IsBudgetOriginSARCheckVisible()
        {
            return  ((base.Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck.IsVisible && base.Model.HasBudgetSettingsDetails.HasValue) && object.Equals(base.Model.HasBudgetSettingsDetails.Value.Value,  true));
        }

        MVCViewElement GetBudgetOriginSARCheckElement()
        {
            return _rdbgBudgetOriginSARCheckValueP2Gen;
        }

        INode GetBudgetOriginSARValueNode()
        {
            return  base.Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation;
        }

        /// <summary>
        /// Same amount rule; here it reads SportsAndRecreation and its check node.
        /// </summary>
        bool? IsBudgetOriginSARValueVisible()
        {
            return base.Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.IsVisible
? base.Model.HasBudgetSettingsDetails.HasValue && object.Equals(base.Model.HasBudgetSettingsDetails.Value.Value, false) ? true
: base.Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck.HasValue && object.Equals(base.Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck.Value.Value, true) 
: false 
;
        }

        MVCViewElement GetBudgetOriginSARValueElement()
        {
            return _cbxBudgetOriginSARValue;
        }

        INode GetBudgetOriginCultureCheckNode()
        {
            return  base.Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck;
        }

        /// <summary>
        /// Same check rule, using the culture check node.
        /// </summary>
        bool? IsBudgetOriginCultureCheckVisible()
        {
            return  ((base.Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.IsVisible && base.Model.HasBudgetSettingsDetails.HasValue) && object.Equals(base.Model.HasBudgetSettingsDetails.Value.Value,  true));
        }

        MVCViewElement GetBudgetOriginCultureCheckElement()
        {
            return _rdbgBudgetOriginCultureCheckValueP2Gen;
        }

        INode GetBudgetOriginCultureValueNode()
        {
            return  base.Model.CurrentRequest.Value.SIIFIntegration.Value.Culture;
        }

        /// <summary>
        /// Same amount rule; the culture amount appears once CultureCheck holds true, or when
        /// settings details are false.
        /// </summary>
        bool? IsBudgetOriginCultureValueVisible()
        {
            return base.Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.IsVisible
? base.Model.HasBudgetSettingsDetails.HasValue && object.Equals(base.Model.HasBudgetSettingsDetails.Value.Value, false) ? true
: base.Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.HasValue && object.Equals(base.Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.Value.Value, true) 
: false 
;
        }

        /// <summary>
        /// Returns the Culture currency box declared with the other fields above.
        /// </summary>
        MVCViewElement GetBudgetOriginCultureValueElement()
        {
            return _cbxBudgetOriginCultureValue;
        }
    }
}
