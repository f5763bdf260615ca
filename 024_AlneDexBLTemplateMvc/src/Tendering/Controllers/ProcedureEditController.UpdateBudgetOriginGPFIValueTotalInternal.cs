/*
 * Handles three update actions for the budget origin section of the procedure edit form: one each
 * for the GPFI, GPUC and SA values. Each action first decides whether the value may be applied. It
 * then normalizes the posted value, stores it in the SIIFIntegration part of the current request,
 * reruns the dependent Calculate methods and rebuilds the affected row elements. Those rows are
 * written through an HtmlTextWriter in the order they were initialized. ReloadBPINElements runs on
 * every path before an EmptyResult is returned.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ProcedureEditController : ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
	{
		/// <summary>
		/// Applies the posted GPFI value. A GPFI change feeds the GPP value, the GSP value and the
		/// budget origin sum, so those three rows are refreshed.
		/// </summary>
		protected override ActionResult UpdateBudgetOriginGPFIValueTotalInternal()
		{
            // The update proceeds when budget settings details are unknown (null) or false, or
            // when they are true and the GPFI check is set. If details are true and the check is
            // null or false, the value is ignored and only the reload below runs.
            if (!Model.HasBudgetSettingsDetails.HasValue || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) ||
            (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.Value == true)
            )
            {
                // A missing posted value takes the same path as a negative one: the field is reset
                // to zero.
                if (UpdateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue != null)
                {
                    // Only non-negative values are stored. Negative input falls to the else branch
                    // and becomes zero.
                    if (UpdateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue != null && UpdateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue >= 0)
                    {
                        // Rounds to the request's totals precision. For example, with 2 decimal
                        // places, 10.125 becomes 10.12 because Math.Round defaults to
                        // round-half-to-even. TotalsDecimalPlaces must have a value, or the nested
                        // .Value access throws, and it must be within the range Math.Round
                        // accepts.
                        UpdateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue = Math.Round(UpdateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue.Value, Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);                        
                        // Stores the rounded value, not the raw input, so later calculations use
                        // the displayed precision.
                        Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.Value = UpdateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue.Value;

                        // The calculations run before the row initializations so the rebuilt rows
                        // can reflect the new GPP, GSP and sum values.
                        CalculateGPPValue();
                        CalculateGSPValue();
                        CalculateSumOfBugetOrigin();
                        // The GPFI row itself is not rebuilt here, because the user's own entry
                        // already shows the accepted value.
                        InitializeBudgetOriginGPPRowElement();
                        InitializeBudgetOriginGSPRowElement();
                        InitializeBudgetOriginTotalRowElement();

                        // The writer is disposed when the block ends, after all rows for this
                        // response have been written.
                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            WriteRow(writer, _trBudgetOriginGPPRow);
                            WriteRow(writer, _trBudgetOriginGSPRow);
                            WriteRow(writer, _trBudgetOriginTotalRow);
                        }
                    }
                    else
                    {
                        // The rejected or missing value is replaced with zero before
                        // recalculating, so the totals never include a negative GPFI amount.
                        Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.Value = 0;
                        CalculateGPPValue();
                        CalculateGSPValue();
                        CalculateSumOfBugetOrigin();
                        // Unlike the accepted path, this one also rebuilds the GPFI row, so the
                        // client sees the reset zero instead of the rejected entry.
                        InitializeBudgetOriginGPFIRowElement();
                        InitializeBudgetOriginGPPRowElement();
                        InitializeBudgetOriginGSPRowElement();
                        InitializeBudgetOriginTotalRowElement();

                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            // The GPFI row is written first, then the dependent rows, matching the
                            // initialization order above.
                            WriteRow(writer, _trBudgetOriginGPFIRow);
                            WriteRow(writer, _trBudgetOriginGPPRow);
                            WriteRow(writer, _trBudgetOriginGSPRow);
                            WriteRow(writer, _trBudgetOriginTotalRow);
                        }
                    }
                }
                else
                {
                    // The null case mirrors the negative case step for step.
                    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.Value = 0;
                    CalculateGPPValue();
                    CalculateGSPValue();
                    CalculateSumOfBugetOrigin();
                    InitializeBudgetOriginGPFIRowElement();
                    InitializeBudgetOriginGPPRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginGPFIRow);
                        WriteRow(writer, _trBudgetOriginGPPRow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
            }

            // Runs whether or not the update was applied, including when the check flag blocked
            // it.
            ReloadBPINElements();

            // The action result adds no content of its own; the response consists of whatever rows
            // the writer emitted.
            return new EmptyResult();
		}


		/// <summary>
		/// Same flow as the GPFI action, applied to the GPUC value and its check flag. A GPUC
		/// change also affects the GPP value, the GSP value and the sum.
		/// </summary>
		protected override ActionResult UpdateBudgetOriginGPUCValueTotalInternal()
		{
            // The gate works like the GPFI one but reads
            // GeneralPurposeUnrestrictedCategoriesCheck. A null check under true budget settings
            // details skips the update.
            if (!Model.HasBudgetSettingsDetails.HasValue || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) ||
            (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.Value == true)
            )
            {
                if (UpdateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue != null)
                {
                    if (UpdateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue != null && UpdateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue >= 0)
                    {
                        // Rounds with the same totals precision as the other budget origin values,
                        // so the summed total stays consistent.
                        UpdateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue = Math.Round(UpdateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue.Value, Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);
                        Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.Value = UpdateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue.Value;

                        CalculateGPPValue();
                        CalculateGSPValue();
                        CalculateSumOfBugetOrigin();
                        InitializeBudgetOriginGPPRowElement();
                        InitializeBudgetOriginGSPRowElement();
                        InitializeBudgetOriginTotalRowElement();

                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            WriteRow(writer, _trBudgetOriginGPPRow);
                            WriteRow(writer, _trBudgetOriginGSPRow);
                            WriteRow(writer, _trBudgetOriginTotalRow);
                        }
                    }
                    else
                    {
                        // A negative GPUC input is reset to zero, and its own row is rebuilt and
                        // written so the client shows the zero.
                        Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.Value = 0;
                        CalculateGPPValue();
                        CalculateGSPValue();
                        CalculateSumOfBugetOrigin();
                        InitializeBudgetOriginGPUCRowElement();
                        InitializeBudgetOriginGPPRowElement();
                        InitializeBudgetOriginGSPRowElement();
                        InitializeBudgetOriginTotalRowElement();

                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            // Writes the GPUC row ahead of the dependent GPP, GSP and total rows.
                            WriteRow(writer, _trBudgetOriginGPUCRow);
                            WriteRow(writer, _trBudgetOriginGPPRow);
                            WriteRow(writer, _trBudgetOriginGSPRow);
                            WriteRow(writer, _trBudgetOriginTotalRow);
                        }
                    }
                }
                else
                {
                    // A missing GPUC value is handled exactly like a negative one.
                    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.Value = 0;
                    CalculateGPPValue();
                    CalculateGSPValue();
                    CalculateSumOfBugetOrigin();
                    InitializeBudgetOriginGPUCRowElement();
                    InitializeBudgetOriginGPPRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginGPUCRow);
                        WriteRow(writer, _trBudgetOriginGPPRow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
            }

            ReloadBPINElements();

            return new EmptyResult();
		}


		/// <summary>
		/// Applies the posted SA value. Unlike GPFI and GPUC, SA only feeds the GSP value and the
		/// sum, so the GPP value and its row are left untouched.
		/// </summary>
		protected override ActionResult UpdateBudgetOriginSAValueTotalInternal()
		{
            // The gate is the same as in the other two actions, keyed on SpecialAllocationsCheck.
            if (!Model.HasBudgetSettingsDetails.HasValue || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) ||
            (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true && Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value == true)
            )
            {
                if (UpdateBudgetOriginSAValueTotalBudgetOriginSAValue != null)
                {
                    if (UpdateBudgetOriginSAValueTotalBudgetOriginSAValue != null && UpdateBudgetOriginSAValueTotalBudgetOriginSAValue >= 0)
                    {
                        UpdateBudgetOriginSAValueTotalBudgetOriginSAValue = Math.Round(UpdateBudgetOriginSAValueTotalBudgetOriginSAValue.Value, Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);
                        Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.Value = UpdateBudgetOriginSAValueTotalBudgetOriginSAValue.Value;

                        // Only GSP and the sum are recalculated, and GSP comes first so that the
                        // sum can use the updated GSP value.
                        CalculateGSPValue();
                        CalculateSumOfBugetOrigin();
                        InitializeBudgetOriginGSPRowElement();
                        InitializeBudgetOriginTotalRowElement();

                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            WriteRow(writer, _trBudgetOriginGSPRow);
                            WriteRow(writer, _trBudgetOriginTotalRow);
                        }
                    }
                    else
                    {
                        // A negative SA input is set to zero. The SA row is rebuilt along with the
                        // GSP and total rows so the reset value is displayed.
                        Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.Value = 0;
                        CalculateGSPValue();
                        CalculateSumOfBugetOrigin();
                        InitializeBudgetOriginSARowElement();
                        InitializeBudgetOriginGSPRowElement();
                        InitializeBudgetOriginTotalRowElement();

                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            // Three rows are written on the reset path, against two on the
                            // accepted path, because the SA row itself must show the zero.
                            WriteRow(writer, _trBudgetOriginSARow);
                            WriteRow(writer, _trBudgetOriginGSPRow);
                            WriteRow(writer, _trBudgetOriginTotalRow);
                        }
                    }
                }
                else
                {
                    // A missing SA value follows the same reset path as a negative one.
                    Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.Value = 0;
                    CalculateGSPValue();
                    CalculateSumOfBugetOrigin();
                    InitializeBudgetOriginSARowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginSARow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
            }

            // As in the other actions, the reload happens on every path, including when the update
            // was skipped.
            ReloadBPINElements();

            return new EmptyResult();
		}
	}	
}
