/*
 * Computes a special-allocations total for the current request's SIIF integration data and handles
 * changes to its General National Budget origin value. CalculateSAValue rebuilds the total from
 * scratch out of three optional components. UpdateBudgetOriginGNBValueTotalInternal first decides
 * whether the budget settings allow an update. If they do, it stores a rounded, zero, or clamped
 * value in GeneralNationalBudget, recalculates the budget-origin sum, and rewrites the affected
 * table rows through an HTML text writer. It then always reloads the BPIN elements and returns an
 * empty result instead of a view.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Transactions;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;


using AlneDex.Mvc.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.DataSheetManager;

using Fenlalio.CommonLibrary.Common;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController {
        
        /// <summary>
        /// Resets SpecialAllocations to zero and adds only components that are present and not
        /// negative, so a null or negative entry contributes nothing. For example, 100 reserves, no
        /// feeding value and -5 for the river municipalities give 100.
        /// </summary>
        private void CalculateSAValue() {
            base.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.Value = new decimal(0);
            if (base.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.HasValue) {
                decimal? value = base.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.Value;
                decimal num = new decimal(0);
                // The non-short-circuit & still excludes null, because GetValueOrDefault would
                // otherwise read null as zero. A value of exactly zero passes but leaves the total
                // unchanged.
                if (((value.GetValueOrDefault() >= num) & value.HasValue)) {
                    base.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.Value = (base.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.Value + base.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.Value);
                }
            }
            if (base.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.HasValue) {
                decimal? value = base.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.Value;
                decimal num = new decimal(0);
                if (((value.GetValueOrDefault() >= num) & value.HasValue)) {
                    base.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.Value = (base.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.Value + base.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.Value);
                }
            }
            if (base.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.HasValue) {
                decimal? value = base.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.Value;
                decimal num = new decimal(0);
                if (((value.GetValueOrDefault() >= num) & value.HasValue)) {
                    base.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.Value = (base.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.Value + base.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.Value);
                }
            }
        }
        
        /// <summary>
        /// Recalculation runs only when permitted by the budget settings; a negative or missing
        /// entered value is replaced by zero.
        /// </summary>
        protected override System.Web.Mvc.ActionResult UpdateBudgetOriginGNBValueTotalInternal() {
            bool updateBudgetOrigin = true;
            // When budget settings details are flagged true, the update proceeds only if
            // GeneralNationalBudgetCheck is also true. When that flag is null or false, the update
            // always proceeds.
            if ((base.Model.HasBudgetSettingsDetails.HasValue && (base.Model.HasBudgetSettingsDetails.Value != false))) {
                updateBudgetOrigin = ((base.Model.HasBudgetSettingsDetails.Value == true) 
                            && (base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.HasValue && (base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value == true)));
            }
            if (updateBudgetOrigin) {
                if (UpdateBudgetOriginGNBValueTotalBudgetOriginGNBValue.HasValue) {
                    // The repeated HasValue test is already guaranteed by the enclosing check.
                    // Only the comparison with zero chooses between this branch and the zeroing
                    // branch.
                    if ((UpdateBudgetOriginGNBValueTotalBudgetOriginGNBValue.HasValue && (UpdateBudgetOriginGNBValueTotalBudgetOriginGNBValue >= new decimal(0)))) {
                        // Math.Round on decimal uses banker's rounding by default, so with two
                        // decimal places 2.345 becomes 2.34 and 2.355 becomes 2.36.
                        // TotalsDecimalPlaces must hold a value, or reading its Value throws.
                        UpdateBudgetOriginGNBValueTotalBudgetOriginGNBValue = Math.Round(UpdateBudgetOriginGNBValueTotalBudgetOriginGNBValue.Value, base.Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);
                        base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.Value = UpdateBudgetOriginGNBValueTotalBudgetOriginGNBValue.Value;
                        // The sum is recalculated after GeneralNationalBudget is assigned, so it
                        // includes the newly rounded amount.
                        this.CalculateSumOfBugetOrigin();
                        this.InitializeBudgetOriginTotalRowElement();
                        using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                            // Unlike the other two branches, this one re-initializes and writes
                            // only the total row.
                            this.WriteRow(writer, this._trBudgetOriginTotalRow);
                        }
                    }
                    else {
                        // A negative entry is stored as zero rather than as the entered amount.
                        // Both the GNB row and the total row are re-initialized and written.
                        base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.Value = new decimal(0);
                        this.CalculateSumOfBugetOrigin();
                        this.InitializeBudgetOriginGNBRowElement();
                        this.InitializeBudgetOriginTotalRowElement();
                        using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                            this.WriteRow(writer, this._trBudgetOriginGNBRow);
                            this.WriteRow(writer, this._trBudgetOriginTotalRow);
                        }
                    }
                }
                else {
                    // An empty entry is handled exactly like a negative one: the budget becomes
                    // zero and both rows are rewritten.
                    base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.Value = new decimal(0);
                    this.CalculateSumOfBugetOrigin();
                    this.InitializeBudgetOriginGNBRowElement();
                    this.InitializeBudgetOriginTotalRowElement();
                    using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                        this.WriteRow(writer, this._trBudgetOriginGNBRow);
                        this.WriteRow(writer, this._trBudgetOriginTotalRow);
                    }
                }
            }
            // This runs even when the settings check blocked the update. The empty result means
            // that any output comes only from the rows written above.
            this.ReloadBPINElements();
            return new EmptyResult();
        }
    }
}
