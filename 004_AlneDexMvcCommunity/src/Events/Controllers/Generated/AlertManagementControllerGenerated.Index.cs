/*
 * Serves the alert management screen's GET actions, wrapping each in a shared pipeline of credit
 * check, before-action hook, overridable internal method, after-action hook and credit charge.
 * Index is the only action here that builds a fresh model, and it fills that model through an
 * events service call in InitModelInternal. The other actions reuse whatever Model the base class
 * already holds. The routing overrides turn the model's init action and current perspective into
 * the link, page id and package id used for the screen.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web;
using System.Web.UI;
using System.Web.Routing;
using AlneDex.Common;
using AlneDex.Common.Mvc;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Services.Community.Contracts.Events;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Routing;
using AlneDex.Mvc.Community.Events.Controllers;
using AlneDex.Mvc.Community.Events;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Events.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Mvc.Helpers;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    ///This class wraps the AlertManagementController controller's actions already generated in order 
    ///to allow performing anything before and after the action execution. If you need
    ///to change anything in these actions, do it on the {AlertManagementController} class.
    /// </summary>
	public abstract partial class AlertManagementControllerGenerated : CommunityControllerBase<AlertManagementModel>
	{

		#region "Routing Action"
        /// <summary>
        /// Entry point for the screen. With model storage enabled, a new model is built and
        /// defaulted before any check runs, so even the insufficient-credit view has a model to
        /// render.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
		{
            if(ModelStorageEnabled)
            {    
                BeforeModelInstanciation();
                // When no perspective has been set in _currentPerspective, the model starts in the
                // Index perspective.
                Model = new AlertManagementModel(AlertManagementInitActionEnum.Index, _currentPerspective ?? AlertManagementPerspectiveEnum.Index); 
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            ActionResult result = new EmptyResult();
            // The credit check runs before the before-action hook, so the hook never runs for a
            // user without credits. The hook is keyed by "AlertManagement.Index" without the
            // screen code, unlike the charge further down.
            if(!HasCreditsToPerformAction("AlertManagement.Index"))
            {
                AddCreditsInsufficientMessage();
                // A failed check renders the view with the added message for normal requests. AJAX
                // requests get the EmptyResult created above.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            // A false return from the before-action hook stops the action with the same
            // view-or-empty rule as the credit failure.
            if (!ExecuteBeforeActionMetaAction("Index"))
            {
                AddExecuteBeforeActionFailedMessage("Index");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            result = IndexInternal();
            // The after-action hook runs whatever the internal method returned. Credits are
            // charged only when IsActionSuccesful reports success afterwards.
            ExecuteAfterActionMetaAction("Index");
            if (IsActionSuccesful())
            {
                CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AlertManagement.Index", "AlertManagement","Community");
            }
		    return result;
		}
		
		/// <summary>
		///This action allow other controller classes to call the 'Index'  
		///action without having the Metho attribute specified.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			// InitModel comes first because a redirect decided during model initialization must
			// stop rendering.
			InitModel();

            // A pending redirect returns an empty result so no view is written over the redirect
            // response.
            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Subclasses can set AvoidInitializingElements to skip element and view-action setup
            // and render the model as it is.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

			return View(ViewName, Model);
		}
		#endregion

        #region Routing functions
       

        /// <summary>
        /// Builds a relative link with the perspective as the only query value. For perspective
        /// Index it yields "Events/AlertManagement/Index?Perspective=Index", because formatting an
        /// enum writes its member name.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder parameters = new StringBuilder();

			 
			parameters.Append("Events/AlertManagement/Index");
			parameters.AppendFormat("?{0}={1}", "Perspective",
					Model.CurrentPerspective);


            return parameters.ToString();
        }
        
        /// <summary>
        /// Returns null unless a model exists and was created by the Index init action.
        /// </summary>
        protected override string GetHyperLink()
		{
			string hyperLink=null;
			if (Model != null && Model.InitAction == AlertManagementInitActionEnum.Index)
			{
                hyperLink = GetIndexHyperLink();
			}			
			
			return hyperLink;
		}
		
		/// <summary>
		/// A missing model maps to the same page id as the Default perspective. A model in any
		/// perspective other than Default or Index yields null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			
            if (Model != null)
			{
				if (Model.CurrentPerspective == AlertManagementPerspectiveEnum.Default)
				{
                    pageId = "12002968";
				}
				else if (Model.CurrentPerspective == AlertManagementPerspectiveEnum.Index)
				{
                    pageId = "12002977";
				}
			}
            else
            {
                pageId = "12002968";
            }
			
			return pageId;
		}
		
		/// <summary>
		/// Unlike GetPageId, a missing model gives null here. Only the Default and Index
		/// perspectives map to a package id.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			
			if (Model != null)
			{		
				if (Model.CurrentPerspective == AlertManagementPerspectiveEnum.Default)
				{
                    packageId = "events.12002968";
				}
				else if (Model.CurrentPerspective == AlertManagementPerspectiveEnum.Index)
				{
                    packageId = "events.12002977";
				}
			}
			
			return packageId;
		}
        
        #endregion

		#region "Routing Action"
        /// <summary>
        /// Keeps the current Model instead of building a new one, so it relies on a model already
        /// held for this screen.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UpdateSelectedAssocationList(long? id)
		{
            // The id is stored before any check so the bound-argument hook and the internal method
            // can read it from the field.
            _updateSelectedAssocationListId = id;

            // With model storage enabled, the empty bound-argument hook runs first, then the
            // context URL is updated, both before the credit check.
            if(ModelStorageEnabled)
            {    
                ProcessUpdateSelectedAssocationListBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if(!HasCreditsToPerformAction("AlertManagement.UpdateSelectedAssocationList"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            if (!ExecuteBeforeActionMetaAction("UpdateSelectedAssocationList"))
            {
                AddExecuteBeforeActionFailedMessage("UpdateSelectedAssocationList");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            result = UpdateSelectedAssocationListInternal();
            ExecuteAfterActionMetaAction("UpdateSelectedAssocationList");
            if (IsActionSuccesful())
            {
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AlertManagement.UpdateSelectedAssocationList", "AlertManagement","Community");
            }
		    return result;
		}
		
        
		/// <summary>
		///This action allow other controller classes to call the 'UpdateSelectedAssocationList'  
		///action without having the Metho attribute specified.
		/// </summary>
		protected virtual ActionResult UpdateSelectedAssocationListInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}
        
        /// <summary>
        /// Empty by default. Overrides apply _updateSelectedAssocationListId to the model here.
        /// </summary>
        protected virtual void ProcessUpdateSelectedAssocationListBoundArguments()
        {        
        }
		#endregion
		

		#region "Routing Action"
        /// <summary>
        /// Takes no arguments and skips bound-argument processing and the context URL update.
        /// Otherwise it follows the same check, hook and charge sequence as the other actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DeleteAssociation()
		{
            ActionResult result = new EmptyResult();
            if(!HasCreditsToPerformAction("AlertManagement.DeleteAssociation"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            if (!ExecuteBeforeActionMetaAction("DeleteAssociation"))
            {
                AddExecuteBeforeActionFailedMessage("DeleteAssociation");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            result = DeleteAssociationInternal();
            ExecuteAfterActionMetaAction("DeleteAssociation");
            if (IsActionSuccesful())
            {
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AlertManagement.DeleteAssociation", "AlertManagement","Community");
            }
		    return result;
		}
		
        
		/// <summary>
		///This action allow other controller classes to call the 'DeleteAssociation'  
		///action without having the Metho attribute specified.
		/// </summary>
		protected virtual ActionResult DeleteAssociationInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}
		#endregion
		

		#region "Routing Action"
        /// <summary>
        /// Called after an association is added in a popup. It stores the popup's model key in a
        /// field for the bound-argument hook and the internal method to read.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnAssociationAdded(string popupModelKey)
		{
            _onAssociationAddedPopupModelKey = popupModelKey;

            if(ModelStorageEnabled)
            {    
                ProcessOnAssociationAddedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if(!HasCreditsToPerformAction("AlertManagement.OnAssociationAdded"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            if (!ExecuteBeforeActionMetaAction("OnAssociationAdded"))
            {
                AddExecuteBeforeActionFailedMessage("OnAssociationAdded");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            result = OnAssociationAddedInternal();
            ExecuteAfterActionMetaAction("OnAssociationAdded");
            if (IsActionSuccesful())
            {
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AlertManagement.OnAssociationAdded", "AlertManagement","Community");
            }
		    return result;
		}
		
        
		/// <summary>
		///This action allow other controller classes to call the 'OnAssociationAdded'  
		///action without having the Metho attribute specified.
		/// </summary>
		protected virtual ActionResult OnAssociationAddedInternal()
		{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}
        
        protected virtual void ProcessOnAssociationAddedBoundArguments()
        {        
        }
		#endregion
		

		#region "Routing Action"
        /// <summary>
        /// Sort requests skip the credit check, both hooks and the credit charge, and pass straight
        /// to the overridable internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult AlertGroupAssocationGridOrderBy(string columnId, string sort)
		{
			return AlertGroupAssocationGridOrderByInternal(columnId, sort);
		}
        
		/// <summary>
		/// Returns an empty result unless a subclass overrides it to apply the column and sort
		/// direction.
		/// </summary>
		protected virtual ActionResult AlertGroupAssocationGridOrderByInternal(
			string columnId, string sort)
		{            
			return new EmptyResult();
		}
		#endregion
		

        /// <summary>
        ///This method executes the right service call to initialize the 
        ///model and fills the received response message in our model
        /// </summary>
		protected override void InitModelInternal()
		{
            // Setting AvoidCallingInitTransaction skips the service call and leaves the model and
            // page name as they are.
            if (!AvoidCallingInitTransaction)
            {
                InitAlertManagementModelResponseMessage responseMessage = null;
                // The using block disposes the service client before FillModel, so only the
                // returned message is used after the call.
                using (var serviceClient = new EventsServiceClient())
                {
                    InitAlertManagementModelRequestMessage requestMessage = new InitAlertManagementModelRequestMessage(CurrentUserContext);
                    // The request starts from the current user context, and
                    // FillInitModelRequestMessage can add further fields before it is sent.
                    FillInitModelRequestMessage(requestMessage);
                    responseMessage = serviceClient.InitAlertManagementModel(requestMessage);
                }
                // FillModel receives the response message. After the call it is the non-null value
                // returned by the service.
                FillModel(responseMessage);
                // The page name is set after FillModel, so anything FillModel writes to
                // CurrentPageName is replaced by the screen label lookup.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,
                        "Alert Management"));
            }
		}
	}
}
