/*
 * Handles the evaluate-supplier action of a comparative analysis through one of two flows, chosen
 * by a session flag. In the questionnaire flow, it looks up a company evaluation instance for this
 * analysis and supplier. If one exists, it is opened editable or read-only depending on its state.
 * If none exists, it picks the owner's active marketplace evaluation questionnaire, preferring
 * Custom scope over Common, and calls OpenSupplierEvaluationCreate with it. In the other flow, the
 * tendering service creates or updates a supplier evaluation, and the returned identifier is
 * written out as a script that opens the SupplierEvaluationEdit popup in a modal dialog. Every
 * path returns an EmptyResult, so visible output comes only from the writer or the message panel.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Buttons;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ComparativeAnalysisEditController : Generated.ComparativeAnalysisEditControllerGenerated
    {
        /// <summary>
        /// The session flag decides the flow. When it is set, the supplier code comes from
        /// EvaluateSupplierSupplierCode. Otherwise it is read from the comparison map model.
        /// </summary>
        protected override ActionResult EvaluateSupplierInternal()
        {
            if (CurrentUserContext.SessionResourceProvider.SupplierEvaluationIsActive)
            {
                return SupplierEvaluation(EvaluateSupplierSupplierCode);
            }

            // This stays null unless the service returns an identifier, and a null or empty value
            // leads to the validation message instead of the dialog.
            string supplierEvaluationUniqueIdentifier = null;

            // The comparison map model is fetched by the key held on Model and supplies the
            // supplier code used in the service request.
            var model = GetModelInstance<BusinessItemLineMapModel>(Model.ComparisonMapModelKey.Value);

            using (var tenderEngine = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // The request ties the evaluation to the current analysis document and its request
                // identifier, and marks the evaluation's location as Marketplace.
                var request = new CreateUpdateSupplierEvaluationRequestMessage(CurrentUserContext)
                {
                    DocumentUniqueIdentifier = Model.CurrentAnalysis.Value.UniqueIdentifier.Value,
                    SupplierCompanyCode = model.EvaluationSupplierSupplierCode.Value,
                    Location = SupplierEvaluationLocationDataContract.Marketplace,
                    RequestUniqueIdentifier = Model.CurrentAnalysis.Value.RequestUniqueIdentifier.Value
                };
                // Process information from the current document is added to the request here, so
                // this must run before CreateUpdateSupplierEvaluation sends it.
                ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request, ProcedureOriginSideDataContract.Client, CurrentDocument, null);
                var response = tenderEngine.CreateUpdateSupplierEvaluation(request);
                supplierEvaluationUniqueIdentifier = response.SupplierEvaluationUniqueIdentifier;
            }

            // An empty identifier is treated the same as a missing one.
            if (!string.IsNullOrEmpty(supplierEvaluationUniqueIdentifier))
            {
                // The button is only the element passed to the trigger's Render call below.
                MVCViewElement btn = new MVCViewButton { Controller = this };
                // The trigger targets UpdatePopupView of SupplierEvaluationEdit in the Tendering
                // area, in an 800 by 450 modal with scrollbars and a title. It passes the new
                // evaluation identifier as the DocUniqueIdentifier argument.
                MVCViewElementOpenPageInModalDialogBoxTrigger openEditDialog = new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "SupplierEvaluationEdit",
                    ModalDialogId = "SupplierEvaluationEditModal",
                    ActionName = "UpdatePopupView",
                    DialogWidth = 800,
                    DialogHeight = 450,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "DocUniqueIdentifier", Value = supplierEvaluationUniqueIdentifier.ToMVCViewArgumentStringValue() })
                };

                using (var writer = CreateHtmlTextWriter())
                {
                    // The rendered trigger is wrapped in a script element so it reaches the
                    // response as JavaScript rather than markup.
                    writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                    openEditDialog.Render(btn, writer);
                    writer.Write("</script>");
                }
            }
            else
            {
                // This message is shown when the tendering service gave back no evaluation
                // identifier.
                AddMessageToPanel(MessageType.Validation, BusinessLineSentences.TenderingMessages.ComparativeAnalysisEditEvaluateSupplierQuestValidation.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// The questionnaire flow has three outcomes: open an existing evaluation, create one from
        /// the active questionnaire, or show a validation message when no questionnaire is active.
        /// </summary>
        private ActionResult SupplierEvaluation(string supplierCode)
        {
            // check for current Supplier Evaluation
            var eqResult = GetCurrentSupplierEvaluation(supplierCode);
            // When an instance exists, only the Editable state opens it with editing enabled, and
            // every other state opens it read-only.
            if (eqResult == null)
            {
                // check for current active evalution questionnaire
                var lastEvaluationQuestionnaire = GetCurrentActiveEvaluationQuest();
                // Creation is only possible when an active Custom- or Common-scope questionnaire
                // was found.
                if (lastEvaluationQuestionnaire != null)
                {
                    // create supplier evaluation
                    OpenSupplierEvaluationCreate(lastEvaluationQuestionnaire.UniqueIdentifier, supplierCode);
                                        
                }
                else
                {
                    // display not possible
                    AddMessageToPanel(MessageType.Validation, BusinessLineSentences.TenderingMessages.ReplyAnalysisEditEvaluateSupplierQuestValidation.Value);
                }
            }
            else
            {
                // open supplier evaluation for current Supplier Evaluation
                if (eqResult.State == CompanyEvaluationInstanceStateDataContract.Editable)
                {
                    // open questionnaire in edit mode
                    OpenSupplierEvaluationEdit(true, eqResult.UniqueIdentifier);
                }
                else
                {
                    // open questionnaire in view mode
                    OpenSupplierEvaluationEdit(false, eqResult.UniqueIdentifier);
                }
            }

            return new EmptyResult();
        }


        // get current active supplier evaluation
        private GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract GetCurrentSupplierEvaluation(string supplierCode)
        {
            using (var simpleQuestEngine = new SimpleQuestionnaireServiceClient())
            {
                // The query matches on three values: the current user's company as evaluator, the
                // current analysis document, and the supplier as the evaluated company.
                var request = new GetCompanyEvaluationInstanceByDocumentUniqueIdentifierRequestMessage(CurrentUserContext)
                {
                    QueryParameters = new GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract
                    {
                        EvaluatorCompany = CurrentUserContext.GetCompanyCode(),
                        DocumentUniqueIdentifier = Model.CurrentAnalysis.Value.UniqueIdentifier.Value,
                        EvaluatedCompany = supplierCode
                    }
                };
                var response = simpleQuestEngine.GetCompanyEvaluationInstanceByDocumentUniqueIdentifier(request);
                // A result counts only if it is non-null, has a positive Count and contains at
                // least one item. Only the first item is returned, so further matches are ignored.
                if (response.QueryResult != null && response.QueryResult.Count > 0 && response.QueryResult.Items.Any())
                {
                    return response.QueryResult.Items[0];
                }
            }

            // This is also reached when the query result is empty or null, which the caller treats
            // as no existing evaluation.
            return null;
        }


        // get active evaluation questionnaire, custom scope first
        private GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetDataContract GetCurrentActiveEvaluationQuest()
        {
            using (var simpleQuestEngine = new SimpleQuestionnaireServiceClient())
            {
                // Questionnaires are looked up for the Marketplace evaluation document and owned
                // by the current user's company.
                var request = new GetActiveEvaluationQuestionnaireByEvaluationDocumentRequestMessage(CurrentUserContext)
                {
                    QueryParameters = new GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersDataContract
                    {
                        EvaluationDocument = Fenlalio.CommonLibrary.Services.Contracts.Common.QuestionnaireEvaluationDocumentDataContract.Marketplace,
                        OwnerCompanyCode = CurrentUserContext.GetCompanyCode()
                    }
                };
                var response = simpleQuestEngine.GetActiveEvaluationQuestionnaireByEvaluationDocument(request);

                if (response.QueryResult != null && response.QueryResult.Count > 0 && response.QueryResult.Items.Any())
                {
                    // Custom scope wins over Common. For example, with items [Common A, Custom B,
                    // Custom C], B is returned, the first Custom one in list order.
                    if (response.QueryResult.Items.Exists(o => o.Scope == Fenlalio.CommonLibrary.Services.Contracts.Common.SimpleQuestionnaireScopeDataContract.Custom))
                    {
                        return response.QueryResult.Items.First(o => o.Scope == Fenlalio.CommonLibrary.Services.Contracts.Common.SimpleQuestionnaireScopeDataContract.Custom);
                    }
                    // Common scope is used only when no Custom-scope questionnaire is active.
                    if (response.QueryResult.Items.Exists(o => o.Scope == Fenlalio.CommonLibrary.Services.Contracts.Common.SimpleQuestionnaireScopeDataContract.Common))
                    {
                        return response.QueryResult.Items.First(o => o.Scope == Fenlalio.CommonLibrary.Services.Contracts.Common.SimpleQuestionnaireScopeDataContract.Common);
                    }

                    // Items whose scope is neither Custom nor Common give null, just like an empty
                    // result does below.
                    return null;
                }
            }

            return null;
        }
    }
}
