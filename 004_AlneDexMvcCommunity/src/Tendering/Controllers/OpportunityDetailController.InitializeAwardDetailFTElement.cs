/*
 * Builds the award-detail flat tree for the opportunity detail view and stores it in the model
 * under AWARD_DETAIL_FLAT_TREE_DATA, then points the flat tree control at that key. The tree data
 * is built only on the first call for a model. It is filled only when awards exist and manual
 * contract creation is explicitly off; otherwise the award info fieldset may be hidden. The
 * columns are chosen from the model's flags. Each award becomes a header row whose tag holds its
 * reports and contracts, and each contract triggers a company-name lookup and possibly two
 * evaluation lookups through service clients.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
    using AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public partial class OpportunityDetailController : OpportunityDetailControllerGenerated, IMVCViewFlatTreeController
    {

        public override void InitializeAwardDetailFTElement()
        {
            // Runs the generated initialization first, so the override only adds to what the base
            // already set up.
            base.InitializeAwardDetailFTElement();

            // The guard makes repeated calls reuse the tree data already stored in the model
            // instead of rebuilding it and calling the services again.
            if (!this.Model.HasElementData(AWARD_DETAIL_FLAT_TREE_DATA))
            {
                MVCViewFlatTreeData awardDetailFtData = new MVCViewFlatTreeData();
                // The expand/collapse-all control is turned off for this tree.
                awardDetailFtData.ShowExpandCollapseAll = BooleanValueWrapper.FALSE;

                //Add flat tree data (field sets, row headers, columns, other) to element context
                this.Model.AddElementData(AWARD_DETAIL_FLAT_TREE_DATA, awardDetailFtData);

                // The tree is filled only when awards exist with at least one child and
                // CanManuallyCreatedContracts is explicitly false; a null or true flag falls
                // through to the else branch.
                if (this.Model.AwardDetails.HasValue && this.Model.AwardDetails.Value.ChildNodesCount > 0 &&
                    this.Model.CanManuallyCreatedContracts != null &&
                    this.Model.CanManuallyCreatedContracts.Value.HasValue && !this.Model.CanManuallyCreatedContracts.Value.Value)
                {
                    // Stays false unless ShowEvaluations and its inner value are both present, so
                    // a missing setting adds no evaluations column and skips the evaluation
                    // lookups.
                    bool supplierIsWinner = false;
                    if (this.Model.ShowEvaluations != null &&
                        this.Model.ShowEvaluations.HasValue &&
                        this.Model.ShowEvaluations.Value != null && this.Model.ShowEvaluations.Value.HasValue)
                    {
                        supplierIsWinner = ((bool)this.Model.ShowEvaluations.Value.Value);
                    }

                    // Evaluation lookups need both the managing authority company code and the
                    // request identifier of the current notice; if any link in this chain is
                    // missing, no questionnaire client is opened.
                    bool sendEvaluationLinks = this.Model.CurrentNotice != null &&
                        this.Model.CurrentNotice.HasValue &&
                        this.Model.CurrentNotice.Value != null &&
                        this.Model.CurrentNotice.Value.ManagingAuthorityCompanyCode != null &&
                        this.Model.CurrentNotice.Value.ManagingAuthorityCompanyCode.HasValue &&
                        this.Model.CurrentNotice.Value.RequestUniqueIdentifier != null &&
                        this.Model.CurrentNotice.Value.RequestUniqueIdentifier.HasValue;

                    //Adding flat tree's context cell header row creator (if this is not present, the tree header row will be empty):
                    AwardDetailBaseHeaderRowCreator headerRow = new AwardDetailBaseHeaderRowCreator();
                    awardDetailFtData.FlatTreeHeaderRowCreator = headerRow;

                    //Optionally, add additional work-flow columns:
                    AwardDetailDateColumnCreator awardDate = new AwardDetailDateColumnCreator();
                    // Columns appear in the order they are added: date, unique identifier,
                    // optional lot, optional evaluations, state. For example, with no lot names
                    // and ShowEvaluations true, the columns are date, identifier, evaluations,
                    // state.
                    awardDetailFtData.AddContextCell(awardDate);

                    AwardDetailValueOrLinkColumnCreator uniqueId = new AwardDetailValueOrLinkColumnCreator();
                    uniqueId.IsFromContractNotice = true;
                    awardDetailFtData.AddContextCell(uniqueId);

                    // True as soon as any contract of any award has a non-empty lot name, so one
                    // named lot adds the lot column for every row.
                    bool hasLots = this.Model.AwardDetails.HasValue &&
                        this.Model.AwardDetails.Value.Any(x => x.Value.AwardContractDetail.HasValue &&
                        x.Value.AwardContractDetail.Value.Any(y => y.Value.LotName.HasValue && !string.IsNullOrEmpty(y.Value.LotName.Value)));
                    if (hasLots)
                    {
                        awardDetailFtData.AddContextCell(new AwardDetailLotColumnCreator());
                    }

                    if (supplierIsWinner)
                    {
                        awardDetailFtData.AddContextCell(new AwardDetailEvaluationsColumnCreator());
                    }

                    AwardDetailStateColumnCreator awardStateCell = new AwardDetailStateColumnCreator();
                    awardDetailFtData.AddContextCell(awardStateCell);

                    // Each award becomes one header row in the tree, with its tag holding the
                    // award fields, report list and contract list.
                    foreach (var awardDetail in this.Model.AwardDetails.Value)
                    {
                        AwardDetailHeaderRowCreator awardHeaderRow = new AwardDetailHeaderRowCreator();
                        AwardDetailHeaderEntityBaseTag awardData = new AwardDetailHeaderEntityBaseTag();
                        // The tag is attached to the row and the row is added to the tree before
                        // the tag's fields are filled below.
                        awardHeaderRow.SetTag(awardData);
                        awardDetailFtData.AddItem(awardHeaderRow);

                        //ft tag
                        awardData.UniqueIdentifier = awardDetail.Value.AwardUniqueIdentifier.Value;
                        // Acceptance date, unique identifier and state are read without HasValue
                        // checks, so each award is expected to carry them.
                        awardData.AwardDate = awardDetail.Value.AcceptanceDate.Value.Value;
                        // A missing total price is shown as 0 rather than left unset.
                        awardData.AwardValue = awardDetail.Value.AwardTotalPrice.HasValue ? awardDetail.Value.AwardTotalPrice.Value.Value : 0;
                        awardData.AwardState = awardDetail.Value.AwardState.Value.Value;

                        if (awardDetail.Value.AwardReportDetails.HasValue && awardDetail.Value.AwardReportDetails.Value.Any())
                        {
                            // Reports stays null for an award without report details, so consumers
                            // of the tag must allow for a null list.
                            awardData.Reports = new List<AwardReportDetailContentEntityBaseTag>();
                            AwardReportDetailContentEntityBaseTag reportTag = null;

                            foreach (var report in awardDetail.Value.AwardReportDetails.Value)
                            {
                                reportTag = new AwardReportDetailContentEntityBaseTag();
                                // Only reports with a known detail type are added to the list;
                                // entries without a value or type are dropped.
                                if (report.HasValue && report.Value.ReportDetailType.HasValue && report.Value.ReportDetailType.Value != null)
                                {
                                    // Only Buyer and Supplier are mapped; any other type value
                                    // leaves reportType at its default.
                                    switch (report.Value.ReportDetailType.Value.Value)
                                    {
                                        case ReportDetailTypeDataContract.Buyer:
                                            reportTag.reportType = AwardReportDetailContentEntityBaseTag.ReportType.Buyer;
                                            break;
                                        case ReportDetailTypeDataContract.Supplier:
                                            reportTag.reportType = AwardReportDetailContentEntityBaseTag.ReportType.Supplier;
                                            break;
                                    }

                                    // A missing report identifier becomes an empty string.
                                    reportTag.UniqueIdentifier = report.Value.ReportUniqueIdentifier.HasValue ? report.Value.ReportUniqueIdentifier.Value : string.Empty;
                                    if (report.Value.ReportSentDate.HasValue)
                                    {
                                        reportTag.SentDate = report.Value.ReportSentDate.Value;
                                    }

                                    // Starts as an empty list so the tag never carries a null
                                    // document list, then is replaced by the filtered IDs when any
                                    // exist.
                                    reportTag.DocumentsIds = new List<long>();
                                    if (report.Value.DocumentIDs != null && report.Value.DocumentIDs.ChildNodesCount > 0)
                                    {
                                        // Document entries lacking a value or ReportDocID are
                                        // skipped rather than mapped.
                                        reportTag.DocumentsIds = report.Value.DocumentIDs.Value.Where(doc => doc.HasValue && doc.Value.ReportDocID != null && doc.Value.ReportDocID.HasValue && doc.Value.ReportDocID.Value.HasValue).Select(doc => doc.Value.ReportDocID.Value.Value).ToList();
                                    }

                                    awardData.Reports.Add(reportTag);
                                }
                            }
                        }

                        // The currency must be set before the contract loop, because each contract
                        // copies it from the award tag.
                        if (this.Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue)
                        {
                            awardData.CurrencyCode = this.Model.CurrentNotice.Value.ProcedureCurrencyCode.Value;
                        }

                        // Content is created only when the award has contracts, so it stays null
                        // otherwise.
                        if (awardDetail.Value.AwardContractDetail.HasValue &&
                            awardDetail.Value.AwardContractDetail.ChildNodesCount > 0)
                        {
                            awardData.Content = new List<AwardDetailContentEntityBaseTag>();

                            foreach (var contract in awardDetail.Value.AwardContractDetail.Value)
                            {
                                AwardDetailContentEntityBaseTag contractData = new AwardDetailContentEntityBaseTag();
                                awardData.Content.Add(contractData);

                                contractData.CurrencyCode = awardData.CurrencyCode;

                                contractData.AwardUniqueIdentifier = awardData.UniqueIdentifier;
                                contractData.ContractCode = contract.Value.ContractUniqueIdentifier.Value;
                                contractData.AwardContractDetailId = contract.Value.Id.Value.Value;
                                contractData.WasCeded = contract.Value.WasCeded.Value;

                                // A new company service client is opened and disposed for every
                                // contract, so an award with five contracts makes five name
                                // lookups.
                                using (CompaniesServiceClient companyClient = new CompaniesServiceClient())
                                {
                                    GetCompanyNameByCodeRequestMessage companyRequest = new GetCompanyNameByCodeRequestMessage(CurrentUserContext);
                                    companyRequest.Code = contract.Value.SupplierCode.Value;
                                    GetCompanyNameByCodeResponseMessage companyResponse = companyClient.GetCompanyNameByCode(companyRequest);
                                    // The SupplierCode field ends up holding the company name when
                                    // the lookup succeeds and falls back to the raw supplier code
                                    // when the response or its result is null.
                                    if (companyResponse != null && companyResponse.QueryResult != null)
                                    {
                                        contractData.SupplierCode = companyResponse.QueryResult.Name;
                                    }
                                    else
                                    {
                                        contractData.SupplierCode = contract.Value.SupplierCode.Value;
                                    }
                                }

                                if (contract.Value.ContractValue.HasValue)
                                {
                                    contractData.ContractValue = contract.Value.ContractValue.Value;
                                }
                                else
                                {
                                    // A missing contract value is shown as 0, as with the award
                                    // total.
                                    contractData.ContractValue = 0;
                                }

                                contractData.LotName = contract.Value.LotName.Value;

                                contractData.ContractDocumentsIds = new List<long>();

                                // Only document entries that have a value are copied; others are
                                // skipped.
                                if (contract.Value.ContractDocumentsIds.HasValue)
                                {
                                    contractData.ContractDocumentsIds.AddRange(
                                        contract.Value.ContractDocumentsIds.Value.ChildNodes.Where(
                                            obj => obj.HasValue).Select(obj => obj.Value.Value)
                                        );
                                }

                                if (supplierIsWinner)
                                {
                                    // Both identifiers are reset to empty strings so the
                                    // evaluations column has values even when no lookup is made.
                                    contractData.BuyerEvaluationUniqueIdentifier = "";
                                    contractData.SupplierEvaluationUniqueIdentifier = "";

                                    // Lookups also require a non-empty supplier code on the
                                    // contract.
                                    if (sendEvaluationLinks && !string.IsNullOrEmpty(contract.Value.SupplierCode.Value))
                                    {
                                        using (SimpleQuestionnaireServiceClient questionnaireClient = new SimpleQuestionnaireServiceClient())
                                        {
                                            string companyCode = this.Model.CurrentNotice.Value.ManagingAuthorityCompanyCode.Value;

                                            // The buyer evaluation passes the supplier code then
                                            // the managing authority code, and the supplier
                                            // evaluation passes them in the reverse order, both
                                            // through the same client.
                                            contractData.BuyerEvaluationUniqueIdentifier = GetEvaluationUniqueIdentifier(questionnaireClient, contract.Value.SupplierCode.Value, companyCode, QuestionnaireEvaluationDocumentDataContract.Buyer);
                                            contractData.SupplierEvaluationUniqueIdentifier = GetEvaluationUniqueIdentifier(questionnaireClient, companyCode, contract.Value.SupplierCode.Value, QuestionnaireEvaluationDocumentDataContract.Supplier);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (this.Model.CanManuallyCreatedContracts != null &&
                    this.Model.CanManuallyCreatedContracts.Value.HasValue && !this.Model.CanManuallyCreatedContracts.Value.Value)
                {
                    // With no awards and manual contract creation explicitly off, the award info
                    // fieldset is hidden instead of showing an empty tree.
                    this._fdsAwardInfoFieldset.IsVisible = new BooleanValueWrapper(false);
                }
            }

            // The keys are set on every call, including when the tree data already existed, so the
            // control always reads the data stored under AWARD_DETAIL_FLAT_TREE_DATA.
            this._fltAwardDetailFT.ContextKey = AWARD_DETAIL_FLAT_TREE_DATA;
            this._fltAwardDetailFT.DataKey = AWARD_DETAIL_FLAT_TREE_DATA;
        }

    }
}
