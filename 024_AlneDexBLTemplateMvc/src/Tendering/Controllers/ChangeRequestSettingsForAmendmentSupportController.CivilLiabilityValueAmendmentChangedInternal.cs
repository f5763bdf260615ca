/*
 * Handles the change events for the civil liability options of the current amendment's financial
 * settings, and renders the warranty rows. The three options are a value, a percentage and minimum
 * wages. Each change handler clears the flag and amount of the other two options, so at most one
 * option keeps data. It then re-initializes all three civil liability row elements and writes them
 * through a single HTML writer. InitializeWarrantiesRows does the same for every warranty row and
 * the warranty documents div. In all four methods, every Initialize call runs before any row is
 * written.
 */
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.ProcurementProcedureProfile.Engine.MVC;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController: ChangeRequestSettingsForAmendmentSupportControllerGenerated 
    {
        #region Financial settings events

        /// <summary>
        /// Handles a change to the civil liability value option by clearing the minimum wages and
        /// percentage options. For example, if the percentage was checked with 10, afterwards its
        /// check is false and its amount null, while the value option's own fields stay as they
        /// were.
        /// </summary>
        protected override ActionResult CivilLiabilityValueAmendmentChangedInternal(FormCollection frmData)
        {
            // Clears the flag and its amount together, so an unchecked option never keeps a
            // leftover amount.
            Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.Value = false;
            Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWages.Value = default(long?);
            Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.Value = false;
            Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityPercentage.Value = default(decimal?);

            // Re-initializes all three rows, not just the two that were cleared, so every row is
            // rebuilt after the model changes above.
            this.InitializeCivilLiabilityMinWagesAmendmentRowElement();
            this.InitializeCivilLiabilityPercentageAmendmentRowElement();
            this.InitializeCivilLiabilityValueAmendmentRowElement();
            // The using block disposes the writer once all three rows are written; the rows are
            // written in the order min wages, percentage, value.
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trCivilLiabilityMinWagesAmendmentRow);
                WriteRow(writer, _trCivilLiabilityPercentageAmendmentRow);
                WriteRow(writer, _trCivilLiabilityValueAmendmentRow);
            }

            // EmptyResult produces no content of its own, so whatever reaches the response is what
            // WriteRow wrote.
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Mirrors the value handler for the percentage option: it clears the minimum wages and
        /// value options and keeps the percentage fields untouched.
        /// </summary>
        protected override ActionResult CivilLiabilityPercentageAmendmentChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.Value = false;
            Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWages.Value = default(long?);
            // The value amount is reset to a null decimal, matching its nullable decimal type,
            // while minimum wages above uses a nullable long.
            Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValueCheck.Value = false;
            Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValue.Value = default(decimal?);

            // Re-initializes in the same order as the other handlers, so all three produce
            // identical markup for the same model state.
            this.InitializeCivilLiabilityMinWagesAmendmentRowElement();
            this.InitializeCivilLiabilityPercentageAmendmentRowElement();
            this.InitializeCivilLiabilityValueAmendmentRowElement();
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trCivilLiabilityMinWagesAmendmentRow);
                WriteRow(writer, _trCivilLiabilityPercentageAmendmentRow);
                WriteRow(writer, _trCivilLiabilityValueAmendmentRow);
            }

            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Mirrors the other two handlers for the minimum wages option: it clears the value and
        /// percentage options and leaves the minimum wages fields as they are.
        /// </summary>
        protected override ActionResult CivilLiabilityMinWagesAmendmentChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValueCheck.Value = false;
            Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValue.Value = default(decimal?);
            Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.Value = false;
            Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityPercentage.Value = default(decimal?);

            // Runs after the clears so the rebuilt rows are based on the updated model.
            this.InitializeCivilLiabilityMinWagesAmendmentRowElement();
            this.InitializeCivilLiabilityPercentageAmendmentRowElement();
            this.InitializeCivilLiabilityValueAmendmentRowElement();
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The write order is the same in all three handlers, so the client always receives
                // the rows in one fixed sequence.
                WriteRow(writer, _trCivilLiabilityMinWagesAmendmentRow);
                WriteRow(writer, _trCivilLiabilityPercentageAmendmentRow);
                WriteRow(writer, _trCivilLiabilityValueAmendmentRow);
            }

            return new System.Web.Mvc.EmptyResult();
        }

        #endregion Financial settings events

        #region Initialization

        /// <summary>
        /// Initializes every warranty row element, covering seriousness, each compliance category
        /// with its percentage and value rows, civil liability, and the documents div, then writes
        /// them all. Unlike the event handlers, it changes no model values; it only builds and
        /// writes the current state.
        /// </summary>
        private void InitializeWarrantiesRows()
        {
            // All initializers run before the writer is created, so every element is prepared
            // before any markup is produced.
            InitializeWarrantiesByLotsGroupsStagesAmendmentRowElement();
            InitializeSeriousnessAmendmentRowElement();
            // Seriousness min wages is initialized before percentage here, but the percentage row
            // is written first below; the output follows the write order, not the initialization
            // order.
            InitializeSeriousnessMinWagesAmendmentRowElement();
            InitializeSeriousnessPercentageAmendmentRowElement();
            InitializeSeriousnessValueAmendmentRowElement();
            InitializeComplianceAmendmentRowElement();
            InitializeComplianceInvestmentAmendmentRowElement();
            InitializeComplianceInvestPercentageAmendmentRowElement();
            InitializeComplianceInvestValueAmendmentRowElement();
            InitializeComplianceRepaymentAmendmentRowElement();
            InitializeComplianceRepayPercentageAmendmentRowElement();
            InitializeComplianceRepayValueAmendmentRowElement();
            InitializeComplianceContractAmendmentRowElement();
            InitializeComplianceContractPercentageAmendmentRowElement();
            InitializeComplianceContractValueAmendmentRowElement();
            InitializeComplianceWagesAmendmentRowElement();
            InitializeComplianceWagesPercentageAmendmentRowElement();
            InitializeComplianceWagesValueAmendmentRowElement();
            InitializeComplianceWorksQualityAmendmentRowElement();
            InitializeComplianceWorksPercentageAmendmentRowElement();
            InitializeComplianceWorksValueAmendmentRowElement();
            InitializeComplianceServiceQualityAmendmentRowElement();
            InitializeComplianceServicePercentageAmendmentRowElement();
            InitializeComplianceServiceValueAmendmentRowElement();
            InitializeComplianceGoodsQualityAmendmentRowElement();
            InitializeComplianceGoodsPercentageAmendmentRowElement();
            InitializeComplianceGoodsValueAmendmentRowElement();
            InitializeComplianceOtherAmendmentRowElement();
            InitializeComplianceOtherPercentageAmendmentRowElement();
            InitializeComplianceOtherValueAmendmentRowElement();
            // The civil liability rows are initialized in the order value, min wages, percentage,
            // unlike the event handlers. They are written in that same order below.
            InitializeCivilLiabilityAmendmentRowElement();
            InitializeCivilLiabilityValueAmendmentRowElement();
            InitializeCivilLiabilityMinWagesAmendmentRowElement();
            InitializeCivilLiabilityPercentageAmendmentRowElement();
            InitializeWarrantyDocumentsAmendmentDivElement();
            // One writer serves every row and the div, so the output is a single sequence in the
            // order of the writes.
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trWarrantiesByLotsGroupsStagesAmendmentRow);
                WriteRow(writer, _trSeriousnessAmendmentRow);
                WriteRow(writer, _trSeriousnessPercentageAmendmentRow);
                WriteRow(writer, _trSeriousnessMinWagesAmendmentRow);
                WriteRow(writer, _trSeriousnessValueAmendmentRow);
                WriteRow(writer, _trComplianceAmendmentRow);
                WriteRow(writer, _trComplianceInvestmentAmendmentRow);
                WriteRow(writer, _trComplianceInvestPercentageAmendmentRow);
                WriteRow(writer, _trComplianceInvestValueAmendmentRow);
                WriteRow(writer, _trComplianceRepaymentAmendmentRow);
                WriteRow(writer, _trComplianceRepayPercentageAmendmentRow);
                WriteRow(writer, _trComplianceRepayValueAmendmentRow);
                WriteRow(writer, _trComplianceContractAmendmentRow);
                WriteRow(writer, _trComplianceContractPercentageAmendmentRow);
                WriteRow(writer, _trComplianceContractValueAmendmentRow);
                WriteRow(writer, _trComplianceWagesAmendmentRow);
                WriteRow(writer, _trComplianceWagesPercentageAmendmentRow);
                WriteRow(writer, _trComplianceWagesValueAmendmentRow);
                WriteRow(writer, _trComplianceWorksQualityAmendmentRow);
                WriteRow(writer, _trComplianceWorksPercentageAmendmentRow);
                WriteRow(writer, _trComplianceWorksValueAmendmentRow);
                WriteRow(writer, _trComplianceServiceQualityAmendmentRow);
                WriteRow(writer, _trComplianceServicePercentageAmendmentRow);
                WriteRow(writer, _trComplianceServiceValueAmendmentRow);
                WriteRow(writer, _trComplianceGoodsQualityAmendmentRow);
                WriteRow(writer, _trComplianceGoodsPercentageAmendmentRow);
                WriteRow(writer, _trComplianceGoodsValueAmendmentRow);
                WriteRow(writer, _trComplianceOtherAmendmentRow);
                WriteRow(writer, _trComplianceOtherPercentageAmendmentRow);
                WriteRow(writer, _trComplianceOtherValueAmendmentRow);
                // The civil liability rows here are written in a different order from the event
                // handlers, which write min wages, percentage, value.
                WriteRow(writer, _trCivilLiabilityAmendmentRow);
                WriteRow(writer, _trCivilLiabilityValueAmendmentRow);
                WriteRow(writer, _trCivilLiabilityMinWagesAmendmentRow);
                WriteRow(writer, _trCivilLiabilityPercentageAmendmentRow);
                // The documents div is a div element rather than a table row, so it is rendered
                // with its own Render call instead of WriteRow, and it comes last.
                _divWarrantyDocumentsAmendmentDiv.Render(writer);
            }
        }

        #endregion Initialization
    }
}
