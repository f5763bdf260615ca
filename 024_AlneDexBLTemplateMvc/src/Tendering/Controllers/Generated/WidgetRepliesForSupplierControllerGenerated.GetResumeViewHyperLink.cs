namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using System;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    
    /// <summary>
    /// Generated class - Controller of the WidgetRepliesForSupplierModel.
    /// </summary>
    public abstract partial class WidgetRepliesForSupplierControllerGenerated : BusinessLineControllerBase<WidgetRepliesForSupplierModel>
    {
        /// <summary>
        /// Gets the Resume View hyper link.
        /// </summary>
        /// <returns>
        /// The hyper link for Resume View.
        /// </returns>
        protected virtual string GetResumeViewHyperLink()
        {
            // Rebuilds the link for the summary view from the current model. For example, with
            // only a contract notice set it gives
            // "Tendering/WidgetRepliesForSupplier/ResumeView?Perspective=ResumeView&ContractNoticeUniqueIdentifier=<id>".
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/WidgetRepliesForSupplier/ResumeView");
            // always MVCTransientModel
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // Perspective has already opened the query string with '?', so this flag stays false
            // and every optional parameter below is joined with '&'.
            bool firstOptionalParam = false;
            // Each optional parameter is written only when the model holds a value, so an absent
            // identifier leaves no empty "Name=" pair in the link.
            if (Model.OpportunityDossierUniqueIdentifier.HasValue)
            {
                hyperLink.Append((firstOptionalParam ? '?' : '&'));
                hyperLink.AppendFormat("OpportunityDossierUniqueIdentifier={0}", Model.OpportunityDossierUniqueIdentifier);
                firstOptionalParam = false;
            }
            if (Model.ContractNoticeUniqueIdentifier.HasValue)
            {
                hyperLink.Append((firstOptionalParam ? '?' : '&'));
                hyperLink.AppendFormat("ContractNoticeUniqueIdentifier={0}", Model.ContractNoticeUniqueIdentifier);
                firstOptionalParam = false;
            }
            if (Model.IsCreateReplyActionAvailable.HasValue)
            {
                hyperLink.Append((firstOptionalParam ? '?' : '&'));
                hyperLink.AppendFormat("IsCreateReplyActionAvailable={0}", Model.IsCreateReplyActionAvailable);
                firstOptionalParam = false;
            }
            return hyperLink.ToString();
        }
        
        
        /// <summary>
        /// Advanced View Action. Necessary to create the user controller.
        /// 
        /// Perspective: Shows related replies and their related DossierOwner's name, DossierNumber and it's current CommunicationProcessState and advanced operation buttons
        /// </summary>
        /// <param name="opportunityDossierUniqueIdentifier">Provide a related OpportunityDossier's UniqueIdentifier</param>
        /// <param name="contractNoticeUniqueIdentifier">Provide a related ContractNotice's UniqueIdentifier</param>
        /// <param name="isCreateReplyActionAvailable">Specify if the CreateReply button is available</param>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an action method.
        /// </remarks>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AdvancedView(string opportunityDossierUniqueIdentifier, string contractNoticeUniqueIdentifier, bool? isCreateReplyActionAvailable)
        {
            // The arguments are held in fields before anything else because
            // ProcessAdvancedViewBoundArguments reads these fields, not the parameters, when it
            // binds them to the model.
            _advancedViewOpportunityDossierUniqueIdentifier = opportunityDossierUniqueIdentifier; 
            _advancedViewContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier; 
            _advancedViewIsCreateReplyActionAvailable = isCreateReplyActionAvailable; 
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A fresh model is built on every call. A perspective set earlier in
                // _currentPerspective wins, and AdvancedView is used only when none is set.
                Model = new WidgetRepliesForSupplierModel(WidgetRepliesForSupplierInitActionEnum.AdvancedView, (_currentPerspective ?? WidgetRepliesForSupplierPerspectiveEnum.AdvancedView));
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Binding runs after InitializeModelAttributes and before SetModelDefaultValues.
                // The attributes must exist before their values are written, and the defaults see
                // the bound arguments.
                ProcessAdvancedViewBoundArguments();
                SetModelDefaultValues();
                // The context URL is updated last so that it reflects the bound arguments.
                UpdateCurrentContextUrl();
            }
            // Starts as an empty result, which is what an Ajax request gets back when the
            // before-action check fails.
            ActionResult result = new EmptyResult();
            // Execute before action MetaAction 
            if (ExecuteBeforeActionMetaAction("AdvancedView"))
            {
// The after-action meta action runs only when the before-action check passed and the internal
// action has completed.
result = AdvancedViewInternal();
// Execute after action MetaAction 
ExecuteAfterActionMetaAction("AdvancedView");
}
            else
            {
                // Execute before action failed MetaAction 
                AddExecuteBeforeActionFailedMessage("AdvancedView");
                // When the before-action check fails, only a non-Ajax request gets the full view,
                // which carries the failure message added above. An Ajax request gets the empty
                // result.
                if (!this.Request.IsAjaxRequest())
                {                           
                    InitializeElements();
result = View(this.ViewName, Model);}
            }

            return result;
        }
        
        
        
        /// <summary>
        /// Internal method for the AdvancedView action.
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an internal method. DO NOT use it for any other purpose than this.
        /// 
        /// Use this method for concerns that are scoped only to the very logic of the action or event.
        /// 
        /// If you want to be specific for some generated extension, create another method with the same name, visibility and signature without the Generated tag,
        /// then memorize the logic of this method at that point and call it from there.
        /// </remarks>
        protected virtual ActionResult AdvancedViewInternal()
        {
#line 170 "WidgetRepliesForSupplier.tss"

            // The model is loaded here, inside the action body, so a redirect raised while loading
            // is caught by the check that follows.
            base.InitModel();

            // Checking for redirects in methods that call another Action
            if (IsRequestBeingRedirected)
            {
                // A redirect is already under way, so the view is not rendered.
                return new EmptyResult();
            }

            // Elements and view actions are set up only when the controller has not been told to
            // skip them. The view is rendered either way.
            if (!AvoidInitializingElements)
            {
                InitializeElements();

                // Verifies if the controller has actions and draws them, if the action is visible.
                InitializeViewActions();
            }

			return View(ViewName, Model);


#line default
#line hidden
        }
        
        
        /// <summary>
        /// Gets bound arguments for the AdvancedView action.
        /// </summary>        
        /// <remarks>
        /// This method is intended to bind the AdvancedView action arguments to the Model.
        /// </remarks>
        protected virtual void ProcessAdvancedViewBoundArguments()
        {
#line 141 "WidgetRepliesForSupplier.tss"

            // The fields are written through .Value on the model's wrappers, so a null argument is
            // stored as given.
            Model.OpportunityDossierUniqueIdentifier.Value = _advancedViewOpportunityDossierUniqueIdentifier;
            Model.ContractNoticeUniqueIdentifier.Value = _advancedViewContractNoticeUniqueIdentifier;
            Model.IsCreateReplyActionAvailable.Value = _advancedViewIsCreateReplyActionAvailable;


#line default
#line hidden
        }
        
        
        /// <summary>
        /// Gets the Advanced View hyper link.
        /// </summary>
        /// <returns>
        /// The hyper link for Advanced View.
        /// </returns>
        protected virtual string GetAdvancedViewHyperLink()
        {
            // Same layout as the summary link but aimed at AdvancedView. The parameters read back
            // here are the ones ProcessAdvancedViewBoundArguments copied into the model.
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/WidgetRepliesForSupplier/AdvancedView");
            // always MVCTransientModel
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // As in the summary link, Perspective already supplied the '?', so every optional
            // parameter here is joined with '&'.
            bool firstOptionalParam = false;
            if (Model.OpportunityDossierUniqueIdentifier.HasValue)
            {
                hyperLink.Append((firstOptionalParam ? '?' : '&'));
                hyperLink.AppendFormat("OpportunityDossierUniqueIdentifier={0}", Model.OpportunityDossierUniqueIdentifier);
                firstOptionalParam = false;
            }
            if (Model.ContractNoticeUniqueIdentifier.HasValue)
            {
                hyperLink.Append((firstOptionalParam ? '?' : '&'));
                hyperLink.AppendFormat("ContractNoticeUniqueIdentifier={0}", Model.ContractNoticeUniqueIdentifier);
                firstOptionalParam = false;
            }
            if (Model.IsCreateReplyActionAvailable.HasValue)
            {
                hyperLink.Append((firstOptionalParam ? '?' : '&'));
                hyperLink.AppendFormat("IsCreateReplyActionAvailable={0}", Model.IsCreateReplyActionAvailable);
                firstOptionalParam = false;
            }
            return hyperLink.ToString();
        }

        
        /// <summary>
        /// Returns the hyper link associated with the current perspective.
        /// </summary>
        /// <returns>
        /// The hyper link for the current perspective.
        /// </returns>
        protected override string GetHyperLink()
        {
            // Returns null when there is no model, or when the init action is neither ResumeView
            // nor AdvancedView.
            string hyperLink = null;
            if (Model != null)
            {
                if (Model.InitAction == WidgetRepliesForSupplierInitActionEnum.ResumeView)
                {
                    hyperLink = GetResumeViewHyperLink();
                }
                else if (Model.InitAction == WidgetRepliesForSupplierInitActionEnum.AdvancedView)
                {
                    hyperLink = GetAdvancedViewHyperLink();
                }
            }
            return hyperLink;
        }

        
        /// <summary>
        /// Returns the page id for the current perspective.
        /// </summary>
        /// <returns>
        /// The page id for the current perspective.
        /// </returns>
        protected override string GetPageId()
        {
            // A perspective outside the three tested values leaves the page id null.
            string pageId = null;
            if (Model != null)
            {
                // The enum's default value is tested first. If ResumeView or AdvancedView is that
                // default value, this branch takes it and the later branch is never reached.
                if (Model.CurrentPerspective == default(WidgetRepliesForSupplierPerspectiveEnum))
                {
                    pageId = "10004023";
                }
                else if (Model.CurrentPerspective == WidgetRepliesForSupplierPerspectiveEnum.ResumeView)
                {
                    pageId = "10004032";
                }
                else if (Model.CurrentPerspective == WidgetRepliesForSupplierPerspectiveEnum.AdvancedView)
                {
                    pageId = "10004041";
                }
            }
            else
            {
                // With no model the page id falls back to the same id used for the default
                // perspective.
                pageId = "10004023";
            }
            return pageId;
        }
        
        /// <summary>
        /// Returns the message key for the package that holds the tags' reference for the current perspective.
        /// </summary>
        /// <returns>
        /// The package id for the current perspective.
        /// </returns>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, this has no fallback: with no model, or with an unmatched
            // perspective, it returns null.
            string packageId = null;
            if (Model != null)
            {
                // The default perspective is tested first, as in GetPageId, and each package key
                // is the page id prefixed with "tendering.".
                if (Model.CurrentPerspective == default(WidgetRepliesForSupplierPerspectiveEnum))
                {
                    packageId = "tendering.10004023";
                }
                else if (Model.CurrentPerspective == WidgetRepliesForSupplierPerspectiveEnum.ResumeView)
                {
                    packageId = "tendering.10004032";
                }
                else if (Model.CurrentPerspective == WidgetRepliesForSupplierPerspectiveEnum.AdvancedView)
                {
                    packageId = "tendering.10004041";
                }
            }
            return packageId;
        }

        
        /// <summary>
        /// Create Reply Action. Necessary to create the user controller.
        /// 
        /// Perspective: This action let's the User create a reply to a DossierOwner
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an action method.
        /// </remarks>
        [WidgetRepliesForSupplierCreateReplyAuthorization]
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateReply()
        {
            // Authorization comes from the attribute on this action and runs before this body. The
            // body then follows the same before/after meta-action pattern as the other actions.
            ActionResult result = new EmptyResult();
            // Execute before action MetaAction 
            if (ExecuteBeforeActionMetaAction("CreateReply"))
            {
result = CreateReplyInternal();
// Execute after action MetaAction 
ExecuteAfterActionMetaAction("CreateReply");
}
            else
            {
                // Execute before action failed MetaAction 
                AddExecuteBeforeActionFailedMessage("CreateReply");
                if (!this.Request.IsAjaxRequest())
                {                           
                    InitializeElements();
result = View(this.ViewName, Model);}
            }

            return result;
        }
        
        
        
        /// <summary>
        /// Internal method for the CreateReply action.
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an internal method. DO NOT use it for any other purpose than this.
        /// 
        /// Use this method for concerns that are scoped only to the very logic of the action or event.
        /// 
        /// If you want to be specific for some generated extension, create another method with the same name, visibility and signature without the Generated tag,
        /// then memorize the logic of this method at that point and call it from there.
        /// </remarks>
        protected virtual ActionResult CreateReplyInternal()
        {
#line 91 "WidgetRepliesForSupplier.tss"

            // Unlike AdvancedViewInternal, this does not call InitModel and does not check for a
            // redirect. It renders whatever model is current.
            InitializeElements();

            // Verifies if the controller has actions and draws them, if the action is visible.
            InitializeViewActions();

			return View(ViewName, Model);


#line default
#line hidden
        }
        
        
        /// <summary>
        /// Redirect to Delivery Panel Action. Necessary to create the user controller.
        /// 
        /// Perspective: This action let's the User go to the Delivery Panel Widget for a specific ProcurementDocument
        /// </summary>
        /// <param name="docUniqueIdentifier">Provide a related OpportunityDossier's UniqueIdentifier</param>
        /// <param name="timeZoneCode">TimeZone code of the mounted date</param>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an action method.
        /// </remarks>
        [WidgetRepliesForSupplierRedirectToDeliveryPanelAuthorization]
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToDeliveryPanel(string docUniqueIdentifier, string timeZoneCode)
        {
            // The arguments are kept in fields so that the bound-argument hook and any override
            // can read them. The generated hook itself binds nothing into the model.
            _redirectToDeliveryPanelDocUniqueIdentifier = docUniqueIdentifier; 
            _redirectToDeliveryPanelTimeZoneCode = timeZoneCode; 
            // Unlike AdvancedView, this action builds no new model. With model storage enabled it
            // only runs the binding hook and refreshes the context URL.
            if (ModelStorageEnabled)
            {
                ProcessRedirectToDeliveryPanelBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Execute before action MetaAction 
            if (ExecuteBeforeActionMetaAction("RedirectToDeliveryPanel"))
            {
result = RedirectToDeliveryPanelInternal();
// Execute after action MetaAction 
ExecuteAfterActionMetaAction("RedirectToDeliveryPanel");
}
            else
            {
                // Execute before action failed MetaAction 
                AddExecuteBeforeActionFailedMessage("RedirectToDeliveryPanel");
                if (!this.Request.IsAjaxRequest())
                {                           
                    InitializeElements();
result = View(this.ViewName, Model);}
            }

            return result;
        }
        
        
        
        /// <summary>
        /// Internal method for the RedirectToDeliveryPanel action.
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an internal method. DO NOT use it for any other purpose than this.
        /// 
        /// Use this method for concerns that are scoped only to the very logic of the action or event.
        /// 
        /// If you want to be specific for some generated extension, create another method with the same name, visibility and signature without the Generated tag,
        /// then memorize the logic of this method at that point and call it from there.
        /// </remarks>
        protected virtual ActionResult RedirectToDeliveryPanelInternal()
        {
#line 139 "WidgetRepliesForSupplier.tss"

            InitializeElements();

            // Verifies if the controller has actions and draws them, if the action is visible.
            InitializeViewActions();

			return View(ViewName, Model);


#line default
#line hidden
        }
        
        
        /// <summary>
        /// Gets bound arguments for the RedirectToDeliveryPanel action.
        /// </summary>        
        /// <remarks>
        /// This method is intended to bind the RedirectToDeliveryPanel action arguments to the Model.
        /// </remarks>
        protected virtual void ProcessRedirectToDeliveryPanelBoundArguments()
        {
        }
        
        /// <summary>
        /// Redirect to Procedure Reply Action. Necessary to create the user controller.
        /// 
        /// Perspective: This action let's the User go to the Reply page from a Reply
        /// </summary>
        /// <param name="docUniqueIdentifier">Provide a related ProcurementDocument's UniqueIdentifier</param>
        /// <param name="pPI">Provide a related ProcurementProcedure's UniqueIdentifier</param>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an action method.
        /// </remarks>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToProcedureReply(string docUniqueIdentifier, string pPI)
        {
            // The procedure identifier is kept alongside the document identifier for the binding
            // hook, which is empty here.
            _redirectToProcedureReplyDocUniqueIdentifier = docUniqueIdentifier; 
            _redirectToProcedureReplyPPI = pPI; 
            if (ModelStorageEnabled)
            {
                ProcessRedirectToProcedureReplyBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Execute before action MetaAction 
            if (ExecuteBeforeActionMetaAction("RedirectToProcedureReply"))
            {
result = RedirectToProcedureReplyInternal();
// Execute after action MetaAction 
ExecuteAfterActionMetaAction("RedirectToProcedureReply");
}
            else
            {
                // Execute before action failed MetaAction 
                AddExecuteBeforeActionFailedMessage("RedirectToProcedureReply");
                if (!this.Request.IsAjaxRequest())
                {                           
                    InitializeElements();
result = View(this.ViewName, Model);}
            }

            return result;
        }
        
        
        
        /// <summary>
        /// Internal method for the RedirectToProcedureReply action.
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an internal method. DO NOT use it for any other purpose than this.
        /// 
        /// Use this method for concerns that are scoped only to the very logic of the action or event.
        /// 
        /// If you want to be specific for some generated extension, create another method with the same name, visibility and signature without the Generated tag,
        /// then memorize the logic of this method at that point and call it from there.
        /// </remarks>
        protected virtual ActionResult RedirectToProcedureReplyInternal()
        {
#line 188 "WidgetRepliesForSupplier.tss"

            InitializeElements();

            // Verifies if the controller has actions and draws them, if the action is visible.
            InitializeViewActions();

			return View(ViewName, Model);


#line default
#line hidden
        }
        
        
        /// <summary>
        /// Gets bound arguments for the RedirectToProcedureReply action.
        /// </summary>        
        /// <remarks>
        /// This method is intended to bind the RedirectToProcedureReply action arguments to the Model.
        /// </remarks>
        protected virtual void ProcessRedirectToProcedureReplyBoundArguments()
        {
        }
        
        /// <summary>
        /// Redirect to  Action. Necessary to create the user controller.
        /// 
        /// Perspective: This action let's the User go to the Reply page from a Reply, but the page will open in a new tab
        /// </summary>
        /// <param name="docUniqueIdentifier">Provide a related ProcurementDocument's UniqueIdentifier</param>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an action method.
        /// </remarks>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToProcedureReplyInNewWindow(string docUniqueIdentifier)
        {
            // Only the document identifier is taken. The new-tab behaviour described above lives
            // in the view, not in this method.
            _redirectToProcedureReplyInNewWindowDocUniqueIdentifier = docUniqueIdentifier; 
            if (ModelStorageEnabled)
            {
                ProcessRedirectToProcedureReplyInNewWindowBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Execute before action MetaAction 
            if (ExecuteBeforeActionMetaAction("RedirectToProcedureReplyInNewWindow"))
            {
result = RedirectToProcedureReplyInNewWindowInternal();
// Execute after action MetaAction 
ExecuteAfterActionMetaAction("RedirectToProcedureReplyInNewWindow");
}
            else
            {
                // Execute before action failed MetaAction 
                AddExecuteBeforeActionFailedMessage("RedirectToProcedureReplyInNewWindow");
                if (!this.Request.IsAjaxRequest())
                {                           
                    InitializeElements();
result = View(this.ViewName, Model);}
            }

            return result;
        }
        
        
        
        /// <summary>
        /// Internal method for the RedirectToProcedureReplyInNewWindow action.
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an internal method. DO NOT use it for any other purpose than this.
        /// 
        /// Use this method for concerns that are scoped only to the very logic of the action or event.
        /// 
        /// If you want to be specific for some generated extension, create another method with the same name, visibility and signature without the Generated tag,
        /// then memorize the logic of this method at that point and call it from there.
        /// </remarks>
        protected virtual ActionResult RedirectToProcedureReplyInNewWindowInternal()
        {
#line 237 "WidgetRepliesForSupplier.tss"

            InitializeElements();

            // Verifies if the controller has actions and draws them, if the action is visible.
            InitializeViewActions();

			return View(ViewName, Model);


#line default
#line hidden
        }
        
        
        /// <summary>
        /// Gets bound arguments for the RedirectToProcedureReplyInNewWindow action.
        /// </summary>        
        /// <remarks>
        /// This method is intended to bind the RedirectToProcedureReplyInNewWindow action arguments to the Model.
        /// </remarks>
        protected virtual void ProcessRedirectToProcedureReplyInNewWindowBoundArguments()
        {
        }
        
        /// <summary>
        /// RedirectNegotiationReply Action. Necessary to create the user controller.
        /// 
        /// Perspective: This action let's the User go to the NegotiationReply page from a Reply or directly from the Widget
        /// </summary>
        /// <param name="negotiationReplyUniqueIdentifier">Provide a related NegotiationReply unique identifier</param>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an action method.
        /// </remarks>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectNegotiationReply(string negotiationReplyUniqueIdentifier)
        {
            // The negotiation reply identifier is held for the binding hook, and the model is not
            // rebuilt.
            _redirectNegotiationReplyNegotiationReplyUniqueIdentifier = negotiationReplyUniqueIdentifier; 
            if (ModelStorageEnabled)
            {
                ProcessRedirectNegotiationReplyBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Execute before action MetaAction 
            if (ExecuteBeforeActionMetaAction("RedirectNegotiationReply"))
            {
result = RedirectNegotiationReplyInternal();
// Execute after action MetaAction 
ExecuteAfterActionMetaAction("RedirectNegotiationReply");
}
            else
            {
                // Execute before action failed MetaAction 
                AddExecuteBeforeActionFailedMessage("RedirectNegotiationReply");
                if (!this.Request.IsAjaxRequest())
                {                           
                    InitializeElements();
result = View(this.ViewName, Model);}
            }

            return result;
        }
        
        
        
        /// <summary>
        /// Internal method for the RedirectNegotiationReply action.
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an internal method. DO NOT use it for any other purpose than this.
        /// 
        /// Use this method for concerns that are scoped only to the very logic of the action or event.
        /// 
        /// If you want to be specific for some generated extension, create another method with the same name, visibility and signature without the Generated tag,
        /// then memorize the logic of this method at that point and call it from there.
        /// </remarks>
        protected virtual ActionResult RedirectNegotiationReplyInternal()
        {
#line 286 "WidgetRepliesForSupplier.tss"

            InitializeElements();

            // Verifies if the controller has actions and draws them, if the action is visible.
            InitializeViewActions();

			return View(ViewName, Model);


#line default
#line hidden
        }
        
        
        /// <summary>
        /// Gets bound arguments for the RedirectNegotiationReply action.
        /// </summary>        
        /// <remarks>
        /// This method is intended to bind the RedirectNegotiationReply action arguments to the Model.
        /// </remarks>
        protected virtual void ProcessRedirectNegotiationReplyBoundArguments()
        {
        }
        
        /// <summary>
        /// AcceptNegotiationInvite Action. Necessary to create the user controller.
        /// 
        /// Perspective: This action let's the User accept a Negotiation Invite
        /// </summary>
        /// <param name="negotiationReplyUniqueIdentifier">Provide a related NegotiationReply unique identifier</param>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an action method.
        /// </remarks>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AcceptNegotiationInvite(string negotiationReplyUniqueIdentifier)
        {
            // The invite is accepted through a GET request. The identifier is only stored here,
            // and this generated body makes no service call.
            _acceptNegotiationInviteNegotiationReplyUniqueIdentifier = negotiationReplyUniqueIdentifier; 
            if (ModelStorageEnabled)
            {
                ProcessAcceptNegotiationInviteBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Execute before action MetaAction 
            if (ExecuteBeforeActionMetaAction("AcceptNegotiationInvite"))
            {
result = AcceptNegotiationInviteInternal();
// Execute after action MetaAction 
ExecuteAfterActionMetaAction("AcceptNegotiationInvite");
}
            else
            {
                // Execute before action failed MetaAction 
                AddExecuteBeforeActionFailedMessage("AcceptNegotiationInvite");
                if (!this.Request.IsAjaxRequest())
                {                           
                    InitializeElements();
result = View(this.ViewName, Model);}
            }

            return result;
        }
        
        
        
        /// <summary>
        /// Internal method for the AcceptNegotiationInvite action.
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an internal method. DO NOT use it for any other purpose than this.
        /// 
        /// Use this method for concerns that are scoped only to the very logic of the action or event.
        /// 
        /// If you want to be specific for some generated extension, create another method with the same name, visibility and signature without the Generated tag,
        /// then memorize the logic of this method at that point and call it from there.
        /// </remarks>
        protected virtual ActionResult AcceptNegotiationInviteInternal()
        {
#line 335 "WidgetRepliesForSupplier.tss"

            InitializeElements();

            // Verifies if the controller has actions and draws them, if the action is visible.
            InitializeViewActions();

			return View(ViewName, Model);


#line default
#line hidden
        }
        
        
        /// <summary>
        /// Gets bound arguments for the AcceptNegotiationInvite action.
        /// </summary>        
        /// <remarks>
        /// This method is intended to bind the AcceptNegotiationInvite action arguments to the Model.
        /// </remarks>
        protected virtual void ProcessAcceptNegotiationInviteBoundArguments()
        {
        }
        
        /// <summary>
        /// RejectNegotiationInvite Action. Necessary to create the user controller.
        /// 
        /// Perspective: This action let's the User reject a Negotiation Invite
        /// </summary>
        /// <param name="negotiationReplyUniqueIdentifier">Provide a related NegotiationReply unique identifier</param>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an action method.
        /// </remarks>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RejectNegotiationInvite(string negotiationReplyUniqueIdentifier)
        {
            // The invite is rejected through a GET request. The identifier is only stored here,
            // and this generated body makes no service call.
            _rejectNegotiationInviteNegotiationReplyUniqueIdentifier = negotiationReplyUniqueIdentifier; 
            if (ModelStorageEnabled)
            {
                ProcessRejectNegotiationInviteBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Execute before action MetaAction 
            if (ExecuteBeforeActionMetaAction("RejectNegotiationInvite"))
            {
result = RejectNegotiationInviteInternal();
// Execute after action MetaAction 
ExecuteAfterActionMetaAction("RejectNegotiationInvite");
}
            else
            {
                // Execute before action failed MetaAction 
                AddExecuteBeforeActionFailedMessage("RejectNegotiationInvite");
                if (!this.Request.IsAjaxRequest())
                {                           
                    InitializeElements();
result = View(this.ViewName, Model);}
            }

            return result;
        }
        
        
        
        /// <summary>
        /// Internal method for the RejectNegotiationInvite action.
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an internal method. DO NOT use it for any other purpose than this.
        /// 
        /// Use this method for concerns that are scoped only to the very logic of the action or event.
        /// 
        /// If you want to be specific for some generated extension, create another method with the same name, visibility and signature without the Generated tag,
        /// then memorize the logic of this method at that point and call it from there.
        /// </remarks>
        protected virtual ActionResult RejectNegotiationInviteInternal()
        {
#line 384 "WidgetRepliesForSupplier.tss"

            InitializeElements();

            // Verifies if the controller has actions and draws them, if the action is visible.
            InitializeViewActions();

			return View(ViewName, Model);


#line default
#line hidden
        }
        
        
        /// <summary>
        /// Gets bound arguments for the RejectNegotiationInvite action.
        /// </summary>        
        /// <remarks>
        /// This method is intended to bind the RejectNegotiationInvite action arguments to the Model.
        /// </remarks>
        protected virtual void ProcessRejectNegotiationInviteBoundArguments()
        {
        }
        
        /// <summary>
        /// CopyReplies Action. Necessary to create the user controller.
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an action method.
        /// </remarks>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CopyReplies()
        {
            // This action takes no arguments and has no model-storage step. It only runs the meta
            // actions and renders the current model.
            ActionResult result = new EmptyResult();
            // Execute before action MetaAction 
            if (ExecuteBeforeActionMetaAction("CopyReplies"))
            {
result = CopyRepliesInternal();
// Execute after action MetaAction 
ExecuteAfterActionMetaAction("CopyReplies");
}
            else
            {
                // Execute before action failed MetaAction 
                AddExecuteBeforeActionFailedMessage("CopyReplies");
                if (!this.Request.IsAjaxRequest())
                {                           
                    InitializeElements();
result = View(this.ViewName, Model);}
            }

            return result;
        }
        
        
        
        /// <summary>
        /// Internal method for the CopyReplies action.
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an internal method. DO NOT use it for any other purpose than this.
        /// 
        /// Use this method for concerns that are scoped only to the very logic of the action or event.
        /// 
        /// If you want to be specific for some generated extension, create another method with the same name, visibility and signature without the Generated tag,
        /// then memorize the logic of this method at that point and call it from there.
        /// </remarks>
        protected virtual ActionResult CopyRepliesInternal()
        {
#line 432 "WidgetRepliesForSupplier.tss"

            InitializeElements();

            // Verifies if the controller has actions and draws them, if the action is visible.
            InitializeViewActions();

			return View(ViewName, Model);


#line default
#line hidden
        }
        
        /// <summary>
        /// DeleteReplies Action. Necessary to create the user controller.
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an action method.
        /// </remarks>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DeleteReplies()
        {
            // This action takes no arguments and has no model-storage step. It only runs the meta
            // actions and renders the current model.
            ActionResult result = new EmptyResult();
            // Execute before action MetaAction 
            if (ExecuteBeforeActionMetaAction("DeleteReplies"))
            {
result = DeleteRepliesInternal();
// Execute after action MetaAction 
ExecuteAfterActionMetaAction("DeleteReplies");
}
            else
            {
                // Execute before action failed MetaAction 
                AddExecuteBeforeActionFailedMessage("DeleteReplies");
                if (!this.Request.IsAjaxRequest())
                {                           
                    InitializeElements();
result = View(this.ViewName, Model);}
            }

            return result;
        }
        
        
        
        /// <summary>
        /// Internal method for the DeleteReplies action.
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an internal method. DO NOT use it for any other purpose than this.
        /// 
        /// Use this method for concerns that are scoped only to the very logic of the action or event.
        /// 
        /// If you want to be specific for some generated extension, create another method with the same name, visibility and signature without the Generated tag,
        /// then memorize the logic of this method at that point and call it from there.
        /// </remarks>
        protected virtual ActionResult DeleteRepliesInternal()
        {
#line 480 "WidgetRepliesForSupplier.tss"

            InitializeElements();

            // Verifies if the controller has actions and draws them, if the action is visible.
            InitializeViewActions();

			return View(ViewName, Model);


#line default
#line hidden
        }
        
        /// <summary>
        /// PrintPDF Action. Necessary to create the user controller.
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an action method.
        /// </remarks>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PrintPDF()
        {
            // This action takes no arguments and has no model-storage step. It only runs the meta
            // actions and renders the current model.
            ActionResult result = new EmptyResult();
            // Execute before action MetaAction 
            if (ExecuteBeforeActionMetaAction("PrintPDF"))
            {
result = PrintPDFInternal();
// Execute after action MetaAction 
ExecuteAfterActionMetaAction("PrintPDF");
}
            else
            {
                // Execute before action failed MetaAction 
                AddExecuteBeforeActionFailedMessage("PrintPDF");
                if (!this.Request.IsAjaxRequest())
                {                           
                    InitializeElements();
result = View(this.ViewName, Model);}
            }

            return result;
        }
        
        
        
        /// <summary>
        /// Internal method for the PrintPDF action.
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an internal method. DO NOT use it for any other purpose than this.
        /// 
        /// Use this method for concerns that are scoped only to the very logic of the action or event.
        /// 
        /// If you want to be specific for some generated extension, create another method with the same name, visibility and signature without the Generated tag,
        /// then memorize the logic of this method at that point and call it from there.
        /// </remarks>
        protected virtual ActionResult PrintPDFInternal()
        {
#line 529 "WidgetRepliesForSupplier.tss"

            InitializeElements();

            // Verifies if the controller has actions and draws them, if the action is visible.
            InitializeViewActions();

			return View(ViewName, Model);


#line default
#line hidden
        }
        
        /// <summary>
        /// SeeMoreReplies Action. Necessary to create the user controller.
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an action method.
        /// </remarks>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SeeMoreReplies()
        {
            // This action takes no arguments and has no model-storage step. It only runs the meta
            // actions and renders the current model.
            ActionResult result = new EmptyResult();
            // Execute before action MetaAction 
            if (ExecuteBeforeActionMetaAction("SeeMoreReplies"))
            {
result = SeeMoreRepliesInternal();
// Execute after action MetaAction 
ExecuteAfterActionMetaAction("SeeMoreReplies");
}
            else
            {
                // Execute before action failed MetaAction 
                AddExecuteBeforeActionFailedMessage("SeeMoreReplies");
                if (!this.Request.IsAjaxRequest())
                {                           
                    InitializeElements();
result = View(this.ViewName, Model);}
            }

            return result;
        }
        
        
        
        /// <summary>
        /// Internal method for the SeeMoreReplies action.
        /// </summary>
        /// <returns>
        /// ActionResult instance.
        /// </returns>
        /// <remarks>
        /// This is an internal method. DO NOT use it for any other purpose than this.
        /// 
        /// Use this method for concerns that are scoped only to the very logic of the action or event.
        /// 
        /// If you want to be specific for some generated extension, create another method with the same name, visibility and signature without the Generated tag,
        /// then memorize the logic of this method at that point and call it from there.
        /// </remarks>
        protected virtual ActionResult SeeMoreRepliesInternal()
        {
#line 573 "WidgetRepliesForSupplier.tss"

            InitializeElements();

            // Verifies if the controller has actions and draws them, if the action is visible.
            InitializeViewActions();

			return View(ViewName, Model);


#line default
#line hidden
        }
        
        
        /// <summary>
        /// Actual Model Initialization.
        /// </summary>
        /// <remarks>
        /// This is an internal method. DO NOT use it for any other purpose than this.
        /// 
        /// Use this method for concerns that are scoped only to the very logic of the holistic method of model initialization.
        /// 
        /// If you want to be specific for some generated extension, create another method with the same name, visibility and signature without the Generated tag,
        /// then memorize the logic of this method at that point and call it from there.
        /// </remarks>
        protected override void InitModelInternal()
        {
#line 125 "WidgetRepliesForSupplier.tss"

            // When the init transaction is skipped, the service is not called, FillModel is not
            // run and the page name is not set.
            if(!AvoidCallingInitTransaction)
            {
                InitWidgetRepliesForSupplierModelResponseMessage initResponse = null;

                // Service call
                using (TenderingServiceClient service = new TenderingServiceClient()) {
                    // The request carries the current user context, so the service answers for
                    // that user.
                    InitWidgetRepliesForSupplierModelRequestMessage initRequest = new InitWidgetRepliesForSupplierModelRequestMessage(CurrentUserContext);

                    // Fill request message
                    FillInitModelRequestMessage(initRequest);

                    // The response is kept in a local variable so that the WCF client can be
                    // disposed at the end of the using block before the model is filled.
                    initResponse = service.InitWidgetRepliesForSupplierModel(initRequest);
                }

                // Fill the model properties
                FillModel(initResponse);
                
// The page name comes from the screen label for ScreenCode, and "Replies Widget" is passed as its
// fallback text.
Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Replies Widget"));
}


#line default
#line hidden
        }
    }
}
