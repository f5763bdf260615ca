/*
 * Serves the actions of the procedure-choice edit screen: going back to edit a request with a
 * chosen procedure, refreshing the procedures grid, and paging or sorting the available and
 * blocked procedure grids. The two full actions share one guarded sequence: a credit check, the
 * before-action hook, the overridable Internal method, the after-action hook, and then credit
 * recording only on success. When a check fails, a message is added and a non-AJAX request
 * re-renders the view, while an AJAX request gets an empty result. Paging actions rebuild a
 * missing model with AvoidCallingInitTransaction set, so InitModelInternal skips its
 * tendering-service call.
 */
using System;
using System.Dynamic;
using Newtonsoft.Json;
using System.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Behavior;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.RequestHandlers;

using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{ 
    public abstract partial class ChooseProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ChooseProcedureEditModel>
    {
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GoBackAndEditRequest(System.String selectedProcedure)
        {
            // The argument is kept in a field so ProcessGoBackAndEditRequestBoundArguments can
            // copy it into the model. It is stored even when model storage is off, but it is only
            // copied when storage is on.
            _goBackAndEditRequestSelectedProcedure = selectedProcedure;
            if (this.ModelStorageEnabled)
            {
                ProcessGoBackAndEditRequestBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Only the non-AJAX failure branches replace this default, so AJAX requests that fail
            // a check receive an empty response.
            ActionResult result = new EmptyResult();
            // The credit key is the screen and action names joined by a dot, giving
            // "ChooseProcedureEdit.GoBackAndEditRequest".
            if (HasCreditsToPerformAction("ChooseProcedureEdit" + ".GoBackAndEditRequest"))
            {
                if (this.ExecuteBeforeActionMetaAction("GoBackAndEditRequest"))
                {
                    // The after-action hook runs once the Internal method returns, whether or not
                    // the action then counts as successful.
                    result = GoBackAndEditRequestInternal();
                    this.ExecuteAfterActionMetaAction("GoBackAndEditRequest");
                    if (IsActionSuccesful())
                    {
                        // The recorded key adds ScreenCode in front of the same screen-and-action
                        // pair, so it differs from the key checked above.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChooseProcedureEdit" + ".GoBackAndEditRequest", "ChooseProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    // The before-action hook refused the action. The model is still rendered
                    // as-is, without InitializeViewActions.
                    AddExecuteBeforeActionFailedMessage("GoBackAndEditRequest");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// By default this rebuilds the elements and view actions and renders the configured view
        /// with the current model. Overrides change what the guarded action returns.
        /// </summary>
        protected virtual ActionResult GoBackAndEditRequestInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, this.Model);
        }

        /// <summary>
        /// Runs only when model storage is enabled, and before any credit or hook check.
        /// </summary>
        protected virtual void ProcessGoBackAndEditRequestBoundArguments()
        {
            Model.SelectedProcedure.Value = _goBackAndEditRequestSelectedProcedure;
        }

        /// <summary>
        /// This action uses the same guard sequence as GoBackAndEditRequest, but it binds no
        /// arguments and does not update the context URL.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshProceduresToChooseGrid()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChooseProcedureEdit" + ".RefreshProceduresToChooseGrid"))
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshProceduresToChooseGrid"))
                {
                    result = RefreshProceduresToChooseGridInternal();
                    this.ExecuteAfterActionMetaAction("RefreshProceduresToChooseGrid");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChooseProcedureEdit" + ".RefreshProceduresToChooseGrid", "ChooseProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshProceduresToChooseGrid");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(ViewName, this.Model);
                }
            }
            return result;
        }

        protected virtual ActionResult RefreshProceduresToChooseGridInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, this.Model);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GrdProceduresAvailableGoToPage(System.Int32 startIdx, System.Int32 endIdx, System.Int32 pageNumber, AlneDex.BLTemplate.Mvc.Tendering.Models.ChooseProcedureEditPerspectiveEnum? currentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ChooseProcedureEditInitActionEnum? currentInitAction)
        {
            // The model is rebuilt only when nothing is stored and none exists. A stored model is
            // paged as it is.
            if (!this.ModelStorageEnabled && Model == null)
            {
                // The perspective is set before InitializeModel so that initialization can see it.
                _currentPerspective = currentPerspective;
                // This makes InitModelInternal skip the service round trip when a grid is paged.
                AvoidCallingInitTransaction = true;
                // Call the method that inits the model.
                InitializeModel();
            }
            return GrdProceduresAvailableGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GrdProceduresAvailableOrderBy(System.String columnId, System.String sort)
        {
            return GrdProceduresAvailableOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// By default, sorting does nothing and returns an empty response unless an override
        /// handles it.
        /// </summary>
        protected virtual ActionResult GrdProceduresAvailableOrderByInternal(System.String columnId, System.String sort)
        {
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GrdProceduresBlockedGoToPage(System.Int32 startIdx, System.Int32 endIdx, System.Int32 pageNumber, AlneDex.BLTemplate.Mvc.Tendering.Models.ChooseProcedureEditPerspectiveEnum? currentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ChooseProcedureEditInitActionEnum? currentInitAction)
        {
            if (!this.ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
                // Call the method that inits the model.
                InitializeModel();
            }
            return GrdProceduresBlockedGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GrdProceduresBlockedOrderBy(System.String columnId, System.String sort)
        {
            return GrdProceduresBlockedOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// This matches the available-grid default: the column and direction are ignored unless
        /// this method is overridden.
        /// </summary>
        protected virtual ActionResult GrdProceduresBlockedOrderByInternal(System.String columnId, System.String sort)
        {
            return new EmptyResult();
        }

        protected override void InitModelInternal()
        {
            // The flag is set by the paging actions. When it is true, the model keeps whatever
            // state it already has and nothing is fetched.
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitChooseProcedureEditModelResponseMessage responseMessage = null;
                // The client is disposed when the using block ends. The response is declared
                // outside the block so FillModel can use it after the connection closes.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    AlneDex.BLTemplate.Services.Contracts.Tendering.InitChooseProcedureEditModelRequestMessage requestMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitChooseProcedureEditModelRequestMessage(this.CurrentUserContext);
                    // The request is built from the current user context plus whatever
                    // FillInitModelRequestMessage adds, and it must be filled before the service
                    // call.
                    FillInitModelRequestMessage(requestMessage);
                    responseMessage = serviceClient.InitChooseProcedureEditModel(requestMessage);
                }
                FillModel(responseMessage);
                // The page name is looked up from the screen labels after FillModel, so it takes
                // the place of any page name set while filling the model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ChooseProcedureEdit"));
            }
        }
    }
}
