/*
 * Serves paging and column-sort requests for the ACG, JLG, BLG and NG grids of the receipt display
 * screen, and builds its model from the tendering service. Each GET paging action rebuilds the
 * model when there is no stored model, using the perspective and init action from the request. It
 * then passes the index range and page number to that grid's internal paging method. Each POST
 * sort action forwards to a virtual hook that returns an empty result by default.
 * InitModelInternal calls the service only when AvoidCallingInitTransaction is false.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
    {
        #region Events

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ACGGoToPage(int startIdx, int endIdx, int pageNumber, ReceiptDisplayPerspectiveEnum? currentPerspective, ReceiptDisplayInitActionEnum? currentInitAction)
        {
            // The model is rebuilt only when model storage is off and no model exists yet. In
            // every other case the model is left as it is before paging.
            if (!ModelStorageEnabled && Model == null)
            {
                // Copies the perspective and init action sent with the request into the
                // controller's fields before the model is rebuilt.
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                // This is set before InitializeModel because InitModelInternal checks this flag
                // and skips the tendering service call while it is true.
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }

            // Paging runs whether or not the model was rebuilt, and startIdx, endIdx and
            // pageNumber pass through unchanged.
            return ACGGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ACGOrderBy(String columnId, String sort)
        {
            return ACGOrderByInternal(columnId, sort);
        }
        /// <summary>
        /// Override this to sort the grid. The base version ignores columnId and sort and returns
        /// an EmptyResult, so the POST yields no content.
        /// </summary>
        protected virtual ActionResult ACGOrderByInternal(String columnId, String sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// This follows the same rebuild-then-page flow as ACGGoToPage, for the JLG grid.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult JLGGoToPage(int startIdx, int endIdx, int pageNumber, ReceiptDisplayPerspectiveEnum? currentPerspective, ReceiptDisplayInitActionEnum? currentInitAction)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }

            return JLGGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult JLGOrderBy(String columnId, String sort)
        {
            return JLGOrderByInternal(columnId, sort);
        }
        protected virtual ActionResult JLGOrderByInternal(String columnId, String sort)
        {
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BLGGoToPage(int startIdx, int endIdx, int pageNumber, ReceiptDisplayPerspectiveEnum? currentPerspective, ReceiptDisplayInitActionEnum? currentInitAction)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }

            return BLGGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BLGOrderBy(String columnId, String sort)
        {
            return BLGOrderByInternal(columnId, sort);
        }
        protected virtual ActionResult BLGOrderByInternal(String columnId, String sort)
        {
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult NGGoToPage(int startIdx, int endIdx, int pageNumber, ReceiptDisplayPerspectiveEnum? currentPerspective, ReceiptDisplayInitActionEnum? currentInitAction)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }

            return NGGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult NGOrderBy(String columnId, String sort)
        {
            return NGOrderByInternal(columnId, sort);
        }
        protected virtual ActionResult NGOrderByInternal(String columnId, String sort)
        {
            return new EmptyResult();
        }
        #endregion

        #region InternalMethods
        protected override void InitModelInternal()
        {
            // When the flag is true, this method does nothing and leaves Model and CurrentPageName
            // untouched.
            if (!AvoidCallingInitTransaction)
            {
                InitReceiptDisplayModelResponseMessage response = null;
                // The using block disposes of the client once the response is returned, before the
                // model is filled.
                using (TenderingServiceClient svcClient = new TenderingServiceClient())
                {
                    InitReceiptDisplayModelRequestMessage request = new InitReceiptDisplayModelRequestMessage(CurrentUserContext);
                    // FillInitModelRequestMessage adds request details on top of the current user
                    // context passed to the constructor.
                    FillInitModelRequestMessage(request);
                    response = svcClient.InitReceiptDisplayModel(request);
                }
                // FillModel runs before the page name is set, because the next line writes to
                // Model.
                FillModel(response);
                // The page name comes from a screen-label lookup on ScreenCode, and it is set only
                // on this service-backed path.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Receipt Display"));
            }
        }
        #endregion
    }
}
