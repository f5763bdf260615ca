using System;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.BusinessRules;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WallFlowControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WallFlowModel>
    {
        //ATT: CONTROLLER ACTION HTTPVERB GET; 
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SwitchToWallView()
        {
            // Stays an empty result when the before-action check fails on an AJAX request, so the
            // client gets no view in that case.
            ActionResult actionResult = new EmptyResult();

            //ATT: VALIDATE ACTION BEGIN
            //ATT: END VALIDATE ACTION
            if (ExecuteBeforeActionMetaAction("SwitchToWallView"))
            {
                //ATT: BEFORE CONTROLLER ACTION BEGIN
                //ATT: END BEFORE CONTROLLER ACTION
                actionResult = SwitchToWallViewInternal();

                //ATT: AFTER CONTROLLER ACTION BEGIN
                //ATT: END AFTER CONTROLLER ACTION
                ExecuteAfterActionMetaAction("SwitchToWallView");
            }
            else
            {
                // A failure message is always added; the full view is rebuilt only for a normal
                // page request.
                AddExecuteBeforeActionFailedMessage("SwitchToWallView");
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Override to change what the wall view shows; elements are initialized before view
        /// actions.
        /// </summary>
        protected virtual ActionResult SwitchToWallViewInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
      
        //ATT: CONTROLLER ACTION HTTPVERB GET; 
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshEvents(AlneDex.Services.Marketplace.Contracts.Tendering.WallFiltersDataContract? filter
            , AlneDex.Services.Marketplace.Contracts.Tendering.WallOrderFiltersDataContract? orderFilterParameter
            )
        {
            // Both arguments are stored before anything else so the bound-argument processing and
            // the internal action see this request's values, including null when a value is
            // missing from the query.
            _refreshEventsFilter = filter;
            _refreshEventsOrderFilterParameter = orderFilterParameter;

            // Bound arguments are processed and the context URL is updated only while model
            // storage is enabled, and always before the before-action check runs.
            if (ModelStorageEnabled)
            {
                ProcessRefreshEventsBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            //ATT: VALIDATE ACTION BEGIN
            //ATT: END VALIDATE ACTION
            if (ExecuteBeforeActionMetaAction("RefreshEvents"))
            {
                //ATT: BEFORE CONTROLLER ACTION BEGIN
                //ATT: END BEFORE CONTROLLER ACTION
                actionResult = RefreshEventsInternal();

                //ATT: AFTER CONTROLLER ACTION BEGIN
                //ATT: END AFTER CONTROLLER ACTION
                ExecuteAfterActionMetaAction("RefreshEvents");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RefreshEvents");
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        protected virtual ActionResult RefreshEventsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
      
        protected virtual void ProcessRefreshEventsBoundArguments()
        {
            //ATT: PROCESS BOUND CONTROLLER ACTION ARGUMENTS BEGIN
            //ATT: URL PARAMETERS BOUND FROM ACTION: filter,orderFilterParameter
            //ATT: END PROCESS BOUND CONTROLLER ACTION ARGUMENTS
        }
      
        //ATT: CONTROLLER ACTION HTTPVERB GET; 
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshEventsOrder(AlneDex.Services.Marketplace.Contracts.Tendering.WallOrderFiltersDataContract? orderFilter
            , AlneDex.Services.Marketplace.Contracts.Tendering.WallFiltersDataContract? filter
            )
        {
            // The order filter is bound first here, the reverse of RefreshEvents; each action
            // fills its own fields.
            _refreshEventsOrderOrderFilter = orderFilter;
            _refreshEventsOrderFilter = filter;

            if (ModelStorageEnabled)
            {
                ProcessRefreshEventsOrderBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            //ATT: VALIDATE ACTION BEGIN
            //ATT: END VALIDATE ACTION
            if (ExecuteBeforeActionMetaAction("RefreshEventsOrder"))
            {
                //ATT: BEFORE CONTROLLER ACTION BEGIN
                //ATT: END BEFORE CONTROLLER ACTION
                actionResult = RefreshEventsOrderInternal();

                //ATT: AFTER CONTROLLER ACTION BEGIN
                //ATT: END AFTER CONTROLLER ACTION
                ExecuteAfterActionMetaAction("RefreshEventsOrder");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RefreshEventsOrder");
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        protected virtual ActionResult RefreshEventsOrderInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
      
        protected virtual void ProcessRefreshEventsOrderBoundArguments()
        {
            //ATT: PROCESS BOUND CONTROLLER ACTION ARGUMENTS BEGIN
            //ATT: URL PARAMETERS BOUND FROM ACTION: orderFilter,filter
            //ATT: END PROCESS BOUND CONTROLLER ACTION ARGUMENTS
        }
      
        //ATT: CONTROLLER ACTION HTTPVERB POST; ACTION GROUPS: URQ000S7_IndexEventGrid
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult EventsGridGoToPage(int startIdx, int endIdx, int pageNumber
            , AlneDex.BLTemplate.Mvc.Tendering.Models.WallFlowPerspectiveEnum? currentPerspective
            , AlneDex.BLTemplate.Mvc.Tendering.Models.WallFlowInitActionEnum? currentInitAction
            )
        {
            //ATT: POST/CHILD BEGIN
            if (!ModelStorageEnabled && Model == null)
            {
                //ATT: POST/CHILD FORWARD USED ACTION PARAMETERS BEGIN
                _currentPerspective = currentPerspective;
                //ATT: POST/CHILD FORWARD USED ACTION PARAMETERS END
                AvoidCallingInitTransaction = true;
                // Reached only when model storage is off and no model exists yet; the
                // init-transaction flag is set first so the model is rebuilt without calling the
                // tendering service, and only the current perspective is copied over because that
                // is the one posted value this path needs before paging.
                InitializeModel(false);
            }
            //ATT: POST/CHILD END
            return EventsGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }
      
        //ATT: CONTROLLER ACTION HTTPVERB GET; ACTION GROUPS: URQ000S7_IndexEventGrid
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EventsGridOrderBy(string columnId, string sort
            )
        {
            // Sorting goes straight to the internal method with the column id and sort strings
            // unchanged, with no before- or after-action checks.
            return EventsGridOrderByInternal(columnId, sort);
        }
      
        //ATT: CONTROLLER ACTION HTTPVERB GET; ACTION GROUPS: URQ000S7_PrintIndexEventGrid
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PrintEventsGridOrderBy(string columnId, string sort
            )
        {
            return PrintEventsGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Returns an empty result until a subclass overrides it.
        /// </summary>
        protected virtual ActionResult PrintEventsGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        protected override void InitModelInternal()
        {
            // When the flag is set, the service call, FillModel and the page title load are all
            // skipped, so the model keeps only what was built before this point.
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitWallFlowModelResponseMessage __wallFlowModelResponse = null;

                // The client is disposed on leaving the using block, so the response is held in an
                // outer variable and the model is filled only after the call has finished.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var __wallFlowModelRequest = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitWallFlowModelRequestMessage(CurrentUserContext);
                    // The request is built from the current user context and then completed by
                    // FillInitModelRequestMessage before it is sent.
                    FillInitModelRequestMessage(__wallFlowModelRequest);
                    __wallFlowModelResponse = client.InitWallFlowModel(__wallFlowModelRequest);
                }

                // The page title is set after FillModel, so whatever FillModel puts in
                // CurrentPageName is replaced by the localized "WallFlow" label for this screen
                // code.
                FillModel(__wallFlowModelResponse);
                //ATT: ELEMENT LOAD BEGIN IgnoreProcess=True; Owner=WallFlowModel; Element=CurrentPageName; Type=LABEL; IsBeforeInitModel=false
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "WallFlow"));
                //ATT: ELEMENT LOAD END
            }
        }
    }
}
