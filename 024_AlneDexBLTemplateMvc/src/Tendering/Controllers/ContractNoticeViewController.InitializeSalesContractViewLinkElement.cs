/*
 * Builds the per-row "View detail" link of the contracts grid and handles paging, document
 * download and two cell-formatting helpers for the contract notice view. The link is shown only
 * for some sales contract states, and clicking it opens the contract detail page in a modal
 * dialog. When a requested page reaches past the rows already loaded, paging stores new indices on
 * the model, queries the tendering service and puts the result back on the model. It then rebuilds
 * the grid and renders it straight into the response. The download action either redirects to the
 * archive URL or posts a message to the panel.
 */
#region Using Directives

using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ContractNoticeViewController
        : ContractNoticeViewControllerGenerated
            , IMVCViewFlatTreeController
    {
        #region Methods

        /// <summary>
        /// The link id is suffixed with the row index so each row's link is unique. The link is
        /// visible only when the row has a state and that state is not Cancelled,
        /// WaitingForApproval, RejectedByQuestionnaire or WaitingForApprovalByQuestionnaire. A
        /// missing item or a missing state makes the link hidden.
        /// </summary>
        public override MVCViewLink InitializeSalesContractViewLinkElement(MVCViewElement detailsColColumn, GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode item, int rowIdxContractsGrid)
        {
            MVCViewLink salesContractViewLink = new MVCViewLink
            {
                Controller = this,
                Id = string.Format("lnkSalesContractViewLink_{0}", rowIdxContractsGrid),
                CssClass = "FenlalioBlueButton FontSize12 AlignLeft",
                ParentElement = detailsColColumn,
                IsVisible = new BooleanValueWrapper(item.HasValue
                            && item.Value.BaseState.HasValue
                            && item.Value.BaseState.Value.HasValue
                            && item.Value.BaseState.Value.Value != AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract.Cancelled
                            && item.Value.BaseState.Value.Value != AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract.WaitingForApproval
                            && item.Value.BaseState.Value.Value != AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract.RejectedByQuestionnaire
                            && item.Value.BaseState.Value.Value != AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract.WaitingForApprovalByQuestionnaire),
                HelpText = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Tendering.ContractNoticeView.lnkSalesContractViewLink@", ScopeCode = SentenceTypeDataContract.ActionHelpMessage },
                Title = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Tendering.ContractNoticeView.lnkSalesContractViewLink@", ScopeCode = SentenceTypeDataContract.ActionToolTipText },
                Text = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Tendering.ContractNoticeView.lnkSalesContractViewLink@", ScopeCode = SentenceTypeDataContract.TitleText, DefaultValue = new StringValueWrapper("View detail") },
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            // The click trigger is attached only when the computed visibility is true. That
            // visibility already requires item.HasValue, so item.Value can be read below.
            if (salesContractViewLink.IsVisible.HasValue && salesContractViewLink.IsVisible.Value.HasValue && salesContractViewLink.IsVisible.Value.Value)
            {
                // Opens Tendering/ContractDetailView/Index in a 1400 by 650 modal that Esc does
                // not close. It passes the procurement contract identifier and sets both origin
                // flags to true.
                salesContractViewLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "ContractDetailView",
                    DialogHeight = 650,
                    DialogWidth = 1400,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Tendering",
                    ControllerName = "ContractDetailView",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument { Name = "UniqueIdentifier", Value = new StringValueWrapper(item.Value.ProcurementContractUniqueIdentifier.Value) },
                        new MVCViewArgument { Name = "IsFromContractNotice", Value = new BooleanValueNode { Value = true } },
                        new MVCViewArgument { Name = "IsFromMarketplace", Value = new BooleanValueNode { Value = true } },
                    }
                });
            }

            return salesContractViewLink;
        }

        #endregion

        #region ContractsGrid

        protected override ActionResult ContractsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // && binds tighter than ||, so this fetches when there is no data yet, or when endIdx
            // is past both the loaded child count and the stored EndIndex. Example: 20 rows
            // loaded, EndIndex 20 and endIdx 29 fetches, while endIdx 15 only re-renders. When
            // SalesContracts is null, the right side is never evaluated.
            if (Model.SalesContracts == null || endIdx > Model.SalesContracts.Value.ChildNodesCount && endIdx > Model.EndIndex.Value.Value)
            {
                // Both indices are stored one higher, for example startIdx 20 and endIdx 29 become
                // 21 and 30. They must be set before the search because
                // FillSalesContractsQueryParameters reads them from the model.
                Model.StartIndex.Value = startIdx + 1;
                Model.EndIndex.Value = endIdx + 1;

                PerformProcessSearch();
            }

            // Runs whether or not new data was fetched, so the requested page is always rendered.
            RefreshGrid(pageNumber);

            // An empty result is returned because the grid HTML was already written through the
            // writer.
            return new EmptyResult();
        }

        /// <summary>
        /// Refreshes the grid.
        /// </summary>
        /// <param name="pageNumber">The page number.</param>
        private void RefreshGrid(int pageNumber)
        {
            // Rebuilds the grid element from the current model so any fetched rows appear. The
            // page is set afterwards, and only when the built grid has a paginator.
            InitializeContractsGridElement();

            if (_grdContractsGrid.ActivePaginator != null)
            {
                _grdContractsGrid.ActivePaginator.CurrentPage = pageNumber;
            }

            // The writer is disposed once the grid has been rendered into it.
            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                _grdContractsGrid.Render(htmlTextWriter);
            }
        }

        /// <summary>
        /// Performs the process search.
        /// </summary>
        private void PerformProcessSearch()
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                GetSalesContractsByRequestUniqueIdentifierForContractNoticeRequestMessage request = new GetSalesContractsByRequestUniqueIdentifierForContractNoticeRequestMessage(UserContext.CurrentUserContext)
                {
                    QueryParameters = new GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryParametersDataContract()
                };

                // Indices, the manual-creation flag and the identifiers all come from the model.
                FillSalesContractsQueryParameters(request.QueryParameters);

                GetSalesContractsByRequestUniqueIdentifierForContractNoticeResponseMessage response = client.GetSalesContractsByRequestUniqueIdentifierForContractNotice(request);

                // A null or empty result leaves Model.SalesContracts as it was, so the grid keeps
                // showing earlier data.
                if (response.QueryResult?.Items != null && response.QueryResult.Items.Any())
                {
                    var item = response.QueryResult.Items.First();
                    // Items is replaced by a new list that holds only the first entry, so the
                    // transform receives a single element.
                    response.QueryResult.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetDataContract>();
                    response.QueryResult.Items.Add(item);
                    Model.SalesContracts.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.QueryResult);
                }
            }
        }

        private void FillSalesContractsQueryParameters(GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryParametersDataContract prcPrms)
        {
            // A null parameter object is left untouched and nothing is filled.
            if (prcPrms != null)
            {
                // Without a stored start index the query starts at 1.
                prcPrms.StartIdx = Model.StartIndex.HasValue ? (long?)Model.StartIndex.Value : 1;
                // Without a stored end index the size comes from the DefaultGridDatasourceSize app
                // setting. int.Parse throws if that setting is missing or not numeric.
                prcPrms.EndIdx = Model.EndIndex.HasValue ? (long?)Model.EndIndex.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                // Counts as false when the model flag has no value.
                prcPrms.IsManualCreation = Model.CanManuallyCreatedContracts.HasValue && Model.CanManuallyCreatedContracts.Value.Value;
                prcPrms.OpportunityDossierUniqueIdentifier = (string)Model.OpportunityDossierUniqueIdentifier;
                // Requires CurrentNotice and its request identifier to be loaded on the model.
                prcPrms.RequestUniqueIdentifier = Model.CurrentNotice.Value.RequestUniqueIdentifier.Value;
            }
        }

        #endregion

        #region Actions

        protected override ActionResult DownloadContractDocumentInternal()
        {
            MessageType messageType;
            string messageSentence;

            // The availability check also supplies the message type and text used when the
            // document cannot be retrieved.
            if (DocHelper.DocumentAvailableWithMessage(this.DownloadContractDocumentDocId, out messageType, out messageSentence))
            {
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // Writes a redirect to the archive retrieval URL for the requested document
                    // id.
                    WriteRedirectToUrl(writer, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(DownloadContractDocumentDocId.Value));
                }
            }
            else
            {
                // When the document is not available, the message is shown in the panel instead of
                // redirecting.
                AddMessageToPanel(messageType, messageSentence);
            }
            return new EmptyResult();
        }

        #endregion

        #region IMVCViewController

        protected override string GetAcquisitionsCategories(object parameter0)
        {
            // Stays empty when the row has no categories.
            var result = string.Empty;
            // The cast throws if the argument is not a planned-acquisitions row.
            var plAc = (PlanedAcquisitionsSupplierQueryResultSetModelValueNode)parameter0;

            if (plAc.Value.Categories.HasValue)
            {
                // Removes every space, including those inside category names, then turns each ';'
                // into a line break between non-wrapping spans. Example: "IT; Office" becomes
                // "<span style='white-space:nowrap'>IT</span></br><span
                // style='white-space:nowrap'>Office</span>".
                result = "<span style='white-space:nowrap'>" + plAc.Value.Categories.Value.Replace(" ", "").Replace(";", "</span></br><span style='white-space:nowrap'>") + "</span>";
            }
            return result;
        }

        protected override string GetProcedureType(object parameter0)
        {
            // The argument is ignored, and every row shows "-".
            string resultStr = "-";

            return resultStr;
        }
        #endregion
    }
}
