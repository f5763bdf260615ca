/*
 * Builds display tags for the contracts of a notice's award and sorts a document's file details by
 * its confidentiality tags. FillAwardDetailContentData walks each contract detail of an award
 * value node. For each one it appends a new content tag to the award header tag and fills it from
 * the node and from a company-name lookup. When allowed, it also fills the tag from two
 * questionnaire evaluation lookups. CheckDocumentTags scans a document's existing tags on a
 * thread-pool task and adds the file id, key location and file name to the caller's three lists
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    // BL.Template.2.0: This controller is bussines logic specific.
    public partial class ContractNoticeViewController : ContractNoticeViewControllerGenerated, IMVCViewFlatTreeController
    {
        private void FillAwardDetailContentData(AwardDetailModelValueNode awardDetailDC,
                                                 AwardDetailHeaderEntityBaseTag awdTag,
                                                   bool canShowEvaluations
                               )
        {
            // True only when the notice, its managing authority code and its request identifier
            // are all present. It gates the evaluation lookups, which read the managing authority
            // code's value.
            bool isContractPublication = Model.CurrentNotice != null && Model.CurrentNotice.HasValue && Model.CurrentNotice.Value != null && Model.CurrentNotice.Value.ManagingAuthorityCompanyCode != null &&
                                         Model.CurrentNotice.Value.ManagingAuthorityCompanyCode.HasValue && Model.CurrentNotice.Value.RequestUniqueIdentifier != null &&
                                         Model.CurrentNotice.Value.RequestUniqueIdentifier.HasValue;

            foreach (AwardContractDetailModelValueNode contractDetailDC in awardDetailDC.Value.AwardContractDetail.Value)
            {
                AwardDetailContentEntityBaseTag contractTag = new AwardDetailContentEntityBaseTag();
                // The tag is added to the header before it is filled, so the header gets one
                // content tag per contract detail, in node order.
                awdTag.Content.Add(contractTag);

                // Currency and award identifier are copied from the header, so every contract row
                // carries them.
                contractTag.CurrencyCode = awdTag.CurrencyCode;
                contractTag.AwardUniqueIdentifier = awdTag.UniqueIdentifier;

                // Main values used for displaying the items
                contractTag.ContractCode = contractDetailDC.Value.ContractUniqueIdentifier.Value;
                contractTag.AwardContractDetailId = contractDetailDC.Value.Id.Value.Value;
                contractTag.WasCeded = contractDetailDC.Value.WasCeded.Value;

                // A new client is opened and disposed for each contract detail. SupplierCode ends
                // up holding the company name when the service returns one. Otherwise, for example
                // when the response or its result is null, it holds the raw supplier code.
                using (CompaniesServiceClient companiesClient = new CompaniesServiceClient())
                {
                    GetCompanyNameByCodeRequestMessage request = new GetCompanyNameByCodeRequestMessage(CurrentUserContext);
                    request.Code = contractDetailDC.Value.SupplierCode.Value;
                    GetCompanyNameByCodeResponseMessage response = companiesClient.GetCompanyNameByCode(request);
                    if (response != null && response.QueryResult != null)
                    {
                        contractTag.SupplierCode = response.QueryResult.Name;
                    }
                    else
                    {
                        contractTag.SupplierCode = contractDetailDC.Value.SupplierCode.Value;
                    }
                }

                // A missing contract value is shown as 0 rather than left empty.
                if (contractDetailDC.Value.ContractValue.HasValue)
                {
                    contractTag.ContractValue = contractDetailDC.Value.ContractValue.Value;
                }
                else
                {
                    contractTag.ContractValue = 0;
                }
                contractTag.LotName = contractDetailDC.Value.LotName.Value;

                contractTag.ContractDocumentsIds = new List<long>();
                // Only child nodes that have a value are copied, so three child nodes with one
                // empty give two ids. The list is always created, so it is empty rather than null
                // when there are no ids.
                if (contractDetailDC.Value.ContractDocumentsIds.HasValue && contractDetailDC.Value.ContractDocumentsIds.Count() > 0)
                    contractTag.ContractDocumentsIds.AddRange(contractDetailDC.Value.ContractDocumentsIds.Value.ChildNodes.Where(obj => obj.HasValue).Select(obj => obj.Value.Value));

                if (canShowEvaluations)
                {
                    // Both identifiers start empty and stay empty when the notice is not a
                    // contract publication or no supplier name or code was set.
                    contractTag.BuyerEvaluationUniqueIdentifier = "";
                    contractTag.SupplierEvaluationUniqueIdentifier = "";
                    if (isContractPublication && !string.IsNullOrEmpty(contractTag.SupplierCode))
                    {
                        using (SimpleQuestionnaireServiceClient questionnaireClient = new SimpleQuestionnaireServiceClient())
                        {
                            // The two calls pass the supplier code and the managing authority code
                            // in opposite order, each with its own evaluation type. Together they
                            // give the buyer-side and supplier-side identifiers from one client.
                            contractTag.BuyerEvaluationUniqueIdentifier = GetEvaluationUniqueIdentifier(questionnaireClient, contractDetailDC.Value.SupplierCode.Value, Model.CurrentNotice.Value.ManagingAuthorityCompanyCode.Value, QuestionnaireEvaluationDocumentDataContract.ContractPublicationEvaluation);
                            contractTag.SupplierEvaluationUniqueIdentifier = GetEvaluationUniqueIdentifier(questionnaireClient, Model.CurrentNotice.Value.ManagingAuthorityCompanyCode.Value, contractDetailDC.Value.SupplierCode.Value, QuestionnaireEvaluationDocumentDataContract.ContractPublicationSupplEvalu);
                        }
                    }
                }
            }
        }

        async private Task CheckDocumentTags(Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentUpdateDataContract documentUpdateDataContract, Fenlalio.CommonLibrary.Collections.CustomList<string> fileIdList, Fenlalio.CommonLibrary.Collections.CustomList<string> keyLocationList, Fenlalio.CommonLibrary.Collections.CustomList<string> originalFileNameList)
        {
            bool tagExist = false;
            bool tagHideInAttachments = false;
            // Tags are examined in order. Each AcceptedConfidentiality:False tag adds the
            // document's file id, key location and file name to the lists, and
            // AcceptedConfidentiality:True adds nothing. A HideInReceiptAttachments tag ends the
            // scan, so False tags after it are not recorded.
            Action checkTags = delegate ()
            {
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract o in documentUpdateDataContract.Tags.ExistingEntities.Items)
                {
                    if (o.Name == @"HideInReceiptAttachments")
                    {
                        tagHideInAttachments = true;
                        break;
                    }
                    else if (o.Name == @"AcceptedConfidentiality:False")
                    {
                        fileIdList.Add(documentUpdateDataContract.FileId);
                        keyLocationList.Add(documentUpdateDataContract.KeyLocation);
                        originalFileNameList.Add(documentUpdateDataContract.File.Name);
                        tagExist = true;
                    }
                    else if (o.Name == @"AcceptedConfidentiality:True")
                    {
                        tagExist = true;
                    }
                }
            };
            // The loop runs on a thread-pool thread and changes the caller's lists there. Because
            // it is awaited, the lists are complete when the returned task finishes.
            await Task.Run(checkTags);
        }
    }
}
