/*
 * Handles the ContractsBlock, RegisterToReply and BuyAccessToContractNotice GET actions for the
 * opportunity work area grids screen, and supplies the screen's link, page and package
 * identifiers. ContractsBlock keeps its two identifier arguments in fields, builds a fresh model
 * when model storage is enabled, and copies those values into it before the view is rendered.
 * Every action runs only if its before-action meta action succeeds. Model data comes from the
 * tendering service through InitModelInternal.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
using System.Text;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.State;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public abstract partial class OpportunityWorkAreaSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsModel>
    {
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ContractsBlock(string currentDossierUniqueIdentifier, string currentContractNoticeUniqueIdentifier)
        {
			// The arguments are kept in fields because the model that receives them does not exist
			// yet; ProcessContractsBlockBoundArguments reads these fields after the model is
			// built.
			this._contractsBlockCurrentDossierUniqueIdentifier = currentDossierUniqueIdentifier;
			this._contractsBlockCurrentContractNoticeUniqueIdentifier = currentContractNoticeUniqueIdentifier;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing perspective falls back to the enum value 0, and the init action tells
                // GetHyperLink which link builder to use later.
                this.Model = new OpportunityWorkAreaSpecificAreaGridsModel(OpportunityWorkAreaSpecificAreaGridsInitActionEnum.ContractsBlock, (OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum)(_currentPerspective.HasValue ? ((int)_currentPerspective) : 0));
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                // This writes into the model's properties, so it has to follow the model's
                // construction and attribute setup; default values are applied afterwards.
                ProcessContractsBlockBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new System.Web.Mvc.EmptyResult();
            // When the meta action refuses, a failure message is recorded. AJAX callers get an
            // empty result, while full-page requests get the view re-rendered with the current
            // model.
            if(ExecuteBeforeActionMetaAction("ContractsBlock")) {
                result = ContractsBlockInternal();
                ExecuteAfterActionMetaAction("ContractsBlock");
            }
            else {
                AddExecuteBeforeActionFailedMessage("ContractsBlock");
                if(!Request.IsAjaxRequest()){
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        protected virtual ActionResult ContractsBlockInternal()
        {
            this.InitModel();
            // InitModel may start a redirect. In that case rendering is skipped and the empty
            // result lets the redirect go through.
            if(this.IsRequestBeingRedirected)
                return new System.Web.Mvc.EmptyResult();
            // A subclass can set AvoidInitializingElements to render the view without building
            // elements and view actions.
            if(!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        protected virtual void ProcessContractsBlockBoundArguments()
        {
            this.Model.CurrentDossierUniqueIdentifier.Value = this._contractsBlockCurrentDossierUniqueIdentifier;
            this.Model.CurrentContractNoticeUniqueIdentifier.Value = this._contractsBlockCurrentContractNoticeUniqueIdentifier;
        }
        
        protected virtual string GetContractsBlockHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/OpportunityWorkAreaSpecificAreaGrids/ContractsBlock");
            // The query string always opens with Perspective, for example "?Perspective=Default",
            // so each optional identifier that follows is joined with '&'.
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool isFirstParameter = false;
            // An identifier without a value is left out of the link entirely, so a link with
            // neither identifier carries only the perspective.
            if(this.Model.CurrentDossierUniqueIdentifier.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("CurrentDossierUniqueIdentifier={0}", this.Model.CurrentDossierUniqueIdentifier);
                isFirstParameter = false;
            }
            if(this.Model.CurrentContractNoticeUniqueIdentifier.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("CurrentContractNoticeUniqueIdentifier={0}", this.Model.CurrentContractNoticeUniqueIdentifier);
                isFirstParameter = false;
            }
            return sb.ToString();
        }
        
        /// <summary>
        /// Chooses the link builder that matches the action the model was initialised for. The
        /// result is null when there is no model or the init action matches none of the five
        /// checked here.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction == OpportunityWorkAreaSpecificAreaGridsInitActionEnum.OpportunityDossierNoAccessBlock)
                {
                    hyperLink = GetOpportunityDossierNoAccessBlockHyperLink();
                }
                else if (this.Model.InitAction == OpportunityWorkAreaSpecificAreaGridsInitActionEnum.RepliesWidgetBlock)
                {
                    hyperLink = GetRepliesWidgetBlockHyperLink();
                }
                else if (this.Model.InitAction == OpportunityWorkAreaSpecificAreaGridsInitActionEnum.MyBudgetsWidgetBlock)
                {
                    hyperLink = GetMyBudgetsWidgetBlockHyperLink();
                }
                else if (this.Model.InitAction == OpportunityWorkAreaSpecificAreaGridsInitActionEnum.EAuctionBlock)
                {
                    hyperLink = GetEAuctionBlockHyperLink();
                }
                else if (this.Model.InitAction == OpportunityWorkAreaSpecificAreaGridsInitActionEnum.ContractsBlock)
                {
                    hyperLink = GetContractsBlockHyperLink();
                }
            }
            return hyperLink;
        }
        
        /// <summary>
        /// Returns the fixed page identifier when there is no model or the model is in the Default
        /// perspective. Any other perspective yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if(this.Model != null)
            {
                if ((this.Model.CurrentPerspective == OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum.Default))
                {
                    pageId = "10005891";
                }
            }
            else
            {
                pageId = "10005891";
            }
            return pageId;
        }
        
        /// <summary>
        /// Unlike GetPageId, this returns null when the model is missing, so only a model in the
        /// Default perspective gets the package identifier.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if(this.Model != null)
            {
                if ((this.Model.CurrentPerspective == OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum.Default))
                {
                    packageId = "tendering.10005891";
                }
            }
            return packageId;
        }
        
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RegisterToReply()
        {
            // Follows the same meta-action guard as ContractsBlock, but it builds no model and
            // renders whatever model the controller already holds.
            ActionResult result = new System.Web.Mvc.EmptyResult();
            if(ExecuteBeforeActionMetaAction("RegisterToReply")) {
                result = RegisterToReplyInternal();
                ExecuteAfterActionMetaAction("RegisterToReply");
            }
            else {
                AddExecuteBeforeActionFailedMessage("RegisterToReply");
                if(!Request.IsAjaxRequest()){
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// No data is loaded here: only elements and view actions are built before the view is
        /// returned.
        /// </summary>
        protected virtual ActionResult RegisterToReplyInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BuyAccessToContractNotice()
        {
            // Uses the same guard pattern as RegisterToReply, with the failure message keyed to
            // this action's name.
            ActionResult result = new System.Web.Mvc.EmptyResult();
            if(ExecuteBeforeActionMetaAction("BuyAccessToContractNotice")) {
                result = BuyAccessToContractNoticeInternal();
                ExecuteAfterActionMetaAction("BuyAccessToContractNotice");
            }
            else {
                AddExecuteBeforeActionFailedMessage("BuyAccessToContractNotice");
                if(!Request.IsAjaxRequest()){
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        protected virtual ActionResult BuyAccessToContractNoticeInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
		
        protected override void InitModelInternal()
        {
        	// When the flag is set the service call is skipped entirely, and the model keeps
        	// whatever values it already has.
        	if (AvoidCallingInitTransaction)
        		return;
            AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityWorkAreaSpecificAreaGridsModelResponseMessage response = null;
            // The client is created inside a using block so it is disposed as soon as the call
            // returns, before the response is copied into the model.
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // The request carries the current user context, and FillInitModelRequestMessage
                // can add screen-specific values before it is sent.
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityWorkAreaSpecificAreaGridsModelRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityWorkAreaSpecificAreaGridsModelRequestMessage(this.CurrentUserContext);
                FillInitModelRequestMessage(request);
                response = tenderingServiceClient.InitOpportunityWorkAreaSpecificAreaGridsModel(request);
            }
            FillModel(response);
            // The page name comes from the screen's label text, looked up with the screen code and
            // the screen's name as the key.
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "OpportunityWorkAreaSpecificAreaGrids"));
        }
    }
}
