/*
 * Serves a contract notice screen through ASP.NET MVC GET actions on an abstract partial
 * controller whose model is ContractNoticeViewModel. Every public action passes the same gate: a
 * credit check on an action key, a before-action meta hook, an overridable ...Internal method that
 * builds the result, an after-action hook, and a credit record when the action reports success.
 * When the gate fails, a message is added and, for non-Ajax requests only, the view is re-rendered
 * with the current model. Index alone rebuilds the model, in a fixed order: create, initialize
 * attributes, bind query arguments, fill defaults, then refresh the context URL. The hyperlink,
 * page id and package id overrides read the model's init action and perspective.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {        

		#region Initialization
        /// <summary>
        /// Index stores its three query arguments here so later steps in the same request can read
        /// them; ProcessIndexBoundArguments copies _indexPEModelKey into the model.
        /// </summary>
        private string _indexNotice;
        private string _indexProcessCodeSupplier;
        private string _indexPEModelKey;

        #region Properties
        #endregion //Properties

        /// <summary>
        /// Each value is written only when it has no value yet. Index runs this after
        /// ProcessIndexBoundArguments, so anything binding already set is kept. The interested list
        /// window starts at index 1 on page 0.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // CanReadContractNotice
            if (!Model.CanReadContractNotice.HasValue)
            {
                Model.CanReadContractNotice.Value = true;
            }
            // HasDocsToDeliverOnReply
            if (!Model.HasDocsToDeliverOnReply.HasValue)
            {
                Model.HasDocsToDeliverOnReply.Value = false;
            }
            // InterestedListToPublishPageNumber
            if (!Model.InterestedListToPublishPageNumber.HasValue)
            {
                Model.InterestedListToPublishPageNumber.Value = 0;
            }
            // IsExportableToExcel
            if (!Model.IsExportableToExcel.HasValue)
            {
                Model.IsExportableToExcel.Value = true;
            }
            // InterestedListToPublishEndIdx
            if (!Model.InterestedListToPublishEndIdx.HasValue)
            {
                // The end index comes from the DefaultGridDatasourceSize app setting. Int32.Parse
                // throws ArgumentNullException if the key is missing and FormatException if its
                // text is not an integer, so the key must be configured. With a setting of 50, the
                // default window is start 1, end 50.
                Model.InterestedListToPublishEndIdx.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            // InterestedListToPublishStartIdx
            if (!Model.InterestedListToPublishStartIdx.HasValue)
            {
                Model.InterestedListToPublishStartIdx.Value = 1;
            }
        }

        /// <summary>
        /// Gives each complex model member a new empty instance, so later steps and the view find
        /// objects rather than nulls. In Index it runs after the model is created and before
        /// binding and defaults.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.InterestStepMetaData.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            Model.CurrentBiddersRepliesList.Value = new AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListModel();
            Model.BuyerDossierCommercialAgreements.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModelValueNode>();
            // Each tree root gets InitializeChildNodes right after construction, before anything
            // else touches the node.
            Model.BuyerDossierCommercialAgreements.Value.InitializeChildNodes();
            Model.CurrentPublishedInterestedList.Value = new AlneDex.Mvc.Community.Tendering.Models.PublishedProcedureInterestedListModel();
            Model.CurrentPublishedInterestedListItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode>();
            Model.CurrentPublishedInterestedListItems.Value.InitializeChildNodes();
            Model.FinancialSettingsDoc.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
            // The three selected-location strings are set by casting a new StringValueNode to
            // String, which compiles only through a conversion operator defined on that node type.
            Model.AdditionalLocationSelectedCountry.Value = (String) new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            Model.AdditionalLocationSelectedState.Value = (String) new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            Model.AdditionalLocationSelectedProvince.Value = (String) new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            Model.CurrentEAuctionRequest.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();
        }
        #endregion //Initialization

        #region Data Submits
        /// <summary>
        /// Virtual, so a derived class can read the posted FormCollection into the model; the body
        /// here does nothing.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion //Data Submits

        #region Actions

        /// <summary>
        /// Uses the Index init action and the current perspective, the same arguments Index passes
        /// when it builds a model itself, so GetHyperLink treats either model as an Index page.
        /// </summary>
        protected override ContractNoticeViewModel CreateModel()
        {
            return new ContractNoticeViewModel(ContractNoticeViewInitActionEnum.Index, _currentPerspective);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(String notice, String processCodeSupplier, String pEModelKey)
        {
            // The notice and processCodeSupplier arguments are only stored; of the three, just
            // pEModelKey is copied into the model here, by ProcessIndexBoundArguments.
            _indexNotice = notice;
            _indexProcessCodeSupplier = processCodeSupplier;
            _indexPEModelKey = pEModelKey;

            // With model storage enabled, any existing model is replaced. The order matters:
            // attributes are initialized before binding writes PEModelKey, and defaults are filled
            // after binding so they only cover what binding left empty. UpdateCurrentContextUrl
            // runs last, once the model holds its key and defaults.
            if (ModelStorageEnabled)
            {
                /* This is the index page, we expect it to be a brand new model. */
                this.BeforeModelInstanciation();
                this.Model = new ContractNoticeViewModel(ContractNoticeViewInitActionEnum.Index, _currentPerspective);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            // Stays an EmptyResult when a gate fails on an Ajax request, because only non-Ajax
            // requests get the view re-rendered.
            ActionResult retVal = new EmptyResult();

            // The credit check uses the bare key "ContractNoticeView.Index", but the credit
            // recorded on success is prefixed with ScreenCode. For example, a ScreenCode of S
            // records "S.ContractNoticeView.Index".
            if (this.HasCreditsToPerformAction("ContractNoticeView.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    retVal = this.IndexInternal();
                    // The after hook runs whatever IndexInternal returned, including an
                    // EmptyResult after a redirect. The credit is recorded only if
                    // IsActionSuccesful then reports success.
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.Index", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    // IndexInternal never ran on this path, so InitializeElements is called here
                    // before the view is rendered.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are short, neither meta hook runs and nothing is credited; only a
                // message is added.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// InitModel loads the model's data. If it started a redirect, an EmptyResult is returned
        /// so no view is rendered over it.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();

            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // AvoidInitializingElements skips element and view-action setup, but the view is still
            // rendered.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Runs before SetModelDefaultValues in Index, so a value set here is not replaced by a
        /// default.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            this.Model.PEModelKey.Value = _indexPEModelKey;
        }

        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative link that always carries the perspective.
            // isConcatenatingParameters is false when it is read, so the separator written before
            // PEModelKey is '&'. For example, perspective Default and a key whose text is 42 give
            // "Tendering/ContractNoticeView/Index?Perspective=Default&PEModelKey=42". With no key,
            // the link ends after the perspective.
            var hyperLinkStrBuilder = new StringBuilder();
            hyperLinkStrBuilder.Append("Tendering/ContractNoticeView/Index");
            hyperLinkStrBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            bool isConcatenatingParameters = false;

            if (this.Model.PEModelKey.HasValue)
            {
                hyperLinkStrBuilder.Append( isConcatenatingParameters ? '?' : '&' );
                // The key is formatted from the PEModelKey member itself, so its text comes from
                // that member's ToString.
                hyperLinkStrBuilder.AppendFormat("PEModelKey={0}", this.Model.PEModelKey);
                isConcatenatingParameters = false;
            }
            return hyperLinkStrBuilder.ToString();
        }

        protected override string GetHyperLink()
        {
            // Returns null when there is no model or the model was created for another init
            // action; only the Index case yields a link.
            string retVal = null;

            if (this.Model != null)
            {
                if (this.Model.InitAction == ContractNoticeViewInitActionEnum.Index)
                {
                    retVal = this.GetIndexHyperLink();
                }
            }
            return retVal;
        }

        protected override string GetPageId()
        {
            // A null model still gets the page id, while a model in any perspective other than
            // Default gets null.
            string retVal = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ContractNoticeViewPerspectiveEnum.Default)
                {
                    retVal = "10004980";
                }
            }
            else
            {
                retVal = "10004980";
            }
            return retVal;
        }

        protected override string GetPackageId()
        {
            // Unlike GetPageId, a null model yields null here. For the Default perspective the
            // package id is the page id prefixed with "tendering.".
            string retVal = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ContractNoticeViewPerspectiveEnum.Default)
                {
                    retVal = "tendering.10004980";
                }
            }
            return retVal;
        }

        /// <summary>
        /// Uses the same credit and meta-action gate as Index, with its own action key, but it
        /// neither rebuilds the model nor binds arguments; it works on the current Model as it is.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Print()
        {
            ActionResult retVal = new EmptyResult();

            if (this.HasCreditsToPerformAction("ContractNoticeView.Print"))
            {
                if (this.ExecuteBeforeActionMetaAction("Print"))
                {
                    retVal = this.PrintInternal();
                    ExecuteAfterActionMetaAction("Print");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.Print", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Print");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Unlike IndexInternal, it neither calls InitModel nor checks AvoidInitializingElements
        /// before initializing elements.
        /// </summary>
        protected virtual ActionResult PrintInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Same gate as Print under the NotInterested key; the result comes from
        /// NotInterestedInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult NotInterested()
        {
            ActionResult retVal = new EmptyResult();

            if (this.HasCreditsToPerformAction("ContractNoticeView.NotInterested"))
            {
                if (this.ExecuteBeforeActionMetaAction("NotInterested"))
                {
                    retVal = this.NotInterestedInternal();
                    ExecuteAfterActionMetaAction("NotInterested");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.NotInterested", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("NotInterested");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Only sets up elements and view actions and renders the view; it does not change the
        /// model.
        /// </summary>
        protected virtual ActionResult NotInterestedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Same gate under the DecideLater key; credit is recorded as ScreenCode plus
        /// ".ContractNoticeView.DecideLater" when the action succeeds.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DecideLater()
        {
            ActionResult retVal = new EmptyResult();

            if (this.HasCreditsToPerformAction("ContractNoticeView.DecideLater"))
            {
                if (this.ExecuteBeforeActionMetaAction("DecideLater"))
                {
                    retVal = this.DecideLaterInternal();
                    ExecuteAfterActionMetaAction("DecideLater");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.DecideLater", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DecideLater");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Renders the view after setting up elements and view actions; it does not change the
        /// model.
        /// </summary>
        protected virtual ActionResult DecideLaterInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Same gate under the ShowInterest key; the rendered result comes from
        /// ShowInterestInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ShowInterest()
        {
            ActionResult retVal = new EmptyResult();

            if (this.HasCreditsToPerformAction("ContractNoticeView.ShowInterest"))
            {
                if (this.ExecuteBeforeActionMetaAction("ShowInterest"))
                {
                    retVal = this.ShowInterestInternal();
                    ExecuteAfterActionMetaAction("ShowInterest");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.ShowInterest", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ShowInterest");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Renders the view after setting up elements and view actions; it does not change the
        /// model.
        /// </summary>
        protected virtual ActionResult ShowInterestInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Same gate under the BuyAccessToContractNotice key. The credit check runs before this
        /// action does any work, and a credit is recorded only after IsActionSuccesful.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BuyAccessToContractNotice()
        {
            ActionResult retVal = new EmptyResult();

            if (this.HasCreditsToPerformAction("ContractNoticeView.BuyAccessToContractNotice"))
            {
                if (this.ExecuteBeforeActionMetaAction("BuyAccessToContractNotice"))
                {
                    retVal = this.BuyAccessToContractNoticeInternal();
                    ExecuteAfterActionMetaAction("BuyAccessToContractNotice");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.BuyAccessToContractNotice", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("BuyAccessToContractNotice");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Renders the view after setting up elements and view actions; it does not change the
        /// model.
        /// </summary>
        protected virtual ActionResult BuyAccessToContractNoticeInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadFile(Int64? documentId)
        {
            // The only action besides Index that takes an argument. The nullable document id is
            // stored in a field before the gate runs. With model storage enabled it is passed
            // through ProcessDownloadFileBoundArguments and the context URL is refreshed, but no
            // new model is created.
            _downloadFileDocumentId = documentId;

            if (ModelStorageEnabled)
            {
                this.ProcessDownloadFileBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult retVal = new EmptyResult();

            if (this.HasCreditsToPerformAction("ContractNoticeView.DownloadFile"))
            {
                if (this.ExecuteBeforeActionMetaAction("DownloadFile"))
                {
                    retVal = this.DownloadFileInternal();
                    ExecuteAfterActionMetaAction("DownloadFile");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.DownloadFile", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadFile");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns the view result like the other actions; this method itself writes no file
        /// content.
        /// </summary>
        protected virtual ActionResult DownloadFileInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Virtual hook called from DownloadFile before the credit gate; it does nothing here, so
        /// an override decides how the stored document id reaches the model.
        /// </summary>
        protected virtual void ProcessDownloadFileBoundArguments()
        {
        }

        /// <summary>
        /// Same gate under the DownloadQuestionnaire key, with no arguments and no model rebuild.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadQuestionnaire()
        {
            ActionResult retVal = new EmptyResult();

            if (this.HasCreditsToPerformAction("ContractNoticeView.DownloadQuestionnaire"))
            {
                if (this.ExecuteBeforeActionMetaAction("DownloadQuestionnaire"))
                {
                    retVal = this.DownloadQuestionnaireInternal();
                    ExecuteAfterActionMetaAction("DownloadQuestionnaire");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.DownloadQuestionnaire", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadQuestionnaire");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Renders the view after setting up elements and view actions; it does not change the
        /// model.
        /// </summary>
        protected virtual ActionResult DownloadQuestionnaireInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Same gate under the DownloadAllDocs key. A failed gate on an Ajax request returns an
        /// EmptyResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadAllDocs()
        {
            ActionResult retVal = new EmptyResult();

            if (this.HasCreditsToPerformAction("ContractNoticeView.DownloadAllDocs"))
            {
                if (this.ExecuteBeforeActionMetaAction("DownloadAllDocs"))
                {
                    retVal = this.DownloadAllDocsInternal();
                    ExecuteAfterActionMetaAction("DownloadAllDocs");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.DownloadAllDocs", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadAllDocs");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Renders the view after setting up elements and view actions; it does not change the
        /// model.
        /// </summary>
        protected virtual ActionResult DownloadAllDocsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

		#endregion //Actions
    }
}
