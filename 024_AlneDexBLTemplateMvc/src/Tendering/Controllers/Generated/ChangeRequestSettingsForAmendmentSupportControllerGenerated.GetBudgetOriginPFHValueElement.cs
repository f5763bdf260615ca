/*
 * Links the budget-origin entries of the current amendment's SIIF integration to their model
 * nodes, view elements and visibility rules. The General Purpose Participation, Sports And
 * Recreation and Culture entries each have a check node and a value node. The check node is shown
 * only when the model reports budget settings details. The value node is shown when the model
 * reports no budget settings details, or when the matching check is true. Each rule reads the
 * model when it is called, so the result follows the current state.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.CommonBusiness;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ChangeRequestSettingsForAmendmentSupportController
    /// </summary>
    /// <remarks>Generated Partial Class.</remarks>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

        /// <summary>
        /// Returns the stored element field as it is; nothing is built on each call.
        /// </summary>
        private MVCViewElement GetBudgetOriginPFHValueElement()
        {
            return _cbxBudgetOriginPFHValue;
        }
        private INode GetGeneralPurposeParticipationCheckNode()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck;
        }



        /// <summary>
        /// Both the node's own IsVisible and a HasBudgetSettingsDetails that has a value equal to
        /// true are needed, so a missing value hides the check. The return type is nullable, but
        /// the expression is a plain bool, so this never returns null.
        /// </summary>
        private Boolean? IsGeneralPurposeParticipationCheckVisible()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true;
        }

        private MVCViewElement GetBudgetOriginGPPCheckElement()
        {
            return _rdbgBudgetOriginGPPCheckValueP2Gen;
        }
        private INode GetGeneralPurposeParticipationNode()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation;
        }



        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the value shows when its node is visible and either
        /// the budget settings details are explicitly false or the check is explicitly true. For
        /// example, details true and check true makes it visible, details true and check false
        /// hides it, and details missing with the check missing also hides it.
        /// </summary>
        private Boolean? IsGeneralPurposeParticipationVisible()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.IsVisible && (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == false || Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value.Value == true);
        }

        /// <summary>
        /// The element for the value node, kept apart from the check element returned earlier.
        /// </summary>
        private MVCViewElement GetBudgetOriginGPPValueElement()
        {
            return _cbxBudgetOriginGPPValue;
        }
        private INode GetSportsAndRecreationCheckNode()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck;
        }



        /// <summary>
        /// Follows the same rule as the other check fields: shown only when the budget settings
        /// details are known to be true.
        /// </summary>
        private Boolean? IsSportsAndRecreationCheckVisible()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true;
        }

        private MVCViewElement GetBudgetOriginSARCheckElement()
        {
            return _rdbgBudgetOriginSARCheckValueP2Gen;
        }
        private INode GetSportsAndRecreationNode()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation;
        }



        /// <summary>
        /// Uses the General Purpose Participation rule, keyed on SportsAndRecreationCheck. While
        /// the details are true, ticking or clearing that check shows or hides this value.
        /// </summary>
        private Boolean? IsSportsAndRecreationVisible()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.IsVisible && (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == false || Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck.Value.Value == true);
        }

        private MVCViewElement GetBudgetOriginSARValueElement()
        {
            return _cbxBudgetOriginSARValue;
        }
        private INode GetCultureCheckNode()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck;
        }



        private Boolean? IsCultureCheckVisible()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true;
        }

        private MVCViewElement GetBudgetOriginCultureCheckElement()
        {
            return _rdbgBudgetOriginCultureCheckValueP2Gen;
        }
        private INode GetCultureNode()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture;
        }



        /// <summary>
        /// When the details are false, the check is hidden but this value still shows, so it is
        /// entered directly with no check in front of it.
        /// </summary>
        private Boolean? IsCultureVisible()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture.IsVisible && (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == false || Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck.Value.Value == true);
        }

        private MVCViewElement GetBudgetOriginCultureValueElement()
        {
            return _cbxBudgetOriginCultureValue;
        }
        private INode GetGeneralPurposeFreeInvestmentCheckNode()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck;
        }



        /// <summary>
        /// The check rule repeated for the General Purpose Free Investment group: the node must be
        /// visible and the budget settings details known to be true.
        /// </summary>
        private Boolean? IsGeneralPurposeFreeInvestmentCheckVisible()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true;
        }

        private MVCViewElement GetBudgetOriginGPFICheckElement()
        {
            return _rdbgBudgetOriginGPFICheckValueP2Gen;
        }
        /// <summary>
        /// The value node of the General Purpose Free Investment group, read fresh from the model
        /// on each call.
        /// </summary>
        private INode GetGeneralPurposeFreeInvestmentNode()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment;
        }
    }
}
