/*
 * Serves the GET actions of the buyer work area grids controller: the e-auction block page, the
 * see-more pages, the create and select-lot pages, and the PDF print actions. It also supplies the
 * hyperlink, page identifier and package identifier that the base controller asks for. Every
 * public action runs the same gate: ExecuteBeforeActionMetaAction decides whether the matching
 * virtual Internal method runs, and ExecuteAfterActionMetaAction follows only on success. A
 * refused gate adds a failure message and renders the view only for non-AJAX requests, while AJAX
 * callers get an empty result. EauctionBlock alone builds a fresh model and fills it from its
 * query arguments, and GetHyperLink later turns that model's InitAction and values back into a
 * query-string URL.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MasterData;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.Storage;
using Fenlalio.CommonLibrary.MvcLib.TableModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel>
    {
        /// <summary>
        /// Entry point of the e-auction block. It is the only action here that constructs the
        /// model, in the fixed order before-hook, constructor, after-hook, attribute
        /// initialization, bound arguments, defaults, then context URL.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EauctionBlock(string buyerDossierModelKey, bool? isContentZone)
        {
            // The arguments are kept in fields so that ProcessEauctionBlockBoundArguments can copy
            // them once the model exists. They are stored even when model storage is disabled.
            _eauctionBlockBuyerDossierModelKey = buyerDossierModelKey;
            _eauctionBlockIsContentZone = isContentZone;
            // With model storage disabled no model is built here, so the rest of the action works
            // with whatever Model already holds.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The perspective falls back to Perspective when _currentPerspective has no value.
                // The init action EauctionBlock is what later makes GetHyperLink pick
                // GetEauctionBlockHyperLink.
                base.Model = new BuyerWorkAreaSpecificAreaGridsModel(BuyerWorkAreaSpecificAreaGridsInitActionEnum.EauctionBlock, _currentPerspective.HasValue ? _currentPerspective.Value : BuyerWorkAreaSpecificAreaGridsPerspectiveEnum.Perspective);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Bound arguments are copied after attribute initialization and before
                // SetModelDefaultValues, so the defaults step runs on a model that already holds
                // the request values.
                this.ProcessEauctionBlockBoundArguments();
                this.SetModelDefaultValues();
                // Runs last, so the context URL is refreshed only after the model carries its
                // perspective and bound arguments.
                this.UpdateCurrentContextUrl();
            }
            // Stays an EmptyResult when the gate refuses an AJAX request.
            ActionResult result = new EmptyResult();
            // The before meta action acts as a gate: a false result skips EauctionBlockInternal
            // and the after meta action completely.
            if (this.ExecuteBeforeActionMetaAction("EauctionBlock"))
            {
                result = this.EauctionBlockInternal();
                // The after meta action runs only when the gate passed and the internal method
                // returned without throwing.
                this.ExecuteAfterActionMetaAction("EauctionBlock");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("EauctionBlock");
                // Only non-AJAX requests get the full view after a refusal. AJAX requests receive
                // the empty result, with the failure message already added.
                if (Request.IsAjaxRequest() == false)
                {
                    // Elements are initialized here because this view is rendered without going
                    // through EauctionBlockInternal, which normally does it.
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes the model, then renders the view unless a redirect is under way. Unlike the
        /// other Internal methods, it calls InitModel and honours AvoidInitializingElements.
        /// </summary>
        protected virtual ActionResult EauctionBlockInternal()
        {
            this.InitModel();
            // When a redirect is already in progress after InitModel, an EmptyResult leaves the
            // redirect in charge and skips element and view-action setup.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is set, the view is returned without building
            // elements or view actions.
            if (AvoidInitializingElements == false)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return  View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Must run after the model is constructed, because it writes through this.Model. A null
        /// argument is written as a null Value, which GetEauctionBlockHyperLink then drops from the
        /// link through its HasValue checks.
        /// </summary>
        protected virtual void ProcessEauctionBlockBoundArguments()
        {
            this.Model.BuyerDossierModelKey.Value = this._eauctionBlockBuyerDossierModelKey;
            this.Model.IsContentZone.Value = this._eauctionBlockIsContentZone;
        }

        /// <summary>
        /// Rebuilds the relative URL of this action from the model. For example, a model with both
        /// values set gives
        /// Tendering/BuyerWorkAreaSpecificAreaGrids/EauctionBlock?Perspective=Perspective&amp;BuyerDossierModelKey=…&amp;IsContentZone=…,
        /// each value written through string formatting.
        /// </summary>
        protected virtual string GetEauctionBlockHyperLink()
        {
            StringBuilder url = new StringBuilder();
            url.Append("Tendering/BuyerWorkAreaSpecificAreaGrids/EauctionBlock");
            url.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // Starts false because the Perspective pair has already opened the query string with
            // '?', so every later pair is joined with '&'.
            bool firstParameter = false;
            // A parameter without a value is left out of the link entirely, not written as an
            // empty pair.
            if (this.Model.BuyerDossierModelKey.HasValue)
            {
                url.Append(firstParameter ? '?' : '&');
                url.AppendFormat("BuyerDossierModelKey={0}", this.Model.BuyerDossierModelKey);
                firstParameter = false;
            }
            if (this.Model.IsContentZone.HasValue)
            {
                url.Append(firstParameter ? '?' : '&');
                url.AppendFormat("IsContentZone={0}", this.Model.IsContentZone);
                firstParameter = false;
            }
            return url.ToString();
        }
        /// <summary>
        /// Chooses the link builder from the model's InitAction, one branch per block action. The
        /// first matching branch wins, and at most one can match a given value.
        /// </summary>
        protected override string GetHyperLink()
        {
            string url = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction == BuyerWorkAreaSpecificAreaGridsInitActionEnum.RepliesBlock)
                {
                    url = this.GetRepliesBlockHyperLink();
                }
                else if (this.Model.InitAction == BuyerWorkAreaSpecificAreaGridsInitActionEnum.AwardsBlock)
                {
                    url = this.GetAwardsBlockHyperLink();
                }
                else if (this.Model.InitAction == BuyerWorkAreaSpecificAreaGridsInitActionEnum.ContractsBlock)
                {
                    url = this.GetContractsBlockHyperLink();
                }
                else if (this.Model.InitAction == BuyerWorkAreaSpecificAreaGridsInitActionEnum.BuyerCatalogBlock)
                {
                    url = this.GetBuyerCatalogBlockHyperLink();
                }
                else if (this.Model.InitAction == BuyerWorkAreaSpecificAreaGridsInitActionEnum.ComparativeMapsBlock)
                {
                    url = this.GetComparativeMapsBlockHyperLink();
                }
                else if (this.Model.InitAction == BuyerWorkAreaSpecificAreaGridsInitActionEnum.NegotiationBlock)
                {
                    url = this.GetNegotiationBlockHyperLink();
                }
                else if (this.Model.InitAction == BuyerWorkAreaSpecificAreaGridsInitActionEnum.EvaluationBlock)
                {
                    url = this.GetEvaluationBlockHyperLink();
                }
                else if (this.Model.InitAction == BuyerWorkAreaSpecificAreaGridsInitActionEnum.EauctionBlock)
                {
                    url = this.GetEauctionBlockHyperLink();
                }
            }
            // Null when there is no model or when the InitAction matches none of the eight block
            // actions.
            return url;
        }
        /// <summary>
        /// Returns the page identifier for the current perspective. Only the Perspective value is
        /// mapped, and a missing model yields the same identifier.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                // A model whose perspective is anything other than Perspective leaves pageId null.
                if (this.Model.CurrentPerspective == BuyerWorkAreaSpecificAreaGridsPerspectiveEnum.Perspective)
                {
                    pageId = "10004193";
                }
            }
            else
            {
                // Without a model the identifier is still returned, unlike GetPackageId, which
                // returns null in that case.
                pageId = "10004193";
            }
            return pageId;
        }

        /// <summary>
        /// Returns the package identifier only for a model in the Perspective perspective. Any
        /// other perspective, or no model at all, gives null.
        /// </summary>
        protected override string GetPackageId()
        {
            string packId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == BuyerWorkAreaSpecificAreaGridsPerspectiveEnum.Perspective)
                {
                    packId = "tendering.10004193";
                }
            }
            return packId;
        }

        /// <summary>
        /// Takes no arguments and builds no model. It runs the meta-action gate and renders the
        /// view for the current Model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SeeMoreAwards()
        {
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("SeeMoreAwards"))
            {
                result = this.SeeMoreAwardsInternal();
                this.ExecuteAfterActionMetaAction("SeeMoreAwards");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("SeeMoreAwards");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Virtual, so a derived controller can replace the rendering of this action alone.
        /// Elements are initialized before view actions, and the view is rendered with the current
        /// ViewName.
        /// </summary>
        protected virtual ActionResult SeeMoreAwardsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Same gate-then-render shape as SeeMoreAwards, keyed by the meta-action name
        /// SeeMoreReplies.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SeeMoreReplies()
        {
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("SeeMoreReplies"))
            {
                result = this.SeeMoreRepliesInternal();
                this.ExecuteAfterActionMetaAction("SeeMoreReplies");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("SeeMoreReplies");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Renders the current model after initializing elements and view actions, with no model
        /// construction or redirect check.
        /// </summary>
        protected virtual ActionResult SeeMoreRepliesInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return  View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Same gate-then-render shape, keyed by the meta-action name SeeMoreEvaluations.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SeeMoreEvaluations()
        {
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("SeeMoreEvaluations"))
            {
                result = this.SeeMoreEvaluationsInternal();
                this.ExecuteAfterActionMetaAction("SeeMoreEvaluations");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("SeeMoreEvaluations");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes elements, then view actions, then renders the current model.
        /// </summary>
        protected virtual ActionResult SeeMoreEvaluationsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return  View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Same gate-then-render shape, keyed by the meta-action name SeeMoreNegotiations.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SeeMoreNegotiations()
        {
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("SeeMoreNegotiations"))
            {
                result = this.SeeMoreNegotiationsInternal();
                this.ExecuteAfterActionMetaAction("SeeMoreNegotiations");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("SeeMoreNegotiations");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes elements, then view actions, then renders the current model.
        /// </summary>
        protected virtual ActionResult SeeMoreNegotiationsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return  View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Same gate-then-render shape, keyed by the meta-action name SeeMoreComparativeMaps.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SeeMoreComparativeMaps()
        {
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("SeeMoreComparativeMaps"))
            {
                result = this.SeeMoreComparativeMapsInternal();
                this.ExecuteAfterActionMetaAction("SeeMoreComparativeMaps");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("SeeMoreComparativeMaps");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes elements, then view actions, then renders the current model.
        /// </summary>
        protected virtual ActionResult SeeMoreComparativeMapsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return  View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Same gate-then-render shape, keyed by the meta-action name SeeMoreContracts.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SeeMoreContracts()
        {
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("SeeMoreContracts"))
            {
                result = this.SeeMoreContractsInternal();
                this.ExecuteAfterActionMetaAction("SeeMoreContracts");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("SeeMoreContracts");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes elements, then view actions, then renders the current model.
        /// </summary>
        protected virtual ActionResult SeeMoreContractsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return  View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Carries its own authorization attribute on top of the meta-action gate, and takes no
        /// arguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        [BuyerWorkAreaSpecificAreaGridsCreateComparativeAnalysisAuthorization()]
        public ActionResult CreateComparativeAnalysis()
        {
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("CreateComparativeAnalysis"))
            {
                result = this.CreateComparativeAnalysisInternal();
                this.ExecuteAfterActionMetaAction("CreateComparativeAnalysis");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("CreateComparativeAnalysis");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes elements, then view actions, then renders the current model.
        /// </summary>
        protected virtual ActionResult CreateComparativeAnalysisInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return  View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Guarded by its own authorization attribute as well as the CreateAward meta-action gate.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        [BuyerWorkAreaSpecificAreaGridsCreateAwardAuthorization()]
        public ActionResult CreateAward()
        {
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("CreateAward"))
            {
                result = this.CreateAwardInternal();
                this.ExecuteAfterActionMetaAction("CreateAward");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("CreateAward");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes elements, then view actions, then renders the current model.
        /// </summary>
        protected virtual ActionResult CreateAwardInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return  View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Guarded by its own authorization attribute as well as the CreateContract meta-action
        /// gate.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        [BuyerWorkAreaSpecificAreaGridsCreateContractAuthorization()]
        public ActionResult CreateContract()
        {
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("CreateContract"))
            {
                result = this.CreateContractInternal();
                this.ExecuteAfterActionMetaAction("CreateContract");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("CreateContract");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes elements, then view actions, then renders the current model.
        /// </summary>
        protected virtual ActionResult CreateContractInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return  View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Guarded by its own authorization attribute as well as the SelectLotForContractCreation
        /// meta-action gate.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        [BuyerWorkAreaSpecificAreaGridsSelectLotForContractCreationAuthorization()]
        public ActionResult SelectLotForContractCreation()
        {
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("SelectLotForContractCreation"))
            {
                result = this.SelectLotForContractCreationInternal();
                this.ExecuteAfterActionMetaAction("SelectLotForContractCreation");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("SelectLotForContractCreation");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes elements, then view actions, then renders the current model.
        /// </summary>
        protected virtual ActionResult SelectLotForContractCreationInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return  View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Stores index and nodeId in fields and, with model storage enabled, passes control to the
        /// bound-argument hook before refreshing the context URL. No model is built here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AuctionsPrintPDF(int? index, string nodeId)
        {
            this._auctionsPrintPDFindex = index;
            this._auctionsPrintPDFNodeId = nodeId;
            if (ModelStorageEnabled)
            {
                // The hook is empty in this class, so index and nodeId reach the model only if a
                // derived controller overrides it.
                this.ProcessAuctionsPrintPDFBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("AuctionsPrintPDF"))
            {
                result = this.AuctionsPrintPDFInternal();
                this.ExecuteAfterActionMetaAction("AuctionsPrintPDF");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("AuctionsPrintPDF");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes elements, then view actions, then renders the current model.
        /// </summary>
        protected virtual ActionResult AuctionsPrintPDFInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return  View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty virtual hook. An override runs before UpdateCurrentContextUrl and can read the
        /// stored index and nodeId fields.
        /// </summary>
        protected virtual void ProcessAuctionsPrintPDFBoundArguments()
        {
        }
        /// <summary>
        /// Same flow as AuctionsPrintPDF, with its own fields and meta-action name
        /// ComparativeMapsPrintPDF.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ComparativeMapsPrintPDF(int? index, string nodeId)
        {
            this._comparativeMapsPrintPDFindex = index;
            this._comparativeMapsPrintPDFNodeId = nodeId;
            if (ModelStorageEnabled)
            {
                this.ProcessComparativeMapsPrintPDFBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("ComparativeMapsPrintPDF"))
            {
                result = this.ComparativeMapsPrintPDFInternal();
                this.ExecuteAfterActionMetaAction("ComparativeMapsPrintPDF");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("ComparativeMapsPrintPDF");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes elements, then view actions, then renders the current model.
        /// </summary>
        protected virtual ActionResult ComparativeMapsPrintPDFInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty virtual hook, run only when model storage is enabled and before the context URL is
        /// refreshed.
        /// </summary>
        protected virtual void ProcessComparativeMapsPrintPDFBoundArguments()
        {
        }
        /// <summary>
        /// Same flow as AuctionsPrintPDF, with its own fields and meta-action name
        /// NegotiationsPrintPDF.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult NegotiationsPrintPDF(int? index, string nodeId)
        {
            this._negotiationsPrintPDFindex = index;
            this._negotiationsPrintPDFNodeId = nodeId;
            if (ModelStorageEnabled)
            {
                this.ProcessNegotiationsPrintPDFBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("NegotiationsPrintPDF"))
            {
                result = this.NegotiationsPrintPDFInternal();
                this.ExecuteAfterActionMetaAction("NegotiationsPrintPDF");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("NegotiationsPrintPDF");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes elements, then view actions, then renders the current model.
        /// </summary>
        protected virtual ActionResult NegotiationsPrintPDFInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return  View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty virtual hook, run only when model storage is enabled and before the context URL is
        /// refreshed.
        /// </summary>
        protected virtual void ProcessNegotiationsPrintPDFBoundArguments()
        {
        }
        /// <summary>
        /// Same flow as AuctionsPrintPDF, with its own fields and meta-action name
        /// EvaluationsPrintPDF.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EvaluationsPrintPDF(int? index, string nodeId)
        {
            this._evaluationsPrintPDFindex = index;
            this._evaluationsPrintPDFNodeId = nodeId;
            if (ModelStorageEnabled)
            {
                this.ProcessEvaluationsPrintPDFBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("EvaluationsPrintPDF"))
            {
                result = this.EvaluationsPrintPDFInternal();
                this.ExecuteAfterActionMetaAction("EvaluationsPrintPDF");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("EvaluationsPrintPDF");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes elements, then view actions, then renders the current model.
        /// </summary>
        protected virtual ActionResult EvaluationsPrintPDFInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return  View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty virtual hook, run only when model storage is enabled and before the context URL is
        /// refreshed.
        /// </summary>
        protected virtual void ProcessEvaluationsPrintPDFBoundArguments()
        {
        }
        /// <summary>
        /// Same flow as AuctionsPrintPDF, with its own fields and meta-action name
        /// CatalogsPrintPDF.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CatalogsPrintPDF(int? index, string nodeId)
        {
            this._catalogsPrintPDFindex = index;
            this._catalogsPrintPDFNodeId = nodeId;
            if (ModelStorageEnabled)
            {
                this.ProcessCatalogsPrintPDFBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("CatalogsPrintPDF"))
            {
                result = this.CatalogsPrintPDFInternal();
                this.ExecuteAfterActionMetaAction("CatalogsPrintPDF");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("CatalogsPrintPDF");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes elements, then view actions, then renders the current model.
        /// </summary>
        protected virtual ActionResult CatalogsPrintPDFInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty virtual hook, run only when model storage is enabled and before the context URL is
        /// refreshed.
        /// </summary>
        protected virtual void ProcessCatalogsPrintPDFBoundArguments()
        {
        }
        /// <summary>
        /// Guarded by its own authorization attribute. The three string arguments are stored in
        /// fields before the gate runs, and any of them may be null when absent from the query.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        [BuyerWorkAreaSpecificAreaGridsCreateClarificationAuthorization()]
        public ActionResult CreateClarification(string buyerDossierUniqueIdentifier, string messageBoxName, string pPI)
        {
            this._createClarificationBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            this._createClarificationMessageBoxName = messageBoxName;
            this._createClarificationPPI = pPI;
            if (ModelStorageEnabled)
            {
                this.ProcessCreateClarificationBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("CreateClarification"))
            {
                result = this.CreateClarificationInternal();
                this.ExecuteAfterActionMetaAction("CreateClarification");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("CreateClarification");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes elements, then view actions, then renders the current model.
        /// </summary>
        protected virtual ActionResult CreateClarificationInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return  View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty virtual hook. An override can read the three stored clarification fields before
        /// the context URL is refreshed.
        /// </summary>
        protected virtual void ProcessCreateClarificationBoundArguments()
        {
        }
        /// <summary>
        /// Guarded by its own authorization attribute as well as the CreateAmendment meta-action
        /// gate, and takes no arguments.
        /// </summary>
        [BuyerWorkAreaSpecificAreaGridsCreateAmendmentAuthorization()]
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateAmendment()
        {
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("CreateAmendment"))
            {
                result = this.CreateAmendmentInternal();
                this.ExecuteAfterActionMetaAction("CreateAmendment");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("CreateAmendment");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes elements, then view actions, then renders the current model.
        /// </summary>
        protected virtual ActionResult CreateAmendmentInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return  View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Stores the two nullable flags in fields, runs the bound-argument hook when model storage
        /// is enabled, then passes through the same meta-action gate as the other actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateNegotiationRequest(bool? isNegotiationRequest, bool? isAuctionRequest)
        {
            this._createNegotiationRequestIsNegotiationRequest = isNegotiationRequest;
            this._createNegotiationRequestIsAuctionRequest = isAuctionRequest;
            if (ModelStorageEnabled)
            {
                // Runs before UpdateCurrentContextUrl, so anything the hook copies into the model
                // is present when the context URL is refreshed.
                this.ProcessCreateNegotiationRequestBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("CreateNegotiationRequest"))
            {
                result = this.CreateNegotiationRequestInternal();
                this.ExecuteAfterActionMetaAction("CreateNegotiationRequest");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("CreateNegotiationRequest");
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result =  View(this.ViewName, this.Model);
                }
            }
            return result;
        }
    }
}
