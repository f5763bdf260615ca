/*
 * Looks up, creates and opens supplier evaluations for the award being edited, using the simple
 * questionnaire service, and builds a PDF print version of the page. GetCurrentSupplierEvaluation
 * finds an existing evaluation instance for the user's company, the award and a supplier.
 * GetCurrentActiveEvaluationQuest picks the active award questionnaire.
 * OpenSupplierEvaluationCreate creates a new instance and, on success, passes its identifier to
 * OpenSupplierEvaluationEdit, which writes a script that opens the evaluation in a modal dialog.
 * Failures are reported through AddMessageToPanel. Each service call opens its own client in a
 * using block, so the client is disposed before its response is examined.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
    using Fenlalio.CommonLibrary.DocumentsManager.Converters;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Settings;


    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {

        /// <summary>
        /// Returns the first evaluation instance matching three keys: the user's company as
        /// evaluator, the current award's unique identifier and the given supplier code. It returns
        /// null when the service finds none. The award identifier is read without null checks, so
        /// CurrentAward and its UniqueIdentifier must already be set.
        /// </summary>
        private GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract GetCurrentSupplierEvaluation(string awardedSupplierCode)
        {
            using (SimpleQuestionnaireServiceClient serviceClient = new SimpleQuestionnaireServiceClient())
            {
                var requestMessage = new GetCompanyEvaluationInstanceByDocumentUniqueIdentifierRequestMessage(CurrentUserContext);

                requestMessage.QueryParameters = new GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract()
                {
                    EvaluatorCompany = CurrentUserContext.GetCompanyCode(),
                    DocumentUniqueIdentifier = Model.CurrentAward.Value.UniqueIdentifier.Value,
                    EvaluatedCompany = awardedSupplierCode
                };

                var responseMessage = serviceClient.GetCompanyEvaluationInstanceByDocumentUniqueIdentifier(requestMessage);

                // A null result, a zero Count or an empty Items list all count as "no evaluation".
                // If several instances come back, only the first is used.
                if (responseMessage.QueryResult != null && responseMessage.QueryResult.Count > 0 && responseMessage.QueryResult.Items.Any())
                {
                    return responseMessage.QueryResult.Items[0];
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the active questionnaire for award documents owned by the user's company, choosing
        /// by scope. Returns null when nothing suitable is active.
        /// </summary>
        private GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetDataContract GetCurrentActiveEvaluationQuest()
        {
            using (SimpleQuestionnaireServiceClient serviceClient = new SimpleQuestionnaireServiceClient())
            {
                var requestMessage = new GetActiveEvaluationQuestionnaireByEvaluationDocumentRequestMessage(CurrentUserContext);

                requestMessage.QueryParameters = new GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersDataContract()
                {
                    EvaluationDocument = Fenlalio.CommonLibrary.Services.Contracts.Common.QuestionnaireEvaluationDocumentDataContract.Award,
                    OwnerCompanyCode = CurrentUserContext.GetCompanyCode()
                };

                var responseMessage = serviceClient.GetActiveEvaluationQuestionnaireByEvaluationDocument(requestMessage);

                if (responseMessage.QueryResult != null && responseMessage.QueryResult.Count > 0 && responseMessage.QueryResult.Items.Any())
                {
                    // Area scope takes priority over Local, whatever the list order. For example,
                    // items [Local, Area] return the Area item. Items having neither scope fall
                    // through to null.
                    if (responseMessage.QueryResult.Items.Exists(o => o.Scope == Fenlalio.CommonLibrary.Services.Contracts.Common.SimpleQuestionnaireScopeDataContract.Area))
                        return responseMessage.QueryResult.Items.First(o => o.Scope == Fenlalio.CommonLibrary.Services.Contracts.Common.SimpleQuestionnaireScopeDataContract.Area);
                    if (responseMessage.QueryResult.Items.Exists(o => o.Scope == Fenlalio.CommonLibrary.Services.Contracts.Common.SimpleQuestionnaireScopeDataContract.Local))
                        return responseMessage.QueryResult.Items.First(o => o.Scope == Fenlalio.CommonLibrary.Services.Contracts.Common.SimpleQuestionnaireScopeDataContract.Local);
                }
            }

            return null;
        }

        /// <summary>
        /// Creates an evaluation instance of the given questionnaire for the awarded supplier and
        /// then opens it for editing. Every failure path, including a missing award or request
        /// identifier, shows the same generic error unless the service supplies its own text.
        /// </summary>
        private void OpenSupplierEvaluationCreate(string evaluationQuestUniqueIdentifier, string awardedSupplierCode)
        {
            //call service to create
            if (Model.CurrentAward != null && Model.CurrentAward.HasValue && Model.CurrentAward.Value != null && Model.CurrentAward.Value.RequestUniqueIdentifier != null
                        && Model.CurrentAward.Value.RequestUniqueIdentifier.HasValue)
            {
                CreateCompanyEvaluationInstanceResponseMessage responseMessage = null;

                // The request reference, award unique identifier and market code are all required
                // by the create request below. If any is missing or empty, the method reports the
                // error and makes no service call.
                if (!(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value != null
                     && Model.CurrentRequest.Value.Reference.HasValue && !string.IsNullOrEmpty(Model.CurrentRequest.Value.Reference.Value))
                    || Model.CurrentAward.Value.UniqueIdentifier == null || !Model.CurrentAward.Value.UniqueIdentifier.HasValue
                    || !Model.MarketCode.HasValue || string.IsNullOrEmpty(Model.MarketCode.Value))
                {
                    AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ErrorCreatingCompanyEvaluationInstance.Value);
                    return;
                }

                using (var serviceClient = new SimpleQuestionnaireServiceClient())
                {
                    // DocumentUniqueIdentifier and DocumentReference are both filled from the
                    // award's unique identifier through an explicit string cast.
                    var requestMessage = new CreateCompanyEvaluationInstanceRequestMessage(CurrentUserContext)
                    {
                        EvaluatorCompanyCode = CurrentUserContext.GetCompanyCode(),
                        EvaluatedCompanyCode = awardedSupplierCode,
                        EvaluationDocument = Fenlalio.CommonLibrary.Services.Contracts.Common.QuestionnaireEvaluationDocumentDataContract.Award,
                        EvaluationQuestionnaireUniqueIdentifier = evaluationQuestUniqueIdentifier,
                        DocumentUniqueIdentifier = (string)Model.CurrentAward.Value.UniqueIdentifier,
                        DocumentReference = (string)Model.CurrentAward.Value.UniqueIdentifier,
                        RequestReference = Model.CurrentRequest.Value.Reference.Value,
                        Market = Model.MarketCode.Value
                    };

                    // The response is kept in the outer variable so it can be handled after the
                    // client has been disposed.
                    responseMessage = serviceClient.CreateCompanyEvaluationInstance(requestMessage);
                }

                //obtain response
                if (responseMessage != null)
                {
                    // On success, the new instance identifier is opened directly in edit mode.
                    if (responseMessage.Success)
                    {
                        OpenSupplierEvaluationEdit(true, responseMessage.CompanyEvaluationInstanceUniqueIdentifier);

                        //redirect to the evaluation edit site 
                    }
                    else
                    {
                        // The service's own error text is preferred; the generic sentence is used
                        // only when that text is null or empty.
                        if (string.IsNullOrEmpty(responseMessage.ErrorMessage))
                        {
                            AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ErrorCreatingCompanyEvaluationInstance.Value);
                        }
                        else
                        {
                            AddMessageToPanel(MessageType.Error, responseMessage.ErrorMessage);
                        }
                    }
                }
                else
                {
                    AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ErrorCreatingCompanyEvaluationInstance.Value);
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ErrorCreatingCompanyEvaluationInstance.Value);
            }
        }

        /// <summary>
        /// Writes a script that opens the evaluation instance in the questionnaire area's modal
        /// dialog. Passing editMode false selects the ViewSupplier action, and true selects
        /// EditSupplier. Nothing is written for a null or empty identifier.
        /// </summary>
        private void OpenSupplierEvaluationEdit(bool editMode, string evaluationUniqueIdentifier)
        {
            if (!string.IsNullOrEmpty(evaluationUniqueIdentifier))
            {
                // The trigger renders against a view element, so this bare button, tied to this
                // controller, serves as its host.
                MVCViewButton button = new MVCViewButton(null);
                button.Controller = this;

                // The instance identifier reaches the dialog page only through the
                // InstUniqueIdentifier argument, so that name must match what the target action
                // reads.
                MVCViewElementOpenPageInModalDialogBoxTrigger evaluationToWin = new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    AreaName = "SimpleQuestionnaire",
                    ControllerName = "CompanyEvaluationInstanceEdit",
                    ActionName = !editMode ? "ViewSupplier" : "EditSupplier",
                    ModalDialogId = "CompanyEvaluationInstanceEditModal",
                    IframeScrollBar = true,
                    ModalClose = true,
                    ShowTitle = true,
                    Arguments = new MVCViewArgumentCollection(
                                new MVCViewArgument
                                {
                                    Name = "InstUniqueIdentifier",
                                    Value = new StringValueWrapper(evaluationUniqueIdentifier)
                                }
                            )
                };

                // Wrapping the trigger's rendered output in a script element makes it run when the
                // response reaches the browser.
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                    evaluationToWin.Render(button, writer, null);
                    writer.Write("</script>");
                }
            }
        }

        #region print

        /// <summary>
        /// Adds each element of PrintElements to the converter body in enumeration order, then
        /// converts the whole body to PDF bytes using this controller's translation resource path.
        /// The result is captured inside the using block so it is available after the converter is
        /// disposed.
        /// </summary>
        protected override byte[] PrintVersion()
        {
            byte[] resultArray = null;
            using (Html2PdfConverter converter = new Html2PdfConverter(Request, ControllerContext, ViewData, false))
            {

                foreach (MVCViewElement element in PrintElements)
                {
                    converter.AddToBody(element);
                }

                resultArray = converter.getPDFByteArrayWithTranslations(GetTranslationResourcePath());
            }

            return resultArray;
        }

        #endregion
    }
}
