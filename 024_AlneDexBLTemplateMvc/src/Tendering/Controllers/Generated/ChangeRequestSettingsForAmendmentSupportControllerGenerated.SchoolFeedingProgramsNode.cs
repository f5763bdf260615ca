/*
 * Exposes fields of the current amendment's SIIF integration model as tree nodes, visibility rules
 * and view elements for several budget-origin programs. Each program has a check node and a
 * program node. A check node is shown only when HasBudgetSettingsDetails holds true. A program
 * node is shown when its own IsVisible is set and either HasBudgetSettingsDetails holds false or
 * the matching check holds true. Every accessor reads CurrentAmendment.Value and
 * SIIFIntegration.Value directly, so both must be loaded before any of these methods run.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Dynamic;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
        private INode SchoolFeedingProgramsNode()
        {
            return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms;
        }

        /// <summary>
        /// The return type is nullable, but only true or false is ever returned. Example: with
        /// IsVisible true and HasBudgetSettingsDetails holding false, the result is true whatever
        /// the check says. With HasBudgetSettingsDetails holding true and
        /// SchoolFeedingProgramsCheck unset, the result is false.
        /// </summary>
        private bool? IsSchoolFeedingProgramsVisible()
        {
            // Short-circuiting means SchoolFeedingProgramsCheck is read only when
            // HasBudgetSettingsDetails is unset or holds true. If HasBudgetSettingsDetails has no
            // value, the first branch is false and the check alone decides. Each HasValue test
            // guards the nested Value.Value read that follows it.
            if ((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.IsVisible
                        && (((this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Value.Equals(false))
                        || (((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.Value.Value.Equals(true))))))))
            {
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Returns the stored field through its base view element type. A null field yields null,
        /// because a reference cast of null does not throw.
        /// </summary>
        private MVCViewElement BudgetOriginSFPValueElement()
        {
            return ((MVCViewElement)(this._cbxBudgetOriginSFPValue));
        }

        private INode MunicipalitiesBanksMagdalenaRiverCheckNode()
        {
            return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck;
        }

        /// <summary>
        /// Unlike the program rule, an unset HasBudgetSettingsDetails hides the check. The check
        /// can appear only in the state where it also gates MunicipalitiesBanksMagdalenaRiver, so
        /// the two rules must be changed together.
        /// </summary>
        private bool? IsMunicipalitiesBanksMagdalenaRiverCheckVisible()
        {
            return (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.IsVisible
                        && ((this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Value.Equals(true))));
        }

        /// <summary>
        /// Pairs the check node above with its own element field, separate from the one used for
        /// the program node.
        /// </summary>
        private MVCViewElement BudgetOriginMBMRCheckValueElement()
        {
            return ((MVCViewElement)(this._rdbgBudgetOriginMBMRCheckValueP2Gen));
        }

        private INode MunicipalitiesBanksMagdalenaRiverNode()
        {
            return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver;
        }

        /// <summary>
        /// Same rule as the school feeding programs node, gated by
        /// MunicipalitiesBanksMagdalenaRiverCheck. If the check holds false while
        /// HasBudgetSettingsDetails holds true, the node is hidden.
        /// </summary>
        private bool? IsMunicipalitiesBanksMagdalenaRiverVisible()
        {
            if ((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.IsVisible
                        && (((this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Value.Equals(false))
                        || (((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.Value.Value.Equals(true))))))))
            {
                return true;
            }
            else
                return false;
        }


        private MVCViewElement BudgetOriginMBMRValueElement()
        {
            return ((MVCViewElement)(this._cbxBudgetOriginMBMRValue));
        }

        private INode DrinkingWaterAndBasicSanitationCheckNode()
        {
            return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck;
        }

        /// <summary>
        /// Same gating as the other check nodes: visible only when IsVisible is set and
        /// HasBudgetSettingsDetails holds true.
        /// </summary>
        private bool? IsDrinkingWaterAndBasicSanitationCheckVisible()
        {
            return (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.IsVisible
                        && ((this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Value.Equals(true))));
        }

        private MVCViewElement BudgetOriginDWBSCheckValueElement()
        {
            return ((MVCViewElement)(this._rdbgBudgetOriginDWBSCheckValueP2Gen));
        }

        private INode DrinkingWaterAndBasicSanitationNode()
        {
            return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation;
        }

        /// <summary>
        /// Program node gated by DrinkingWaterAndBasicSanitationCheck. It is shown when the check
        /// holds true or when HasBudgetSettingsDetails holds false.
        /// </summary>
        private bool? IsDrinkingWaterAndBasicSanitationVisible()
        {
            if ((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.IsVisible
                        && (((this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Value.Equals(false))
                        || (((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.Value.Value.Equals(true))))))))
            {
                return true;
            }
            else
                return false;
        }


        private MVCViewElement BudgetOriginDWBSValueElement()
        {
            return ((MVCViewElement)(this._cbxBudgetOriginDWBSValue));
        }

        private INode ComprehensiveEarlyChildhoodCareCheckNode()
        {
            return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck;
        }

        /// <summary>
        /// Shown only with IsVisible set and HasBudgetSettingsDetails holding true. An unset or
        /// false HasBudgetSettingsDetails hides it.
        /// </summary>
        private bool? IsComprehensiveEarlyChildhoodCareCheckVisible()
        {
            return (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.IsVisible
                        && ((this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Value.Equals(true))));
        }


        private MVCViewElement BudgetOriginCECCCheckValueElement()
        {
            return ((MVCViewElement)(this._rdbgBudgetOriginCECCCheckValueP2Gen));
        }

        private INode ComprehensiveEarlyChildhoodCareNode()
        {
            return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare;
        }

        /// <summary>
        /// Same two-branch rule as the other program nodes, using
        /// ComprehensiveEarlyChildhoodCareCheck as the second condition.
        /// </summary>
        private bool? IsComprehensiveEarlyChildhoodCareVisible()
        {
            if ((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.IsVisible
                        && (((this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Value.Equals(false))
                        || (((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.Value.Value.Equals(true))))))))
            {
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Follows the same cast pattern as the other program element accessors.
        /// </summary>
        private MVCViewElement BudgetOriginCECCValueElement()
        {
            return ((MVCViewElement)(this._cbxBudgetOriginCECCValue));
        }

        /// <summary>
        /// Reads the general royalty system check node from the same SIIF integration model, so the
        /// same loading precondition applies.
        /// </summary>
        private INode GeneralRoyaltySystemCheckNode()
        {
            return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck;
        }
    }
}
