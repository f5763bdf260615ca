/*
 * Drives the ride-editing screen. The Update and View GET actions and the Save POST each build or
 * reuse a RideEditModel, check credits and a before-action meta action, run the matching Internal
 * method, and charge the view credit once the action succeeds. When model storage is enabled,
 * Update and View rebuild the model in a fixed order: instantiation hooks, attributes, bound
 * arguments, defaults, then the context URL. InitModelInternal fills the model from a
 * TenderingServiceClient call unless AvoidCallingInitTransaction is set, and grid paging sets that
 * flag when it rebuilds the model. The link, page id and package id are all derived from the
 * model's init action or perspective.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using System.Drawing.Printing;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// RideEdit controller base class.
    /// </summary>
    public abstract partial class RideEditControllerGenerated : BusinessLineControllerBase<RideEditModel>
    {            
        /// <summary>
        /// Only grid paging values that are still unset are filled, so values bound earlier
        /// survive. The defaults are page number 0, start index 1, start number 0, and an end index
        /// read from configuration.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.RideRequestsPageNumber.HasValue)
            {
                Model.RideRequestsPageNumber.Value = 0;
            }
            if (!Model.RideRequestsEndIndex.HasValue)
            {
                // int.Parse throws when the DefaultGridDatasourceSize app setting is missing or is
                // not an integer. A setting of "20" gives an end index of 20.
                Model.RideRequestsEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if (!Model.RideRequestsStartIndex.HasValue)
            {
                Model.RideRequestsStartIndex.Value = 1;
            }
            if (!Model.RideRequestsStartNumber.HasValue)
            {
                Model.RideRequestsStartNumber.Value = 0;
            }
        }
        
        /// <summary>
        /// Both attributes are replaced with new objects rather than merged. Update and View call
        /// this before bound arguments and defaults, so those later steps work on fresh values.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.RideToEdit.Value = new AlneDex.Mvc.Community.Rides.Models.RideModel();
            Model.SelectedRideRequests.Value = new NodeBase<StringValueNode>();
            // Child nodes are set up right after construction, before any bound argument or
            // default value touches the selected requests.
            Model.SelectedRideRequests.Value.InitializeChildNodes();
        }

        #region Save Action
        /// <summary>
        /// The model is built here only when storage is disabled and none exists yet. The posted
        /// form is then applied before any credit or meta-action check.
        /// </summary>
        public virtual ActionResult Save(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            
            // Posted values are copied in even if a later check fails, so a re-rendered view still
            // shows what the user submitted.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            
            ActionResult result = new EmptyResult();
            // The credit check uses the key "RideEdit.Save", while the charge below prefixes
            // ScreenCode to the same name.
            if (HasCreditsToPerformAction("RideEdit.Save"))
            {
                if (ExecuteBeforeActionMetaAction("Save"))
                {
                    result = SaveInternal(frmData);
                    ExecuteAfterActionMetaAction("Save");
                    // Credit is charged only after the after-action meta action has run and the
                    // action is reported successful. A failed save costs nothing.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RideEdit.Save", "RideEdit", "BusinessLine");
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Save");
                    
                    // For AJAX requests the result stays an EmptyResult and only the failure
                    // message is added. Full requests re-render the screen.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
            
        /// <summary>
        /// The default save only rebuilds the screen elements and re-renders the current model.
        /// Overrides supply any real persistence.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
                
            return View(ViewName, Model);
        }
        #endregion

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            
        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            
        }
        private void MainFormExtensibleAttributesUpdate()
        {
            
        }

        /// <summary>
        /// Passes the perspective and init action captured from the request, for example by
        /// grdRideRequestsGoToPage. Either value may be null.
        /// </summary>
        protected override RideEditModel CreateModel()
        {
            return new RideEditModel(_currentInitAction, _currentPerspective);
        }

        #region Update Actions
        
        [AcceptVerbs(HttpVerbs.Get)]
                public ActionResult Update(long? id)
        {
            // The id is kept in a field so later steps in this request, such as bound-argument
            // processing or model initialization, can read it.
            _updateId = id;
            if(this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // With no captured perspective, Edit is used. A plain Update call therefore
                // renders the Edit perspective and gets page id "10006429".
                Model = new RideEditModel(RideEditInitActionEnum.Update, _currentPerspective.HasValue ? _currentPerspective.Value : RideEditPerspectiveEnum.Edit);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Bound arguments run before SetModelDefaultValues, so the defaults only fill what
                // the arguments left unset.
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                // This runs after the model exists because GetHyperLink reads Model.InitAction and
                // Model.CurrentPerspective.
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("RideEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    result = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RideEdit.Update", "RideEdit", "BusinessLine");
                    }
                    

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        

        protected virtual ActionResult UpdateInternal()
        {
            // The redirect flag is checked after initialization. If a redirect starts during
            // InitModel, rendering stops and an empty result is returned.
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Setting AvoidInitializingElements skips both element and view-action setup, but the
            // view is still returned.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }

        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// For the Update perspective this yields "Tendering/RideEdit/Update?Perspective=Update",
        /// because AppendFormat writes the enum's name.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder url = new StringBuilder();
            url.Append("Tendering/RideEdit/Update");
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return url.ToString();
        }
        #endregion
        #region View Actions
        
        [AcceptVerbs(HttpVerbs.Get)]
                public ActionResult View(long? id)
        {
            // Mirrors Update, but uses the View init action and the "RideEdit.View" credit key.
            _viewId = id;
            if(this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new RideEditModel(RideEditInitActionEnum.View, _currentPerspective.HasValue ? _currentPerspective.Value : RideEditPerspectiveEnum.Edit);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessViewBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("RideEdit.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    result = ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RideEdit.View", "RideEdit", "BusinessLine");
                    }
                    

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        

        /// <summary>
        /// Same sequence as UpdateInternal: initialize, stop on a redirect, optionally set up
        /// elements, then render.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }

        protected virtual void ProcessViewBoundArguments()
        {
        }

        /// <summary>
        /// With the View perspective this yields "Tendering/RideEdit/View?Perspective=View".
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            StringBuilder url = new StringBuilder();
            url.Append("Tendering/RideEdit/View");
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return url.ToString();
        }
        #endregion


        #region General actions
        /// <summary>
        /// Returns null when there is no model or when the init action is neither Update nor View.
        /// The two checks are independent, and each one matches only its own action.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;

            if (Model != null)
            {
                if (Model.InitAction == RideEditInitActionEnum.Update)
                {
                    hyperLink = GetUpdateHyperLink();
                }
                if (Model.InitAction == RideEditInitActionEnum.View)
                {
                    hyperLink = GetViewHyperLink();
                }
            }
            return hyperLink;
        }

        /// <summary>
        /// Each perspective maps to a fixed id. A null model falls back to the Edit id, while a
        /// model whose perspective matches none of the three yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == RideEditPerspectiveEnum.Edit)
                {
                    pageId = "10006429";
                }
                if (Model.CurrentPerspective == RideEditPerspectiveEnum.Update)
                {
                    pageId = "10006438";
                }
                if (Model.CurrentPerspective == RideEditPerspectiveEnum.View)
                {
                    pageId = "10006447";
                }
            }
            else
            {
                pageId = "10006429";
            }

            return pageId;
        }

        /// <summary>
        /// Uses the same ids prefixed with "tendering.". Unlike GetPageId, a null model gives null
        /// here rather than the Edit value.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

			if (Model != null)
			{
                if (Model.CurrentPerspective == RideEditPerspectiveEnum.Edit)
                {
                    packageId = "tendering.10006429";
                }
                if (Model.CurrentPerspective == RideEditPerspectiveEnum.Update)
                {
                    packageId = "tendering.10006438";
                }
                if (Model.CurrentPerspective == RideEditPerspectiveEnum.View)
                {
                    packageId = "tendering.10006447";
                }
            }

            return packageId;
        }
        #endregion
    
        #region Tab grdRideRequests actions
        /// <summary>
        /// Go to page
        /// </summary>    
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult grdRideRequestsGoToPage(int startIdx, int endIdx, int pageNumber, RideEditPerspectiveEnum? currentPerspective, RideEditInitActionEnum? currentInitAction)
        {
            // Without stored models, the model is rebuilt from the perspective and init action the
            // grid posts back. AvoidCallingInitTransaction is set first so InitModelInternal skips
            // the service call during a page change.
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }

            return grdRideRequestsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult grdRideRequestsOrderBy(string columnId, string sort)
        {
            // Passes straight through; the default implementation returns an EmptyResult.
            return grdRideRequestsOrderByInternal(columnId, sort);
        }
        
        protected virtual ActionResult grdRideRequestsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        #endregion
        
        
        
        /// <summary>
        /// The whole body is skipped when AvoidCallingInitTransaction is set. In that case the
        /// model keeps only what was built and bound without the service data.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitRideEditModelResponseMessage response = null;
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {   
                    // The request starts from CurrentUserContext, and FillInitModelRequestMessage
                    // then adds screen-specific values before the call.
                    AlneDex.BLTemplate.Services.Contracts.Tendering.InitRideEditModelRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitRideEditModelRequestMessage(CurrentUserContext);
                    this.FillInitModelRequestMessage(request);
                    
                    response = client.InitRideEditModel(request);
                }
                // The response is applied after the using block has disposed the client. If
                // InitRideEditModel throws, the client is still disposed and neither FillModel nor
                // the page-name step runs.
                FillModel(response);
                // The page name comes from the screen label lookup for ScreenCode with the text
                // "Edit Ride". It is set after FillModel, so this value replaces any page name the
                // response may have filled.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Edit Ride"));
            }
        }    
    }
}
