/*
 * Handles edits to three budget-origin amounts held on the current request's SIIF integration
 * data: the DWBS, CECC and GRS values. Each handler first decides whether the amount may change.
 * It then rounds a valid posted value to the request's totals decimal places, or stores zero for a
 * missing or negative one. After that it recalculates the derived budget figures and writes the
 * affected table rows through an HtmlTextWriter. Every handler ends by calling ReloadBPINElements
 * and returning an EmptyResult, whichever branch ran.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Alerts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Infrastructure;
    using Fenlalio.CommonLibrary.MvcLib.Properties;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Validation.Models;
    using System.Web.Script.Serialization;

    using AlneDex.BLTemplate.Shared;
    using Fenlalio.CommonLibrary.Entities.Exceptions;

    /// <summary>
    /// <c>ProcedureEditController</c> represents the procedure controller.
    /// </summary>    
    public partial class ProcedureEditController : global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region GENERATED ELEMENTS

        /// <summary>
        /// BPIN total
        /// </summary>
        protected override ActionResult UpdateBudgetOriginDWBSValueTotalInternal()
        {
            // The update runs when HasBudgetSettingsDetails is null or false, or when it is true
            // and the DWBS check flag is also true. If details are true and the flag is false or
            // null, nothing is stored or written, and only the BPIN reload at the end runs.
            if (!this.Model.HasBudgetSettingsDetails.HasValue || (this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value == false) || (this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value == true && this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.Value == true))
            {
                // A null posted value fails this test, and so does any negative one; both go to
                // the zeroing branch below.
                if (this.UpdateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue != null && this.UpdateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue >= 0)
                {
                    // Rounds the posted value in place to the request's TotalsDecimalPlaces. For
                    // example, 1234.5678 with 2 places becomes 1234.57, and that rounded figure is
                    // what gets stored on the model.
                    this.UpdateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue = Math.Round(this.UpdateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue.Value, this.Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.Value = this.UpdateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue.Value;
                    // GSP is recalculated before the overall sum, so the sum is computed after GSP
                    // has been updated from the new DWBS value.
                    this.CalculateGSPValue();
                    this.CalculateSumOfBugetOrigin();


                    // In this branch the DWBS row itself is not rewritten. Only the GSP and total
                    // rows are re-initialized from the updated model and written.
                    this.InitializeBudgetOriginGSPRowElement();
                    this.InitializeBudgetOriginTotalRowElement();
                    using (HtmlTextWriter html = this.CreateHtmlTextWriter())
                    {
                        this.WriteRow(html, _trBudgetOriginGSPRow);
                        this.WriteRow(html, _trBudgetOriginTotalRow);
                    }

                }
                else
                {
                    // A missing or negative entry is stored as zero. For example, posting -50
                    // leaves DWBS at 0, and GSP and the sum are recomputed on that basis.
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.Value = 0;
                    this.CalculateGSPValue();
                    this.CalculateSumOfBugetOrigin();


                    // Unlike the valid branch, the DWBS row is also re-initialized and written, so
                    // its output shows the zeroed amount rather than the rejected input.
                    this.InitializeBudgetOriginDWBSRowElement();
                    this.InitializeBudgetOriginGSPRowElement();
                    this.InitializeBudgetOriginTotalRowElement();
                    using (HtmlTextWriter html = this.CreateHtmlTextWriter())
                    {
                        this.WriteRow(html, _trBudgetOriginDWBSRow);
                        this.WriteRow(html, _trBudgetOriginGSPRow);
                        this.WriteRow(html, _trBudgetOriginTotalRow);
                    }

                }
            }

            // This sits outside the gate, so BPIN elements are reloaded even when the gate skipped
            // the update and no amount changed.
            this.ReloadBPINElements();
            return new EmptyResult();
        }
        
        
        /// <summary>
        /// BPIN total
        /// </summary>
        protected override ActionResult UpdateBudgetOriginCECCValueTotalInternal()
        {
            // Same gate as the DWBS handler, but the per-amount flag consulted here is
            // ComprehensiveEarlyChildhoodCareCheck.
            if (!this.Model.HasBudgetSettingsDetails.HasValue || (this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value == false) || (this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value == true && this.Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.Value == true))
            {
                // Null or negative values fall to the zeroing branch, exactly as for DWBS.
                if (this.UpdateBudgetOriginCECCValueTotalBudgetOriginCECCValue != null && this.UpdateBudgetOriginCECCValueTotalBudgetOriginCECCValue >= 0)
                {
                    // Rounded to TotalsDecimalPlaces before it is stored. With 0 places, 999.6
                    // becomes 1000.
                    this.UpdateBudgetOriginCECCValueTotalBudgetOriginCECCValue = Math.Round(this.UpdateBudgetOriginCECCValueTotalBudgetOriginCECCValue.Value, this.Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.Value = this.UpdateBudgetOriginCECCValueTotalBudgetOriginCECCValue.Value;
                    // CECC also feeds the GSP recalculation, so GSP is refreshed before the sum,
                    // in the same order as for DWBS.
                    this.CalculateGSPValue();
                    this.CalculateSumOfBugetOrigin();


                    this.InitializeBudgetOriginGSPRowElement();
                    this.InitializeBudgetOriginTotalRowElement();
                    using (HtmlTextWriter html = this.CreateHtmlTextWriter())
                    {
                        this.WriteRow(html, _trBudgetOriginGSPRow);
                        this.WriteRow(html, _trBudgetOriginTotalRow);
                    }

                }
                else
                {
                    // A rejected CECC entry is replaced with zero before GSP and the sum are
                    // recalculated.
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.Value = 0;
                    this.CalculateGSPValue();
                    this.CalculateSumOfBugetOrigin();


                    // The CECC row is rewritten only in this branch, so it reflects the zero that
                    // replaced the invalid input.
                    this.InitializeBudgetOriginCECCRowElement();
                    this.InitializeBudgetOriginGSPRowElement();
                    this.InitializeBudgetOriginTotalRowElement();
                    using (HtmlTextWriter html = this.CreateHtmlTextWriter())
                    {
                        this.WriteRow(html, _trBudgetOriginCECCRow);
                        this.WriteRow(html, _trBudgetOriginGSPRow);
                        this.WriteRow(html, _trBudgetOriginTotalRow);
                    }

                }
            }

            // Runs on every call, including when the gate above skipped the update.
            this.ReloadBPINElements();
            return new EmptyResult();
        }
        
        
        /// <summary>
        /// BPIN total
        /// </summary>
        protected override ActionResult UpdateBudgetOriginGRSValueTotalInternal()
        {
            // Same gate pattern, this time keyed on GeneralRoyaltySystemCheck.
            if (!this.Model.HasBudgetSettingsDetails.HasValue || (this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value == false) || (this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value == true && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.Value == true))
            {
                if (this.UpdateBudgetOriginGRSValueTotalBudgetOriginGRSValue != null && this.UpdateBudgetOriginGRSValueTotalBudgetOriginGRSValue >= 0)
                {
                    // Rounded to TotalsDecimalPlaces. For example, 10.005 with 2 places rounds to
                    // 10.00 or 10.01 depending on the stored numeric type and the default midpoint
                    // rounding.
                    this.UpdateBudgetOriginGRSValueTotalBudgetOriginGRSValue = Math.Round(this.UpdateBudgetOriginGRSValueTotalBudgetOriginGRSValue.Value, this.Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value = this.UpdateBudgetOriginGRSValueTotalBudgetOriginGRSValue.Value;
                    // Unlike the DWBS and CECC handlers, GRS does not call CalculateGSPValue. Only
                    // the sum is recalculated, and the GSP row is not rewritten.
                    this.CalculateSumOfBugetOrigin();


                    // Only the total row is re-initialized and written after a valid GRS change.
                    this.InitializeBudgetOriginTotalRowElement();
                    using (HtmlTextWriter html = this.CreateHtmlTextWriter())
                    {
                        this.WriteRow(html, _trBudgetOriginTotalRow);
                    }

                }
                else
                {
                    // A missing or negative GRS entry is stored as zero, and only the sum is
                    // recalculated.
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value = 0;
                    this.CalculateSumOfBugetOrigin();


                    // Both the GRS row and the total row are written, so the GRS row shows the
                    // zero that replaced the rejected value.
                    this.InitializeBudgetOriginGRSRowElement();
                    this.InitializeBudgetOriginTotalRowElement();
                    using (HtmlTextWriter html = this.CreateHtmlTextWriter())
                    {
                        this.WriteRow(html, _trBudgetOriginGRSRow);
                        this.WriteRow(html, _trBudgetOriginTotalRow);
                    }

                }
            }

            // BPIN elements are reloaded whether or not the GRS gate passed.
            this.ReloadBPINElements();
            return new EmptyResult();
        }
        #endregion GENERATED ELEMENTS
    }
}
