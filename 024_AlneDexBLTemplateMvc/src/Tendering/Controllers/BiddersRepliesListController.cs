/*
 * Drives a modal for publishing a tender's bidders list or replies list, choosing which detail to
 * show from the current perspective. Each publish action calls the tendering service, copies the
 * returned publish date, publishing user and PUBLISHED state into the detail model on success,
 * then rebuilds and renders the state, date and user rows plus the publish button. Publishing
 * replies first regenerates each reply's questionnaire document when the current step allows
 * reprint. Regeneration goes through RecreateQuestionnaireDocument, CreateNewQuestionnairePdf and
 * FillSheetModel. A fresh data sheet controller is filled from the service's reply analysis data
 * and asked to print and store the PDF parts. The parts are keyed by analysis identifier and file
 * name.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Adds behaviour on top of the generated controller by overriding its fill,
    /// element-initialization and publish hooks; the fields and row elements used here come from
    /// that base.
    /// </summary>
    public class BiddersRepliesListController : BiddersRepliesListControllerGenerated
    {
        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();
            // The last child node of AllLists becomes the current list; LINQ Last throws
            // InvalidOperationException when there are no child nodes, so at least one list must
            // be loaded before this runs.
            Model.CurrentList.Value = Model.AllLists.Value.ChildNodes.Last().Value;
            // The perspective decides which detail of the same current list the view binds to;
            // both publish actions later write into CurrentListDetail, so it must point at the
            // detail matching the list being published.
            switch (Model.CurrentPerspective)
            {
                case BiddersRepliesListPerspectiveEnum.BiddersList:
                    Model.CurrentListDetail.Value = Model.CurrentList.Value.BiddersListDetail.Value;
                    break;
                case BiddersRepliesListPerspectiveEnum.RepliesList:
                    Model.CurrentListDetail.Value = Model.CurrentList.Value.RepliesListDetail.Value;
                    // Only the replies perspective warns about personal data, since that list
                    // exposes reply documents.
                    Messages.Add(new MVCViewMessage
                    {
                        Text = BusinessLineSentences.TenderingMessages.ReviewTreatmentOfPersonalDataInDocumentsWarning.Value,
                        MessageType = MessageType.Warning
                    });
                    break;
                // Any other perspective leaves CurrentListDetail as the base fill set it.
                default:
                    break;
            }
        }

        public override void InitializePublishBiddersListElement()
        {
            base.InitializePublishBiddersListElement();

            // A disclaimer that is absent, null or empty keeps the confirmation text built by the
            // base; otherwise the disclaimer replaces it.
            if (Model.Disclaimer.HasValue && !string.IsNullOrEmpty(Model.Disclaimer.Value))
            {
                // Only the first click trigger is changed, so this relies on the base having added
                // at least one trigger to the button.
                this._btnPublishBiddersList.OnClick[0].ConfirmationMessage = new StringValueWrapper(Model.Disclaimer.Value);
            }
        }
        /// <summary>
        /// Same disclaimer rule as the bidders-list button, applied to the replies-list button.
        /// </summary>
        public override void InitializePublishRepliesListElement()
        {
            base.InitializePublishRepliesListElement();

            if (Model.Disclaimer.HasValue && !string.IsNullOrEmpty(Model.Disclaimer.Value))
            {
                this._btnPublishRepliesList.OnClick[0].ConfirmationMessage = new StringValueWrapper(Model.Disclaimer.Value);
            }
        }

        protected override ActionResult PublishBiddersListInternal()
        {
            bool reloadOpener = false;
            // A missing value and an explicit false both block publishing and lead to the
            // validation warning instead of a service call.
            bool allFormsConfirmed = this.Model.AllMainFormsConfirmed.HasValue && this.Model.AllMainFormsConfirmed.Value.Value;
            if (allFormsConfirmed)
            {
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    PublishBiddersListRequestMessage request = new PublishBiddersListRequestMessage(this.CurrentUserContext);
                    // The whole current list is sent, converted to its service contract, whereas
                    // the replies publish sends only the list id.
                    request.BiddersList = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentList.Value);
                    request.RequestUniqueIdentifier = this.Model.RequestUniqueIdentifier.Value;
                    request.Info = new Fenlalio.CommonLibrary.SOA.RequestMessageInfo
                    {
                        HorizontalLanguageCode = this.CurrentUserContext.GetHorizontalLanguageCode(),
                        LanguageCode = this.CurrentUserContext.GetLanguageCode(),
                        ApplicationName = CommonSettings.ApplicationName,
                        CompanyCode = this.CurrentUserContext.CurrentCompanyCode,
                        UserCode = this.CurrentUserContext.UserCode
                    };
                    // IsPublic and PhaseId are read through their inner values, so both must be
                    // set in the model or this line throws.
                    request.IsPublic = this.Model.IsPublic.Value.Value;
                    request.PhaseId = this.Model.PhaseId.Value.Value;

                    PublishBiddersListRequestMessage requestPublishBiddersList = request;
                    PublishBiddersListResponseMessage responsePublishBiddersList = client.PublishBiddersList(requestPublishBiddersList);

                    // A failed response only adds its error text; the detail model keeps its old
                    // values and the modal stays open.
                    if (!responsePublishBiddersList.Success)
                    {
                        this.Messages.Add(new MVCViewMessage
                        {
                            Text = responsePublishBiddersList.ErrorMessage,
                            MessageType = MessageType.Error
                        });
                    }
                    else
                    {
                        // Updating the detail here is what makes the rows rendered below show the
                        // published state without reloading the model.
                        reloadOpener = true;
                        //--Recarregar os dados do form de detail:
                        this.Model.CurrentListDetail.Value.PublishDate.Value = responsePublishBiddersList.PublishDate;
                        this.Model.CurrentListDetail.Value.PublishedByUserCode.Value = responsePublishBiddersList.PublishByUserCode;
                        this.Model.CurrentListDetail.Value.State.Value = AlneDex.Services.Marketplace.Contracts.Tendering.ListToPublishStateDataContract.PUBLISHED;
                    }
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.BiddersRepliesListPublishBiddersListFormsValidation.Value);
            }

            // The rows and the button are rebuilt after the detail update and after any warning or
            // error, so their markup reflects the latest state in every outcome.
            this.InitializeStateRowElement();
            this.InitializePublishDateRowElement();
            this.InitializePublishedByUserRowElement();
            this.InitializePublishBiddersListElement();
            // The partial markup is written on every path, including success, where the modal is
            // then closed.
            using (HtmlTextWriter html = CreateHtmlTextWriter())
            {
                WriteRow(html, this._trStateRow);
                WriteRow(html, this._trPublishDateRow);
                WriteRow(html, this._trPublishedByUserRow);
                this._btnPublishBiddersList.Render(html);
            }

            // Only a successful publish closes the modal and triggers the opener's callback;
            // failure or validation warnings return an empty result with the refreshed markup.
            if (reloadOpener)
            {
                return CloseModalAndCallOpenerCallBackAction();
            }
            return new EmptyResult();
        }

        protected override ActionResult PublishRepliesListInternal()
        {
            bool reloadOpener = false;

            Dictionary<string, DataSheetDocumentInformationDataContract> documentsReprintContent;
            // Documents are regenerated before the service call so their file data can travel in
            // the publish request.
            try
            {
                documentsReprintContent = this.RecreateQuestionnaireDocument();
            }
            catch (AlneDex.Archive.Client.Exceptions.ArchiveClientException cex)
            {
                // Only archive client failures are caught: the user gets a generic storing warning
                // and the method returns without publishing or rebuilding the rows; other
                // exceptions propagate.
                LogHelper.Instance.Error(cex);
                this.AddMessageToPanel(MessageType.Warning, AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
                return new EmptyResult();
            }

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                PublishRepliesListRequestMessage request = new PublishRepliesListRequestMessage(this.CurrentUserContext);
                // The id is read through its inner value, so the current list must already be
                // persisted with an id.
                request.ProcedureBiddersRepliesListToPublishId = this.Model.CurrentList.Value.Id.Value.Value;
                request.RequestUniqueIdentifier = this.Model.RequestUniqueIdentifier.Value;
                request.Info = new Fenlalio.CommonLibrary.SOA.RequestMessageInfo
                {
                    HorizontalLanguageCode = this.CurrentUserContext.GetHorizontalLanguageCode(),
                    LanguageCode = this.CurrentUserContext.GetLanguageCode(),
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = this.CurrentUserContext.CurrentCompanyCode,
                    UserCode = this.CurrentUserContext.UserCode
                };
                request.IsPublic = this.Model.IsPublic.Value.Value;
                // This is null when reprint is disabled or the list has no replies, and may be an
                // empty dictionary when no reply produced parts.
                request.DocumentReprintFileIds = documentsReprintContent;
                request.PhaseId = this.Model.PhaseId.Value.Value;

                PublishRepliesListRequestMessage requestPublishRepliesList = request;
                PublishRepliesListResponseMessage responsePublishRepliesList = client.PublishRepliesList(requestPublishRepliesList);

                // Unlike the bidders publish, no form-confirmation check gates this call.
                if (!responsePublishRepliesList.Success)
                {
                    this.Messages.Add(new MVCViewMessage
                    {
                        Text = responsePublishRepliesList.ErrorMessage,
                        MessageType = MessageType.Error
                    });
                }
                else
                {
                    // Mirrors the bidders publish: the returned date and user plus PUBLISHED state
                    // are copied so the re-rendered rows are current.
                    reloadOpener = true;
                    //--Recarregar os dados do form de detail:
                    this.Model.CurrentListDetail.Value.PublishDate.Value = responsePublishRepliesList.PublishDate;
                    this.Model.CurrentListDetail.Value.PublishedByUserCode.Value = responsePublishRepliesList.PublishByUserCode;
                    this.Model.CurrentListDetail.Value.State.Value = AlneDex.Services.Marketplace.Contracts.Tendering.ListToPublishStateDataContract.PUBLISHED;
                }
            }

            // Rebuilding happens after both success and service failure, but not after the archive
            // failure handled above.
            this.InitializeStateRowElement();
            this.InitializePublishDateRowElement();
            this.InitializePublishedByUserRowElement();
            this.InitializePublishRepliesListElement();
            using (HtmlTextWriter html = CreateHtmlTextWriter())
            {
                WriteRow(html, this._trStateRow);
                WriteRow(html, this._trPublishDateRow);
                WriteRow(html, this._trPublishedByUserRow);
                this._btnPublishRepliesList.Render(html);
            }

            // A true flag closes the modal and notifies the opener; otherwise only the refreshed
            // markup is produced.
            if (reloadOpener)
            {
                return CloseModalAndCallOpenerCallBackAction();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Retorna o parâmetro usado para regerar o documento de análise de concorrente aquando da sua publicação.
        /// </summary>
        private bool GetAllowDocumentReprintParameterValue()
        {
            // Without a current step the parameter cannot be read and reprint stays disabled.
            bool allowReprint = false;

            if (this.Model.CurrentStep.HasValue)
            {
                // The parameter is looked up on the step's publish-bidders-replies-list action by
                // the name AllowDocumentReprint.
                string sAllowReprint = this.Model.CurrentStep.Value.GetActionParameterValue(AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName.PUBLISH_BIDDERS_REPLIES_LIST, "AllowDocumentReprint", false);
                // bool.TryParse accepts only "true" or "false" in any letter case; a null, empty,
                // "1" or "yes" value leaves allowReprint false.
                bool.TryParse(sAllowReprint, out allowReprint);
            }

            return allowReprint;
        }

        /// <summary>
        /// Guardar os dados do questionário gerados no painel da análise de concorrentes na ordem
        /// importante para que os dados do questionário sejam actualizados, nomeadamente:
        /// - Pontuações
        /// - Categorias de despesa
        /// - Lotes
        /// </summary>
        /// <returns>Chave: UUID da análise de concorrente e nome do ficheiro; Valor: Dados para gerar/guardar o documento.</returns>
        private Dictionary<string, DataSheetDocumentInformationDataContract> RecreateQuestionnaireDocument()
        {
            // Null is returned when regeneration does not apply, which the publish request passes
            // on unchanged.
            Dictionary<string, DataSheetDocumentInformationDataContract> documentsReprintContent = null;

            bool allowReprint = this.GetAllowDocumentReprintParameterValue();
            // All three conditions must hold: reprint allowed, the replies node present and at
            // least one child reply.
            if (allowReprint &&
                this.Model.CurrentList.Value.BiddersRepliesList.HasValue &&
                this.Model.CurrentList.Value.BiddersRepliesList.Value.ChildNodesCount > 0)
            {
                documentsReprintContent = new Dictionary<string, DataSheetDocumentInformationDataContract>();
                // Each reply gets its own controller and document generation, so work grows with
                // the number of replies.
                foreach (var reply in this.Model.CurrentList.Value.BiddersRepliesList.Value)
                {
                    string replyIdentifier = reply.Value.ReplyUniqueIdentifier.Value;
                    string analysisIdentifier = reply.Value.ReplyAnalysisUniqueIdentifier.Value;

                    IList<DataSheetDocumentInformationDataContract> documentParts = this.CreateNewQuestionnairePdf(analysisIdentifier, replyIdentifier);
                    if (documentParts != null && documentParts.Count > 0)
                    {
                        foreach (var documentPart in documentParts)
                        {
                            string key = string.Format("{0}@{1}", analysisIdentifier, documentPart.FileName);
                            // Dictionary.Add throws ArgumentException on a repeated key, so two
                            // parts with the same file name under one analysis, or two replies
                            // sharing an analysis id and file name, stop the publish.
                            documentsReprintContent.Add(key, documentPart);
                        }
                    }
                }
            }

            return documentsReprintContent;
        }


        /// <summary>
        /// Gera e recria o ficheiro do plano de pontos no servidor
        /// </summary>
        private IList<DataSheetDocumentInformationDataContract> CreateNewQuestionnairePdf(string replyAnalysisIdentifier, string replyIdentifier)
        {
            // A new data sheet controller is created per call, for a single sheet in the
            // store-divisions perspective, tied to this controller.
            DataSheetManagerController dataSheetManagerController = DataSheetManagerController.Factory(this, DataSheetManagerInitActionEnum.SingleSheet, DataSheetManagerPerspectiveEnum.StoreDivisions);
            // The model must be filled before printing, since the print step works from the sheet,
            // lots and divisions set here.
            this.FillSheetModel(replyAnalysisIdentifier, replyIdentifier, dataSheetManagerController.Model);

            // The print call both produces and stores the PDF parts and returns their information,
            // which becomes the reprint content.
            IList<DataSheetDocumentInformationDataContract> documentContent = dataSheetManagerController.PrintAndStoreQuestionnairePDFByDivision();

            return documentContent;
        }

        /// <summary>
        /// Preenche os dados do questionário (divisões, lotes e ids) para apresentar os dados do questionário
        /// </summary>
        private void FillSheetModel(string replyAnalysisIdentifier, string replyIdentifier, DataSheetManagerModel sheetModel)
        {
            // The service client is disposed before the response is mapped; only the response
            // object is used afterwards.
            ReplyAnalysisLoadDataSheetResponseMessage response;
            using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
            {
                ReplyAnalysisLoadDataSheetRequestMessage request = new ReplyAnalysisLoadDataSheetRequestMessage(this.CurrentUserContext);
                request.ReplyAnalysisIdentifier = replyAnalysisIdentifier;
                response = tenderingServiceClient.ReplyAnalysisLoadDataSheet(request);
            }

            // A null response leaves the sheet model as the factory built it, so printing then
            // runs on unfilled data.
            if (response != null)
            {
                // The owner identifier is the reply, while the data is loaded by the reply
                // analysis identifier.
                sheetModel.SheetOwnerUniqueIdentifier.Value = replyIdentifier;
                sheetModel.CurrentSheet.Value = AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetModelsAdapter.Transform(null as AlneDex.Mvc.Marketplace.DataSheet.Models.IDataSheetModel, response.Sheet);
                sheetModel.Lots.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null as NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>, response.Lots);

                // Both the displayed and the printed division lists are filled from the same
                // response divisions through separate Transform calls.
                sheetModel.DivisionInformations.Value = AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetModelsAdapter.Transform(null as NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>, response.DivisionInformations);
                sheetModel.PrintDivisionInformations.Value = AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetModelsAdapter.Transform(null as NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>, response.DivisionInformations);

                sheetModel.IntermediumDecimalPlaces.Value = response.IntermediumDecimalPlaces;
                sheetModel.TotalsDecimalPlaces.Value = response.TotalsDecimalPlaces;
                // Lot filtering and lots are always enabled and the summary disabled, fixing the
                // layout of every regenerated points-plan reply document.
                sheetModel.UseLotsFilter.Value = true;
                sheetModel.DocumentType.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract.POINTS_PLAN_REPLY;//3;
                sheetModel.DataSheetType.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract.POINTS_PLAN;//4;
                sheetModel.LotsEnabled.Value = true;
                sheetModel.UseDataSheetSummary.Value = false;
                sheetModel.CurrentCurrency.Value = CoreModelsAdapter.Transform(null as CurrencyRefDataModel, response.CurrentCurrency);

                sheetModel.ProcedureRequestUniqueIdentifier.Value = response.ProcedureRequestUID;
            }
        }
    }
}
