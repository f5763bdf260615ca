/*
 * Adds helper members to the contract notice view controller for company evaluations, envelope
 * items, documents and award details. GetEvaluationUniqueIdentifier asks the questionnaire service
 * for a Ready evaluation instance for a pair of companies and returns its identifier.
 * OpensCompanyEvaluation either posts a warning to the message panel or writes a script that opens
 * that instance in a modal dialog. The remaining methods change model nodes in place or fill
 * caller-supplied lists, using the shared Model and CurrentUserContext rather than returning new
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Exceptions;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Exceptions;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Pagination;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web.Configuration;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Common.Proxies;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail;
using AlneDex.CommonBusiness.Services.Contracts.Model;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Services.Marketplace.Contracts.Companies;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ContractNoticeViewController : ContractNoticeViewControllerGenerated, IMVCViewFlatTreeController
    {
        private string GetEvaluationUniqueIdentifier(SimpleQuestionnaireServiceClient serviceClient, string evaluatorCompany
            , string evaluatedCompany, QuestionnaireEvaluationDocumentDataContract evaluationDocument)
        {
            // The request is built from the current user context, and the query narrows the search
            // to one evaluator, one evaluated company, one evaluation document and the Ready
            // state.
            var request = new GetCompanyEvaluationInstanceRequestMessage(CurrentUserContext);
            request.QueryParameters = new GetCompanyEvaluationInstanceQueryParametersDataContract();
            request.QueryParameters.EvaluatorCompany = evaluatorCompany;
            request.QueryParameters.EvaluatedCompany = evaluatedCompany;
            request.QueryParameters.EvaluationDocument = evaluationDocument;
            request.QueryParameters.State = CompanyEvaluationInstanceStateDataContract.Ready;
            // This dereferences the current notice and its request reference without null checks,
            // so a notice with a request reference must already be loaded into the model.
            request.QueryParameters.RequestReference = Model.CurrentNotice.Value.RequestReference.Value;

            var response = serviceClient.GetCompanyEvaluationInstance(request);

            // The null-conditional chain sends a null response, a null query result, null items or
            // an empty list to the else branch instead of throwing; when several instances match,
            // only the first is used.
            if (response?.QueryResult?.Items != null && response?.QueryResult?.Items.Count > 0)
            {
                return response.QueryResult.Items[0].UniqueIdentifier;
            }
            else
            {
                return "";
            }
        }

        protected override ActionResult OpenSupplierEvaluationInternal()
        {
            // The script is written through CreateHtmlTextWriter rather than returned as a view,
            // so the action itself returns an EmptyResult.
            this.OpensCompanyEvaluation(OpenSupplierEvaluationUniqueIdentifier, "ViewSupplier");

            return new EmptyResult();
        }
        protected override ActionResult OpenBuyerEvaluationInternal()
        {
            this.OpensCompanyEvaluation(OpenBuyerEvaluationUniqueIdentifier, "ViewBuyer");

            return new EmptyResult();
        }
        private void OpensCompanyEvaluation(string evalUniqueIdentifier, string actionName)
        {
            // A null or empty identifier stops here after the warning, so no dialog script is
            // written.
            if (string.IsNullOrEmpty(evalUniqueIdentifier))
            {
                ShowNoEvaluationWarningInternal();
                return;
            }

            // The button is not displayed itself; it is only the element handed to the trigger's
            // Render call, with this controller attached.
            MVCViewElement openCompanyEvaluation = new MVCViewButton(null)
            {
                Controller = this
            };
            // The trigger targets the action passed in, on CompanyEvaluationInstanceView in the
            // SimpleQuestionnaire area, inside an 800 by 600 modal that shows a title, an iframe
            // scroll bar and a close control.
            var tigger = new MVCViewElementOpenPageInModalDialogBoxTrigger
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
                Arguments = new MVCViewArgumentCollection(new[]
                            {
                                new MVCViewArgument()
                                {
                                    // The evaluation identifier travels to the dialog page under
                                    // this argument name.
                                    Name = "InstUniqueIdentifier",
                                    Value = new StringValueWrapper(evalUniqueIdentifier)
                                }
                            })
            };

            // The rendered trigger is wrapped in script tags so the browser runs its output as
            // JavaScript, and the using block disposes the writer once the closing tag is written.
            using (var writer = CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                tigger.Render(openCompanyEvaluation, writer, null);
                writer.Write("</script>");
            }
        }
        private void ShowNoEvaluationWarningInternal()
        {
            AddMessageToPanel(MessageType.WARN, CommonLibrarySentences.CommonMessages.NoEvaluationsCreated.Value);
        }
        /// <summary>
        /// This marks nodes as well as reporting on them: questionnaire items are hidden and
        /// flagged HideOnPrepareToSubmit, and any other item sets HasDocsToDeliverOnReply on the
        /// model. It returns true only when at least one non-questionnaire item is still visible.
        /// Example: for a questionnaire item, a visible document and a hidden document, the first
        /// is hidden, the flag is set, the count is 1, and the result is true.
        /// </summary>
        private bool IsContractEnvelopeModelValueNodeVisible(ContractEnvelopeModelValueNode contractEnvelopeModelValueNode)
        {
            var countVisibles = 0;
            foreach (ContractEnvelopeItemModelValueNode itemModelValueNode in contractEnvelopeModelValueNode.Value.Items.Value.ChildNodes)
            {
                // The field and its nullable bool are checked separately, so an item whose flag is
                // missing or null is treated as a non-questionnaire item.
                if (itemModelValueNode.Value.IsQuestionnaireItem.HasValue)
                {
                    if (itemModelValueNode.Value.IsQuestionnaireItem.Value.HasValue)
                    {
                        if (itemModelValueNode.Value.IsQuestionnaireItem.Value.Value)
                        {
                            itemModelValueNode.IsVisible = false;
                            itemModelValueNode.Value.HideOnPrepareToSubmit.Value = true;
                            continue;
                        }
                    }
                }
                // This runs for every non-questionnaire item, visible or not, so hidden document
                // items still set the flag.
                Model.HasDocsToDeliverOnReply.Value = true;
                if (itemModelValueNode.IsVisible)
                {
                    countVisibles++;
                }
            }

            return countVisibles > 0;
        }

        /// <summary>
        /// The three lists are filled in parallel, one entry each per document, so the same index
        /// describes one file across fileIdList, keyLocationList and originalFileNameList.
        /// </summary>
        private async Task CheckEnvelopDocuments(EnvelopeDataContract envelope, CustomList<string> fileIdList, CustomList<string> keyLocationList, CustomList<string> originalFileNameList)
        {
            if (envelope.Items.Count != 0)
            {
                foreach (var envelopeItemDataContract in envelope.Items)
                {
                    if (envelopeItemDataContract.DocumentId != null)
                    {
                        var docId = envelopeItemDataContract.DocumentId;

                        // Each item with a document id creates a new document service client and
                        // makes one GetDocumentInfo call.
                        var docInfoResponse = new AlneDex.Services.Marketplace.Contracts.Documents.DocumentServiceClient().GetDocumentInfo(new AlneDex.Services.Marketplace.Contracts.Documents.GetDocumentInfoRequestMessage(CurrentUserContext, docId.Value));
                        string docKeyLocation;

                        // A document is added only when its information comes back, and then to
                        // all three lists together, which keeps the lists aligned.
                        if (docInfoResponse.QueryResult.Information != null)
                        {
                            docKeyLocation = docInfoResponse.QueryResult.Information.KeyLocation;

                            fileIdList.Add(docId.ToString());
                            keyLocationList.Add(docKeyLocation);
                            originalFileNameList.Add(docInfoResponse.QueryResult.Information.FileName);
                        }
                    }
                }
            }
            else if (envelope.Type == EnvelopeTypeDataContract.Negotiation || envelope.Type == EnvelopeTypeDataContract.Final)
            {
                // An envelope with no items takes only its first document, and First throws if
                // Documents is empty. Envelope types other than Negotiation or Final with no items
                // add nothing.
                var docId = envelope.Documents.First().Id;

                fileIdList.Add(docId.ToString());
                // No service lookup is made here; the key location is the CommBusArch constant,
                // and the file name is always NegotiationQuotation.pdf.
                keyLocationList.Add(DataConstants.CommBusArch);
                originalFileNameList.Add("NegotiationQuotation.pdf");
            }
        }

        /// <summary>
        /// Each child node's Id is copied into its DocumentId property by name, and children with a
        /// null Value are skipped.
        /// </summary>
        private void SetWarrantyDocumentId(NodeBase<ContractNoticeDocumentModelValueNode> NodeBaseContractNoticeDocumentModelValueNode)
        {
            foreach (ContractNoticeDocumentModelValueNode contractNoticeDocumentModelValueNode in NodeBaseContractNoticeDocumentModelValueNode.ChildNodes)
            {
                if (contractNoticeDocumentModelValueNode.Value != null)
                    contractNoticeDocumentModelValueNode.Value.SetPropertyValue("DocumentId", contractNoticeDocumentModelValueNode.Value.Id);
            }
        }

        private async Task FillReportDetailContentData(AwardDetailModelValueNode awardDetailDC, AwardDetailHeaderEntityBaseTag awdTag)
        {
            // With no child nodes nothing is filled. Otherwise only the first child is read, and
            // it is cast to a value node of AwardHeaderDetailReference whose object Id selects the
            // award details.
            if (awardDetailDC.ChildNodes.Count > 0)
            {
                foreach (AwardHeaderDetailModel awardHeader in GetAwardDetail(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AwardHeaderDetailReference, INode>)awardDetailDC.ChildNodes[0]).Value.Object.Id.Value).Value)
                {
                    // New dynamic fields are created for each header, tagged with the
                    // PSProcurementProcessRequirement and PSCompany metamodels, so no earlier
                    // field objects are reused.
                    awdTag.Model.ProcedureRequirement = new DynamicEntityField();
                    awdTag.Model.ProcedureRequirement.Value = new DynamicField();
                    awdTag.Model.ProcedureRequirement.Value.Metamodel = "PSProcurementProcessRequirement";
                    awdTag.Model.ProcedureRequirement.Value.Value = awardHeader.ProcedureRequirement.Object.Id;

                    awdTag.Model.Supplier = new DynamicEntityField();
                    awdTag.Model.Supplier.Value = new DynamicField();
                    awdTag.Model.Supplier.Value.Metamodel = "PSCompany";
                    awdTag.Model.Supplier.Value.Value = awardHeader.Supplier.Value;

                    // Every header writes to the same awdTag.Model, so when GetAwardDetail yields
                    // several headers, the values from the last one remain.
                    awdTag.Model.AttributionType = awardHeader.AttributionType;
                    awdTag.Model.ExpectedPaymentPeriod = awardHeader.ExpectedPaymentPeriod;
                    awdTag.Model.ConcessionRent = awardHeader.ConcessionRent;
                    awdTag.Model.MarketReferenceValue = awardHeader.MarketReferenceValue;
                    awdTag.Model.Extension = awardHeader.Extension;
                    awdTag.Model.ReferenceProcess = awardHeader.ReferenceProcedure;

                    // For a procedure that is not cancelled, value, editability and visibility are
                    // copied into the clause fields already on the model, so those fields must
                    // exist at this point; for a cancelled procedure all three clause parts are
                    // set to null.
                    if (awardHeader.ProcedureState.Value != Fenlalio.CommonLibrary.EntitiesBase.Enumerations.ProcedureStateDataContract.Cancelled)
                    {
                        awdTag.Model.ContractClausesPart1.Value = awardHeader.ExecutionClauses_Part1.Value;
                        awdTag.Model.ContractClausesPart1.Editable = awardHeader.ExecutionClauses_Part1.Editable;
                        awdTag.Model.ContractClausesPart1.Visible = awardHeader.ExecutionClauses_Part1.Visible;

                        awdTag.Model.ContractClausesPart2.Value = awardHeader.ExecutionClauses_Part2.Value;
                        awdTag.Model.ContractClausesPart2.Editable = awardHeader.ExecutionClauses_Part2.Editable;
                        awdTag.Model.ContractClausesPart2.Visible = awardHeader.ExecutionClauses_Part2.Visible;

                        awdTag.Model.ContractClausesPart3.Value = awardHeader.ExecutionClauses_Part3.Value;
                        awdTag.Model.ContractClausesPart3.Editable = awardHeader.ExecutionClauses_Part3.Editable;
                        awdTag.Model.ContractClausesPart3.Visible = awardHeader.ExecutionClauses_Part3.Visible;
                    }
                    else
                    {
                        awdTag.Model.ContractClausesPart1 = null;
                        awdTag.Model.ContractClausesPart2 = null;
                        awdTag.Model.ContractClausesPart3 = null;
                    }
                }
            }
        }
    }
}
