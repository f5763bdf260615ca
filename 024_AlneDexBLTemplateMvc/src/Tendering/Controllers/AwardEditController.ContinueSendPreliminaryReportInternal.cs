/*
 * Handles the preliminary-report actions of the award edit screen: sending the signed report,
 * looking up and selecting print templates, refreshing the report section, and checking scores
 * before the report is shown. Each action reads and updates the shared base.Model and writes view
 * elements straight into the response through CreateHtmlTextWriter. It then returns an
 * EmptyResult, so the client receives only those HTML fragments and any panel messages. Sending
 * runs in a fixed order: the assessment must be finished, the announcement message must have no
 * special characters, and each final document must be available; only then are the submission date
 * saved and the report sent.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.Services.Marketplace.Contracts.Office;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.Services.Marketplace.Contracts.Procedures;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using System.Web.UI;
using System.Web;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
	{
		/// <summary>
		/// Sends the preliminary report. Any failed check ends the request with an empty result,
		/// and nothing is saved or sent.
		/// </summary>
		protected override ActionResult ContinueSendPreliminaryReportInternal(FormCollection frmData)
        {
            // The false argument is passed through as is; when the assessment is not finished the
            // action stops here with no message added in this method.
            if (!IsAssessementFinished(false))
                return new EmptyResult();

            // The defaults for msgType and message are never shown, because the panel message is
            // only added when validDocuments turns false, and by then both hold the first
            // failure's values.
            bool validDocuments = true;
            MessageType msgType = MessageType.Information;
            string message = null;

            // The cleanup runs before the document checks, so an announcement with special
            // characters stops the send even when every document is available; the cleaned text
            // has already been rendered back by then.
            if (RemoveSpecialCharactersInMessage())
            {
                this.AddMessageToPanel(MessageType.Error, MessagesMessages.MessageHasSpecialCharacters.Value);
                return new EmptyResult();
            }

            // With no current report or no final documents, validDocuments stays true and the send
            // goes ahead with no document check at all.
            if (base.Model.CurrentPreliminaryReport.HasValue && base.Model.PreliminaryReportFinalDocuments.HasValue && base.Model.PreliminaryReportFinalDocuments.Value.Any())
            {
                foreach (DocumentModelValueNode item in base.Model.PreliminaryReportFinalDocuments.Value)
                {
                    // A node without a value or without an id is still checked, with a null id.
                    long? documentId = null;
                    if (item.HasValue && item.Value.Id.HasValue)
                        documentId = (long?)item.Value.Id.Value;

                    // Every final document is checked, even after one fails. msgType and message
                    // hold the outcome of the first failing call, and that is what the panel shows.
                    MessageType docMsgType;
                    string docMessage;
                    if (!DocHelper.DocumentAvailableWithMessage(documentId, null, out docMsgType, out docMessage))
                    {
                        if (validDocuments)
                        {
                            msgType = docMsgType;
                            message = docMessage;
                        }
                        validDocuments = false;
                    }
                }
            }

            if (!validDocuments)
            {
                this.AddMessageToPanel(msgType, message);
            }
            else
            {
                // Order matters: the action is recorded, the submission date is set in UTC and
                // saved, and only then is the report sent, so the stored date exists before
                // sending.
                this.OnDocumentExecutedAction(ActionTypeName.SignedPreliminaryReport);
                base.Model.CurrentAward.Value.PreliminarReportSubmissionDate.Value = DateTime.UtcNow;
                Save(true);
                // The first final document is attached only when PreliminaryReportAvailable is
                // true; otherwise the report is sent with a null document.
                var document = base.Model.PreliminaryReportAvailable.Value.Value ? base.Model.PreliminaryReportFinalDocuments.Value[0].Value : null;
                SendAwardReport(PDocTargetDataContract.PreliminaryReportDocTarget, document, "Preliminary");
                // The objections due date row is rebuilt after the save and send, so the rendered
                // row shows the state after submission.
                this.InitializePreliminarReportObjectionsDueDateRowElement();
                using (var writer = base.CreateHtmlTextWriter())
                {
                    this._trPreliminarReportObjectionsDueDateRow.Render(writer);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Despite the name of its result, this method also changes the model: when the check finds
        /// special characters it stores the cleaned message and re-renders the announcement area.
        /// It returns true only in that case; a missing message node or a null text returns false.
        /// </summary>
        private bool RemoveSpecialCharactersInMessage()
        {
            bool hasSpecialCharacters = false;
            if (base.Model.CurrentPreliminaryReport.Value.AnnouncementMessage != null && base.Model.CurrentPreliminaryReport.Value.AnnouncementMessage.Value != null && Fenlalio.CommonLibrary.Helpers.StringHelper.CheckSpecialCharactersCCE(base.Model.CurrentPreliminaryReport.Value.AnnouncementMessage.Value))
            {
                string cleanMessage = Fenlalio.CommonLibrary.Helpers.StringHelper.RemoveSpecialCharactersCCE(base.Model.CurrentPreliminaryReport.Value.AnnouncementMessage.Value);
                base.Model.CurrentPreliminaryReport.Value.AnnouncementMessage.Value = cleanMessage;
                InitializeAnnoucementAreaElement();
                using (var writer = base.CreateHtmlTextWriter())
                {
                    _rtxaAnnoucementArea.Render(writer);
                }
                hasSpecialCharacters = true;
            }
            return hasSpecialCharacters;
        }

        /// <summary>
        /// Fills the template autocomplete with preliminary-report print templates matching the
        /// typed text, limited to the user's company and the request's market.
        /// </summary>
        protected override ActionResult LookupPreliminaryReportTemplateInternal()
        {
            using (OfficeServiceClient client = new OfficeServiceClient())
            {
                var searchParameters = new PDocPrintTemplateSearchQueryParametersDataContract();

                searchParameters.Target = PDocTargetDataContract.PreliminaryReportDocTarget;
                // The search asks for the index range from 1 to 10.
                searchParameters.EndIdx = 10;
                searchParameters.StartIdx = 1;
                // The text is wrapped in % wildcards for a contains-style match, so typing award
                // searches for %award%.
                searchParameters.AllWords2Search = "%" + LookupPreliminaryReportTemplateInputText + "%";
                searchParameters.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                searchParameters.MarketCode = base.Model.CurrentRequest.Value.Market.Value;

                PDocPrintTemplateSearchRequestMessage request = new PDocPrintTemplateSearchRequestMessage(CurrentUserContext) { QueryParameters = searchParameters };
                PDocPrintTemplateSearchResponseMessage response = client.PDocPrintTemplateSearch(request);

                // The catalog list is replaced on every lookup, so results from an earlier search
                // never mix with the new ones.
                Model.PreliminaryReportCatalogs.Value = new NodeBase<PDocPrintTemplateModelValueNode>();

                foreach (var catalog in response.QueryResult.Items)
                {
                    PDocPrintTemplateModel documentCatalog = new PDocPrintTemplateModel();
                    documentCatalog.Id.Value = catalog.Id;
                    documentCatalog.Name.Value = catalog.Name;
                    documentCatalog.Description.Value = catalog.Description;

                    Model.PreliminaryReportCatalogs.Value.AddChildNode(new PDocPrintTemplateModelValueNode(documentCatalog));
                }
            }

            // Only the autocomplete part of the lookup element is rendered, not the whole lookup.
            InitializePreliminaryReportTemplateElement();
            using (var writer = base.CreateHtmlTextWriter())
            {
                _lkpPreliminaryReportTemplate.AutoComplete.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Re-renders the report section and its hidden div, then also refreshes the report
        /// documents grid, which the select action below does not do.
        /// </summary>
        protected override ActionResult RefreshPreliminaryReportTemplateInternal()
        {
            this.InitializePreliminaryReportSectionElement();
            this.InitializePRHiddenElement();
            using (var writer = base.CreateHtmlTextWriter())
            {
                this._fdsPreliminaryReportSection.Render(writer);
                this._divPRHidden.Render(writer);
            }

            RefreshPreliminaryReportDocumentsGrid();

            return new EmptyResult();
        }

        /// <summary>
        /// Same rendering as the refresh action but without the documents grid refresh.
        /// </summary>
        protected override ActionResult SelectPreliminaryReportTemplateInternal(FormCollection frmData)
        {
            this.InitializePreliminaryReportSectionElement();
            this.InitializePRHiddenElement();
            using (var writer = base.CreateHtmlTextWriter())
            {
                this._fdsPreliminaryReportSection.Render(writer);
                this._divPRHidden.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Checks whether a preliminary report may be created. IsValidAward runs first; its result
        /// decides alone when it fails.
        /// </summary>
        private bool ValidatePreliminaryReportCreation()
        {
            if (!IsValidAward(Model.AvoidRankingValidation4PreliminaryReport.Value.Value, false))
            {
                return false;
            }

            // Only LowestPrice awards need awarded suppliers, and the
            // AvoidRankingValidation4PreliminaryReport flag lifts even that. Example: a
            // LowestPrice award with no awarded suppliers and the flag false gives false and adds
            // the NoAwardedSuppliers error; the same award with the flag true passes.
            bool hasAwardedSuppliers = (Model.CurrentAward.Value.AwardType.Value != AwardTypeDataContract.LowestPrice) || ((Model.CurrentAwardedSuppliers != null && Model.CurrentAwardedSuppliers.HasValue && Model.CurrentAwardedSuppliers.Value.Count() > 0)
                                                                                                                         || Model.AvoidRankingValidation4PreliminaryReport.Value.Value);
            if (!hasAwardedSuppliers)
            {
                this.AddMessageToPanel(MessageType.Error, TenderingMessages.NoAwardedSuppliers.Value);
            }
            return hasAwardedSuppliers;
        }

        /// <summary>
        /// Checks that every qualification item is scored before showing the report document; if
        /// not, it shows a modal dialog that offers creating the report without scores.
        /// </summary>
        protected override ActionResult VerifyScoreAndShowModalInternal(FormCollection frmData)
        {
            bool hasAllScores = true;

            // With no qualification items, hasAllScores stays true and the document is shown
            // directly.
            if (base.Model.AwardQualificationItems.HasValue)
            {
                foreach (GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode relation in base.Model.AwardQualificationItems.Value)
                {
                    // MEAT awards need only a score per item; every other type needs both rank and
                    // score. The loop stops at the first item that lacks one.
                    if (base.Model.CurrentAward.Value.AwardType.Value == AwardTypeDataContract.MEAT)
                    {
                        if (!relation.Value.Score.HasValue)
                        {
                            hasAllScores = false;
                            break;
                        };
                    }
                    else if(!relation.Value.Rank.HasValue || !relation.Value.Score.HasValue)
                    {
                        hasAllScores = false;
                        break;
                    }
                }
            }

            // SimpleStructureOfPurchase awards go straight to the document even when items lack
            // scores or ranks.
            if (hasAllScores || base.Model.CurrentAward.Value.AwardType.Value == AwardTypeDataContract.SimpleStructureOfPurchase)
            {
                return ViewDocumentInternal(frmData);
            }

            // The modal element is built only when the field is still null, so a dialog built
            // earlier in the same controller instance is reused.
            if (_mdboxCreatePreliminaryReportWithoutScore == null)
            {
                InitializeCreatePreliminaryReportWithoutScoreElement();
            }
            var openMdialogDownloadDoc = new MVCViewElementOpenModalDialogBoxTrigger
            {
                ModalDialogId = _mdboxCreatePreliminaryReportWithoutScore.ClientId,
                WrapWithScriptTags = true
            };

            using (var writer = base.CreateHtmlTextWriter())
            {
                _mdboxCreatePreliminaryReportWithoutScore.Render(writer);
                // The trigger is wrapped in script tags, so the client opens the modal as soon as
                // the rendered fragment is inserted.
                openMdialogDownloadDoc.Render(_mdboxCreatePreliminaryReportWithoutScore, writer, "openCreatePreliminaryReportWithoutScore");
            }

            return new EmptyResult();
        }
	}
}
