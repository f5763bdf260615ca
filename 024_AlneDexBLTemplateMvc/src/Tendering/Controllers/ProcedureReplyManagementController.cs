using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using AlneDex.Mvc.Marketplace.Purchasing;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Archive.Client;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.ProcurementProcedureDocuments;
using Fenlalio.Translator.Services.Contracts;
using System.Windows;
using System.Resources;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using Newtonsoft.Json;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ProcedureReplyManagementController : ProcedureReplyManagementControllerGenerated
    {
        /// <summary>
        /// Inicializa um elemento do tipo MVCViewSpanEllipsis que conterá os dados que constarão na coluna de resultado do estado do procedimento.
        /// </summary>
        /// <param name="stateLabelColColumn">
        /// <para xml:lang="pt">Elemento pai a associar ao MVCViewSpan que será criado e que conterá os dados que constarão na coluna de resultado do estado do procedimento.</para>
        /// </param>
        /// <param name="item">
        /// <para xml:lang="pt">Elemento que representa os dados do resultado da pesquisa a serem apresentados.</para>
        /// </param>
        /// <param name="rowIdxResultList">
        /// <para xml:lang="pt">Id que representa o índice do resultado de pesquisa processado.</para>
        /// </param>
        /// <returns>
        /// <para xml:lang="pt">MVCViewSpanEllipsis que conterá os dados que constarão na coluna de resultado do estado do procedimento.</para>
        /// </returns>
        public override MVCViewSpanEllipsis InitializeFeedbackLabelElement(MVCViewElement stateLabelColColumn, ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpanEllipsis stateLabel = base.InitializeFeedbackLabelElement(stateLabelColColumn, item, rowIdxResultList);

            IValueWrapper<string> stateLabelText;
            string[] code;
            string sentenceValue;
            // Feedback text is shown only when total feedback is active for the session and the
            // row was marked as having feedback. HasFeedback is filled per row by
            // GetExtraDataToFillMatchingResult, and a row where it was never set counts as without feedback.
            if (this.CurrentUserContext.SessionResourceProvider.TotalFeedbackIsActive && item.Value.HasFeedback.Value == true)
            {
                if (item.Value.BuyerState.HasValue)
                {
                    // Only a rejected state with extra info gets its code translated; any other
                    // state keeps its extra info as stored and appends it after the translated
                    // state name.
                    if (item.Value.BuyerState.Value.Equals(BuyerStateDataContract.Rejected) && item.Value.BuyerStateExtraInfo.Value != null)
                    {
                        // The extra info is read as '#'-separated parts, and only the second part
                        // is treated as a translator term. For "a#b#c", code is ["a","b","c"] and
                        // "b" is looked up.
                        code = item.Value.BuyerStateExtraInfo.Value.Split('#');

                        // At least three parts are required. A value with one or two parts, such
                        // as "a#b", is left untouched and shown raw after the state name.
                        if (code.Length > 2)
                        {
                            sentenceValue = TranslatorManager.GetSentenceValue(code[1], Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Term);
                            // This overwrites the row's model value, so the translated text
                            // replaces the coded string for anything that reads
                            // BuyerStateExtraInfo afterwards. Run a second time on the same row,
                            // the new value contains no '#' and is left as it is.
                            item.Value.BuyerStateExtraInfo.Value = " [" + sentenceValue + "]";
                        }
                    }

                    // The sentence code is built from the enum member name, so renaming a
                    // BuyerStateDataContract member changes which translation is looked up. When
                    // BuyerStateExtraInfo is null, concatenation adds nothing.
                    stateLabelText = new StringValueWrapper(TranslatorManager.GetSentenceValue("CommonBusiness.Events.BuyerState." + item.Value.BuyerState.Value.ToString(), SentenceTypeDataContract.Sentence) + item.Value.BuyerStateExtraInfo.Value);
                }
                else
                {
                    // The row has feedback but the buyer has not set a state yet.
                    stateLabelText = new StringValueWrapper(" - ");
                }

                stateLabel.Text = stateLabelText;

            }
            else
            {
                // Without feedback, the span built by the base method is discarded and replaced by
                // a fresh one with the same id pattern, so any attributes the base set on it are
                // lost.
                stateLabelText = new StringValueWrapper("N/A");
                stateLabel = new MVCViewSpanEllipsis("")
                {
                    Controller = this,
                    Id = string.Format("spnFeedbackLabel_{0}", rowIdxResultList),
                    ParentElement = stateLabelColColumn,
                    NumberOfCharactersToDisplay = 35,
                    EllipsisSymbol = "(...)"
                };

                stateLabel.Text = stateLabelText;
            }

            return stateLabel;
        }

        /// <summary>
        /// Inicializa um elemento do tipo MVCViewSpan que conterá os dados que constarão na coluna de resultado do estado da resposta.
        /// </summary>
        /// <param name="stateColColumn">
        /// <para xml:lang="pt">Elemento pai a associar ao MVCViewSpan que será criado e que conterá os dados que constarão na coluna de resultado do estado da resposta.</para>
        /// </param>
        /// <param name="item">
        /// <para xml:lang="pt">Elemento que representa os dados do resultado da pesquisa a serem apresentados.</para>
        /// </param>
        /// <param name="rowIdxResultList">
        /// <para xml:lang="pt">Id que representa o índice do resultado de pesquisa processado.</para>
        /// </param>
        /// <returns>
        /// <para xml:lang="pt">MVCViewSpan que conterá os dados que constarão na coluna de resultado do estado da resposta.</para>
        /// </returns>
        public override MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElement(MVCViewElement stateColColumn, ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan stateElement = base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElement(stateColColumn, item, rowIdxResultList);
            // A reply to a tender that is already awarded is shown as rejected unless it is
            // rejected already. This changes only the grid model, not the stored reply.
            if (item != null && item.Value.ContractNoticeRefState.HasValue && item.Value.ContractNoticeRefState.Value.Equals(ContractNoticeStateDataContract.Awarded))
            {
                // Alterar a interpretação da resposta para recusada por competição, quando o concurso já está adjudicado.
                if (item.Value.BaseState.Value != ReplyStateDataContract.Rejected)
                {
                    // Trocar o valor do estado BaseState da resposta na grelha para 50.
                    item.Value.BaseState.Value = ReplyStateDataContract.Rejected;
                    // This guard sits after the assignment that already dereferenced BaseState, so
                    // it does not protect that assignment.
                    if (item.HasValue && item.Value.BaseState.HasValue)
                    {
                        // Atualizar o texto que aparece na grelha.
                        stateElement.Text = item.Value.BaseState;

                        // Atualizar o valor devolvido pelo atributo "data-sentencecode", responsável por fazer a tradução do estado da resposta a apresentar na coluna "Estado do Concurso".
                        stateElement.Attributes["data-sentencecode"] = "Marketplace.Tendering.ReplyState." + item.Value.BaseState.Value.ToString();
                    }
                }
            }
            return stateElement;
        }

        /// <summary>
        /// Preenche o query de pesquisa com os valores definidos no filtro.
        /// </summary>
        /// <param name="queryPrms"><para xml:lang="pt">DataContract que será utilizado para executar a query de pesquisa.</para></param>
        protected override void FillQueryParameters(ProcedureReplyIndexedSearchQueryParametersDataContract queryPrms)
        {
            base.FillQueryParameters(queryPrms);
            // Each perspective narrows the search by reply state. The ready-to-submit perspective
            // adds no filter here and keeps whatever the base method set.
            switch (this.Model.CurrentPerspective)
            {
                case ProcedureReplyManagementPerspectiveEnum.DraftProcedureReplies:
                    queryPrms.BaseState = ReplyStateDataContract.Pending;
                    break;
                case ProcedureReplyManagementPerspectiveEnum.SubmittedProcedureReplies:
                    queryPrms.BaseState = ReplyStateDataContract.Accepted;
                    break;
                case ProcedureReplyManagementPerspectiveEnum.WithdrawnProcedureReplies:
                    queryPrms.IsWithdrawn = true;
                    break;
                case ProcedureReplyManagementPerspectiveEnum.ReadyToSubmitProcedureReplies:
                    break;
            }
            // A company code already set by the base method is kept. Only an empty one falls back
            // to the current user's company.
            if (string.IsNullOrEmpty(queryPrms.LoggedCompanyCode))
            {
                queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
            }

            // A deadline filter is applied by first asking the tendering service for the tender
            // identifiers whose reply due date falls in the range, then restricting the reply
            // query to those tenders. Either bound may be missing.
            if (this.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.HasValue || this.Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.HasValue)
            {
                StringListDataRecord contractNoticeUniqueIdentifiers = new StringListDataRecord();
                using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                {
                    GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequestMessage getContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequest = new GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequestMessage(this.CurrentUserContext);
                    if (this.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.HasValue)
                    {
                        getContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequest.ReplySubmissionDeadlineFrom = this.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value;
                    }
                    if (this.Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.HasValue)
                    {
                        getContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequest.ReplySubmissionDeadlineTo = this.Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value;
                    }
                    GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponseMessage getContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponse = client.GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesInterval(getContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequest);

                    // If the service returns no tenders, ContractNoticeUniqueIdentifiers is set to
                    // an empty list, so no replies match the deadline range.
                    if (getContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponse.QueryResult != null && getContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponse.QueryResult.Items != null
                    && getContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponse.QueryResult.Items.Count > 0)
                    {
                        foreach (GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetDataContract result in getContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponse.QueryResult.Items)
                        {
                            contractNoticeUniqueIdentifiers.Add(result.ContractNoticeUniqueIdentifier);
                        }
                    }
                    queryPrms.ContractNoticeUniqueIdentifiers = contractNoticeUniqueIdentifiers;
                }
            }

        }

        /// <summary>
        /// Preenche o modelo do controller.
        /// </summary>
        /// <param name="resp"><para xml:lang="pt">Mensagem de resposta com dados para preencher o modelo do controller.</para></param>
        protected override void FillModel(InitProcedureReplyManagementModelResponseMessage resp)
        {
            // se existirem linhas no resultado, obter dados adicionais a apresentar na grelha de resultados
            if (resp.MatchingResult != null && resp.MatchingResult.Items != null && resp.MatchingResult.Items.Count > 0)
            {
                GetExtraDataToFillMatchingResult(resp.MatchingResult.Items);
            }


            base.FillModel(resp);
        }

        /// <summary>
        /// Executa a pesquisa de procedimentos para construir a grelha de resultados.
        /// </summary>
        /// <param name="mantainPreviousValues">
        /// mesmo valor de commitStateChanges da Exception ApplicationHandledIssueException
        /// </param>
        public override void PerformSearch(bool mantainPreviousValues)
        {
            // The base search must run first, because it fills MatchingResult, which is then
            // enriched in place.
            base.PerformSearch(mantainPreviousValues);

            // se existirem linhas no resultado, obter dados adicionais a apresentar na grelha de resultados
            if (this.Model.MatchingResult.HasValue && this.Model.MatchingResult.Value.ChildNodesCount > 0)
            {
                GetExtraDataToFillMatchingResult(this.Model.MatchingResult.Value);
            }
        }

        /// <summary>
        /// For each row with a tender identifier, this makes two service calls: one for the
        /// tender's reply due date and one for whether its procedure catalog gives total feedback.
        /// A page of n rows costs 2n calls. Rows without an identifier keep their default values
        /// and never get HasFeedback set.
        /// </summary>
        private void GetExtraDataToFillMatchingResult(NodeBase<ProcedureReplyIndexedSearchQueryResultSetModelValueNode> results)
        {
            foreach (ProcedureReplyIndexedSearchQueryResultSetModelValueNode result in results.ChildNodes)
            {
                if (result.Value.ContractNoticeUniqueIdentifier.HasValue && !string.IsNullOrEmpty(result.Value.ContractNoticeUniqueIdentifier.Value))
                {
                    using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient communityClient = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                    {
                        GetContractNoticeDatesByContractUniqueIdentifierRequestMessage getContractNoticeDatesRequest = new GetContractNoticeDatesByContractUniqueIdentifierRequestMessage(this.CurrentUserContext);
                        getContractNoticeDatesRequest.UniqueIdentifier = (string)result.Value.ContractNoticeUniqueIdentifier;

                        GetContractNoticeDatesByContractUniqueIdentifierResponseMessage getContractNoticeDatesResponse = communityClient.GetContractNoticeDatesByContractUniqueIdentifier(getContractNoticeDatesRequest);
                        if (getContractNoticeDatesResponse.QueryResult != null)
                        {
                            // When the service gives no due date, the row keeps whatever value it
                            // already had.
                            if (getContractNoticeDatesResponse.QueryResult.DueDateForReceivingReplies != null)
                            {
                                result.Value.DueDateForReceivingReplies.Value = getContractNoticeDatesResponse.QueryResult.DueDateForReceivingReplies.Value;
                            }
                        }
                    }

                    using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        VerifyProcedureProfileCatalogTotalFeedbackRequestMessage verifyProcedureProfileCatalogTotalFeedbackRequest = new VerifyProcedureProfileCatalogTotalFeedbackRequestMessage(this.CurrentUserContext);

                        verifyProcedureProfileCatalogTotalFeedbackRequest.CatalogUniqueName = (string)result.Value.CatalogUniqueName;
                        // The catalog version is read without a check, so a row with a tender
                        // identifier but no catalog version throws here.
                        verifyProcedureProfileCatalogTotalFeedbackRequest.CatalogVersion = result.Value.CatalogVersion.Value.Value;

                        VerifyProcedureProfileCatalogTotalFeedbackResponseMessage verifyProcedureProfileCatalogTotalFeedbackResponse = client.VerifyProcedureProfileCatalogTotalFeedback(verifyProcedureProfileCatalogTotalFeedbackRequest);

                        result.Value.HasFeedback.Value = verifyProcedureProfileCatalogTotalFeedbackResponse.HasTotalFeedback;
                    }
                }
            }

        }

        /// <summary>
        /// This is the same enrichment as the model-node overload, applied to the data contracts of
        /// an init response. The two versions must be kept in step.
        /// </summary>
        private void GetExtraDataToFillMatchingResult(CustomList<ProcedureReplyIndexedSearchQueryResultSetDataContract> results)
        {
            foreach (ProcedureReplyIndexedSearchQueryResultSetDataContract result in results)
            {
                if (result.ContractNoticeUniqueIdentifier != null && !(string.IsNullOrEmpty(result.ContractNoticeUniqueIdentifier)))
                {
                    using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient communityClient = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                    {
                        GetContractNoticeDatesByContractUniqueIdentifierRequestMessage getContractNoticeDatesRequest = new GetContractNoticeDatesByContractUniqueIdentifierRequestMessage(this.CurrentUserContext);
                        getContractNoticeDatesRequest.UniqueIdentifier = result.ContractNoticeUniqueIdentifier;

                        GetContractNoticeDatesByContractUniqueIdentifierResponseMessage getContractNoticeDatesResponse = communityClient.GetContractNoticeDatesByContractUniqueIdentifier(getContractNoticeDatesRequest);
                        if (getContractNoticeDatesResponse.QueryResult != null)
                        {
                            if (getContractNoticeDatesResponse.QueryResult.DueDateForReceivingReplies != null)
                            {
                                result.DueDateForReceivingReplies = getContractNoticeDatesResponse.QueryResult.DueDateForReceivingReplies.Value;
                            }
                        }
                    }

                    using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        VerifyProcedureProfileCatalogTotalFeedbackRequestMessage verifyProcedureProfileCatalogTotalFeedbackRequest = new VerifyProcedureProfileCatalogTotalFeedbackRequestMessage(this.CurrentUserContext);

                        verifyProcedureProfileCatalogTotalFeedbackRequest.CatalogUniqueName = result.CatalogUniqueName;
                        // As in the other overload, a missing catalog version throws here.
                        verifyProcedureProfileCatalogTotalFeedbackRequest.CatalogVersion = result.CatalogVersion.Value;

                        VerifyProcedureProfileCatalogTotalFeedbackResponseMessage verifyProcedureProfileCatalogTotalFeedbackResponse = client.VerifyProcedureProfileCatalogTotalFeedback(verifyProcedureProfileCatalogTotalFeedbackRequest);

                        result.HasFeedback = verifyProcedureProfileCatalogTotalFeedbackResponse.HasTotalFeedback;
                    }
                }
            }
        }
    }
}
