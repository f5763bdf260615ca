/*
 * Handles edits to three budget-origin amounts on the request's SIIFIntegration:
 * IndigenousReserves, SchoolFeedingPrograms and MunicipalitiesBanksMagdalenaRiver. Each amount has
 * its own override, and all three follow the same pattern. Each one decides whether the amount may
 * be edited, then stores a rounded non-negative value or zero. It then reruns CalculateSAValue,
 * CalculateGSPValue and CalculateSumOfBugetOrigin, and rebuilds and writes the affected rows
 * through one HtmlTextWriter. Every path, including a refused edit, ends with ReloadBPINElements
 * and an EmptyResult.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web.UI;
using System.Web.Configuration;
using AlneDex.Mvc.Marketplace.Common.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
        public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController {

            #region change budget indigenous reserves value

            /// <summary>
            /// Handles an edited IndigenousReserves amount read from
            /// UpdateBudgetOriginIRValueTotalBudgetOriginIRValue. CurrentRequest, SIIFIntegration
            /// and TotalsDecimalPlaces are reached through .Value with no checks along the way.
            /// </summary>
            protected override ActionResult UpdateBudgetOriginIRValueTotalInternal() {
                // The three clauses reduce to one rule: edit unless HasBudgetSettingsDetails is
                // true and IndigenousReservesCheck is not true. When the settings details are null
                // or false, the check is never read. With true settings and a null check, nothing
                // is stored and control goes straight to ReloadBPINElements.
                if (!Model.HasBudgetSettingsDetails.HasValue || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true && Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck.Value == true)) {
                    // A null input fails this test just as a negative one does, because a lifted
                    // comparison with null is false. Both go to the else branch, which resets the
                    // amount to zero.
                    if (UpdateBudgetOriginIRValueTotalBudgetOriginIRValue != null && UpdateBudgetOriginIRValueTotalBudgetOriginIRValue >= 0) {
                        // Rounds to TotalsDecimalPlaces digits using Math.Round's default to-even
                        // mode, so with 2 places 10.125 becomes 10.12 and 10.375 becomes 10.38.
                        // The rounded value also replaces the input property. A digit count
                        // outside Math.Round's allowed range throws ArgumentOutOfRangeException.
                        UpdateBudgetOriginIRValueTotalBudgetOriginIRValue = Math.Round(UpdateBudgetOriginIRValueTotalBudgetOriginIRValue.Value, this.Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);
                        {
                            this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.Value = UpdateBudgetOriginIRValueTotalBudgetOriginIRValue.Value;
                        }

                        // The calculations run after the store so they see the new amount. The sum
                        // of the budget origin comes last, after SA and GSP have been
                        // recalculated.
                        CalculateSAValue();
                        CalculateGSPValue();
                        CalculateSumOfBugetOrigin();

                        // Only the SA, GSP and total rows are rebuilt here. The IR row is not
                        // rewritten, so its cell keeps the submitted text even when rounding
                        // changed the stored value.
                        InitializeBudgetOriginSARowElement();
                        InitializeBudgetOriginGSPRowElement();
                        InitializeBudgetOriginTotalRowElement();

                        // The using block disposes the writer once the rows have been written in
                        // SA, GSP, total order.
                        using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                            base.WriteRow(writer, _trBudgetOriginSARow);
                            base.WriteRow(writer, _trBudgetOriginGSPRow);
                            base.WriteRow(writer, _trBudgetOriginTotalRow);
                        }

                    }
                    else {
                        // Null or negative input is stored as zero rather than rejected, so the
                        // dependent values are recalculated as if the amount had been cleared.
                        this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.Value = 0;

                        CalculateSAValue();
                        CalculateGSPValue();
                        CalculateSumOfBugetOrigin();

                        // Unlike the valid branch, the IR row is rebuilt and written first, so the
                        // displayed amount is replaced by the stored zero.
                        InitializeBudgetOriginIRRowElement();
                        InitializeBudgetOriginSARowElement();
                        InitializeBudgetOriginGSPRowElement();
                        InitializeBudgetOriginTotalRowElement();

                        using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                            base.WriteRow(writer, _trBudgetOriginIRRow);
                            base.WriteRow(writer, _trBudgetOriginSARow);
                            base.WriteRow(writer, _trBudgetOriginGSPRow);
                            base.WriteRow(writer, _trBudgetOriginTotalRow);
                        }
                    }
                }
                // Runs on every path, including when the outer condition refuses the edit.
                // EmptyResult adds no content of its own.
                ReloadBPINElements();
                return new EmptyResult();
            }

            #endregion

            #region change budget School Feeding Programs value

            /// <summary>
            /// Same flow as the IndigenousReserves handler, applied to SchoolFeedingPrograms and
            /// gated by SchoolFeedingProgramsCheck. The three handlers differ only in the amount,
            /// its check and its own row, so a step changed in one is not changed in the others.
            /// </summary>
            protected override ActionResult UpdateBudgetOriginSFPValueTotalInternal() {
                // Refused only when HasBudgetSettingsDetails is true and
                // SchoolFeedingProgramsCheck is null or false. A refused edit stores nothing and
                // rewrites no rows.
                if (!Model.HasBudgetSettingsDetails.HasValue || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true && Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.Value == true)) {
                    // Null or negative input goes to the else branch and becomes zero.
                    if (UpdateBudgetOriginSFPValueTotalBudgetOriginSFPValue != null && UpdateBudgetOriginSFPValueTotalBudgetOriginSFPValue >= 0) {
                        // Rounded to TotalsDecimalPlaces digits with to-even rounding before being
                        // stored.
                        UpdateBudgetOriginSFPValueTotalBudgetOriginSFPValue = Math.Round(UpdateBudgetOriginSFPValueTotalBudgetOriginSFPValue.Value, this.Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);
                        {
                            this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.Value = UpdateBudgetOriginSFPValueTotalBudgetOriginSFPValue.Value;
                        }

                        CalculateSAValue();
                        CalculateGSPValue();
                        CalculateSumOfBugetOrigin();

                        InitializeBudgetOriginSARowElement();
                        InitializeBudgetOriginGSPRowElement();
                        InitializeBudgetOriginTotalRowElement();

                        using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                            base.WriteRow(writer, _trBudgetOriginSARow);
                            base.WriteRow(writer, _trBudgetOriginGSPRow);
                            base.WriteRow(writer, _trBudgetOriginTotalRow);
                        }

                    }
                    else {
                        // Invalid input clears the amount, and the SFP row is then rebuilt and
                        // written ahead of the others so the zero becomes visible.
                        this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.Value = 0;

                        CalculateSAValue();
                        CalculateGSPValue();
                        CalculateSumOfBugetOrigin();

                        InitializeBudgetOriginSFPRowElement();
                        InitializeBudgetOriginSARowElement();
                        InitializeBudgetOriginGSPRowElement();
                        InitializeBudgetOriginTotalRowElement();

                        using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                            base.WriteRow(writer, _trBudgetOriginSFPRow);
                            base.WriteRow(writer, _trBudgetOriginSARow);
                            base.WriteRow(writer, _trBudgetOriginGSPRow);
                            base.WriteRow(writer, _trBudgetOriginTotalRow);
                        }
                    }
                }
                // Reached whether or not the amount was changed.
                ReloadBPINElements();
                return new EmptyResult();
            }

            #endregion

            #region change budget Municipalities Banks Magdalena River value

            /// <summary>
            /// Same flow again for MunicipalitiesBanksMagdalenaRiver, gated by
            /// MunicipalitiesBanksMagdalenaRiverCheck.
            /// </summary>
            protected override ActionResult UpdateBudgetOriginMBMRValueTotalInternal() {
                // Refused only when HasBudgetSettingsDetails is true and
                // MunicipalitiesBanksMagdalenaRiverCheck is null or false.
                if (!Model.HasBudgetSettingsDetails.HasValue || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true && Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.Value == true)) {
                    if (UpdateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue != null && UpdateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue >= 0) {
                        // With 0 decimal places, for example, 2.5 is stored as 2 and 3.5 as 4,
                        // following to-even rounding.
                        UpdateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue = Math.Round(UpdateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue.Value, this.Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);
                        {
                            this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.Value = UpdateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue.Value;
                        }

                        CalculateSAValue();
                        CalculateGSPValue();
                        // Recalculation follows the store, and the sum is taken after SA and GSP.
                        CalculateSumOfBugetOrigin();

                        InitializeBudgetOriginSARowElement();
                        InitializeBudgetOriginGSPRowElement();
                        InitializeBudgetOriginTotalRowElement();

                        using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                            base.WriteRow(writer, _trBudgetOriginSARow);
                            base.WriteRow(writer, _trBudgetOriginGSPRow);
                            base.WriteRow(writer, _trBudgetOriginTotalRow);
                        }

                    }
                    else {
                        // Null or negative input is stored as zero.
                        this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.Value = 0;

                        CalculateSAValue();
                        CalculateGSPValue();
                        CalculateSumOfBugetOrigin();

                        // The MBMR row is rebuilt and written first, and only on this branch, so
                        // the displayed zero replaces the rejected input.
                        InitializeBudgetOriginMBMRRowElement();
                        InitializeBudgetOriginSARowElement();
                        InitializeBudgetOriginGSPRowElement();
                        InitializeBudgetOriginTotalRowElement();

                        using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                            base.WriteRow(writer, _trBudgetOriginMBMRRow);
                            base.WriteRow(writer, _trBudgetOriginSARow);
                            base.WriteRow(writer, _trBudgetOriginGSPRow);
                            base.WriteRow(writer, _trBudgetOriginTotalRow);
                        }
                    }
                }
                // Runs after any of the three outcomes: stored, zeroed or refused.
                ReloadBPINElements();
                return new EmptyResult();
            }

            #endregion

        }
    }
