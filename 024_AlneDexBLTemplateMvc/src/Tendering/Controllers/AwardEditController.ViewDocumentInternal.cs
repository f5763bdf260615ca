/*
 * Handles three award-editing actions: generating the preliminary report, accepting signed final
 * documents, and accepting uploaded preliminary report documents. ViewDocumentInternal checks
 * assessment completion and an opening-phase rule, asks the tendering service for a PDF of the
 * report, wraps the returned document in a one-child node, passes it to UpdatePreliminaryReport
 * and then calls RedirectToAwardPage. OnDocumentsSignedInternal swaps the signed document into the
 * final documents list by id and re-renders the grid and hidden div.
 * OnPreliminarReportUploadedInternal takes documents from either popup model type and either
 * redirects or refreshes in place, depending on whether the final list was empty before the
 * upload. Every path in all three returns an EmptyResult, so results reach the user through panel
 * messages, rendering, refreshes or the redirect.
 */
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Office;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.HelperClasses;
using Fenlalio.CommonLibrary.MvcBase.Models.Base;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.HelperClasses;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel;
using System.Web.Mvc;
using System.Web.UI;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : Generated.AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Checks run in a fixed order: assessment finished, then the awarded-opening rule, then
        /// ValidatePreliminaryReportCreation. Any of them can stop the request before the service
        /// is called.
        /// </summary>
        protected override ActionResult ViewDocumentInternal(FormCollection frmData)
        {
            if (IsAssessementFinished(false) == false)
            {
                return new EmptyResult();
            }

            if (Model.AssessmentState.HasValue)
            {
                var assessementState = Model.AssessmentState.Value;
                // The rule applies only when the opening is finished and awarded and the
                // automatic-open flag carries a value; other states go straight to report
                // validation.
                if (assessementState == OpeningPhaseAssessmentStateDataContract.OpeningFinishedAndAwarded && Model.IsAutomaticallyOpen != null && Model.IsAutomaticallyOpen.HasValue)
                {
                    var isAutomaticallyOpen = Model.IsAutomaticallyOpen.Value;
                    // Stops a manually opened award that is not single-phase when
                    // MandatoryFinishAssessment is absent or holds true. Example: not auto-opened,
                    // SinglePhaseRequest unset, and MandatoryFinishAssessment holding false gives
                    // a false condition, so generation continues; if it holds true or is absent,
                    // the error is shown. A single-phase request counts only when both the outer
                    // and the inner value are present and true.
                    if (isAutomaticallyOpen == false
                        && !(Model.SinglePhaseRequest.HasValue && Model.SinglePhaseRequest.Value.HasValue && Model.SinglePhaseRequest.Value.Value)
                        && (
                            !Model.MandatoryFinishAssessment.HasValue
                            || (Model.MandatoryFinishAssessment.HasValue && Model.MandatoryFinishAssessment.Value.HasValue && Model.MandatoryFinishAssessment.Value.Value)
                           )
                        )
                    {
                        AddMessageToPanel(MessageType.Error, TenderingMessages.FinishAssessmentAwardValidation.Value);
                        return new EmptyResult();
                    }
                }
            }
            
            if (ValidatePreliminaryReportCreation())
            {
                // Receives response.Sucess below; the branch that follows treats true as a printed
                // report to apply.
                var someUploadHasFailed = false;

                // A selected template with a positive id is required. A null id compares as not
                // greater than zero, so it falls to the selection error.
                if (Model.PreliminaryReportTemplate.Value != null && Model.PreliminaryReportTemplate.Value.Id.Value > 0)
                {
                    using (var tenderingService = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        var request = new AwardPrintReportRequestMessage(CurrentUserContext)
                        {
                            Award = TenderingModelsAdapter.Transform(Model.CurrentAward.Value),
                            PrintTemplateIdentifier = Model.PreliminaryReportTemplate.Value.Id.Value.Value,
                            ObjectionsDueDate = Model.CurrentAward.Value.PreliminarReportObjectionsDueDate.Value,
                            PrintToPDF = true,
                            ReportType = PDocTargetDataContract.Opening,
                            SkipPersist = true
                        };

                        var response = tenderingService.AwardPrintReport(request);

                        someUploadHasFailed = response.Sucess;

                        if (someUploadHasFailed)
                        {
                            // The printed award is merged into the model only when the service
                            // returns one; otherwise the current award stays unchanged.
                            if (response.PrintedAward != null)
                            {
                                Model.CurrentAward.Value = TenderingModelsAdapter.Transform(Model.CurrentAward.Value, response.PrintedAward);
                            }

                            // The returned document is converted starting from a null model and
                            // becomes the only child of a new root node. This is the node shape
                            // the upload path also passes to UpdatePreliminaryReport, with true
                            // here and false there.
                            var generatedDocumentNode = new DocumentModelValueNode(DocumentsModelsAdapter.Transform((DocumentModel)null, response.Document));
                            var generatedDocumentFlatNode = new NodeBase<DocumentModelValueNode>();
                            generatedDocumentFlatNode.AddChildNode(generatedDocumentNode);

                            UpdatePreliminaryReport(true, generatedDocumentFlatNode);
                            RedirectToAwardPage();
                        }
                        else if (!string.IsNullOrEmpty(response.ErrorMessage))
                        {
                            AddMessageToPanel(MessageType.Error, response.ErrorMessage);
                            return new EmptyResult();
                        }
                    }
                }
                else
                {
                    AddMessageToPanel(MessageType.Error, TenderingMessages.AwardEditViewDocumentSelectionValidation.Value);
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult OnDocumentsSignedInternal()
        {
            // The popup model stored under OnDocumentsSignedPopupModelKey supplies the signed
            // document.
            var popUpModel = GetModelInstance<DocumentUploaderModel>(OnDocumentsSignedPopupModelKey);

            var docNode = UpdateDocumentModel(popUpModel);
            // Matches the new document by id; FirstOrDefault yields null when no final document
            // matches.
            var duplicateNode = Model.PreliminaryReportFinalDocuments.Value.FirstOrDefault(o => o.Value.Id.Value == docNode.Value.Id.Value);

            // Removing the same-id entry before adding keeps a re-signed document from appearing
            // twice. For example, signing document 42 again replaces its old node instead of
            // adding a second one.
            if (duplicateNode != null && duplicateNode.HasValue)
            {
                Model.PreliminaryReportFinalDocuments.Value.RemoveChildNode(duplicateNode);
            }
            Model.PreliminaryReportFinalDocuments.Value.AddChildNode(docNode);

            Messages.Add(new MVCViewMessage() { MessageType = MessageType.Success, Text = TenderingMessages.AwardEditOnDocumentsSignedSuccess.Value });

            // The elements are rebuilt after the list changes so the rendering below shows the new
            // contents. The grid and then the hidden div are written to the writer, which is
            // disposed afterwards.
            InitializePreliminarReportDocumentElement();
            InitializePRHiddenElement();

            using (var htmlWriter = CreateHtmlTextWriter())
            {
                _grdPreliminarReportDocument.Render(htmlWriter);
                _divPRHidden.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        protected override ActionResult OnPreliminarReportUploadedInternal()
        {
            if (ValidatePreliminaryReportCreation())
            {
                // Captured before UpdatePreliminaryReport, so it records whether the final
                // documents were missing or empty before this upload.
                var refreshPcgReportFlag = !Model.PreliminaryReportFinalDocuments.HasValue || (Model.PreliminaryReportFinalDocuments.HasValue && !Model.PreliminaryReportFinalDocuments.Value.Any());

                var popupModel = GetModelInstance(OnPreliminarReportUploadedPopupModelKey);

                NodeBase<DocumentModelValueNode> flatDocuments = null;

                // Anything other than a DocumentAlternateUploadModel is cast to
                // DocumentUploaderModel; any other popup type would throw an InvalidCastException
                // at that cast.
                if (popupModel is Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentAlternateUploadModel)
                {
                    flatDocuments = ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentAlternateUploadModel)popupModel).Documents.Value;
                }
                else
                {
                    flatDocuments = ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel)popupModel).DocumentList.Value;
                }

                UpdatePreliminaryReport(false, flatDocuments);

                // The first upload onto an empty list redirects to the award page for a full
                // reload; later uploads refresh only the grid and the announcement message.
                if (refreshPcgReportFlag)
                {
                    RedirectToAwardPage();
                }
                else
                {
                    RefreshPreliminaryReportDocumentsGrid();
                    RefreshPreliminaryReportAnnouncementMessage();
                }
            }

            return new EmptyResult();
        }
    }
}
