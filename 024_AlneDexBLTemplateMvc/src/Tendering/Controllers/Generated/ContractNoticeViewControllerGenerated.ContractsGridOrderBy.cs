/*
 * Serves the paging and sorting requests of the contract notice view's grids and loads its view
 * model from the tendering service. Each sort action is a GET that forwards the column id and sort
 * direction to a protected virtual hook, which returns an empty result unless a derived controller
 * overrides it. Each paging action is a POST that, when model storage is off and no model exists,
 * rebuilds the model from the posted perspective and then forwards the page bounds to its own
 * hook. The AvoidCallingInitTransaction flag links these two paths: paging sets it, and
 * InitModelInternal then skips the service call.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region Private Fields

        #endregion

        /// <summary>
        /// Sorting request for the contracts grid; this action only forwards its arguments to the
        /// overridable hook.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ContractsGridOrderBy(string columnId, string sort)
        {
            return ContractsGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// The default hook renders no content, so a derived controller must override it for the
        /// sort to have any effect.
        /// </summary>
        protected virtual ActionResult ContractsGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GridDocumentListGoToPage(int startIdx, int endIdx, int pageNumber, ContractNoticeViewPerspectiveEnum? currentPerspective, ContractNoticeViewInitActionEnum? currentInitAction, String grdGridDocumentListSelection)
        {
            // Turns the posted selection string into a selection list and stores it in the model's
            // selected documents, so the checked rows are carried across the page change.
            Model.SelectedDocuments.SetValueFromSelectionList(ParseGridSelection(grdGridDocumentListSelection));

            // When model storage is off and no model is present, the model is rebuilt here from
            // the perspective posted with the request.
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                // This flag is set before InitializeModel so that InitModelInternal skips the
                // tendering service call, and paging rebuilds the model without running the init
                // transaction.
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }

            // startIdx, endIdx and pageNumber are passed to the hook unchecked.
            return GridDocumentListGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridDocumentListOrderBy(string columnId, string sort, String grdGridDocumentListSelection)
        {
            // The selection string is passed on unparsed, unlike in the paging action, and the
            // hook decides how to use it.
            return GridDocumentListOrderByInternal(columnId, sort, grdGridDocumentListSelection);
        }

        protected virtual ActionResult GridDocumentListOrderByInternal(string columnId, string sort, String grdGridDocumentListSelection)
        {
            return new EmptyResult();
        }
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DocsOrderBy(string columnId, string sort)
        {
            return DocsOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult DocsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AwardDocsOrderBy(string columnId, string sort)
        {
            return AwardDocsOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult AwardDocsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult PublicMessagesGridGoToPage(int startIdx, int endIdx, int pageNumber, ContractNoticeViewPerspectiveEnum? currentPerspective, ContractNoticeViewInitActionEnum? currentInitAction)
        {

            // This is the same rebuild rule as in the document list paging, but there is no
            // selection to restore.
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }

            return PublicMessagesGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PublicMessagesGridOrderBy(string columnId, string sort)
        {
            return PublicMessagesGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult PublicMessagesGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult PublicMessagesGridBeforeInterestGoToPage(int startIdx, int endIdx, int pageNumber, ContractNoticeViewPerspectiveEnum? currentPerspective, ContractNoticeViewInitActionEnum? currentInitAction)
        {

            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }

            // The page bounds go straight to the hook once a model is known to exist or has been
            // rebuilt.
            return PublicMessagesGridBeforeInterestGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PublicMessagesGridBeforeInterestOrderBy(string columnId, string sort)
        {
            return PublicMessagesGridBeforeInterestOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult PublicMessagesGridBeforeInterestOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ReceiptsGridGoToPage(int startIdx, int endIdx, int pageNumber, ContractNoticeViewPerspectiveEnum? currentPerspective, ContractNoticeViewInitActionEnum? currentInitAction)
        {

            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }

            return ReceiptsGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ReceiptsGridOrderBy(string columnId, string sort)
        {
            return ReceiptsGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult ReceiptsGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        /// <summary>
        /// Loads the model from the tendering service unless a paging action has set
        /// AvoidCallingInitTransaction, in which case this method does nothing.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                // The response is declared outside the using block so that it outlives the client,
                // which is disposed before the model is filled.
                InitContractNoticeViewModelResponseMessage initResult = null;

                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitContractNoticeViewModelRequestMessage request = new InitContractNoticeViewModelRequestMessage(this.CurrentUserContext);
                    // This hook adds screen-specific fields to the request after the constructor
                    // has set the user context.
                    FillInitModelRequestMessage(request);

                    initResult = client.InitContractNoticeViewModel(request);
                }

                // FillModel copies the service response into the model; the page name is set
                // afterwards, once the model is filled.
                FillModel(initResult);

                // The page name is the screen label looked up by ScreenCode, with "Contract
                // Notice" passed alongside, and the result is wrapped as a StringValueWrapper.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Contract Notice"));
            }
        }
    }
}
