/*
 * Partial controller logic for a tendering opportunity detail page. It fetches the notice's
 * repayment plan document from a documents service before the base element initialization, and it
 * totals an amortization plan into a formatted message. It also opens a company evaluation in a
 * modal dialog through emitted script, and answers a contract download with a redirect or a panel
 * message. The download and evaluation actions write their output through an HTML text writer and
 * return an EmptyResult, so the response content comes from that writer rather than from a view.
 * An empty evaluation identifier leads to a warning message instead of a dialog.
 */
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Events;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Severity = Fenlalio.CommonLibrary.Messages.MessageType;


namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public partial class OpportunityDetailController : Generated.OpportunityDetailControllerGenerated, IMVCViewFlatTreeController
    {

        /// <summary>
        /// Stores the repayment plan document in FinancialSettingsDoc when the notice's financial
        /// settings reference one. The base initialization runs in every case, so the element is
        /// still set up when there is no plan id or the lookup returns nothing.
        /// </summary>
        public override void InitializeRepaymentPlanRowElement()
        {
            // Each level of the nested wrappers is checked before it is dereferenced, because
            // reading Value on a missing level would throw.
            if (Model.CurrentNotice.Value.FinancialSettings != null &&
                Model.CurrentNotice.Value.FinancialSettings.HasValue &&
                Model.CurrentNotice.Value.FinancialSettings.Value != null &&
                Model.CurrentNotice.Value.FinancialSettings.Value.RepaymentPlanId != null &&
                Model.CurrentNotice.Value.FinancialSettings.Value.RepaymentPlanId.HasValue)
            {
                // The plan id is itself a wrapper, and its inner Value is the document id sent
                // with the request below.
                var id = Model.CurrentNotice.Value.FinancialSettings.Value.RepaymentPlanId.Value;

                if (id != null && id.HasValue)
                {
                    var endPointAddress = new System.ServiceModel.EndpointAddress(ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"]);

                    // The using block disposes the service client once the single lookup is done.
                    using (var serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient(endPointAddress))
                    {
                        var docsRequest = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentGetByIdRequestMessage(CurrentUserContext);

                        docsRequest.Id = Model.CurrentNotice.Value.FinancialSettings.Value.RepaymentPlanId.Value.Value;
                        var docsResponse = serviceClient.DocumentGetById(docsRequest);
                        // If the response or its result is null, FinancialSettingsDoc keeps
                        // whatever value it already had.
                        if (docsResponse != null && docsResponse.QueryResult != null)
                        {
                            Model.FinancialSettingsDoc.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(null, docsResponse.QueryResult);
                        }
                    }

                }
            }
            base.InitializeRepaymentPlanRowElement();
        }

        /// <summary>
        /// Returns null when the notice, its financial settings or the amortization plan list is
        /// missing. Otherwise it returns the plan total inserted into the AmortizationPlanTotal
        /// sentence.
        /// </summary>
        protected override StringValueWrapper GetAmortizationPlanSum()
        {
            StringValueWrapper returnValue = null;

            // Falls back to the current MVC culture when the user context gives no culture code.
            var cultureCode = CurrentUserContext.GetCultureCode() ?? MvcCultureHelper.Current.Name;
            if (Model.CurrentNotice != null && Model.CurrentNotice.Value != null &&
                Model.CurrentNotice.Value.FinancialSettings != null && Model.CurrentNotice.Value.FinancialSettings.Value != null &&
                Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan != null &&
                Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.Value != null)
            {

                // The sum stays 0 when DefinePaymentPlan is false and AdvancePayments is not true,
                // so the message then shows a zero total.
                var sumAmortizationvalue = new decimal(0);

                // A defined payment plan sums the PaymentPlanValue of each row. For example, rows
                // of 100 and 250.5 give 350.5.
                if (Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue &&
                Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value)
                {
                    // Every row's nested wrappers are dereferenced without checks, so a row
                    // without a value throws here.
                    sumAmortizationvalue = Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.Value.Sum(v => v.Value.PaymentPlanValue.Value.Value);
                }
                else if (!Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue ||
                    (!Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value &&
                         Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && 
                         Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value))
                {
                    sumAmortizationvalue = Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.Value.Sum(v => v.Value.AmortizationValue.Value.Value);
                }

                var plannedValue = sumAmortizationvalue;

                // Formats with the notice's TotalDecimalPlaces. For example, 350.5 with 2 places
                // gives 350.50, written with the culture's separators.
                string priceFormatted = DataFormatServiceBase.Instance.FormatNumber(plannedValue, cultureCode, Model.CurrentNotice.Value.TotalDecimalPlaces.Value);

                returnValue = new StringValueWrapper(string.Format(CommunitySentences.TenderingMessages.AmortizationPlanTotal.Value, priceFormatted));
            }

            return returnValue;
        }

        /// <summary>
        /// Returns a unique identifier of a questionnaire instance
        /// </summary>
        /// <param name="serviceClient">Service client used for connecting to SimpleQuestionnaireServiceClient</param>
        /// <param name="evaluatorCompany">Name of the company that is evaluating</param>
        /// <param name="evaluatedCompany">Name of the evaluated company</param>
        /// <param name="evaluationDocument">Document that contains the type of questionnaire (buyer/supplier)</param>
        /// <returns>unique identifer that is then used for saving the evaluation of a company</returns>
        private string GetEvaluationUniqueIdentifier(SimpleQuestionnaireServiceClient serviceClient, string evaluatorCompany, string evaluatedCompany, Fenlalio.CommonLibrary.Services.Contracts.Common.QuestionnaireEvaluationDocumentDataContract evaluationDocument)
        {
            // Asks for a completed evaluation instance that matches the evaluator, the evaluated
            // company, the questionnaire document and the current notice's request reference.
            var messageGetInstanceRequest = new GetCompanyEvaluationInstanceRequestMessage(base.CurrentUserContext);
            messageGetInstanceRequest.QueryParameters = new GetCompanyEvaluationInstanceQueryParametersDataContract();

            messageGetInstanceRequest.QueryParameters.EvaluatorCompany = evaluatorCompany;
            messageGetInstanceRequest.QueryParameters.EvaluatedCompany = evaluatedCompany;
            messageGetInstanceRequest.QueryParameters.EvaluationDocument = evaluationDocument;
            messageGetInstanceRequest.QueryParameters.State = CompanyEvaluationInstanceStateDataContract.Completed;
            messageGetInstanceRequest.QueryParameters.RequestReference = Model.CurrentNotice.Value.RequestReference.Value;
            var responseInstance = serviceClient.GetCompanyEvaluationInstance(messageGetInstanceRequest);

            // Only the first matching item is used. When nothing matches, the empty string is
            // returned, which OpensCompanyEvaluation treats as "no evaluation" and answers with a
            // warning.
            if (responseInstance != null && responseInstance.QueryResult != null && responseInstance.QueryResult.Items != null &&
            responseInstance.QueryResult.Items.Count > 0)
            {
                return responseInstance.QueryResult.Items[0].UniqueIdentifier;
            }
            else
            {
                return "";
            }

        }
        /// <summary>
        /// Opens the supplier evaluation
        /// </summary>
        /// <returns>ActionResult.</returns>
        protected override ActionResult OpenSupplierEvaluationInternal()
        {
            // The supplier identifier is paired with the ViewSupplier action of the evaluation
            // instance view.
            OpensCompanyEvaluation(OpenSupplierEvaluationUniqueIdentifier, "ViewSupplier");
            return new EmptyResult();
        }
        /// <summary>
        /// Opens the buyer evaluation
        /// </summary>
        /// <returns>ActionResult.</returns>
        protected override ActionResult OpenBuyerEvaluationInternal()
        {
            // The buyer identifier is paired with the ViewBuyer action, so both evaluation actions
            // share one rendering path.
            OpensCompanyEvaluation(OpenBuyerEvaluationUniqueIdentifier, "ViewBuyer");
            return new EmptyResult();
        }
        /// <summary>
        /// Opens the company evaluation.
        /// </summary>
        /// <param name="evalUniqueIdentifier">The eval unique identifier.</param>
        /// <param name="actionName">Name of the action.</param>
        private void OpensCompanyEvaluation(string evalUniqueIdentifier, string actionName)
        {
            //if no eval exists, show a message
            if (string.IsNullOrEmpty(evalUniqueIdentifier))
            {
                // The early return skips rendering entirely, so the user sees only the warning in
                // the message panel.
                ShowNoEvaluationWarningInternal();
                return;
            }

            // The button is created only to give trigger.Render an owner element tied to this
            // controller.
            var openModalAction = new MVCViewButton(null)
            {
                Controller = this
            };
            
            
           
            // Describes an 800 by 600 modal dialog with a scroll bar. It loads
            // CompanyEvaluationInstanceView in the SimpleQuestionnaire area and passes the
            // identifier as InstUniqueIdentifier.
            var trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger
            {
                AreaName = "SimpleQuestionnaire",
                ControllerName = "CompanyEvaluationInstanceView",
                ModalDialogId = "CompanyEvaluationModal",
                ActionName = actionName,
                DialogWidth = 800,
                DialogHeight = 600,
                IframeScrollBar = true,
                ShowTitle = true,
                ModalClose = true,
                Arguments = new MVCViewArgumentCollection(
                                new[] { new MVCViewArgument() { Name = "InstUniqueIdentifier", Value = new StringValueWrapper(evalUniqueIdentifier) } }
                            ),
            };

            using (var writer = CreateHtmlTextWriter())
            {
                // The trigger's output is wrapped in a script element so the browser runs it and
                // opens the dialog.
                writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");

                //Render using a MVCViewElementOpenPageInModalDialogBoxTrigger
                trigger.Render(openModalAction, writer, null);

                writer.Write("</script>");
            }
        }
        /// <summary>
        /// Show a msg no eval created.
        /// </summary>
        private void ShowNoEvaluationWarningInternal()
        {
            // The warning goes through the same message panel that the download action uses for
            // its messages.
            AddMessageToPanel(Severity.Warning, CommonLibrarySentences.CommonMessages.NoEvaluationsCreated.Value);
        }

        /// <summary>
        /// Checks whether the contract document can be retrieved. If so, it writes a redirect to
        /// the archive's file retrieval URL for that document id. If not, it shows the message and
        /// severity returned by the check.
        /// </summary>
        protected override ActionResult DownloadContractDocumentInternal()
        {
            var downloadMessageType = Severity.Information;
            var downloadMessage = "";
            // The out parameters replace the initial severity and text with the check's own
            // result, and the else branch uses them.
            if (DocHelper.DocumentAvailableWithMessage(DownloadContractDocumentDocId, null, out downloadMessageType, out downloadMessage))
            {
                using (var writer = this.CreateHtmlTextWriter())
                {
                    this.WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(DownloadContractDocumentDocId.Value));
                }
            }
            else
            {
                AddMessageToPanel(downloadMessageType, downloadMessage);
            }
            return new EmptyResult();
        }
    }
}
