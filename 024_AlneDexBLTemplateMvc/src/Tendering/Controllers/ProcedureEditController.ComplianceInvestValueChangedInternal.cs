/*
 * Handles change requests for the paired percentage and value fields in a procedure's financial
 * settings. Each handler clears the check flag of the other field in its pair on
 * Model.CurrentRequest. It then rebuilds the row elements for both fields and writes them through
 * a writer from CreateHtmlTextWriter, then returns an EmptyResult. The civil liability handler
 * follows the same path, but it also nulls the minimum-wage and percentage entries and rewrites
 * three rows instead of two. Every handler overrides a member of ProcedureEditControllerGenerated
 * and reuses the _tr row fields held by this controller.
 */
using Newtonsoft.Json.Linq;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models.Communities;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Types;
using System.Drawing.Imaging;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.ReferenceData.Mvc.Models.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts;
using GenericHtmlTextWriter = System.Web.UI.HtmlTextWriter;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Runs when the invest value changes. Only the value side of the invest pair is handled in
        /// this part of the class.
        /// </summary>
        protected override ActionResult ComplianceInvestValueChangedInternal(FormCollection frmData) {
			// Editing the value turns off the percentage check. The flag is set before the rows
			// are rebuilt, so any initializer that reads it sees false and not the earlier state.
			Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.Value = false;
			InitializeComplianceInvestPercentageRowElement();
			InitializeComplianceInvestValueRowElement();
			// The using block disposes the writer only after both rows are written. The percentage
			// row always goes out before the value row.
			using (var htmlTextWriter = CreateHtmlTextWriter()) {
				WriteRow(htmlTextWriter, _trComplianceInvestPercentageRow);
				WriteRow(htmlTextWriter, _trComplianceInvestValueRow);
			}

			// EmptyResult adds no content of its own, so the rows written above are the only
			// output this action produces.
			return new EmptyResult();
		}

        /// <summary>
        /// The percentage handlers mirror the value handlers. Here a change to the repay percentage
        /// clears ComplianceRepayValueCheck, the reverse of the repay value handler below.
        /// </summary>
        protected override ActionResult ComplianceRepayPercentageChangedInternal(FormCollection frmData) {
			Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayValueCheck.Value = false;
			InitializeComplianceRepayPercentageRowElement();
			InitializeComplianceRepayValueRowElement();
			using (var htmlTextWriter = CreateHtmlTextWriter()) {
				WriteRow(htmlTextWriter, _trComplianceRepayPercentageRow);
				WriteRow(htmlTextWriter, _trComplianceRepayValueRow);
			}

			return new EmptyResult();
		}

        /// <summary>
        /// Worked case: editing the repay value sets ComplianceRepayPercentageCheck to false, then
        /// both repay rows are rebuilt and written, percentage row first. The only difference from
        /// the percentage handler is which flag is cleared.
        /// </summary>
        protected override ActionResult ComplianceRepayValueChangedInternal(FormCollection frmData) {
			Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.Value = false;
			InitializeComplianceRepayPercentageRowElement();
			InitializeComplianceRepayValueRowElement();
			using (var htmlTextWriter = CreateHtmlTextWriter()) {
				WriteRow(htmlTextWriter, _trComplianceRepayPercentageRow);
				WriteRow(htmlTextWriter, _trComplianceRepayValueRow);
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Same pattern for the contract pair. Each handler touches only its own pair's flag and
		/// rows, so rows for other compliance categories are neither rebuilt nor written.
		/// </summary>
		protected override ActionResult ComplianceContractPercentageChangedInternal(FormCollection frmData) {
			Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValueCheck.Value = false;
			InitializeComplianceContractPercentageRowElement();
			InitializeComplianceContractValueRowElement();
			using (var htmlTextWriter = CreateHtmlTextWriter()) {
				WriteRow(htmlTextWriter, _trComplianceContractPercentageRow);
				WriteRow(htmlTextWriter, _trComplianceContractValueRow);
			}

			return new EmptyResult();
		}

		protected override ActionResult ComplianceContractValueChangedInternal(FormCollection frmData) {
			Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.Value = false;
			InitializeComplianceContractPercentageRowElement();
			InitializeComplianceContractValueRowElement();
			using (var htmlTextWriter = CreateHtmlTextWriter()) {
				WriteRow(htmlTextWriter, _trComplianceContractPercentageRow);
				WriteRow(htmlTextWriter, _trComplianceContractValueRow);
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Wages pair: a percentage edit clears the wages value check and leaves the entered values
		/// themselves untouched.
		/// </summary>
		protected override ActionResult ComplianceWagesPercentageChangedInternal(FormCollection frmData) {
			Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValueCheck.Value = false;
			InitializeComplianceWagesPercentageRowElement();
			InitializeComplianceWagesValueRowElement();
			using (var htmlTextWriter = CreateHtmlTextWriter()) {
				WriteRow(htmlTextWriter, _trComplianceWagesPercentageRow);
				WriteRow(htmlTextWriter, _trComplianceWagesValueRow);
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Editing the wages value clears only the percentage check. The percentage figure stays in
		/// the model and is still rendered in its rebuilt row.
		/// </summary>
		protected override ActionResult ComplianceWagesValueChangedInternal(FormCollection frmData) {
			Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.Value = false;
			InitializeComplianceWagesPercentageRowElement();
			InitializeComplianceWagesValueRowElement();
			using (var htmlTextWriter = CreateHtmlTextWriter()) {
				WriteRow(htmlTextWriter, _trComplianceWagesPercentageRow);
				WriteRow(htmlTextWriter, _trComplianceWagesValueRow);
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Works pair, the same flow: clear the opposite flag, rebuild both rows, write percentage
		/// then value.
		/// </summary>
		protected override ActionResult ComplianceWorksPercentageChangedInternal(FormCollection frmData) {
			Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValueCheck.Value = false;
			InitializeComplianceWorksPercentageRowElement();
			InitializeComplianceWorksValueRowElement();
			using (var htmlTextWriter = CreateHtmlTextWriter()) {
				WriteRow(htmlTextWriter, _trComplianceWorksPercentageRow);
				WriteRow(htmlTextWriter, _trComplianceWorksValueRow);
			}

			return new EmptyResult();
		}

		protected override ActionResult ComplianceWorksValueChangedInternal(FormCollection frmData) {
			Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.Value = false;
			InitializeComplianceWorksPercentageRowElement();
			InitializeComplianceWorksValueRowElement();
			using (var htmlTextWriter = CreateHtmlTextWriter()) {
				WriteRow(htmlTextWriter, _trComplianceWorksPercentageRow);
				WriteRow(htmlTextWriter, _trComplianceWorksValueRow);
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Service pair, the same flow. Both rows are rewritten even though only one field changed,
		/// because the cleared flag belongs to the other row.
		/// </summary>
		protected override ActionResult ComplianceServicePercentageChangedInternal(FormCollection frmData) {
			Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceValueCheck.Value = false;
			InitializeComplianceServicePercentageRowElement();
			InitializeComplianceServiceValueRowElement();
			using (var htmlTextWriter = CreateHtmlTextWriter()) {
				WriteRow(htmlTextWriter, _trComplianceServicePercentageRow);
				WriteRow(htmlTextWriter, _trComplianceServiceValueRow);
			}

			return new EmptyResult();
		}

		protected override ActionResult ComplianceServiceValueChangedInternal(FormCollection frmData) {
			Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.Value = false;
			InitializeComplianceServicePercentageRowElement();
			InitializeComplianceServiceValueRowElement();
			using (var htmlTextWriter = CreateHtmlTextWriter()) {
				WriteRow(htmlTextWriter, _trComplianceServicePercentageRow);
				WriteRow(htmlTextWriter, _trComplianceServiceValueRow);
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Goods percentage edits clear ComplianceGoodsValueCheck before both goods rows are
		/// rebuilt.
		/// </summary>
		protected override ActionResult ComplianceGoodsPercentageChangedInternal(FormCollection frmData) {
			Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.Value = false;
			InitializeComplianceGoodsPercentageRowElement();
			InitializeComplianceGoodsValueRowElement();
			using (var htmlTextWriter = CreateHtmlTextWriter()) {
				WriteRow(htmlTextWriter, _trComplianceGoodsPercentageRow);
				WriteRow(htmlTextWriter, _trComplianceGoodsValueRow);
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Worked case: editing the goods value sets ComplianceGoodsPercentageCheck to false. Then
		/// _trComplianceGoodsPercentageRow and _trComplianceGoodsValueRow are rebuilt and written
		/// in that order.
		/// </summary>
		protected override ActionResult ComplianceGoodsValueChangedInternal(FormCollection frmData) {
			Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.Value = false;
			InitializeComplianceGoodsPercentageRowElement();
			InitializeComplianceGoodsValueRowElement();
			using (var htmlTextWriter = CreateHtmlTextWriter()) {
				WriteRow(htmlTextWriter, _trComplianceGoodsPercentageRow);
				WriteRow(htmlTextWriter, _trComplianceGoodsValueRow);
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Other pair, the same flow as the categories above.
		/// </summary>
		protected override ActionResult ComplianceOtherPercentageChangedInternal(FormCollection frmData) {
			Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValueCheck.Value = false;
			InitializeComplianceOtherPercentageRowElement();
			InitializeComplianceOtherValueRowElement();
			using (var htmlTextWriter = CreateHtmlTextWriter()) {
				WriteRow(htmlTextWriter, _trComplianceOtherPercentageRow);
				WriteRow(htmlTextWriter, _trComplianceOtherValueRow);
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Editing the "other" value clears its percentage check. As in every handler here, frmData
		/// is not read, so all input comes from the current model.
		/// </summary>
		protected override ActionResult ComplianceOtherValueChangedInternal(FormCollection frmData) {
			Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.Value = false;
			InitializeComplianceOtherPercentageRowElement();
			InitializeComplianceOtherValueRowElement();
			using (var htmlTextWriter = CreateHtmlTextWriter()) {
				WriteRow(htmlTextWriter, _trComplianceOtherPercentageRow);
				WriteRow(htmlTextWriter, _trComplianceOtherValueRow);
			}

			return new EmptyResult();
		}
		
		/// <summary>
		/// Unlike the compliance pairs, a change to the civil liability value resets two dependent
		/// fields and rewrites three rows.
		/// </summary>
		protected override ActionResult CivilLiabilityValueChangedInternal(FormCollection frmData)
		{
			// Both dependent entries are reset, flag and value. For example, a percentage entered
			// earlier becomes null here, and so does a minimum-wage figure, so neither survives a
			// new liability value.
			Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.Value = false;
			Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWages.Value = null;
			Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.Value = false;
			Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentage.Value = null;
			// All three rows are rebuilt after the model reset, so each is built from the cleared
			// flags and null values.
			InitializeCivilLiabilityMinWagesRowElement();
			InitializeCivilLiabilityPercentageRowElement();
			InitializeCivilLiabilityValueRowElement();
			// Rows are written in the order min wages, percentage, value. The value row is rebuilt
			// and rewritten as well, even though this handler changes none of its data.
			using (var htmlTextWriter = CreateHtmlTextWriter())
			{
				WriteRow(htmlTextWriter, _trCivilLiabilityMinWagesRow);
				WriteRow(htmlTextWriter, _trCivilLiabilityPercentageRow);
				WriteRow(htmlTextWriter, _trCivilLiabilityValueRow);
			}

			// As with the compliance handlers, the rows written through the writer are the only
			// output; the result itself carries nothing.
			return new EmptyResult();
		}
    }
}
