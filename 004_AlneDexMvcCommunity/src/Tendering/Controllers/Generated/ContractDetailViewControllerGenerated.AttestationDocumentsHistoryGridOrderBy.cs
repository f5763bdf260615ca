/*
 * Serves the sort and paging requests for the grids of a contract detail view. Each public action
 * forwards its arguments to a protected virtual Internal method, and every OrderBy default returns
 * an empty result, so sorting does nothing unless a derived controller overrides it. The two
 * GoToPage actions can first initialize the model, storing the perspective and setting a flag that
 * InitModelInternal checks so it skips the tendering service call. Without that flag,
 * InitModelInternal builds a request from the current user context, fills the model from the
 * service response and sets the page name.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MetaModels.Objects;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using System.Dynamic;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using AlneDex.CertificateValidator.Client;
using AlneDex.CertificateValidator.Contracts;
using AlneDex.Mvc.Community.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<ContractDetailViewModel>
    {
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult AttestationDocumentsHistoryGridOrderBy(string columnId, string sort)
		{
			return AttestationDocumentsHistoryGridOrderByInternal(columnId, sort);
		}
		protected virtual ActionResult AttestationDocumentsHistoryGridOrderByInternal(string columnId, string sort)
		{
			// The default produces an empty response, so a GET sort request has no visible effect
			// until a subclass overrides this method.
			return new EmptyResult();
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ContractDocumentOrderBy(string columnId, string sort)
		{
			return ContractDocumentOrderByInternal(columnId, sort);
		}
		protected virtual ActionResult ContractDocumentOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}
		[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AssignationHistoryGridGoToPage(int startIdx, int endIdx, int pageNumber, ContractDetailViewPerspectiveEnum? currentPerspective, ContractDetailViewInitActionEnum? currentInitAction)
        {
            // The model is only initialized when storage is off and no model exists yet; otherwise
            // the Internal method pages against the current Model unchanged.
            if (!ModelStorageEnabled && Model == null)
            {
                // The perspective is stored before InitializeModel so that initialization can read
                // it.
                _currentPerspective = currentPerspective;
                // While this flag is true, InitModelInternal leaves the model as is instead of
                // calling the tendering service.
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            // The perspective is not forwarded; only the index range and page number reach the
            // Internal method.
            return AssignationHistoryGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult AssignationHistoryGridOrderBy(string columnId, string sort)
		{
			return AssignationHistoryGridOrderByInternal(columnId, sort);
		}
		protected virtual ActionResult AssignationHistoryGridOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}
		[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ContractExecutionPlansGridGoToPage(int startIdx, int endIdx, int pageNumber, ContractDetailViewPerspectiveEnum? currentPerspective, ContractDetailViewInitActionEnum? currentInitAction)
        {
            // Same initialization as the assignation history grid's paging action, repeated for
            // the execution plans grid.
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            return ContractExecutionPlansGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ContractExecutionPlansGridOrderBy(string columnId, string sort)
		{
			return ContractExecutionPlansGridOrderByInternal(columnId, sort);
		}
		protected virtual ActionResult ContractExecutionPlansGridOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ContractExecutionPlansByPercentageGridOrderBy(string columnId, string sort)
		{
			return ContractExecutionPlansByPercentageGridOrderByInternal(columnId, sort);
		}
		protected virtual ActionResult ContractExecutionPlansByPercentageGridOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ContractInvoiceGridOrderBy(string columnId, string sort)
		{
			return ContractInvoiceGridOrderByInternal(columnId, sort);
		}
		protected virtual ActionResult ContractInvoiceGridOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ContractExecutionDocumentOrderBy(string columnId, string sort)
		{
			return ContractExecutionDocumentOrderByInternal(columnId, sort);
		}
		protected virtual ActionResult ContractExecutionDocumentOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ContractVersionsGridOrderBy(string columnId, string sort)
		{
			return ContractVersionsGridOrderByInternal(columnId, sort);
		}
		protected virtual ActionResult ContractVersionsGridOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult NonCompliancesGridOrderBy(string columnId, string sort)
		{
			return NonCompliancesGridOrderByInternal(columnId, sort);
		}
		protected virtual ActionResult NonCompliancesGridOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}
        protected override void InitModelInternal()
        {
            // When a paging action has set the flag, nothing is fetched and the page name is not
            // reset.
            if (!AvoidCallingInitTransaction)
            {
                InitContractDetailViewModelResponseMessage response = null;
                // The using block disposes the client as soon as the response is received, before
                // FillModel runs.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitContractDetailViewModelRequestMessage request = new InitContractDetailViewModelRequestMessage(this.CurrentUserContext);
                    // The request is built with the current user context and then completed by
                    // FillInitModelRequestMessage before it is sent.
                    FillInitModelRequestMessage(request);
                    response = client.InitContractDetailViewModel(request);
                }
                // If the service call throws, the exception propagates and FillModel is never
                // reached.
                FillModel(response);
                // The page name is the screen label found for the current ScreenCode under the key
                // "ContractDetailView".
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "ContractDetailView"));
            }
        }
    }
}
