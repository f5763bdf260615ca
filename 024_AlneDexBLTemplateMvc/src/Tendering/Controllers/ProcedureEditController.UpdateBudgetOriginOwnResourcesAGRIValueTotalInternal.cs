/*
 * Three action handlers, one for each budget-origin funding source, store a submitted amount on
 * the current request's SIIF integration data, recompute the budget-origin sum and write the
 * affected table rows through an HTML writer. Each one first checks the budget settings flag and
 * that source's check flag. It then either rounds and stores a non-negative amount and writes only
 * the total row, or resets the amount to zero and writes both the source row and the total row.
 * Every handler reloads the BPIN elements and returns an EmptyResult.
 */
using System.Web.Mvc;
using System.Web.UI;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
	{

		protected override System.Web.Mvc.ActionResult UpdateBudgetOriginOwnResourcesAGRIValueTotalInternal()
		{
			// Because && binds tighter than ||, the update runs when the budget settings flag is
			// null or false, or when it is true and the AGRI check is true. If the flag is true
			// and the check is unset or false, nothing is stored or written.
			if (!this.Model.HasBudgetSettingsDetails.HasValue
				|| this.Model.HasBudgetSettingsDetails.Value == false
				|| this.Model.HasBudgetSettingsDetails.Value == true
					&& this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.HasValue
					&& this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.Value == true)
			{
				var ownResourcesAGRIValue = UpdateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue;
				// A null or negative amount is not rejected. It sends control to the else branch,
				// which overwrites the stored value with zero.
				if (ownResourcesAGRIValue.HasValue && ownResourcesAGRIValue.Value >= 0)
				{
					// The rounded amount is also written back to the action property. For example,
					// 1234.567 with two totals decimal places becomes 1234.57.
					UpdateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue = System.Math.Round(UpdateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue.Value, this.Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);
					this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value = UpdateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue.Value;
					// The sum must be recalculated after the new amount is stored and before the
					// total row is rebuilt. Otherwise the total row is built from the old sum.
					this.CalculateSumOfBugetOrigin();
					this.InitializeBudgetOriginTotalRowElement();
					using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
					{
						// In this branch only the total row is written. The source's own row is
						// not rebuilt.
						this.WriteRow(writer, this._trBudgetOriginTotalRow);
					}
				}
				else
				{
					this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value = 0;
					this.CalculateSumOfBugetOrigin();
					// The source row is rebuilt only after the reset and the recalculation. It is
					// then written in the same writer block as the total row.
					this.InitializeBudgetOriginOwnResourcesAGRIRowElement();
					this.InitializeBudgetOriginTotalRowElement();
					using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
					{
						this.WriteRow(writer, this._trBudgetOriginOwnResourcesAGRIRow);
						this.WriteRow(writer, this._trBudgetOriginTotalRow);
					}
				}
			}

			// This runs whether or not the gate passed.
			this.ReloadBPINElements();
			return new EmptyResult();
		}

		/// <summary>
		/// Same flow for credit resources, gated by CreditResourcesCheck.
		/// </summary>
		protected override System.Web.Mvc.ActionResult UpdateBudgetOriginCreditResourcesValueTotalInternal()
		{
			if (!this.Model.HasBudgetSettingsDetails.HasValue
				|| this.Model.HasBudgetSettingsDetails.Value == false
				|| this.Model.HasBudgetSettingsDetails.Value == true
					&& this.Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck.HasValue
					&& this.Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck.Value == true)
			{
				var creditResourcesValue = UpdateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue;
				// A null or negative amount is replaced by zero here too.
				if (creditResourcesValue.HasValue && creditResourcesValue.Value >= 0)
				{
					UpdateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue = System.Math.Round(UpdateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue.Value, this.Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);
					this.Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.Value = UpdateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue.Value;
					this.CalculateSumOfBugetOrigin();
					this.InitializeBudgetOriginTotalRowElement();
					using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
					{
						this.WriteRow(writer, this._trBudgetOriginTotalRow);
					}
				}
				else
				{
					this.Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.Value = 0;
					this.CalculateSumOfBugetOrigin();
					// The credit row is rebuilt after the zeroing so that it is written from the
					// updated model.
					this.InitializeBudgetOriginCreditResourcesRowElement();
					this.InitializeBudgetOriginTotalRowElement();
					using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
					{
						this.WriteRow(writer, this._trBudgetOriginCreditResourcesRow);
						this.WriteRow(writer, this._trBudgetOriginTotalRow);
					}
				}
			}

			this.ReloadBPINElements();
			return new EmptyResult();
		}

		/// <summary>
		/// Same flow for own resources, gated by OwnResourcesCheck.
		/// </summary>
		protected override System.Web.Mvc.ActionResult UpdateBudgetOriginOwnResourcesValueTotalInternal()
		{
			if (!this.Model.HasBudgetSettingsDetails.HasValue
				|| this.Model.HasBudgetSettingsDetails.Value == false
				|| this.Model.HasBudgetSettingsDetails.Value == true
					&& this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck.HasValue
					&& this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck.Value == true)
			{
				var ownResourcesValue = UpdateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue;
				if (ownResourcesValue.HasValue && ownResourcesValue.Value >= 0)
				{
					// Rounding uses the request's totals decimal places, so the stored value and
					// the sum share that precision.
					UpdateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue = System.Math.Round(UpdateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue.Value, this.Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);
					this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.Value = UpdateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue.Value;
					this.CalculateSumOfBugetOrigin();
					this.InitializeBudgetOriginTotalRowElement();
					using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
					{
						this.WriteRow(writer, this._trBudgetOriginTotalRow);
					}
				}
				else
				{
					this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.Value = 0;
					this.CalculateSumOfBugetOrigin();
					// The rebuild must come after CalculateSumOfBugetOrigin so that both rows are
					// written from the zeroed amount.
					this.InitializeBudgetOriginOwnResourcesRowElement();
					this.InitializeBudgetOriginTotalRowElement();
					using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
					{
						this.WriteRow(writer, this._trBudgetOriginOwnResourcesRow);
						this.WriteRow(writer, this._trBudgetOriginTotalRow);
					}
				}
			}

			// The BPIN elements are reloaded on every call, including calls where the gate skipped
			// the update.
			this.ReloadBPINElements();
			return new EmptyResult();
		}
	}
}
