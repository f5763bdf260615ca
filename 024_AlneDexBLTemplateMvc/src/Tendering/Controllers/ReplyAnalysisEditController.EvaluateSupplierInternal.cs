/*
 * Handles the supplier-evaluation actions of the reply analysis edit screen. Each action first
 * finds an evaluation identifier, either from the model or from a service call. It then writes an
 * inline script that opens a modal dialog on another controller, and usually re-renders the
 * supplier evaluation field set. CurrentSupplierEvaluationUniqueIdentifier on the model is the
 * shared state: EvaluateSupplierInternal and OpenSupplierEvaluationCreate set it, and
 * SupplierEvaluationDetailInternal reads it to open the existing instance. The three action
 * overrides return EmptyResult, so all of their output goes through writers obtained from
 * CreateHtmlTextWriter.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Presenter;
    using Fenlalio.CommonLibrary.MvcLib.Definitions;
    using Fenlalio.CommonLibrary.MvcLib.Mappings;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Commands;
    using Fenlalio.CommonLibrary.Diagnostics.Logging;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.BusinessItems;
    using AlneDex.Services.Marketplace.Contracts.Marketplace;
    using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using MVCShortCutLibrary = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.DataSheetManager;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;

    /// <summary>
    /// Controller ReplyAnalysisEditController.
    /// </summary>
    public partial class ReplyAnalysisEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReplyAnalysisEditControllerGenerated
    {
        /// <summary>
        /// Gets a supplier evaluation for the current reply and opens it in the Tendering
        /// SupplierEvaluationEdit modal. An identifier already on the model is reused; otherwise
        /// CreateUpdateSupplierEvaluation is called with the document, supplier and request, and
        /// the identifier it returns is used.
        /// </summary>
        protected override System.Web.Mvc.ActionResult EvaluateSupplierInternal()
        {
            string supplierEvaluationUniqueIdentifier = null;

            // When an identifier is already stored, the service call is skipped, so a second
            // request reuses the same evaluation instead of asking for another one.
            if (!string.IsNullOrEmpty(Model.CurrentSupplierEvaluationUniqueIdentifier))
            {
                supplierEvaluationUniqueIdentifier = Model.CurrentSupplierEvaluationUniqueIdentifier;
            }
            else
            {
                // The client is disposed by the using block as soon as the single call returns.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient servClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    AlneDex.BLTemplate.Services.Contracts.Tendering.CreateUpdateSupplierEvaluationRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.CreateUpdateSupplierEvaluationRequestMessage(this.CurrentUserContext);
                    request.DocumentUniqueIdentifier = EvaluateSupplierDocUniqueIdentifier;
                    request.SupplierCompanyCode = EvaluateSupplierSupplierCode;
                    // The location value tells the service that the evaluation is being started
                    // from reply analysis.
                    request.Location = AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract.ReplyAnalysis;
                    // Precondition: the model holds a current reply whose request identifier has a
                    // value, because both are read through Value without any check here.
                    request.RequestUniqueIdentifier = Model.CurrentReply.Value.RequestUniqueIdentifier.Value;

                    AlneDex.BLTemplate.Services.Contracts.Tendering.CreateUpdateSupplierEvaluationResponseMessage response = servClient.CreateUpdateSupplierEvaluation(request);
                    // A null or empty identifier here sends the method to the error branch below,
                    // and nothing is rendered.
                    supplierEvaluationUniqueIdentifier = response.SupplierEvaluationUniqueIdentifier;
                }
            }

            if (!string.IsNullOrEmpty(supplierEvaluationUniqueIdentifier))
            {
                // The button has no content of its own; it only serves as the owner element passed
                // to the trigger's Render call.
                MVCViewButton cmdOpenModalServicesChart = new MVCViewButton(null) { Controller = this };
                string openFile = "UpdatePopupView";
                // A closed procedure request opens the read-only "View" action. Any other state,
                // or no state at all, opens "UpdatePopupView".
                if (Model.ProcedureRequestState.HasValue && Model.ProcedureRequestState.Value == ProcedureRequestStateDataContract.Closed)
                    openFile = "View";

                // The dialog receives the evaluation as its DocUniqueIdentifier argument.
                var openModalTriggerServicesChart = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "SupplierEvaluationEdit",
                    ActionName = openFile,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,
                    ModalDialogId = "SupplierEvaluationEditModal",
                    Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "DocUniqueIdentifier", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(supplierEvaluationUniqueIdentifier) })
                };

                // The trigger output is wrapped in a script element so that the response carries
                // it as JavaScript that opens the dialog.
                using (var wrTrigger = CreateHtmlTextWriter())
                {
                    wrTrigger.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                    openModalTriggerServicesChart.Render(cmdOpenModalServicesChart, wrTrigger);
                    wrTrigger.Write("</script>");
                }

                // Storing the identifier on the model lets later requests and
                // SupplierEvaluationDetailInternal find this evaluation without another service
                // call.
                Model.CurrentSupplierEvaluationUniqueIdentifier.Value = supplierEvaluationUniqueIdentifier;
                // The field set is initialized before it is rendered so that it reflects the
                // identifier just stored.
                this.InitializeSupplierEvaluationP2GenElement();
                using (var wr = CreateHtmlTextWriter()) { this._fdsSupplierEvaluationP2Gen.Render(wr); }
            }
            else
            {
                // Reached only when no identifier could be obtained; the validation text is shown
                // in the message panel instead of a dialog.
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, MVCShortCutLibrary.ReplyAnalysisEditEvaluateSupplierQuestValidation.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Creates a questionnaire-based company evaluation from the evaluation questionnaire
        /// selected on the model, then re-renders the supplier evaluation field set.
        /// </summary>
        protected override System.Web.Mvc.ActionResult SupplierEvaluationInternal()
        {
            using (SimpleQuestionnaireServiceClient servClient = new SimpleQuestionnaireServiceClient())
            {
                // Without a selected questionnaire nothing is created and only the validation
                // message is added.
                if (!string.IsNullOrEmpty(Model.CurrentEvaluationQuestUniqueIdentifier.Value))
                {
                    this.OpenSupplierEvaluationCreate(Model.CurrentEvaluationQuestUniqueIdentifier.Value);
                }
                else
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, MVCShortCutLibrary.ReplyAnalysisEditEvaluateSupplierQuestValidation.Value);
                }
            }

            // The field set is re-rendered in both branches, so messages and any new identifier
            // show up together.
            this.InitializeSupplierEvaluationP2GenElement();
            using (var wr = CreateHtmlTextWriter()) { this._fdsSupplierEvaluationP2Gen.Render(wr); }
                
            return new EmptyResult();
        }

        /// <summary>
        /// Opens the existing company evaluation instance. The instance's state decides the mode:
        /// Waiting opens the view-only dialog, and any other state opens the edit dialog and
        /// re-renders the field set.
        /// </summary>
        protected override System.Web.Mvc.ActionResult SupplierEvaluationDetailInternal()
        {
            // If no evaluation is loaded and GetSupplierEvaluation returns null, the enum default
            // stays in place and drives the branch below.
            CompanyEvaluationInstanceStateDataContract compInstState = default(CompanyEvaluationInstanceStateDataContract);
            if (!Model.CurrentSupplierEvaluation.HasValue || Model.CurrentSupplierEvaluation.Value == null)
            {
                GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract dto = GetSupplierEvaluation();
                
                if (dto != null)
                {
                    // A missing state on the result also falls back to the enum default.
                    compInstState = dto.State.GetValueOrDefault();
                }
            }
            else
            {
                // This chain reads three levels of Value, so a loaded evaluation must carry a
                // state.
                compInstState = Model.CurrentSupplierEvaluation.Value.State.Value.Value;
            }

            if (compInstState == CompanyEvaluationInstanceStateDataContract.Waiting)
            {
                this.OpenSupplierEvaluationEdit(false, Model.CurrentSupplierEvaluationUniqueIdentifier);
            }
            else
            {
                this.OpenSupplierEvaluationEdit(true, Model.CurrentSupplierEvaluationUniqueIdentifier);
                this.InitializeSupplierEvaluationP2GenElement();
                using (var wr = CreateHtmlTextWriter()) { this._fdsSupplierEvaluationP2Gen.Render(wr); }
            }
            
            return new EmptyResult();
        }

        #region Functions
        /// <summary>
        /// Writes a script that opens the SimpleQuestionnaire CompanyEvaluationInstanceEdit modal
        /// for the given instance. A null or empty identifier writes nothing and adds no message.
        /// </summary>
        private void OpenSupplierEvaluationEdit(bool editMode, string evaluationUniqueIdentifier)
        {
            if (!string.IsNullOrEmpty(evaluationUniqueIdentifier))
            {
                MVCViewButton cmdOpenModalServicesChart = new MVCViewButton(null) { Controller = this };
                // editMode true selects "EditSupplier" and false selects "ViewSupplier"; the
                // instance is passed as InstUniqueIdentifier.
                var openModalTriggerServicesChart = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    AreaName = "SimpleQuestionnaire",
                    ControllerName = "CompanyEvaluationInstanceEdit",
                    ActionName = editMode ? "EditSupplier" : "ViewSupplier",
                    ModalDialogId = "CompanyEvaluationInstanceEditModal",
                    IframeScrollBar = true,
                    ModalClose = true,
                    ShowTitle = true,
                    Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "InstUniqueIdentifier", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(evaluationUniqueIdentifier) })
                };

                using (var wrTrigger = CreateHtmlTextWriter())
                {
                    wrTrigger.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                    openModalTriggerServicesChart.Render(cmdOpenModalServicesChart, wrTrigger);
                    wrTrigger.Write("</script>");
                }
            }
        }

        /// <summary>
        /// Checks the reply and procedure data, asks the questionnaire service to create a company
        /// evaluation instance, and on success stores its identifier and opens it for editing.
        /// Every failure path adds the same generic error, unless the service supplies a message of
        /// its own.
        /// </summary>
        private void OpenSupplierEvaluationCreate(string evaluationQuestUniqueIdentifier)
        {
            // The conditions are ordered so that each null test runs before HasValue or Value is
            // read on the same object.
            if (this.Model.CurrentReply != null
                && this.Model.CurrentReply.HasValue
                && this.Model.CurrentReply.Value != null
                && this.Model.CurrentReply.Value.RequestUniqueIdentifier != null
                && this.Model.CurrentReply.Value.RequestUniqueIdentifier.HasValue)
            {
                // All of these values are copied into the request below, so if any one is missing
                // the service is not called.
                if (string.IsNullOrEmpty(Model.ProcedureRequestReference.Value)
                    || this.Model.CurrentReply.Value.UniqueIdentifier == null
                    || !this.Model.CurrentReply.Value.UniqueIdentifier.HasValue
                    || this.Model.CurrentReply.Value.Reference == null
                    || !this.Model.CurrentReply.Value.Reference.HasValue
                    || this.Model.CurrentReply.Value.CompanyCode == null
                    || !Model.MarketCode.HasValue
                    || string.IsNullOrEmpty(Model.MarketCode.Value))
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ErrorCreatingCompanyEvaluationInstance.Value);
                    return;
                }

                using(SimpleQuestionnaireServiceClient servClient = new SimpleQuestionnaireServiceClient())
                {
                    var request = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CreateCompanyEvaluationInstanceRequestMessage(this.CurrentUserContext);

                    // The evaluator is the current user's company and the evaluated company is the
                    // supplier on the model.
                    request.EvaluatorCompanyCode = CurrentUserContext.GetCompanyCode();
                    request.EvaluatedCompanyCode = Model.SupplierCompanyCode;
                    request.EvaluationDocument = Fenlalio.CommonLibrary.Services.Contracts.Common.QuestionnaireEvaluationDocumentDataContract.Other;
                    request.EvaluationQuestionnaireUniqueIdentifier = evaluationQuestUniqueIdentifier;
                    request.DocumentUniqueIdentifier = this.Model.CurrentReply.Value.UniqueIdentifier;
                    request.DocumentReference = this.Model.CurrentReply.Value.Reference;
                    request.RequestReference = this.Model.ProcedureRequestReference.Value;
                    request.Market = this.Model.MarketCode.Value;

                    var response = servClient.CreateCompanyEvaluationInstance(request);

                    if(response != null)
                    {
                        // On success, the new identifier is stored before the dialog opens, so
                        // SupplierEvaluationDetailInternal can later find the same instance.
                        if (response.Success)
                        {
                            this.Model.CurrentSupplierEvaluationUniqueIdentifier.Value = response.CompanyEvaluationInstanceUniqueIdentifier;
                            OpenSupplierEvaluationEdit(true, response.CompanyEvaluationInstanceUniqueIdentifier);
                        }
                        else
                        {
                            // The service's own error text is preferred; the generic message is
                            // used only when that text is null or empty.
                            if (string.IsNullOrEmpty(response.ErrorMessage))
                            {
                                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ErrorCreatingCompanyEvaluationInstance.Value);
                            }
                            else
                            {
                                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, response.ErrorMessage);
                            }
                        }
                    }
                    else
                    {
                        // A null response is treated like a failure that came with no message.
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ErrorCreatingCompanyEvaluationInstance.Value);
                    }
                }
            }
            else
            {
                // Reached when the model has no current reply with a request identifier.
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ErrorCreatingCompanyEvaluationInstance.Value);
            }
        }
        #endregion
    }
}
