/*
 * Three overrides update one budget-origin amount on the current amendment's SIIF integration
 * (GPFI, GPUC or SA) and share one pattern. The update runs only when the model has no budget
 * settings details or the amount's own check flag is true. A non-negative input is rounded to the
 * amendment's totals decimal places and stored; a missing or negative input resets the stored
 * amount to zero. Dependent values are then recalculated, the affected row elements rebuilt and
 * written through a base-class HTML text writer. BPIN elements are reloaded on every call, and
 * EmptyResult means no view is rendered.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.UI.HtmlControls;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.Mvc;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.Archive.Client;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;


    public partial class ChangeRequestSettingsForAmendmentSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated {
        /// <summary>
        /// Handles a new GPFI (GeneralPurposeFreeInvestment) amount, using the
        /// UpdateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue property as input.
        /// </summary>
        protected override ActionResult UpdateBudgetOriginGPFIValueTotalInternal() {
            
            // A HasBudgetSettingsDetails that is null or false lets the update through whatever
            // the check flag holds. With details present, GeneralPurposeFreeInvestmentCheck must
            // be exactly true. If neither holds, nothing is stored, recalculated or written,
            // though BPIN elements are still reloaded below.
            if(base.Model.HasBudgetSettingsDetails != true || Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck == true)
            {
                // A null or negative input does not raise an error; it falls to the else branch,
                // which stores zero, so an input of -5 ends up as 0.
                if (UpdateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue.HasValue && UpdateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue >= 0)
                {
                    // The rounded value is written back into the input property, so later reads
                    // see it rounded. Math.Round rounds midpoints to even by default: with 2
                    // decimal places 1234.5678 becomes 1234.57 and 0.125 becomes 0.12.
                    UpdateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue = Math.Round(UpdateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue.Value, Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.Value = UpdateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue.Value;

                    // The calculations run before the row initializers, so the rebuilt rows are
                    // built after the new amount and its dependent totals are in place.
                    CalculateGPPValue();
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    // The GPFI row itself is not rebuilt here because the stored amount matches
                    // what was entered; only the dependent GPP, GSP and total rows change.
                    InitializeBudgetOriginGPPRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    // The using block disposes the writer once the rows have been written.
                    using (var HtmlTextWriter = base.CreateHtmlTextWriter())
                    {
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginGPPRow);
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginGSPRow);
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // Resetting to zero keeps the dependent totals consistent when the input was
                    // cleared or rejected.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.Value = 0;
                    CalculateGPPValue();
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    // Unlike the valid branch, the GPFI row is rebuilt too, because its stored
                    // value (0) now differs from what was entered.
                    InitializeBudgetOriginGPFIRowElement();
                    InitializeBudgetOriginGPPRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();
                    using (
                        var HtmlTextWriter = base.CreateHtmlTextWriter())
                    {
                        // The GPFI row is written first here so it shows the reset value alongside
                        // the recalculated rows.
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginGPFIRow);
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginGPPRow);
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginGSPRow);
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginTotalRow);
                    }
                }
            }

            // Runs after either branch and also when the update was skipped by the outer
            // condition.
            ReloadBPINElements();

            return new EmptyResult();
        }
        /// <summary>
        /// Same flow as the GPFI handler, applied to GeneralPurposeUnrestrictedCategories and gated
        /// by GeneralPurposeUnrestrictedCategoriesCheck.
        /// </summary>
        protected override ActionResult UpdateBudgetOriginGPUCValueTotalInternal() {
            
            if(base.Model.HasBudgetSettingsDetails != true || Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck == true)
            {
                if (UpdateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue.HasValue && UpdateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue >= 0)
                {
                    UpdateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue = Math.Round(UpdateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue.Value, Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.Value = UpdateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue.Value;

                    CalculateGPPValue();
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginGPPRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (var HtmlTextWriter = base.CreateHtmlTextWriter())
                    {
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginGPPRow);
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginGSPRow);
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // On a null or negative input, zero is stored, and the GPUC row is rebuilt and
                    // written along with the GPP, GSP and total rows.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.Value = 0;
                    CalculateGPPValue();
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginGPUCRowElement();
                    InitializeBudgetOriginGPPRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();
                    using (
                        var HtmlTextWriter = base.CreateHtmlTextWriter())
                    {
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginGPUCRow);
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginGPPRow);
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginGSPRow);
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginTotalRow);
                    }
                }
            }

            ReloadBPINElements();

            return new EmptyResult();
        }
        /// <summary>
        /// Same gate and rounding as the other handlers, applied to SpecialAllocations, but only
        /// the GSP value and the sum are recalculated. The GPP value and its row are left
        /// untouched.
        /// </summary>
        protected override ActionResult UpdateBudgetOriginSAValueTotalInternal() {
            
            if(base.Model.HasBudgetSettingsDetails != true || Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck == true)
            {
                if (UpdateBudgetOriginSAValueTotalBudgetOriginSAValue.HasValue && UpdateBudgetOriginSAValueTotalBudgetOriginSAValue >= 0)
                {
                    UpdateBudgetOriginSAValueTotalBudgetOriginSAValue = Math.Round(UpdateBudgetOriginSAValueTotalBudgetOriginSAValue.Value, Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.Value = UpdateBudgetOriginSAValueTotalBudgetOriginSAValue.Value;

                    // CalculateGPPValue is not called here, so only the GSP and total rows are
                    // rebuilt and written.
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (var HtmlTextWriter = base.CreateHtmlTextWriter())
                    {
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginGSPRow);
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // On a null or negative input, zero is stored and the SA row is rewritten
                    // along with the GSP and total rows.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.Value = 0;
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginSARowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();
                    using (
                        var HtmlTextWriter = base.CreateHtmlTextWriter())
                    {
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginSARow);
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginGSPRow);
                        base.WriteRow(HtmlTextWriter, _trBudgetOriginTotalRow);
                    }
                }
            }

            // As in the other handlers, BPIN elements are reloaded whichever branch ran.
            ReloadBPINElements();

            return new EmptyResult();
        }
    }
}
