/*
 * Controller for the contract detail screen, layered over a generated base controller whose
 * element initializers it overrides. FillModel loads the view model: it reads support-data lists
 * from a cache and calls tendering, directory and companies service clients for execution plans,
 * non-compliance feedback and the supplier company. The Initialize* overrides run after the base
 * builds an element and then adjust it: they fill URL placeholders in scripts, attach
 * data-sentencecode attributes and translated text, mark revoked documents as disabled, or total
 * quantities fetched per grid row. The *Internal action handlers and the two Refresh methods
 * change model state such as paging indexes or bank rows, rebuild one grid or modal, write its
 * HTML straight to the response and return an EmptyResult.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Receiver;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Services.Community.Contracts.ReferenceData;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Caching;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Receiver;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Events;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    /// <summary>
    /// Most overrides call the base member first and then change the element or model the base
    /// produced, so the generated behaviour stays underneath. The exceptions are the download
    /// handlers, which do not call a base implementation, and the fiduciary document link
    /// initializer, which calls the base only when a document exists.
    /// </summary>
    public class ContractDetailViewController : AlneDex.Mvc.Community.Tendering.Controllers.Generated.ContractDetailViewControllerGenerated
    {
        /// <summary>
        /// Adds screen codes before any element is built. Some of them prefix sentence keys used
        /// below; for example, Community.Companies.BankAccountType is the prefix of the
        /// data-sentencecode set in InitializeSupplierAccountTypeLabelElement. AddIfNew skips codes
        /// already in the list, so running this again adds no duplicates.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            base.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ProcedureEdit");
            base.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.EvaluationConfigView");
            base.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ChangeRequestSettingsForAmendment");
            base.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ItemIntegrationStateEnum");
            base.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.SPGRIntegrationState");
            base.IncludedScreenCodes.AddIfNew("Community.Companies.BankAccountType");
            base.IncludedScreenCodes.AddIfNew("ContractsManagement.Tendering.ProcurementContractEdit");
            base.IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.BudgetOriginEnum");
            base.IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.CDPStates");
            base.IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.CommitmentType");
            base.IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.ExpenseTypeEnum");
            base.IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.ItemIntegrationStateEnum");
        }

        public override void InitializeElements()
        {
            // The base runs first so that the title assignment below overwrites whatever the
            // generated initializer put into WarrantyDetailTitle.
            base.InitializeElements();
            
            //Warranty Detail modal title
            this.Model.WarrantyDetailTitle.Value = CommunitySentences.TenderingMessages.WarrantyDetailModalTitle.Value;
        }

        /// <summary>
        /// The base builds the script text, and this override swaps its {FILE_URL} token for the
        /// model's questionnaire URL. When the URL is null or empty the token is left in the script
        /// unchanged.
        /// </summary>
        public override void InitializeQuestionnaireHTMLScriptElement()
        {
            base.InitializeQuestionnaireHTMLScriptElement();

            if (!string.IsNullOrEmpty(this.Model.QuestionnaireHtmlUrl.Value))
                _scrQuestionnaireHTMLScript.Text.Value = _scrQuestionnaireHTMLScript.Text.Value.Replace("{FILE_URL}", this.Model.QuestionnaireHtmlUrl.Value);
        }

        /// <summary>
        /// Same placeholder substitution as the questionnaire script, using BudgetSettingsHtmlUrl;
        /// an empty URL leaves {FILE_URL} untouched.
        /// </summary>
        public override void InitializeBudgetSettingsHTMLScriptElement()
        {
            base.InitializeBudgetSettingsHTMLScriptElement();

            if (!string.IsNullOrEmpty(this.Model.BudgetSettingsHtmlUrl.Value))
                _scrBudgetSettingsHTMLScript.Text.Value = _scrBudgetSettingsHTMLScript.Text.Value.Replace("{FILE_URL}", this.Model.BudgetSettingsHtmlUrl.Value);
        }

        /// <summary>
        /// Same placeholder substitution again, using BudgetCommitmentSettingsHtmlUrl; an empty URL
        /// leaves {FILE_URL} untouched.
        /// </summary>
        public override void InitializeBudgetCommitmentSettingsHTMLScriptElement()
        {
            base.InitializeBudgetCommitmentSettingsHTMLScriptElement();

            if (!string.IsNullOrEmpty(this.Model.BudgetCommitmentSettingsHtmlUrl.Value))
                _scrBudgetCommitmentSettingsHTMLScript.Text.Value = _scrBudgetCommitmentSettingsHTMLScript.Text.Value.Replace("{FILE_URL}", this.Model.BudgetCommitmentSettingsHtmlUrl.Value);
        }

        public override void InitializeBPINConsultModalElement()
        {
            base.InitializeBPINConsultModalElement();

            // Clears whatever height the base initializer assigned, so the modal is rendered
            // without a fixed dialog height.
            _mdboxBPINConsultModal.DialogHeight = null;
        }

        /// <summary>
        /// Every region after the base call reads Model.ContractDetail.Value, so it must already
        /// hold a value by that point. The three support-data lists come from the cache for the
        /// current user context. The plans, feedbacks and company lookups each call a remote
        /// service during this fill.
        /// </summary>
        protected override void FillModel(InitContractDetailViewModelResponseMessage resp)
        {
            base.FillModel(resp);

            #region payment methods

            // The cache returns every payment mode item, and Transform with a null parent turns
            // them into a model node collection for the view.
            this.Model.PaymentMethods.Value = SupportDataModelsAdapter.Transform(null, SupportDataItemCacheManager.Instance.GetAllPaymentModesItems(CurrentUserContext));

            #endregion

            #region payment terms

            this.Model.PaymentTerms.Value = SupportDataModelsAdapter.Transform(null, SupportDataItemCacheManager.Instance.GetAllPaymentTermsItems(CurrentUserContext));

            #endregion

            #region Delivery Conditions

            this.Model.StandardDeliveryConditions.Value = SupportDataModelsAdapter.Transform(null, SupportDataItemCacheManager.Instance.GetAllDeliveryConditionsItems(CurrentUserContext));

            #endregion

            #region Contract Execution Plans

            // Replaces ContractExecutionPlans with the page selected by the current
            // ContractExecutionPlansStartIndex and EndIndex. On first load both indexes may be
            // null, and they are then sent to the service as null bounds.
            GetGridPlansValues(true);

            #endregion

            #region contract execution plans by percentage

            // The collection is reset to an empty node before the conditional fetch. The view
            // therefore gets a non-null, empty list when the contract is not executed by
            // percentage or when the service returns nothing.
            this.Model.ContractExecutionPlansByPercentage.Value = new NodeBase<GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode>();

            // Only contracts whose execution type is set and equals ByPercentageOfWork fetch these
            // plans. A null ContractExecutionType skips the call.
            if (this.Model.ContractDetail.Value.ContractExecutionType != null && this.Model.ContractDetail.Value.ContractExecutionType.Value == ContractExecutionTypeDataContract.ByPercentageOfWork)
            {
                using (TenderingServiceClient proxy = new TenderingServiceClient())
                {
                    GetContractExecutionPlansByContractDetailRequestMessage request = new GetContractExecutionPlansByContractDetailRequestMessage(CurrentUserContext);
                    request.ContractDetailUniqueIdentifier = Model.ContractDetail.Value.UniqueIdentifier;
                    GetContractExecutionPlansByContractDetailResponseMessage plansResponse = proxy.GetContractExecutionPlansByContractDetail(request);
                    // If the response, its QueryResult or its Items is null, the empty node
                    // assigned above stays in place.
                    if (plansResponse != null)
                        if (plansResponse.QueryResult != null)
                            if (plansResponse.QueryResult.Items != null)
                                Model.ContractExecutionPlansByPercentage.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(null, plansResponse.QueryResult);
                }
            }

            #endregion

            #region Non compliances

            // Unlike the percentage plans, feedbacks are always requested. The request is keyed by
            // the procurement contract identifier, not by the contract detail identifier, and it
            // falls back to an empty node in the same way.
            this.Model.NonCompliances.Value = new NodeBase<GetCompanyFeedbacksByContractQueryResultSetModelValueNode>();
            using (DirectoryServiceClient proxy = new DirectoryServiceClient())
            {
                GetCompanyFeedbacksByContractRequestMessage request = new GetCompanyFeedbacksByContractRequestMessage(CurrentUserContext);
                request.ProcurementContract = Model.ContractDetail.Value.ProcurementContractUniqueIdentifier;
                GetCompanyFeedbacksByContractResponseMessage feedbacksResponse = proxy.GetCompanyFeedbacksByContract(request);
                if (feedbacksResponse != null)
                    if (feedbacksResponse.QueryResult != null)
                        if (feedbacksResponse.QueryResult.Items != null)
                        {
                            this.Model.NonCompliances.Value = AlneDex.Mvc.Community.Directory.Models.DirectoryModelsAdapter.Transform(null, feedbacksResponse.QueryResult);
                        }
            }

            #endregion

            #region Shows Spreadsheets buttons

            // Computed during the fill, and this makes a companies service call whenever the
            // request codes and a supplier code are present; see
            // ShouldShowSpreadsheetsInContractInvoiceModal.
            Model.ShowSpreadsheets.Value = ShouldShowSpreadsheetsInContractInvoiceModal();

            #endregion
        }

        /// <summary>
        /// Writes a redirect to the archive retrieval URL into the response instead of returning a
        /// file result. The second argument is the flag that DownloadDocument calls
        /// getDocFromCommunity. Without a document id nothing is written and the response is empty.
        /// </summary>
        protected override ActionResult DownloadFinalDocumentInternal()
        {
            if (DownloadFinalDocumentDocumentId.HasValue)
            {
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    this.WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(DownloadFinalDocumentDocumentId.Value, true));
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the supplier bank rows according to the posted flag. True loads group financial
        /// information, which can produce several rows, and turns on
        /// ShowDistinctedCompanyInformation. False loads the single company's information as one
        /// row and turns that display off. A null flag changes nothing, and the existing rows are
        /// simply rendered again. Both paths are keyed by Model.SupplierCode.
        /// </summary>
        protected override ActionResult ChangeSupplierBankAccountGridInformationInternal()
        {
            if (this.ChangeSupplierBankAccountGridInformationValue != null)
            {
                if (ChangeSupplierBankAccountGridInformationValue.HasValue)
                {
                    if (ChangeSupplierBankAccountGridInformationValue.Value)
                    {
                        Model.ShowDistinctedCompanyInformation.Value = true;

                        using (CompaniesServiceClient proxy = new CompaniesServiceClient())
                        {
                            GetCompanyGroupFinancialInformationRequestMessage request = new GetCompanyGroupFinancialInformationRequestMessage(CurrentUserContext);
                            request.CompanyCode = Model.SupplierCode;

                            GetCompanyGroupFinancialInformationResponseMessage resp = proxy.GetCompanyGroupFinancialInformation(request);
                            if (resp != null)
                            {
                                if (resp.QueryResult != null)
                                {
                                    if (resp.QueryResult.Items != null)
                                    {
                                        // The collection is created on demand, so the
                                        // delete-and-clear steps below always have a list to work
                                        // on.
                                        if (Model.ContractDetail.Value.ContractSupplierBankInformation.Value == null)
                                            Model.ContractDetail.Value.ContractSupplierBankInformation.Value = new NodeBase<ContractSupplierBankInformationModelValueNode>();

                                        // Each existing row gets Delete called and the list is
                                        // then emptied, so the grid ends up holding only the rows
                                        // built from this response.
                                        foreach (var o in Model.ContractDetail.Value.ContractSupplierBankInformation.Value)
                                            o.Value.Delete();

                                        Model.ContractDetail.Value.ContractSupplierBankInformation.Value.ClearChildNodes();

                                        foreach (GetCompanyGroupFinancialInformationQueryResultSetDataContract r in resp.QueryResult.Items)
                                        {
                                            ContractSupplierBankInformationModelValueNode o = new ContractSupplierBankInformationModelValueNode();
                                            o.Value = new ContractSupplierBankInformationModel();
                                            o.Value.CompanyCode.Value = r.Code;
                                            o.Value.CompanyName.Value = r.Name;
                                            o.Value.BankName.Value = r.SupplierBankName;
                                            // A null account type leaves AccountType at whatever a
                                            // new model holds, and the label initializer then
                                            // skips the sentence code for that row.
                                            if (r.SupplierAccountType != null)
                                                o.Value.AccountType.Value = (int)r.SupplierAccountType;
                                            o.Value.AccountNumber.Value = r.SupplierAccountNumber;

                                            Model.ContractDetail.Value.ContractSupplierBankInformation.Value.AddChildNode(o);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // This second check cannot match in the same call as the first one, because it
            // requires the flag to be false where the first required true.
            if (this.ChangeSupplierBankAccountGridInformationValue != null)
            {
                if (ChangeSupplierBankAccountGridInformationValue.HasValue)
                {
                    if (!ChangeSupplierBankAccountGridInformationValue.Value)
                    {
                        Model.ShowDistinctedCompanyInformation.Value = false;

                        using (CompaniesServiceClient proxy = new CompaniesServiceClient())
                        {
                            GetCompanyFinancialInformationFromCompanyCodeRequestMessage request = new GetCompanyFinancialInformationFromCompanyCodeRequestMessage(CurrentUserContext);
                            request.CompanyCode = Model.SupplierCode;

                            GetCompanyFinancialInformationFromCompanyCodeResponseMessage resp = proxy.GetCompanyFinancialInformationFromCompanyCode(request);
                            // Here QueryResult is a single record rather than a list, so only
                            // QueryResult is checked, and the list is replaced by exactly one row.
                            if (resp != null)
                            {
                                if (resp.QueryResult != null)
                                {
                                    if (Model.ContractDetail.Value.ContractSupplierBankInformation.Value == null)
                                        Model.ContractDetail.Value.ContractSupplierBankInformation.Value = new NodeBase<ContractSupplierBankInformationModelValueNode>();

                                    foreach (var existing in Model.ContractDetail.Value.ContractSupplierBankInformation.Value)
                                        existing.Value.Delete();

                                    Model.ContractDetail.Value.ContractSupplierBankInformation.Value.ClearChildNodes();

                                    ContractSupplierBankInformationModelValueNode o = new ContractSupplierBankInformationModelValueNode();
                                    o.Value = new ContractSupplierBankInformationModel();
                                    o.Value.CompanyCode.Value = resp.QueryResult.Code;
                                    o.Value.CompanyName.Value = resp.QueryResult.Name;
                                    o.Value.BankName.Value = resp.QueryResult.SupplierBankName;
                                    // The value is cast through the enum type to a nullable int,
                                    // so a missing account type stays null instead of becoming
                                    // zero.
                                    o.Value.AccountType.Value = resp.QueryResult.SupplierAccountType != null ? (int?)((BankAccountTypeDataContract)resp.QueryResult.SupplierAccountType) : null;
                                    o.Value.AccountNumber.Value = resp.QueryResult.SupplierAccountNumber;

                                    Model.ContractDetail.Value.ContractSupplierBankInformation.Value.AddChildNode(o);
                                }
                            }
                        }
                    }
                }
            }

            // The grid is re-initialized from the updated model and only its HTML is written to
            // the response; the empty result that follows carries no body of its own.
            InitializeAwardedSupplierBankInformationGridElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _grdAwardedSupplierBankInformationGrid.Render(writer);
            }

            return new EmptyResult();
        }

        public override void InitializeContractStateElement()
        {
            base.InitializeContractStateElement();

            // Skipped when there is no contract detail or no state label, which leaves the base
            // text in place.
            if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.StateLabel.HasValue)
            {
                // The key combines the procurement profile name and the state label. For profile
                // "P1" and label "Open" it becomes
                // "ProcedureProfile_P1_ContratoDeCompra_State_Open". The raw label is passed as
                // the third argument of the lookup.
                var key = string.Format("ProcedureProfile_{0}_ContratoDeCompra_State_{1}", Model.ContractDetail.Value.EProcurementProfileName.Value, Model.ContractDetail.Value.StateLabel.Value);
                _spnContractState.Text.Value = TranslatorManager.GetSentenceValue(key, SentenceTypeDataContract.Status, Model.ContractDetail.Value.StateLabel.Value);
            }
        }

        public override void InitializeBuyerDOssierTypeOfContractTextTopElement()
        {
            base.InitializeBuyerDOssierTypeOfContractTextTopElement();

            // Looks up the type-of-contract item by the external id stored on the contract detail
            // and shows its description in the current culture. When no item is found, the base
            // value remains.
            TypeOfContractItemDataContract buyerDossierTypeOfContractItem = SupportDataService.GetTypeOfContractItemByExternalID(this.CurrentUserContext, Model.ContractDetail.Value.BuyerDossierTypeOfContract);
            if (buyerDossierTypeOfContractItem != null)
            {
                _txtBuyerDOssierTypeOfContractTextTop.Value = new StringValueWrapper(buyerDossierTypeOfContractItem.Description.CurrentValue);
            }
        }

        public override void InitializeBuyerDOssierTypeOfContractTextBottomElement()
        {
            base.InitializeBuyerDOssierTypeOfContractTextBottomElement();

            // Same lookup as the top text box, repeated here, so each box issues its own
            // support-data request.
            TypeOfContractItemDataContract buyerDossierTypeOfContractItem = SupportDataService.GetTypeOfContractItemByExternalID(this.CurrentUserContext, Model.ContractDetail.Value.BuyerDossierTypeOfContract);
            if (buyerDossierTypeOfContractItem != null)
            {
                _txtBuyerDOssierTypeOfContractTextBottom.Value = new StringValueWrapper(buyerDossierTypeOfContractItem.Description.CurrentValue);
            }
        }

        public override MVCViewLabel InitializeSupplierAccountTypeLabelElement(MVCViewElement supplierAccountTypeColColumn, ContractSupplierBankInformationModelValueNode item, int rowIdxAwardedSupplierBankInformationGrid)
        {
            var span = base.InitializeSupplierAccountTypeLabelElement(supplierAccountTypeColColumn, item, rowIdxAwardedSupplierBankInformationGrid);

            // The stored account type is an int that is cast back to BankAccountTypeDataContract.
            // The member name becomes both the fallback text and the suffix of the sentence code
            // "Community.Companies.BankAccountType.<name>". Rows with no account type keep the
            // base label.
            if (item != null && item.Value != null && item.Value.AccountType != null && item.Value.AccountType.Value != null)
            {
                span.Attributes["data-sentencecode"] = "Community.Companies.BankAccountType." + ((BankAccountTypeDataContract)item.Value.AccountType.Value).ToString();
                span.Text = new StringValueWrapper(((BankAccountTypeDataContract)item.Value.AccountType.Value).ToString());
            }

            return span;
        }

        public override MVCViewSpan InitializeModificationStatusValueElement(MVCViewElement modificationStatusColColumn, ContractDetailModificationModelValueNode item, int rowIdxContractVersionsGrid)
        {
            var span = base.InitializeModificationStatusValueElement(modificationStatusColColumn, item, rowIdxContractVersionsGrid);

            // Only rows that carry a BaseState get the sentence code
            // "Community.Tendering.ContractDetailModificationState." followed by that state. The
            // untranslated state is used as the span text.
            if (item.HasValue && item.Value.BaseState.HasValue )
            {
                span.Attributes["data-sentencecode"] = string.Format("Community.Tendering.ContractDetailModificationState.{0}", item.Value.BaseState);
                span.Text = item.Value.BaseState;
            }

            return span;
        }

        /// <summary>
        /// The real-items cell shows the sum of ReceivedQuantity over all item lines of this row's
        /// plan. For example, lines with 2 and 3 received give 5. The total starts at 0, so a plan
        /// with no lines, or a null response, shows 0. One service call is made for every rendered
        /// row.
        /// </summary>
        public override MvcViewNumericBox InitializeRealItemsValueElement(MVCViewElement realItemsColColumn, GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansGrid)
        {
            var numeric = base.InitializeRealItemsValueElement(realItemsColColumn, item, rowIdxContractExecutionPlansGrid);

            DecimalValueNode realItemsTotal = new DecimalValueNode();
            realItemsTotal.Value = new decimal(0);
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                GetItemLinesByContractDetailIdRequestMessage request = new GetItemLinesByContractDetailIdRequestMessage(CurrentUserContext);
                request.ContractExecutionPlanUniqueIdentifier = item.Value.PlanUniqueIdentifier;
                GetItemLinesByContractDetailIdResponseMessage resp = proxy.GetItemLinesByContractDetailId(request);
                if (resp != null)
                    if (resp.QueryResult != null)
                        if (resp.QueryResult.Items != null)
                            if (resp.QueryResult.Items.Any())
                                foreach (GetItemLinesByContractDetailIdQueryResultSetDataContract orderItem in resp.QueryResult.Items)
                                    realItemsTotal.Value += orderItem.ReceivedQuantity;
            }

            numeric.Value = realItemsTotal;

            return numeric;
        }

        /// <summary>
        /// Same per-row service call as the real-items cell, but it sums QuantityToReceive. A row
        /// therefore makes two calls to the same service, one for each column.
        /// </summary>
        public override MvcViewNumericBox InitializeExpectedItemsValueElement(MVCViewElement expectedItemsColColumn, GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansGrid)
        {
            var numeric = base.InitializeExpectedItemsValueElement(expectedItemsColColumn, item, rowIdxContractExecutionPlansGrid);

            DecimalValueNode expectedItemsTotal = new DecimalValueNode();
            expectedItemsTotal.Value = new decimal(0);
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                GetItemLinesByContractDetailIdRequestMessage request = new GetItemLinesByContractDetailIdRequestMessage(CurrentUserContext);
                request.ContractExecutionPlanUniqueIdentifier = item.Value.PlanUniqueIdentifier;
                GetItemLinesByContractDetailIdResponseMessage resp = proxy.GetItemLinesByContractDetailId(request);
                if (resp != null)
                    if (resp.QueryResult != null)
                        if (resp.QueryResult.Items != null)
                            if (resp.QueryResult.Items.Any())
                                foreach (GetItemLinesByContractDetailIdQueryResultSetDataContract orderItem in resp.QueryResult.Items)
                                    expectedItemsTotal.Value += orderItem.QuantityToReceive;
            }

            numeric.Value = expectedItemsTotal;

            return numeric;
        }

        public override MVCViewLabel InitializeDescriptionCol1P2GenDescriptionElement(MVCViewElement descriptionColColumn, DocumentModelValueNode item, int rowIdxContractDocument)
        {
            MVCViewLabel label = base.InitializeDescriptionCol1P2GenDescriptionElement(descriptionColColumn, item, rowIdxContractDocument);

            // Revoked contract documents get the span_disabled class appended to their description
            // label.
            SetDisabledCssClass(item, label);

            return label;
        }

        /// <summary>
        /// Builds a breadcrumb for the location, starting at the selected location and walking up
        /// through ParentLocation. Each parent at level 1, 2 or 3 is put in front with " &gt; ".
        /// For example, a leaf "C" whose parent is "B" at level 2, below "A" at level 1, gives "A
        /// &gt; B &gt; C". Parents at other levels are passed over without adding text, but the
        /// walk still continues past them.
        /// </summary>
        public override MVCViewSpan InitializeLocationElement(MVCViewElement locationColumnColumn, LocationModelValueNode item, int rowIdxAdditionalLocationsGrid)
        {
            MVCViewSpan span = base.InitializeLocationElement(locationColumnColumn, item, rowIdxAdditionalLocationsGrid);

            // With no selected location code, or a code that is not in the cache, the span keeps
            // the base text.
            if (!string.IsNullOrEmpty(item.Value.SelectedLocationCode.Value))
            {
                var refDate = LocationRefDataCache.Instance.Get(item.Value.SelectedLocationCode.Value);
                if (refDate != null)
                {
                    string locationDescription = refDate.Description.Value;

                    while (refDate.ParentLocation != null && refDate.ParentLocation.Value != null)
                    {
                        refDate = refDate.ParentLocation.Value;
                        if (refDate.Level.Value == 1)
                            locationDescription = string.Format("{1} > {0}", locationDescription, refDate.Description.Value);
                        else if (refDate.Level.Value == 2)
                            locationDescription = string.Format("{1} > {0}", locationDescription, refDate.Description.Value);
                        else if (refDate.Level.Value == 3)
                            locationDescription = string.Format("{1} > {0}", locationDescription, refDate.Description.Value);
                    }

                    span.Text = new StringValueWrapper(locationDescription);
                }
            }

            return span;
        }

        public override MVCViewSpan InitializePurposeSpanElement(MVCViewElement purposeColColumn, SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
        {
            var span = base.InitializePurposeSpanElement(purposeColColumn, item, rowIdxSupplierWarrantiesList);

            if (item.HasValue && item.Value.Purposes.HasValue && item.Value.Purposes.Value.ChildNodes.Any())
            {
                // The WarrantyPurposeType screen code is registered only when a warranty actually
                // has purposes, which is the point where its sentence keys are needed.
                base.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.WarrantyPurposeType");
                var count = item.Value.Purposes.Value.ChildNodes.Count(o => o.HasValue && o.Value.IsSelected.HasValue && o.Value.IsSelected.Value == true);
                // If purposes exist but none is selected, the span is left as the base built it.
                var selected = item.Value.Purposes.Value.ChildNodes.Where(o => o.HasValue && o.Value.IsSelected.HasValue && o.Value.IsSelected.Value == true).FirstOrDefault();
                if (selected != null)
                {
                    // Only the first selected purpose is shown. Its WarrantyPurposeType name
                    // completes the sentence code, and the untranslated type is used as the text.
                    span.Attributes["data-sentencecode"] = "Marketplace.Tendering.WarrantyPurposeType." + selected.Value.WarrantyPurposeType.Value.ToString();
                    span.Text = selected.Value.WarrantyPurposeType;
                }
            }

            return span;
        }

        public override MVCViewSpan InitializeIssuerIndependetFundSpanElement(MVCViewElement parent, SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
        {
            var span = base.InitializeIssuerIndependetFundSpanElement(parent, item, rowIdxSupplierWarrantiesList);

            // Runs only when the base made the span visible and the warranty carries a
            // support-data identifier. Hidden spans keep their base text.
            if (span != null && span.IsVisible != null && span.IsVisible.Value != null && span.IsVisible.Value.Value == true && item.HasValue && item.Value.SupportDataUniqueIdentifier.HasValue)
            {
                var guids = new List<string>();
                guids.Add(item.Value.SupportDataUniqueIdentifier.Value);

                // Sends a one-element id list to the bulk lookup and takes the description of the
                // first fiduciary entity returned. An empty result leaves the text unchanged.
                var fiduciaryEntityNode = SupportDataModelsAdapter.Transform(null, SupportDataService.GetAllFiduciaryEntitiessByUniqueIDs(CurrentUserContext, guids));

                if (fiduciaryEntityNode != null && fiduciaryEntityNode.HasChildNodes)
                {
                    var node = fiduciaryEntityNode.FirstOrDefault();

                    if (node != null && node.HasValue)
                    {
                        span.Text = node.Value.Description;
                    }
                }
            }

            return span;
        }

        public override MVCViewImage InitializeMultiplePurposesImageWithTooltipElement(MVCViewElement purposeColColumn, SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
        {
            // This reads item.Value.Purposes.Value without null checks, so the row must carry a
            // purposes list.
            var img = base.InitializeMultiplePurposesImageWithTooltipElement(purposeColColumn, item, rowIdxSupplierWarrantiesList);

            var count = item.Value.Purposes.Value.ChildNodes.Count(o => o.HasValue && o.Value.IsSelected.HasValue && o.Value.IsSelected.Value == true);

            // When the number of selected purposes is anything other than one (zero, or two and
            // more), the tooltip image is forced visible. With exactly one selected purpose the
            // base visibility stays, because the purpose span already names that purpose.
            if (count != 1)
            {
                if (img.IsVisible != null && img.IsVisible.Value!= null)
                {
                    // The visibility is replaced only when the base supplied a concrete value. A
                    // null wrapper or a null value is left untouched.
                    if (img.IsVisible.Value.HasValue)
                        img.IsVisible = new DelegateValueWrapper<bool?>(delegate { return true; });
                }
            }

            return img;
        }

        public override MVCViewSpan InitializeStateSpnElement(MVCViewElement stateColColumn, SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
        {
            // Three cases. A state name with a code gets a translatable sentence code and the name
            // as text. A name without a code shows the raw name only. No name clears the span
            // text.
            var span = base.InitializeStateSpnElement(stateColColumn, item, rowIdxSupplierWarrantiesList);

            if (item.HasValue && item.Value.StateName.HasValue)
            {
                if (item.Value.StateCode.HasValue)
                {
                    base.IncludedScreenCodes.AddIfNew("Community.Tendering.WarrantyState");
                    span.Attributes["data-sentencecode"] = item.Value.StateCode;
                    span.Text = new StringValueWrapper(item.Value.StateName.ToString());
                }
                else
                {
                    span.Text = item.Value.StateName;
                }
            }
            else
            {
                span.Text = null;
            }

            return span;
        }

        public override void InitializeAdvancePayFiduciaryEntityDocumentLinkElement()
        {
            // The base initializer is called only when a fiduciary document is present; otherwise
            // this call leaves the link element as it was.
            if (this.Model.FiduciaryDocument.Value != null)
            {
                base.InitializeAdvancePayFiduciaryEntityDocumentLinkElement();
            }

        }

        protected override ActionResult DownloadWarrantyFileInternal()
        {
            // Same redirect-based download as the final document, using the warranty file id. With
            // no id the response is empty.
            if (DownloadWarrantyFileFileId.HasValue)
            {
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    this.WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(DownloadWarrantyFileFileId.Value, true));
            }
            return new EmptyResult();
        }

        public override MVCViewSpan InitializeDescriptionSpn2GenElement(MVCViewElement descriptionColumn, DocumentModelValueNode item, int rowIdxProofOfDepositDocumentsGrid)
        {
            MVCViewSpan span = base.InitializeDescriptionSpn2GenElement(descriptionColumn, item, rowIdxProofOfDepositDocumentsGrid);
            // Every proof-of-deposit row shows the same translated message, whatever the
            // document's own description. "Proof of the deposit" is used when no translation
            // exists.
            span.Text = new TranslatorValueWrapper { ScreenCode = CommunitySentences.TenderingMessages.FinancialSettingsProofOfTheDeposit.ScreenCode, ScopeCode = SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper("Proof of the deposit") };
            return span;
        }

        /// <summary>
        /// Returns null unless the whole chain from ContractDetail down to
        /// ContractNoticeViewAmortizationPlan holds values. The culture comes from the user
        /// context, with the current MVC culture as fallback.
        /// </summary>
        protected override StringValueWrapper GetAmortizationPlanSum()
        {
            StringValueWrapper value = null;

            var cultureCode = this.CurrentUserContext.GetCultureCode() ?? MvcCultureHelper.Current.Name;

            if (Model.ContractDetail != null && Model.ContractDetail.Value != null && Model.ContractDetail.Value.FinancialSettings != null && Model.ContractDetail.Value.FinancialSettings.Value != null && Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan != null && Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.Value != null)
            {
                decimal total = 0;
                // When DefinePaymentPlan is true, PaymentPlanValue is summed. When
                // DefinePaymentPlan is unset, or AdvancePayments is true, AmortizationValue is
                // summed. When DefinePaymentPlan is false and there are no advance payments, the
                // total stays 0. For example, payment plan values of 100 and 250 give 350. Every
                // summed row must hold a value.
                if (Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value)
                    total = Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.Value.Sum(v => v.Value.PaymentPlanValue.Value.Value);
                else if (!Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue
                    || (Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.Value.Value))
                    total = Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.Value.Sum(v => v.Value.AmortizationValue.Value.Value);
                // The total is formatted as currency using the contract's TotalDecimalPlaces when
                // it is set. If the formatter returns null, the plain decimal string is placed
                // into the AmortizationPlanTotal sentence instead.
                var totalFormated = Fenlalio.CommonLibrary.Services.DataFormatServiceBase.Instance.FormatNumber(total, cultureCode, Model.ContractDetail.Value.TotalDecimalPlaces.Value != null ? (int?)Model.ContractDetail.Value.TotalDecimalPlaces.Value : null, Fenlalio.CommonLibrary.Common.NumberDataMask.Currency2, Fenlalio.CommonLibrary.Common.NumberFormatOptions.ExtraWideCurrency);
                value = new StringValueWrapper(string.Format(CommunitySentences.TenderingMessages.AmortizationPlanTotal.Value, totalFormated ?? total.ToString()));
            }

            return value;
        }

        /// <summary>
        /// Grows the amortization window when the requested end index passes the loaded row count.
        /// An unset end index counts as 5, the start moves to the old end plus one, and the end
        /// becomes the larger of endIdx and the old end plus five. For example, an unset end with
        /// endIdx 10 and 5 rows gives start 6 and end 10. The page number is always stored before
        /// refreshing.
        /// </summary>
        protected override ActionResult AmortizantionPlanGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.Value.ChildNodesCount)
            {
                if (!Model.AmortizationPlanEndIndex.Value.HasValue)
                    Model.AmortizationPlanEndIndex.Value = 5;

                Model.AmortizationPlanStartIndex.Value = Model.AmortizationPlanEndIndex.Value + 1;

                int fullEndIndex = Model.AmortizationPlanEndIndex.Value.Value;

                Model.AmortizationPlanEndIndex.Value = Math.Max(endIdx, Model.AmortizationPlanEndIndex.Value.Value + 5);
            }
            Model.AmortizationPlanPageNumber.Value = pageNumber;

            RefreshPlans(Model.AmortizationPlanPageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the amortization grid from rows already in the model, without any service call.
        /// It then restores the stored page and a page size of 5, and writes the grid HTML straight
        /// to the response output. The paginator is adjusted only when a page number is stored and
        /// the grid has an active paginator.
        /// </summary>
        public ActionResult RefreshPlans(int pageNumber)
        {
            InitializeAmortizantionPlanGridElement();
                
            if (Model.AmortizationPlanPageNumber.Value.HasValue && _grdAmortizantionPlanGrid.ActivePaginator != null)
            {
                _grdAmortizantionPlanGrid.ActivePaginator.CurrentPage = Model.AmortizationPlanPageNumber.Value.Value;
                _grdAmortizantionPlanGrid.ActivePaginator.PageSize = 5;
            }

            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
                _grdAmortizantionPlanGrid.Render(writer);

            return new EmptyResult();
        }

        /// <summary>
        /// Revoked execution documents get span_disabled on their description label, like contract
        /// documents do. The three overrides that follow do the same for the file name and uploader
        /// labels.
        /// </summary>
        public override MVCViewLabel InitializeExecutionDescriptionElement(MVCViewElement executionDescriptionColColumn, GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxContractExecutionDocument)
        {
            MVCViewLabel label = base.InitializeExecutionDescriptionElement(executionDescriptionColColumn, item, rowIdxContractExecutionDocument);

            SetDisabledCssClass(item, label);

            return label;
        }

        public override MVCViewLabel InitializeExecutionFileNameElement(MVCViewElement executionFileNameColColumn, GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxContractExecutionDocument)
        {
            MVCViewLabel label = base.InitializeExecutionFileNameElement(executionFileNameColColumn, item, rowIdxContractExecutionDocument);

            SetDisabledCssClass(item, label);

            return label;
        }

        public override MVCViewLabel InitializeExecutionUploaderBuyerElement(MVCViewElement executionUploadedColColumn, GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxContractExecutionDocument)
        {
            MVCViewLabel label = base.InitializeExecutionUploaderBuyerElement(executionUploadedColColumn, item, rowIdxContractExecutionDocument);

            SetDisabledCssClass(item, label);

            return label;
        }

        public override MVCViewLabel InitializeExecutionUploaderSupplierElement(MVCViewElement executionUploadedColColumn, GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxContractExecutionDocument)
        {
            MVCViewLabel label = base.InitializeExecutionUploaderSupplierElement(executionUploadedColColumn, item, rowIdxContractExecutionDocument);

            SetDisabledCssClass(item, label);

            return label;
        }

        /// <summary>
        /// Appends " span_disabled", with a leading space, to the label's existing classes. For
        /// example, "label" becomes "label span_disabled". A null item, value or state, or any
        /// state other than Revoked, leaves the class unchanged.
        /// </summary>
        private void SetDisabledCssClass(GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode item, MVCViewLabel label)
        {
            if (item != null && item.Value != null && item.Value.DocumentState != null)
            {
                var state = item.Value.DocumentState.Value;
                if (state.HasValue)
                {
                    if (item.Value.DocumentState.Value.Value == DocumentStateDataContract.Revoked)
                    {
                        label.CssClass = label.CssClass + " span_disabled";
                    }
                }
            }
        }

        /// <summary>
        /// The requested code and year and the web-service flag are stored in the model before the
        /// modal is built or rendered. The modal is initialized only if it does not exist yet in
        /// this request.
        /// </summary>
        protected override ActionResult OpenModalDialogBPINConsultInternal()
        {
            Model.CallBPINWebService.Value = true;
            Model.BPINCode.Value = this.OpenModalDialogBPINConsultBPINCode;
            Model.BPINYear.Value = this.OpenModalDialogBPINConsultBPINYear;

            if (_mdboxBPINConsultModal == null)
            {
                this.InitializeBPINConsultModalElement();
            }
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _mdboxBPINConsultModal.Render(writer);
                // After the modal markup, an open trigger is written as a script tag. Its custom
                // style places the dialog 15% from the left, and the script is named
                // openBPINConsultModal.
                MVCViewElementOpenModalDialogBoxTrigger trigger = new MVCViewElementOpenModalDialogBoxTrigger { ModalDialogId = _mdboxBPINConsultModal.ClientId, WrapWithScriptTags = true, DefineCustomStyle = true, CustomStyle = "'left':'15%'" };
                trigger.Render(_mdboxBPINConsultModal, writer, "openBPINConsultModal");
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Writes only a script that closes the consult modal, named "Close" plus the modal's
        /// client id. The modal is initialized first if needed, so that its client id is available.
        /// </summary>
        protected override ActionResult OnBPINInformationConsultedInternal()
        {
            if (_mdboxBPINConsultModal == null)
            {
                this.InitializeBPINConsultModalElement();
            }
            MVCViewElementCloseModalDialogBoxTrigger trigger = _mdboxBPINConsultModal.CreateCloseModalDialogTrigger();
            trigger.ModalDialogId = _mdboxBPINConsultModal.ClientId;
            trigger.WrapWithScriptTags = true; using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                trigger.Render(_mdboxBPINConsultModal, writer, "Close" + _mdboxBPINConsultModal.ClientId);
            }

            return new EmptyResult();
        }

        public override void InitializeShowBPINInformationElement()
        {
            base.InitializeShowBPINInformationElement();

            // {BASE_PATH} in the script becomes the URL of the OpenModalDialogBPINConsult action
            // on ContractDetailView in the Tendering area, built for the current model key.
            var basePath = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "ContractDetailView", "OpenModalDialogBPINConsult", false);
            _scrShowBPINInformation.Text.Value = _scrShowBPINInformation.Text.Value.Replace("{BASE_PATH}", basePath);
        }

        /// <summary>
        /// A revoked document with a description is shown with its translated state label in
        /// parentheses, for example "Annex (Revoked)". Any other document shows its plain
        /// description.
        /// </summary>
        protected override IValueWrapper<string> FillGridContractDocumentDescription(DocumentModelValueNode Document)
        {
            IValueWrapper<string> description = null;
            if (Document != null && Document.HasValue && Document.Value.Description != null && Document.Value.Description.HasValue && !string.IsNullOrEmpty(Document.Value.Description.Value) && Document.Value.State != null && Document.Value.State.HasValue && Object.Equals(Document.Value.State.Value, DocumentStateDataContract.Revoked))
            {
                TranslatorValueWrapper documentState = new TranslatorValueWrapper { ScreenCode = "CommonLibrary.Documents.DocumentState." + Document.Value.State.Value.Value.ToString(), DefaultValue = new StringValueWrapper(Document.Value.State.Value.Value.ToString()), ScopeCode = SentenceTypeDataContract.Label };
                description = new StringValueWrapper(string.Format("{0} ({1})", Document.Value.Description.Value, documentState.Value));
            }

            // The fallback reads Document.Value.Description without checks, so the document passed
            // in must have a value and a description.
            if (description == null)
            {
                description = new StringValueWrapper(Document.Value.Description.Value);
            }

            return description;
        }

        /// <summary>
        /// Same revoked-state suffix as the contract document grid, but for execution documents,
        /// whose state is stored in DocumentState.
        /// </summary>
        protected override IValueWrapper<string> FillGridContractExecutionDocumentDescription(GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode Document)
        {
            IValueWrapper<string> description = null;
            if (Document != null && Document.HasValue && Document.Value.Description != null && Document.Value.Description.HasValue && !string.IsNullOrEmpty(Document.Value.Description.Value) && Document.Value.DocumentState != null && Document.Value.DocumentState.HasValue && Object.Equals(Document.Value.DocumentState.Value, DocumentStateDataContract.Revoked))
            {
                TranslatorValueWrapper documentState = new TranslatorValueWrapper { ScreenCode = "CommonLibrary.Documents.DocumentState." + Document.Value.DocumentState.Value.Value.ToString(), DefaultValue = new StringValueWrapper(Document.Value.DocumentState.Value.Value.ToString()), ScopeCode = SentenceTypeDataContract.Label };
                description = new StringValueWrapper(string.Format("{0} ({1})", Document.Value.Description.Value, documentState.Value));
            }

            if (description == null)
            {
                description = new StringValueWrapper(Document.Value.Description.Value);
            }

            return description;
        }

        /// <summary>
        /// Always replaces ContractExecutionPlans, first with an empty node and then with the
        /// service result when one exists. The request uses the contract detail's numeric Id, which
        /// must be set, together with the optional start and end indexes stored in the model.
        /// </summary>
        private void GetGridPlansValues(bool mantainValues = false)
        {
            Model.ContractExecutionPlans.Value = new NodeBase<GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode>();
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                GetContractExecutionPlansByContractDetailIdRequestMessage request = new GetContractExecutionPlansByContractDetailIdRequestMessage(CurrentUserContext);
                request.ContractDetailId = Model.ContractDetail.Value.Id.Value.Value;
                request.StartIdx = Model.ContractExecutionPlansStartIndex.Value != null ? (long?)Model.ContractExecutionPlansStartIndex.Value.Value : null;
                request.EndIdx = Model.ContractExecutionPlansEndIndex.Value != null ? (long?)Model.ContractExecutionPlansEndIndex.Value.Value : null;

                GetContractExecutionPlansByContractDetailIdResponseMessage resp = proxy.GetContractExecutionPlansByContractDetailId(request);
                if (resp != null)
                    if (resp.QueryResult != null)
                        if (resp.QueryResult.Items != null)
                            Model.ContractExecutionPlans.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(null, resp.QueryResult);
            }
        }

        protected override ActionResult ContractExecutionPlansGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The paginator's indexes are stored one higher before the data is reloaded. For
            // example, startIdx 5 and endIdx 9 are kept as 6 and 10 and sent as the plan request
            // bounds.
            Model.ContractExecutionPlansStartIndex.Value = startIdx + 1;
            Model.ContractExecutionPlansEndIndex.Value = endIdx + 1;
            Model.ContractExecutionPlansPageNumber.Value = pageNumber;

            RefreshContractExecutionPlansGrid(Model.ContractExecutionPlansPageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Replaces all paginators on the plans grid with a single numbered paginator of page size
        /// 5. It is sized from the loaded count and HasMoreChildNodes, and it posts back to
        /// ContractExecutionPlansGridGoToPage. When no plans are loaded, the base paginators are
        /// kept.
        /// </summary>
        public override void InitializeContractExecutionPlansGridElement()
        {
            base.InitializeContractExecutionPlansGridElement();

            if (Model.ContractExecutionPlans.Value != null)
            {
                MVCViewNumberedPaginatorGrid numberedPaginator = new MVCViewNumberedPaginatorGrid(Model.ContractExecutionPlans.Value.ChildNodesCount, Model.ContractExecutionPlans.Value.HasMoreChildNodes, _grdContractExecutionPlansGrid);
                numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                numberedPaginator.PostBackTrigger.AreaName = "Tendering";
                numberedPaginator.PostBackTrigger.ActionName = "ContractExecutionPlansGridGoToPage";
                numberedPaginator.PostBackTrigger.ControllerName = "ContractDetailView";

                numberedPaginator.PageSize = 5;

                _grdContractExecutionPlansGrid.Paginators.Clear();
                _grdContractExecutionPlansGrid.Paginators.Add(numberedPaginator);
                _grdContractExecutionPlansGrid.ActivePaginator = numberedPaginator;
            }
        }

        /// <summary>
        /// Unlike RefreshPlans, this reloads the plans from the service before rebuilding the grid
        /// and its paginator, then writes the grid HTML directly to the response. The page is set
        /// only when a page number is stored in the model.
        /// </summary>
        public ActionResult RefreshContractExecutionPlansGrid(int pageNumber)
        {
            GetGridPlansValues(true);
            InitializeContractExecutionPlansGridElement();
            
            if (Model.ContractExecutionPlansPageNumber.Value.HasValue && _grdContractExecutionPlansGrid.ActivePaginator != null)
            {
                _grdContractExecutionPlansGrid.ActivePaginator.CurrentPage = pageNumber;
            }

            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
                _grdContractExecutionPlansGrid.Render(writer);

            return new EmptyResult();
        }

        /// <summary>
        /// Overload for contract documents, which keep their state in State rather than
        /// DocumentState; the rule is otherwise the same.
        /// </summary>
        private void SetDisabledCssClass(DocumentModelValueNode item, MVCViewLabel label)
        {
            if (item != null && item.Value != null && item.Value.State != null)
            {
                var state = item.Value.State.Value;
                if (state.HasValue)
                {
                    if (item.Value.State.Value.Value == DocumentStateDataContract.Revoked)
                    {
                        label.CssClass = label.CssClass + " span_disabled";
                    }
                }
            }
        }

        public override MVCViewSpan InitializeLabelFileNameNoDownloadElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var span = base.InitializeLabelFileNameNoDownloadElement(parent, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);

            // Confidential documents that cannot be downloaded show an explanatory message as the
            // span's alt text.
            span.Alt = CommunitySentences.TenderingMessages.ConfidentialDocumentNoDownload;

            return span;
        }

        /// <summary>
        /// When a document id is posted, that document is fetched with getDocFromCommunity set to
        /// true. Otherwise the fiduciary entity attachment from the financial settings is fetched
        /// with the flag false, and that path requires ContractDetail and FinancialSettings to hold
        /// values.
        /// </summary>
        protected override ActionResult DownloadDocumentInternal()
        {
            long? downloadID;
            bool getDocFromCommunity = false;
            if (DownloadDocumentDocumentId != null)
            {
                downloadID = DownloadDocumentDocumentId;
                getDocFromCommunity = true;
            }
            else
            {
                downloadID = Model.ContractDetail.Value.FinancialSettings.Value.FiduciaryEntityAttachmentId.Value;
            }
            DownloadDocument(downloadID, getDocFromCommunity);
            return new EmptyResult();
        }
        
        /// <summary>
        /// documentId.Value is read directly, so callers must pass a non-null id.
        /// </summary>
        private void DownloadDocument(long? documentId, bool getDocFromCommunity = false)
        {
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                this.WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(documentId.Value, getDocFromCommunity));
        }

        /// <summary>
        /// True only when all three checks hold. The request's type-of-contract code must equal the
        /// name of ServicesProvisioning, its justification code must equal the name of
        /// ServiciosProfesionales, and the supplier company's type id must be in the listed set.
        /// Missing request codes return false without any service call.
        /// </summary>
        private bool ShouldShowSpreadsheetsInContractInvoiceModal()
        {
            if (Model.CurrentRequest.HasValue
                && Model.CurrentRequest.Value.TypeOfContractCode.HasValue
                && Model.CurrentRequest.Value.JustificationTypeOfContractCode.HasValue)
            {
                // The codes are compared to enum member names as strings with Equals, which is an
                // ordinal, case-sensitive comparison.
                var isServiceProvision = Model.CurrentRequest.Value.TypeOfContractCode.Value.Equals(TypeOfContractCodesEnum.ServicesProvisioning.ToString());

                var isServicosProfissionais = Model.CurrentRequest.Value.JustificationTypeOfContractCode.Value.Equals(TypeOfContractItemsCodeEnum.ServiciosProfesionales.ToString());

                bool isCompanyEntity = false;
                // With no supplier code the company check stays false, so the method returns false
                // even when both contract codes match.
                if (Model.SupplierCode.HasValue)
                {
                    GetCompanyByCodeRequestMessage request = new GetCompanyByCodeRequestMessage(CurrentUserContext);
                    request.Code = Model.SupplierCode.Value;

                    GetCompanyByCodeResponseMessage resp;
                    using (CompaniesServiceClient proxy = new CompaniesServiceClient())
                    {
                        resp = proxy.GetCompanyByCode(request);
                    }

                    CompanyDataContract companyData = resp.QueryResult;
                    // The company type id must equal one of the two listed values for the supplier
                    // to count as a company entity.
                    List<long> companyEntityTypes = new List<long>() { 39, 47 };
                    isCompanyEntity = companyEntityTypes.Contains(companyData.CompanyTypeId);
                }

                return isServiceProvision && isServicosProfissionais && isCompanyEntity;
            }
            else
            {
                return false;
            }
        }
    }
}
