/*
 * Three partial-controller actions handle an edit of one budget-origin amount (GSP, PFE or PFH)
 * and return refreshed table rows instead of a view. Each action first decides whether the edit is
 * allowed, then stores either the rounded input or zero on the SIIFIntegration model. It then
 * recalculates dependent figures, re-initializes the affected row fields and writes them through
 * an HTML writer. Every path ends with ReloadBPINElements and an EmptyResult. The PFE and PFH
 * actions follow the GSP pattern but also recompute the GSP value before the sum.
 */
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Models;
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Community.Models;
using AlneDex.Mvc.Marketplace.Procurement.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// The controller which is responsible for the ProcedureEdit view
    /// </summary>	
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        /// <summary>
        /// Internal implementation of the UpdateBudgetOriginGSPValueTotal method. Overriden to handle BLID-1520
        /// </summary>
        protected override ActionResult UpdateBudgetOriginGSPValueTotalInternal()
        {
            // The edit is allowed when HasBudgetSettingsDetails is null or false, or when it is
            // true and the GSP check flag is true; a null check flag counts as not allowed.
            // Short-circuiting means SIIFIntegration is only read here when budget settings
            // details are present.
            var canUpdateGSP = !Model.HasBudgetSettingsDetails.HasValue || Model.HasBudgetSettingsDetails.Value == false || (Model.HasBudgetSettingsDetails.Value == true && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck == true);
            // When the edit is not allowed, nothing is stored or written, and the method goes
            // straight to ReloadBPINElements.
            if (canUpdateGSP)
            {
                // Null and negative inputs both fall to the else branch, which stores zero rather
                // than rejecting the request.
                if (UpdateBudgetOriginGSPValueTotalBudgetOriginGSPValue != null && UpdateBudgetOriginGSPValueTotalBudgetOriginGSPValue >= 0)
                {
                    // Math.Round on a decimal uses banker's rounding by default, so with two
                    // decimal places 12.345 becomes 12.34 and 12.355 becomes 12.36. The
                    // decimal-places argument must be between 0 and 28, or Math.Round throws.
                    UpdateBudgetOriginGSPValueTotalBudgetOriginGSPValue = Math.Round(UpdateBudgetOriginGSPValueTotalBudgetOriginGSPValue.Value, Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);
                    // The rounded value is also written back to the action parameter, so later
                    // reads of it see the same figure as the model.
                    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value = UpdateBudgetOriginGSPValueTotalBudgetOriginGSPValue.Value;

                    //tuka trebit da se kalkulira pak stojnosta na sumaOfBugetOrigin i da se vnese nazad vo poleto
                    CalculateSumOfBugetOrigin();

                    #region From BLID-1520
                    // The total row field must be rebuilt from the updated model before it is
                    // written, or the output would show the previous total.
                    InitializeBudgetOriginTotalRowElement();
                    // The writer is disposed when the using block ends, after all rows have been
                    // written to it.
                    using (var writer = CreateHtmlTextWriter())
                    {
                        // In the valid-input case only the total row is sent back; the GSP row is
                        // not written.
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                    #endregion
                }
                else
                {
                    // An invalid input replaces the stored GSP amount with zero instead of keeping
                    // the previous value.
                    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value = 0m;

                    #region Need to recalculate this row, since adding invalid value does not update it
                    CalculateSumOfBugetOrigin();
                    // The GSP row is rebuilt and re-sent here too, so the client's field shows the
                    // zero that replaced the invalid entry.
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();
                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                    #endregion
                }

            }
            // This runs on every path, including when the edit was not allowed.
            ReloadBPINElements();
            // EmptyResult adds no content of its own; the response body is only what was written
            // through the writers.
            return new EmptyResult();
        }

        /// <summary>
        /// Internal implementation of the UpdateBudgetOriginPFEValueTotal method. Overriden to handle BLID-1520
        /// </summary>
        protected override ActionResult UpdateBudgetOriginPFEValueTotalInternal()
        {
            // The same permission rule as the GSP action applies, but it uses the PFE check flag.
            var canUpdatePFE = !Model.HasBudgetSettingsDetails.HasValue || Model.HasBudgetSettingsDetails.Value == false || (Model.HasBudgetSettingsDetails.Value == true && Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck == true);
            if (canUpdatePFE)
            {

                if (UpdateBudgetOriginPFEValueTotalBudgetOriginPFEValue != null && UpdateBudgetOriginPFEValueTotalBudgetOriginPFEValue >= 0)
                {
                    UpdateBudgetOriginPFEValueTotalBudgetOriginPFEValue = Math.Round(UpdateBudgetOriginPFEValueTotalBudgetOriginPFEValue.Value, Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.Value = UpdateBudgetOriginPFEValueTotalBudgetOriginPFEValue.Value;

                    //tuka trebit da se kalkulira pak stojnosta na polheVo i sumataofBugetOrigin i da se vnese nazad vo poleto
                    CalculateGSPValue();
                    // The sum is calculated after CalculateGSPValue, so it uses the freshly
                    // recomputed GSP value rather than a stale one.
                    CalculateSumOfBugetOrigin();

                    #region From BLID-1520
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();
                    using (var writer = CreateHtmlTextWriter())
                    {
                        // The GSP row is written as well as the total row, because a PFE change
                        // alters the computed GSP value.
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                    #endregion
                }
                else
                {
                    Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.Value = 0m;

                    #region Need to recalculate these rows, since adding invalid value does not update it
                    // The GSP value and the sum are recomputed after the zero is stored, in the
                    // same order as in the valid branch.
                    CalculateGSPValue();
                    CalculateSumOfBugetOrigin();
                    // The PFE row itself is rebuilt so that the invalid entry on the client is
                    // replaced by the stored zero.
                    InitializeBudgetOriginPFERowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();
                    using (var writer = CreateHtmlTextWriter())
                    {
                        // The rows are written in the same order they appear in the table: PFE,
                        // then GSP, then total.
                        WriteRow(writer, _trBudgetOriginPFERow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                    #endregion
                }
            }
            ReloadBPINElements();
            return new EmptyResult();
        }

        /// <summary>
        /// Internal implementation of the UpdateBudgetOriginPFHValueTotal method. Overriden to handle BLID-1520
        /// </summary>
        protected override ActionResult UpdateBudgetOriginPFHValueTotalInternal()
        {
            // The same permission rule applies, using the PFH check flag.
            var canUpdatePFH = !Model.HasBudgetSettingsDetails.HasValue || Model.HasBudgetSettingsDetails.Value == false || (Model.HasBudgetSettingsDetails.Value == true && Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck == true);
            if (canUpdatePFH)
            {
                if (UpdateBudgetOriginPFHValueTotalBudgetOriginPFHValue != null && UpdateBudgetOriginPFHValueTotalBudgetOriginPFHValue >= 0)
                {
                    UpdateBudgetOriginPFHValueTotalBudgetOriginPFHValue = Math.Round(UpdateBudgetOriginPFHValueTotalBudgetOriginPFHValue.Value, Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);
                    // From here the PFH flow mirrors the PFE action: recompute GSP, then the sum,
                    // then send back the GSP and total rows.
                    Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealth.Value = UpdateBudgetOriginPFHValueTotalBudgetOriginPFHValue.Value;

                    //tuka trebit da se kalkulira pak stojnosta na polheVo i sumataofBugetOrigin i da se vnese nazad vo poleto
                    CalculateGSPValue();
                    CalculateSumOfBugetOrigin();

                    #region From BLID-1520
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();
                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                    #endregion
                }
                else
                {
                    // An invalid PFH input is stored as zero, and the PFH row is re-sent so the
                    // client shows that zero.
                    Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealth.Value = 0m;

                    #region Need to recalculate these rows, since adding invalid value does not update it
                    CalculateGSPValue();
                    CalculateSumOfBugetOrigin();
                    InitializeBudgetOriginPFHRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();
                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginPFHRow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                    #endregion
                }
            }
            // As in the other actions, this runs whether or not the edit was allowed, and the
            // method returns no view.
            ReloadBPINElements();
            return new EmptyResult();
        }
    }
}
