/*
 * Saves opening-phase dates through the tendering service and handles the buyer dossier's
 * partial-page actions: post-it refresh, repayment plan upload, advance payment changes and
 * warranty changes. Each action reads and changes the shared Model in place, rebuilds the affected
 * row or element fields with an Initialize call, and writes those fields to an HtmlTextWriter.
 * Every action then returns an EmptyResult. Each Initialize call comes before the WriteRow or
 * Render of the same field, so the written markup reflects the Model as just changed.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Utils;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ProcedureEditController
    {
        #region Methods Update
        /// <summary>
        /// Copies the schedule's opening date onto every phase in edition and sends the phase
        /// dates, with the transformed request, to the service. If the response has no
        /// ErrorMessage, the saved request is copied back into Model and the method returns true;
        /// every other outcome returns false.
        /// </summary>
        public bool UpdateOpeningPhases()
        {
            // The request is built before the loop, and the loop changes only the phases, so the
            // request reflects CurrentRequest as it already was.
            var request = TenderingModelsAdapter.Transform(Model.CurrentRequest.Value);
            var currentIndex = -1;
            foreach (var phase in Model.PhasesInEdition.Value)
            {
                currentIndex++;
                // The same schedule node is looked up for every phase. When no node matches
                // OpeningDateTimeDateKey, or the match has no value, the phase keeps its current
                // estimated opening date.
                var openingDate = Model.CurrentRequest.Value.Schedule.Value.ChildNodes.FirstOrDefault(p => p.Value.Definition.Key.Value == OpeningDateTimeDateKey);
                if (openingDate != null && openingDate.HasValue)
                {
                    phase.Value.EstimatedOpeningDateTime.Value = openingDate.Value.SelectedDateTime.Value;
                }
            }

            // If the service hands back null, the check below skips all messages and the method
            // returns false without any feedback.
            var resp = new UpdateProcedureOpeningPhasesResponseMessage();

            var proxy = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient();
            try
            {
                // When no phases are in edition, an empty list is sent, so the service call is
                // still made, just with no dates.
                var dto = new CustomListDataContract<OpeningPhaseConfigUpdateDatesOnlyDataContract>();

                if (Model.PhasesInEdition != null && Model.PhasesInEdition.Value != null && Model.PhasesInEdition.Value.ChildNodesCount > 0)
                {
                    dto = TenderingModelsAdapter.TransformToUpdateDatesOnly(Model.PhasesInEdition.Value);
                }

                var msgRequest = new UpdateProcedureOpeningPhasesRequestMessage(CurrentUserContext)
                {
                    Request = request,
                    PhaseDates2Update = dto,
                };
                resp = proxy.UpdateProcedureOpeningPhases(msgRequest);
            }
            finally
            {
                // The proxy is disposed whether or not the call throws; an exception still
                // propagates to the caller after disposal.
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }

            if (resp != null)
            {
                if (string.IsNullOrEmpty(resp.ErrorMessage))
                {
                    TenderingModelsAdapter.Transform(Model.CurrentRequest.Value, resp.SavedRequest);
                    return true;
                }
                else if (resp.ErrorMessage == "1002")
                {
                    // A response whose ErrorMessage equals this one code goes to the access error
                    // page instead of a message panel, and false is still returned.
                    RedirectToAccessErrorPage();
                }
                //if is an error
                else if (!string.IsNullOrEmpty(resp.ErrorMessageCode))
                {
                    // With an error code present, the displayed text comes from
                    // GetGlobalSentenceValue keyed by that code, with ErrorMessage passed
                    // alongside. Without a code, the raw ErrorMessage goes into Messages instead.
                    base.AddMessageToPanel(MessageType.ERROR,
                        GetGlobalSentenceValue(resp.ErrorMessageCode, resp.ErrorMessage));
                }
                else
                {
                    this.Messages.Add(new MVCViewMessage
                    {
                        Text = resp.ErrorMessage,
                        MessageType = MessageType.ERROR
                    });
                }
            }
            return false;
        }
        #endregion Methods

        #region Referenced Actions

        #region Post It

        /// <summary>
        /// Saves the dossier and, when the request is present and enabled, the request too. It may
        /// then redirect to the edit page, handles team approval workflows and posts a success
        /// message. Finally it renders the post-it container followed by the identification table.
        /// </summary>
        protected override ActionResult RefreshPostItInternal()
        {
            Save(
                Model.CurrentDossier.IsEnabled,
                Model.CurrentRequest != null && Model.CurrentRequest.HasValue && Model.CurrentRequest.IsEnabled,
                false,
                false,
                false
            );

            // The redirect to update mode happens only outside the amendment perspective and when
            // IsFromConnect is missing, null or false. A request flagged as coming from Connect is
            // never redirected here.
            if (Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest
                && Model.CurrentRequest.HasValue)
            {
                if (Model.CurrentRequest.Value.IsFromConnect == null
                || Model.CurrentRequest.Value.IsFromConnect.Value == null
                || !Model.CurrentRequest.Value.IsFromConnect.Value.Value)
                {
                    this.RedirectToProcedureEdit(Model.CurrentRequest.Value.UniqueIdentifier, Fenlalio.CommonLibrary.MvcLib.Controllers.CommonEditController.OperationModes.OPERATION_MODE_UPDATE);
                }

            }

            HandleTeamApprovalWorkflows();

            AddMessageToPanel(MessageType.SUCCESS, BuildEntitiesSuccessMessages("Marketplace.Tendering.BuyerDossier", "Buyer Dossier"));

            InitializePostItContainerElement();
            InitializeIdentificationTableElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _divPostItContainer.Render(writer);
                _tblIdentificationTable.Render(writer);
            }

            return new EmptyResult();
        }



        #endregion Post It


        #region Repayment Plan

        /// <summary>
        /// Takes the uploaded document from the popup model, stores it as FinancialSettingsDoc,
        /// links its Id as the repayment plan, and re-renders the repayment plan row.
        /// </summary>
        protected override ActionResult RepaymentPlanUploadInternal()
        {
            var mvcModel = GetModelInstance(RepaymentPlanUploadPopupModelKey);

            // The document is reset before either branch fills it in.
            Model.FinancialSettingsDoc.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();

            if (mvcModel is Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentAlternateUploadModel)
            {
                var uploadModel = mvcModel as Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentAlternateUploadModel;

                // First needs at least one uploaded document in the alternate upload model.
                Model.FinancialSettingsDoc.Value = uploadModel.Documents.Value.First().Value;
            }
            else
            {
                var uploadModel = mvcModel as Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel;

                var doc = uploadModel.DocumentList.Value.FirstOrDefault();

                Model.FinancialSettingsDoc.Value = doc.Value;
            }

            // Whichever branch ran, the request's RepaymentPlanId ends up equal to the stored
            // document's Id.
            Model.CurrentRequest.Value.FinancialSettings.Value.RepaymentPlanId.Value = Model.FinancialSettingsDoc.Value.Id.Value;

            base.AddMessageToPanel(MessageType.SUCCESS, BusinessLineSentences.TenderingMessages.RepaymentPlanUploadSuccessfully.Value);

            InitializeRepaymentPlanRowElement();

            using (HtmlTextWriter byTypeWriter = this.CreateHtmlTextWriter())
            {
                this.WriteRow(byTypeWriter, _trRepaymentPlanRow);
            }

            return new EmptyResult();
        }

        #endregion Repayment Plan


        #region Advance Payments


        /// <summary>
        /// Every row that depends on the advance payments setting is rebuilt and written in display
        /// order: percentage, repayment plan, the three guarantee rows, then amortization plan.
        /// </summary>
        protected override ActionResult AdvancePaymentsChangedInternal(FormCollection frmData)
        {
            /* Advance Payment % */
            InitializeAdvancePaymentsPercentageRowElement();

            /* Repayment Plan */
            InitializeRepaymentPlanRowElement();

            /* Advance Payment Guarantee - Plan/Type*/
            InitializeAdvancePayIndependentPropertyRowElement();

            /* Advance Payment Guarantee - Bank Account */
            InitializeAdvancePayBankAccountRowElement();

            /* Advance Payment Guarantee - Other */
            InitializeAdvancePayOtherRowElement();

            /* Amortization Plan */
            InitializeAmortizationPlanRowElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, _trAdvancePaymentsPercentageRow);
                this.WriteRow(writer, _trRepaymentPlanRow);
                this.WriteRow(writer, _trAdvancePayIndependentPropertyRow);
                this.WriteRow(writer, _trAdvancePayBankAccountRow);
                this.WriteRow(writer, _trAdvancePayOtherRow);
                this.WriteRow(writer, _trAmortizationPlanRow);
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Clears AdvancePayments first, so the dependent rows written by the reused handler render
        /// from the cleared value. Those rows are written before the advance payments row itself;
        /// the handler's EmptyResult is discarded.
        /// </summary>
        protected override ActionResult DefinePaymentPlanChangedInternal(FormCollection frmData)
        {
            /* Avance à conta */
            Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.Value = false;
            AdvancePaymentsChangedInternal(frmData);

            /* Avance à conta */
            InitializeAdvancePaymentsRowElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, _trAdvancePaymentsRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Only the bank account and other guarantee rows depend on the independent property
        /// choice, so only those two are rebuilt.
        /// </summary>
        protected override ActionResult AdvancePayIndependentPropertyChangedInternal(FormCollection frmData)
        {
            /* Advance Payment Guarantee - Bank Account */
            InitializeAdvancePayBankAccountRowElement();

            /* Advance Payment Guarantee - Other */
            InitializeAdvancePayOtherRowElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, _trAdvancePayBankAccountRow);
                this.WriteRow(writer, _trAdvancePayOtherRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Nothing needs rebuilding when the bank account changes, so no markup is written.
        /// </summary>
        protected override ActionResult AdvancePayBankAccountChangedInternal(FormCollection frmData)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Only the other guarantee row depends on this checkbox.
        /// </summary>
        protected override ActionResult AdvancePayOtherCheckChangedInternal(FormCollection frmData)
        {
            /* Advance Payment Guarantee - Other */
            InitializeAdvancePayOtherRowElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, _trAdvancePayOtherRow);
            }

            return new EmptyResult();
        }

        #endregion Advance Payments


        #region Warranties

        /// <summary>
        /// Warranty documents are removed only when Warranties is explicitly false and documents
        /// exist. For example, a null Warranties gives GetValueOrDefault false but HasValue false,
        /// so nothing is removed. The warranty rows are rebuilt in every case.
        /// </summary>
        protected override ActionResult WarrantiesChangedInternal(FormCollection frmData)
        {
            var warranties = Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value;

            if (!warranties.GetValueOrDefault()
                && warranties.HasValue
                && Model.WarrantyDocuments.HasValue
                && Model.WarrantyDocuments.Value.Count() > 0)
            {
                // A fresh node replaces any earlier selection, so the removal covers exactly the
                // current documents, each selected by Id.
                Model.SelectedWarrantyDocs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                Model.SelectedWarrantyDocs.Value.AddChildNodes(Model.WarrantyDocuments.Value.Select((WarrantyDocumentModelValueNode doc) => doc.Value.Id));
                RemoveWarrantyDocumentsInternal();
            }

            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        #endregion Warranties


        #endregion Referenced Actions

    }
}
