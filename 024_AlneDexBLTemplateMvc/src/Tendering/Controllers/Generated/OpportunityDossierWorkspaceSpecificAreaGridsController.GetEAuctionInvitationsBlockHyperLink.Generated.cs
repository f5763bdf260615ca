/*
 * Builds the server-side logic for a workspace view that hosts three grid blocks: replies, sales
 * contracts and e-auction invitations. It works out the hyperlink, page id and package id from the
 * current model state. It exposes GET actions for redirects, reply creation and column sorting,
 * and it loads the model from the tendering service. Every redirect action follows one sequence:
 * copy its arguments into fields, then, when model storage is on, run a bound-arguments hook and
 * refresh the context URL, then run the work between a before meta action and an after meta
 * action. The protected virtual members are hooks, and each default either renders the view or
 * returns an empty result, so behaviour changes by overriding them in a derived class.
 */
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller of the view 'OpportunityDossierWorkspaceSpecificAreaGrids' in AlneDex.BLTemplate.
    /// </summary>
    public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceSpecificAreaGridsModel>
    {
        #region Inherited members

        /// <summary>
        /// Builds the relative URL of the e-auction invitations block, carrying the model's current
        /// search, sort, filter and folder state as query parameters. A parameter is added only
        /// when its model member reports HasValue, so unset criteria are simply absent from the
        /// link.
        /// </summary>
        protected virtual string GetEAuctionInvitationsBlockHyperLink()
        {
            var strBuilderEAuctionInvitationsBlockUrl = new StringBuilder();

            // The path has no leading slash, so the caller decides what it is resolved against.
            strBuilderEAuctionInvitationsBlockUrl.Append("Tendering/OpportunityDossierWorkspaceSpecificAreaGrids/EAuctionInvitationsBlock");

            // Perspective is written unconditionally and is the parameter that opens the query
            // string with '?'. Every later parameter is therefore appended after it.
            strBuilderEAuctionInvitationsBlockUrl.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts false and every block sets it back to false, so the separator
            // expression always yields '&'. This is correct here only because Perspective has
            // already supplied the '?'.
            bool showQuestionMark = false;
            // The parameters are appended in a fixed order, one guarded block each. A new
            // criterion needs its own block with the same separator step placed before its
            // name=value pair.
            if (Model.FindingInSelectedFolderCode.HasValue)
            {
                // The separator is emitted before the pair, which keeps the string free of a
                // trailing '&' when the last criteria are unset.
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                // The value is inserted through AppendFormat as the member's formatted text,
                // without URL encoding.
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("FindingInSelectedFolderCode={0}", Model.FindingInSelectedFolderCode);
                showQuestionMark = false;
            }

            if (Model.SelectedSort.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("SelectedSort={0}", Model.SelectedSort);
                showQuestionMark = false;
            }

            if (Model.ShowAdvancedSearch.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("ShowAdvancedSearch={0}", Model.ShowAdvancedSearch);
                showQuestionMark = false;
            }

            if (Model.ShowAdvancedSearchFields.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("ShowAdvancedSearchFields={0}", Model.ShowAdvancedSearchFields);
                showQuestionMark = false;
            }

            if (Model.SelectedFilter.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("SelectedFilter={0}", Model.SelectedFilter);
                showQuestionMark = false;
            }

            if (Model.SelectedFolderCode.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("SelectedFolderCode={0}", Model.SelectedFolderCode);
                showQuestionMark = false;
            }

            if (Model.GlobalKeyword.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                // The keyword is free text, so it goes through HttpUtility.UrlEncode. A space
                // becomes '+' and '&' becomes %26, which stops a keyword such as "a&b" from
                // splitting into an extra query parameter.
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("GlobalKeyword={0}", HttpUtility.UrlEncode(Model.GlobalKeyword.ToString()));
                showQuestionMark = false;
            }

            if (Model.NameToSearch.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                // NameToSearch is encoded the same way as GlobalKeyword. The remaining parameters
                // are written as their raw formatted text.
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("NameToSearch={0}", HttpUtility.UrlEncode(Model.NameToSearch.ToString()));
                showQuestionMark = false;
            }

            if (Model.BuyerToSearch.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("BuyerToSearch={0}", Model.BuyerToSearch);
                showQuestionMark = false;
            }

            if (Model.ProcedureProfileToSearchUniqueName.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("ProcedureProfileToSearchUniqueName={0}", Model.ProcedureProfileToSearchUniqueName);
                showQuestionMark = false;
            }

            if (Model.CreateDateFromToSearch.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                // Both date bounds for creation and for reply deadline are sent separately, so a
                // range can be open on either side when only one bound has a value.
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("CreateDateFromToSearch={0}", Model.CreateDateFromToSearch);
                showQuestionMark = false;
            }

            if (Model.CreateDateToToSearch.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("CreateDateToToSearch={0}", Model.CreateDateToToSearch);
                showQuestionMark = false;
            }

            if (Model.ReplyDeadlineFromToSearch.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("ReplyDeadlineFromToSearch={0}", Model.ReplyDeadlineFromToSearch);
                showQuestionMark = false;
            }

            if (Model.ReplyDeadlineToToSearch.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("ReplyDeadlineToToSearch={0}", Model.ReplyDeadlineToToSearch);
                showQuestionMark = false;
            }

            if (Model.ReferenceToSearch.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("ReferenceToSearch={0}", Model.ReferenceToSearch);
                showQuestionMark = false;
            }

            if (Model.LocationToSearch.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("LocationToSearch={0}", Model.LocationToSearch);
                showQuestionMark = false;
            }

            if (Model.ViewedByUserList.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                // ViewedByUserList and its JSON form are checked independently, so the link can
                // carry either one, both or neither. RepliedByUserList and its JSON form below
                // behave the same way.
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("ViewedByUserList={0}", Model.ViewedByUserList);
                showQuestionMark = false;
            }

            if (Model.ViewedByUserListJSON.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("ViewedByUserListJSON={0}", Model.ViewedByUserListJSON);
                showQuestionMark = false;
            }

            if (Model.StateToSearch.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("StateToSearch={0}", Model.StateToSearch);
                showQuestionMark = false;
            }

            if (Model.FolderViewState.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("FolderViewState={0}", Model.FolderViewState);
                showQuestionMark = false;
            }

            if (Model.DescriptionToSearch.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("DescriptionToSearch={0}", Model.DescriptionToSearch);
                showQuestionMark = false;
            }

            if (Model.RepliedByUserList.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("RepliedByUserList={0}", Model.RepliedByUserList);
                showQuestionMark = false;
            }

            if (Model.RepliedByUserListJSON.HasValue)
            {
                strBuilderEAuctionInvitationsBlockUrl.Append(showQuestionMark ? '?' : '&');
                strBuilderEAuctionInvitationsBlockUrl.AppendFormat("RepliedByUserListJSON={0}", Model.RepliedByUserListJSON);
                showQuestionMark = false;
            }

            // Example: perspective P, SelectedSort 2 and GlobalKeyword "a b" give
            // "Tendering/OpportunityDossierWorkspaceSpecificAreaGrids/EAuctionInvitationsBlock?Perspective=P&SelectedSort=2&GlobalKeyword=a+b".
            return strBuilderEAuctionInvitationsBlockUrl.ToString();
        }

        /// <summary>
        /// Chooses which block's link to return according to the action the model was initialised
        /// for.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;

            // With no model there is no state to build a link from, so the method returns null.
            if(Model != null)
            {
                // Only the replies, sales contracts and e-auction invitations actions produce a
                // link. Any other InitAction value leaves the result null.
                if(Model.InitAction == OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum.RepliesBlock)
                {
                    hyperLink = GetRepliesBlockHyperLink();
                }
                else if (Model.InitAction == OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum.SalesContractsBlock)
                {
                    hyperLink = GetSalesContractsBlockHyperLink();
                }
                else if (Model.InitAction == OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum.EAuctionInvitationsBlock)
                {
                    hyperLink = GetEAuctionInvitationsBlockHyperLink();
                }
            }

            // Callers must accept null, which comes back both for a missing model and for an
            // unmatched InitAction.
            return hyperLink;
        }

        /// <summary>
        /// Returns the page id for the one known perspective. Any other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            // With a model present, the id is set only when CurrentPerspective matches the known
            // perspective value.
            if(Model != null)
            {
                if(Model.CurrentPerspective == OpportunityDossierWorkspaceSpecificAreaGridsPerspectiveEnum.Tendering__OpportunityDossierWorkspaceSpecificAreaGrids_Persp)
                {
                    pageId = "10005253";
                }
            }
            else 
            {
                // A missing model falls back to the same id as the known perspective, so a page id
                // exists even before the model is loaded.
                pageId = "10005253";
            }

            return pageId;
        }

        /// <summary>
        /// Returns the package id for the known perspective. Unlike GetPageId, a missing model
        /// gives null here.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if(Model != null)
            {
                if(Model.CurrentPerspective == OpportunityDossierWorkspaceSpecificAreaGridsPerspectiveEnum.Tendering__OpportunityDossierWorkspaceSpecificAreaGrids_Persp)
                {
                    // The package id is built from the same number as the page id, prefixed with
                    // the area name.
                    packageId = "tendering.10005253";
                }
            }

            return packageId;
        }
        #endregion

        #region Controller Actions

        #region RedirectToProcedureReply

        /// <summary>
        /// GET action taking a document identifier and a second value named pPI. Both are stored
        /// before any hook runs so that overrides can read them.
        /// </summary>
        [HttpGet]
        public ActionResult RedirectToProcedureReply(string docUniqueIdentifier, string pPI)
        {
            // The arguments go into instance fields rather than being passed along, because the
            // bound-arguments hook and RedirectToProcedureReplyInternal take no parameters.
            _redirectToProcedureReplyDocUniqueIdentifier = docUniqueIdentifier;
            _redirectToProcedureReplyPPI = pPI;

            // When model storage is enabled, the bound arguments are processed first and the
            // current context URL is refreshed afterwards. Running them in this order lets the
            // refreshed URL reflect any model changes the hook made.
            if (ModelStorageEnabled)
            {
                ProcessRedirectToProcedureReplyBoundArguments();
                UpdateCurrentContextUrl();
            }

            // The result starts as an empty result. An AJAX request whose before meta action fails
            // receives that empty response.
            ActionResult result = new EmptyResult();

            // The before meta action gates the work. The after meta action runs only after the
            // Internal method has produced its result.
            if (ExecuteBeforeActionMetaAction("RedirectToProcedureReply"))
            {
                result = RedirectToProcedureReplyInternal();
                ExecuteAfterActionMetaAction("RedirectToProcedureReply");
            }
            else
            {
                // On a failed gate a message is recorded. A normal page request still gets the
                // view re-rendered with freshly initialised elements instead of a blank response.
                AddExecuteBeforeActionFailedMessage("RedirectToProcedureReply");
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default body of the action: it initialises elements and view actions, then renders the
        /// view with the current model. Override it to perform the actual redirect.
        /// </summary>
        protected virtual ActionResult RedirectToProcedureReplyInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook, called only when model storage is enabled. Override it to copy the stored
        /// arguments into the model.
        /// </summary>
        protected virtual void ProcessRedirectToProcedureReplyBoundArguments()
        {
        }
        #endregion

        #region RedirectToProcedureReplyInNewWindow

        [HttpGet]
        public ActionResult RedirectToProcedureReplyInNewWindow(string docUniqueIdentifier)
        {
            // Same pipeline as RedirectToProcedureReply, but with only a document identifier
            // stored.
            _redirectToProcedureReplyInNewWindowDocUniqueIdentifier = docUniqueIdentifier;

            if (ModelStorageEnabled)
            {
                ProcessRedirectToProcedureReplyInNewWindowBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("RedirectToProcedureReplyInNewWindow"))
            {
                result = RedirectToProcedureReplyInNewWindowInternal();
                ExecuteAfterActionMetaAction("RedirectToProcedureReplyInNewWindow");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RedirectToProcedureReplyInNewWindow");
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult RedirectToProcedureReplyInNewWindowInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRedirectToProcedureReplyInNewWindowBoundArguments()
        {
        }
        #endregion

        #region RedirectToSalesContract

        [HttpGet]
        public ActionResult RedirectToSalesContract(string docUniqueIdentifier)
        {
            // Same pipeline for a sales contract. The identifier is kept in its own field so that
            // it is separate from the in-new-window variant.
            _redirectToSalesContractDocUniqueIdentifier = docUniqueIdentifier;

            if (ModelStorageEnabled)
            {
                ProcessRedirectToSalesContractBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("RedirectToSalesContract"))
            {
                result = RedirectToSalesContractInternal();
                ExecuteAfterActionMetaAction("RedirectToSalesContract");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RedirectToSalesContract");
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult RedirectToSalesContractInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRedirectToSalesContractBoundArguments()
        {
        }
        #endregion

        #region RedirectToSalesContractInNewWindow

        [HttpGet]
        public ActionResult RedirectToSalesContractInNewWindow(string docUniqueIdentifier)
        {
            // The in-new-window variant stores its identifier separately. Its hooks can therefore
            // tell which action fired.
            _redirectToSalesContractInNewWindowDocUniqueIdentifier = docUniqueIdentifier;

            if (ModelStorageEnabled)
            {
                ProcessRedirectToSalesContractInNewWindowBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("RedirectToSalesContractInNewWindow"))
            {
                result = RedirectToSalesContractInNewWindowInternal();
                ExecuteAfterActionMetaAction("RedirectToSalesContractInNewWindow");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RedirectToSalesContractInNewWindow");
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult RedirectToSalesContractInNewWindowInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRedirectToSalesContractInNewWindowBoundArguments()
        {
        }
        #endregion

        #region RedirectToEAuction

        /// <summary>
        /// Identifies the e-auction by a market and an external id instead of a document
        /// identifier. Both are stored before the hooks run.
        /// </summary>
        [HttpGet]
        public ActionResult RedirectToEAuction(string market, string externalId)
        {
            _redirectToEAuctionMarket = market;
            _redirectToEAuctionExternalId = externalId;

            if (ModelStorageEnabled)
            {
                ProcessRedirectToEAuctionBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("RedirectToEAuction"))
            {
                result = RedirectToEAuctionInternal();
                ExecuteAfterActionMetaAction("RedirectToEAuction");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RedirectToEAuction");
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult RedirectToEAuctionInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRedirectToEAuctionBoundArguments()
        {
        }
        #endregion

        #region RedirectToEAuctionInNewWindow

        [HttpGet]
        public ActionResult RedirectToEAuctionInNewWindow(string market, string externalId)
        {
            // The new-window e-auction action keeps its own market and external id fields,
            // distinct from RedirectToEAuction.
            _redirectToEAuctionInNewWindowMarket = market;
            _redirectToEAuctionInNewWindowExternalId = externalId;

            if (ModelStorageEnabled)
            {
                ProcessRedirectToEAuctionInNewWindowBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("RedirectToEAuctionInNewWindow"))
            {
                result = RedirectToEAuctionInNewWindowInternal();
                ExecuteAfterActionMetaAction("RedirectToEAuctionInNewWindow");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RedirectToEAuctionInNewWindow");
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult RedirectToEAuctionInNewWindowInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRedirectToEAuctionInNewWindowBoundArguments()
        {
        }
        #endregion


        #region CreateReply

        /// <summary>
        /// The authorization attribute is evaluated before the action body. Unlike the redirect
        /// actions, this one has no arguments and skips the model-storage and context-URL step.
        /// </summary>
        [HttpGet]
        [OpportunityDossierWorkspaceSpecificAreaGridsCreateReplyAuthorizationAttribute]
        public ActionResult CreateReply()
        {

            ActionResult result = new EmptyResult();

            // A failed before meta action skips CreateReplyInternal and the after meta action,
            // exactly as in the redirect actions.
            if (ExecuteBeforeActionMetaAction("CreateReply"))
            {
                result = CreateReplyInternal();
                ExecuteAfterActionMetaAction("CreateReply");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("CreateReply");
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

         /// <summary>
         /// Default creation step: it only renders the view. The actual reply creation is expected
         /// in an override.
         /// </summary>
         protected virtual ActionResult CreateReplyInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion
        #region RedirectToSalesContractProcedureReply

        [HttpGet]
        public ActionResult RedirectToSalesContractProcedureReply(string docUniqueIdentifier, string pPI)
        {
            // Stores the document identifier and pPI in fields reserved for this action. They stay
            // separate from the plain procedure reply redirect.
            _redirectToSalesContractProcedureReplydocUniqueIdentifier = docUniqueIdentifier;
            _redirectToSalesContractProcedureReplyPPI = pPI;

            if (ModelStorageEnabled)
            {
                ProcessRedirectToSalesContractProcedureReplyBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("RedirectToSalesContractProcedureReply"))
            {
                result = RedirectToSalesContractProcedureReplyInternal();
                ExecuteAfterActionMetaAction("RedirectToSalesContractProcedureReply");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RedirectToSalesContractProcedureReply");
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult RedirectToSalesContractProcedureReplyInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRedirectToSalesContractProcedureReplyBoundArguments()
        {
        }
        #endregion


         /// <summary>
         /// Sort request for the replies grid, with a column id and a sort value. It always returns
         /// whatever the Internal hook produces.
         /// </summary>
         [HttpGet]
        public ActionResult RepliesOrderBy(string columnId, string sort)
        {
            return RepliesOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult RepliesOrderByInternal(string columnId, string sort)
        {
            // By default sorting does nothing and the client receives an empty response.
            return new EmptyResult();
        }

        [HttpGet]
        public ActionResult SalesContractsOrderBy(string columnId, string sort)
        {
            // Sales contracts grid sort, handled the same way as the replies sort.
            return SalesContractsOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult SalesContractsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        [HttpGet]
        public ActionResult EAuctionsOrderBy(string columnId, string sort)
        {
            // E-auctions grid sort, handled the same way as the other grid sorts.
            return EAuctionsOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult EAuctionsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        #endregion
        #region Model Initialization

        /// <summary>
        /// Loads the model through one tendering service call and then sets the page name from the
        /// screen label.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When the flag is set, nothing runs, so neither the service call, nor FillModel, nor
            // the page name update happens.
            if (!AvoidCallingInitTransaction)
            {
                InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessage responseMessage = null;
                // The client lives in a using block, so it is disposed as soon as the response
                // arrives. FillModel therefore works only on the returned message.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The request carries the current user context. FillInitModelRequestMessage
                    // then adds the view-specific inputs before the call.
                    InitOpportunityDossierWorkspaceSpecificAreaGridsModelRequestMessage requestMessage = new InitOpportunityDossierWorkspaceSpecificAreaGridsModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(requestMessage);
                    responseMessage = client.InitOpportunityDossierWorkspaceSpecificAreaGridsModel(requestMessage);
                }
                // FillModel receives the response after the client is closed. If the service call
                // throws, the model is left unfilled and the exception propagates.
                FillModel(responseMessage);

                // The page name is set after FillModel, so the label looked up for ScreenCode
                // replaces any CurrentPageName the fill step may have written.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "OpportunityDossierWorkspaceSpecificAreaGrids"));
            }
        }
        #endregion
    }
}
