/*
 * Handles the buyer dossier workspace web actions: the Index page load, the advanced and simple
 * searches, choosing a filtering, folder, sorting or action state, and closing the alert. Actions
 * that take query arguments copy them into fields. When model storage is enabled, they then run a
 * bound-argument hook and refresh the context URL. Every action then checks credits and a
 * before-action meta action, hands over to an overridable Internal method that builds the view,
 * and is charged through CreditManagementHelper only when it succeeds. A failed check adds a
 * message and rebuilds the full view only for non-Ajax requests. Override helpers supply the
 * model, the hyperlink, the page id and the package id from the model's init action and
 * perspective.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ModelBase;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager.Contracts;
using AlneDex.DataSheetManager.DataSheet;
using AlneDex.DataSheetManager.MetaModels;
using AlneDex.ProcurementProcedureDocuments.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Marketplace.Controllers;
using AlneDex.BLTemplate.Mvc.Marketplace.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Procurement.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// 
    /// The BuyerDossierWorkspace controller is responsible for handling all user actions involving a 
    /// collection of buyer dossiers (buyer-dossiers) for the tendering business line.
    /// Its main responsabilities are:
    /// 
    /// - Filtering By Search
    /// - Filtering By State
    /// - Filtering By Folder
    /// - Sorting
    /// - Paging
    /// - Selection
    /// </summary>
    public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceModel>
    {
        #region Cleanup Elements

        /// <summary>
        /// Sets every element field held by this class to null, covering the list scroll bar
        /// entries, header buttons, search form inputs, filter and sorting selects, alert widget,
        /// list, paging and detail areas. Any later use of these fields needs them assigned again
        /// first. Because the method is virtual, a derived override that clears its own fields
        /// keeps these cleared only if it also calls this base version.
        /// </summary>
        protected virtual void CleanElements()
        {
            // The assignments are independent of each other, since each one only nulls its own
            // field, so their order carries no meaning.
            _scrScrollBarForListSetNewDefaultScroll = null;
            _scrScrollBarForList = null;
            _scrScrollBarForListResize = null;
            _scrScrollBarForListResizeElement = null;
            _scrScrollBarForListHideShowSearch = null;
            _scrScrollBarForListBlockNoneDisplay = null;
            _scrScrollBarForListOnActions = null;
            _divHeaderPanelDiv = null;
            _btnCreateProcedureButton = null;
            _btnDeleteBuyerDossierButton = null;
            _btnCancelBuyerDossierDeletionButton = null;
            _btnCopyBuyerDossierButton = null;
            _btnCancelBuyerDossierCopyButton = null;
            _spnHeaderSpan = null;
            _divSearchDivWrapper = null;
            _divSearchDiv = null;
            _txtSimpleSearchInput = null;
            _btnSimpleSearchGo = null;
            _divAdvancedSearchLinkDiv = null;
            _lnkAdvancedSearchLink = null;
            _divFilterDossierDiv = null;
            _frmAdvancedSearchForm = null;
            _divSeparator = null;
            _spnSeparatorSpn = null;
            _divAdvancedSearchDiv = null;
            _divAdvancedSearchColumnOne = null;
            _divglobalKeywordWrapper = null;
            _lblGlobalKeywordSearchLabel = null;
            _txtGlobalKeywordTextbox = null;
            _divNameWrapper = null;
            _lblNameSearchLabel = null;
            _txtNameTextbox = null;
            _divPPNWrapper = null;
            _lblProcedureProfileLabel = null;
            _selProcedureProfileSelect = null;
            _divDatesWrapper = null;
            _lblCreateDateLabel = null;
            _divDatesDiv = null;
            _divDate1 = null;
            _dtmbCreateDateFromBox = null;
            _divDate2 = null;
            _dtmbCreateDateToBox = null;
            _lblDateSeparator = null;
            _divAdvancedSearchColumnSecond = null;
            _divFindingInWrapper = null;
            _lblFindingInLabel = null;
            _selFindingInSelect = null;
            _divReferenceWrapper = null;
            _lblReferenceLabel = null;
            _txtReferenceTextbox = null;
            _divBOWrapper = null;
            _lblBusinessOperationLabel = null;
            // The business operation lookup is held as several separate fields: the lookup itself,
            // its hidden value, its text box, its button and an item template span. Each of them
            // is cleared on its own.
            _lkpBusinessOperationLookup = null;
            _hdnBusinessOperationLookupHidden = null;
            _txtBusinessOperationLookupText = null;
            _btnBusinessOperationLookupButton = null;
            _lkpBusinessOperationLookupAcplItemTemplateSpnItemOperationName = null;
            _divCreatedByWrapper = null;
            _lblCreatedByLabel = null;
            _divCreatedByDiv = null;
            // Created-by and published-by each keep a tag field and an add-users link, and both
            // pairs are cleared in the same way.
            _tagCreatedByTag = null;
            _lnkAddCreatedByUsers = null;
            _divAdvancedSearchColumnThree = null;
            _divStatusWrapper = null;
            _lblStatusLabel = null;
            _selStatusSelect = null;
            _divDescriptionWrapper = null;
            _lblDescriptionLabel = null;
            _txtDescriptionTextbox = null;
            _divRepliesNumberWrapper = null;
            _lblRepliesNumberLabel = null;
            _divNumberOfRepliesDiv = null;
            _nbxMinimumRepliesTextbox = null;
            _lblAndLabel = null;
            _nbxMaximumRepliesTextbox = null;
            _divPublishedByWrapper = null;
            _lblPublishedByLabel = null;
            _divPublishedByDiv = null;
            _tagPublishedByTag = null;
            _lnkAddPublishedByUsers = null;
            _divClearDiv = null;
            _divAdvancedSearchActionsDiv = null;
            _lnkSaveSearchAsFolder = null;
            _btnHideAdvancedSearchButton = null;
            _btnShowAdvancedSearchButton = null;
            _btnSearchButton = null;
            _lnkResetSearchLink = null;
            _divClearDiv2 = null;
            _divBuyerDossierFilterAndOrderingDiv = null;
            _tblBuyerDossierFilterAndOrderingTable = null;
            _trBuyerDossierFilterAndOrderingRow = null;
            _tdBuyerDossierFilterCell = null;
            _selFilteringStatesSel = null;
            _tdBuyerDossierOrderingCell = null;
            _selSortingStatesSel = null;
            _divAlertWidgetDiv = null;
            _tblAlertTable = null;
            _trAlertRow = null;
            _tdLabelCell = null;
            _spnLabelSpan = null;
            _tdCloseCell = null;
            _imgCloseImageP2Gen = null;
            _divBuyerDossierListDiv = null;
            _fltBuyerDossierListFT = null;
            _divScrollbarBuyerDossierListFT = null;
            _divScrollbarBuyerDossierListFTContent = null;
            _divBuyerDossierActionsAndPagingDiv = null;
            _tblBuyerDossierActionsAndPagingTable = null;
            _trBuyerDossierActionsAndPagingRow = null;
            _tdBuyerDossierActionsCell = null;
            _cmActionsContextMenu = null;
            _tdBuyerDossierPagingCell = null;
            _spnbuyerDossiersCountLbl = null;
            _spnbuyerDossiersCount = null;
            _frmBuyerDossierDetailForm = null;
            _divBuyerDossierDetailWrapper = null;
            _divBuyerDossierNothingSelected = null;
            _imgNothingSelectedImage = null;
            _divBuyerDossierNothingSelectedBrkBreaklineNothingSelected = null;
            _spnNothingSelected = null;
        }

        #endregion

        #region Model Handling Methods

        /// <summary>
        /// Fills in a default only where the model has no value yet, so a value set earlier is
        /// kept, for example one set by ProcessIndexBoundArguments during Index. The only default
        /// here makes SimpleSearch true. If SimpleSearch already holds false, it stays false.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // set the default value(s) for model attributes as following:
            if (!Model.SimpleSearch.HasValue)
            {
                Model.SimpleSearch.Value = true;
            }
        }

        /// <summary>
        /// Its body is empty, so it changes nothing. Index calls it right after
        /// AfterModelInstanciation and before the bound arguments are processed, which is where an
        /// override would run.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        #endregion

        #region Internal Action Methods

        /// <summary>
        /// Processes an action request to 'Filter the BuyerDossierWorkspace by the executing of the complex search' and produces an ActionResponse, according to the return
        /// type definition (specified as FilterBuyerDossierBySearchActionResponse within the App Business Model).
        /// 
        /// This is a write action that allows to search a list of buyer dossiers in function of some complex criterias (search)
        /// </summary>
        /// 
        public ActionResult FilterBuyerDossierBySearch(
            FormCollection frmData)
        {
            // When model storage is off and no Model exists yet, one is initialized here so that
            // the posted form values below have a model to go into. With storage on, the existing
            // Model is used as it stands.
            if (!ModelStorageEnabled && null == Model)
            {
                InitializeModel(false, null, null, null);
            }

            // The posted form values reach the model's value nodes before the credit check.
            // Because of this, even a rejected request leaves the model holding the submitted
            // criteria when the view is rebuilt.
            UpdateValueNodes(frmData);
            AdvancedSearchFormUpdateReferenceDataVersionNorm();

            // This empty result is what an Ajax request receives when a check fails, since those
            // failure paths only add a message and never replace the response.
            ActionResult response = new EmptyResult();
            // The credit check key is the bare action name, while the charge below puts ScreenCode
            // in front of it. Renaming the action means changing both strings.
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.FilterBuyerDossierBySearch"))
            {
                // The before-action meta action works as a gate: the search runs only when it
                // returns true.
                if (ExecuteBeforeActionMetaAction("FilterBuyerDossierBySearch"))
                {
                    response = FilterBuyerDossierBySearchInternal(frmData);

                    // The after-action meta action runs whatever the internal method returned, but
                    // credits are charged only when IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("FilterBuyerDossierBySearch");
                    if (IsActionSuccesful())
                    {
                        // The charge key is ScreenCode followed by the same action name used in
                        // the check, together with the workspace and business line names.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.FilterBuyerDossierBySearch", "BuyerDossierWorkspace", "BusinessLine");
                    }
                }
                else
                {
                    // A failed gate adds a message. Non-Ajax requests then get the whole page
                    // rebuilt by InitializeElements before View, while Ajax requests keep the
                    // empty result.
                    AddExecuteBeforeActionFailedMessage("FilterBuyerDossierBySearch");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits follow the same pattern: a message is added, and only
                // non-Ajax requests get the full view back.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }

            return response;

        }

        /// <summary>
        /// The default version only rebuilds the elements and renders the current Model, and it
        /// never reads frmData. An override receives frmData together with a model that
        /// UpdateValueNodes has already updated.
        /// </summary>
        protected virtual ActionResult FilterBuyerDossierBySearchInternal(
            FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        #endregion

        #region Model Composer Methods

        /// <summary>
        /// Its body is empty, so calling it leaves the model unchanged. An override can read the
        /// advanced search form values from frmData.
        /// </summary>
        public virtual void FillModelWithAdvancedSearchFormFormData(FormCollection frmData)
        {
        }

        #endregion

        #region Model Composer Methods

        /// <summary>
        /// Its body is empty, so the detail form values in frmData are not copied into the model
        /// unless an override does so.
        /// </summary>
        public virtual void FillModelWithBuyerDossierDetailFormFormData(FormCollection frmData)
        {
        }

        #endregion

        #region Code For Handling Attributes In Forms

        private void AdvancedSearchFormUpdateReferenceDataVersionNorm()
        {
        }

        private void AdvancedSearchFormExtensibleAttributesUpdate()
        {
        }

        private void BuyerDossierDetailFormUpdateReferenceDataVersionNorm()
        {
        }

        private void BuyerDossierDetailFormExtensibleAttributesUpdate()
        {
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Supplies a new model bound to the Index init action and the current perspective.
        /// GetHyperLink depends on that init action to pick the Index link.
        /// </summary>
        protected override BuyerDossierWorkspaceModel CreateModel()
        {
            return new BuyerDossierWorkspaceModel(BuyerDossierWorkspaceInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Processes a hyper-link request to 'Index the BuyerDossierWorkspace' and produces an ActionResponse, according to the return
        /// type definition (specified as IndexActionResponse within the App Business Model).
        /// 
        /// This action initialises the BuyerDossierWorkspace.
        /// 
        /// The Perspective argument defines the current perspective for the BuyerDossierWorkspace:
        /// 
        /// - With value BuyerDossierWorkspace this action showes a list of the buyer dossiers filtered by state or by folder.
        /// 
        /// The 'allWords2Search' argument defines the words to be used by the search
        /// 
        /// The 'name' argument defines the name of the buyer dossier used in the search.
        /// 
        /// The 'reference' argument defines the reference used in the search.
        /// 
        /// The 'description' argument defines the description of the buyer dossier used in the search.
        /// 
        /// The 'businessOperationId' argument defines the identifier of the business operation used in the search.
        /// The 'procedureProfileType' argument defines the type of the procedure profile used in the search.
        /// The 'totalRepliesFrom' and 'totalRepliesTo' arguments define the intervall of number of replies to search the buyer dossier
        /// The 'createDateFrom' and 'createDateTo' arguments define the intervall of creation dates to search the buyer dossier
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(
            string allWords2Search,
            string name,
            string reference,
            string description,
            long? businessOperationId,
            string businessOperationIdText,
            string procedureProfileType,
            int? totalRepliesFrom,
            int? totalRepliesTo,
            string createDateFrom,
            string createDateTo,
            BuyerDossierStateDataContract? baseState,
            BuyerDossierWorkspaceFixedViewsDataContract? folderToSearch,
            string createdByList,
            string publishedByList,
            int? filteringState,
            BuyerDossierWorkspaceSortingDataContract? sortingState,
            string folderCode,
            string advSrchFolderCode,
            string selectedDossier,
            bool? showAdvancedSearch,
            bool? showadvancedsearchfields,
            int? pageidx)
        {
            // Each query argument is copied into a field before any model work. This lets
            // ProcessIndexBoundArguments, which takes no parameters, read them later.
            _indexallWords2Search = allWords2Search;
            _indexname = name;
            _indexreference = reference;
            _indexdescription = description;
            _indexbusinessOperationId = businessOperationId;
            _indexbusinessOperationIdText = businessOperationIdText;
            _indexprocedureProfileType = procedureProfileType;
            _indextotalRepliesFrom = totalRepliesFrom;
            _indextotalRepliesTo = totalRepliesTo;
            {
                // The lower creation date bound arrives as a string and is parsed with
                // DateTime.TryParse under the current culture. A missing, empty or unparseable
                // value becomes null instead of failing the request. The surrounding braces scope
                // valueParsed so the next block can declare it again.
                DateTime valueParsed;
                if (DateTime.TryParse(createDateFrom, out valueParsed))
                {
                    _indexcreateDateFrom = valueParsed;
                }
                else
                {
                    _indexcreateDateFrom = null;
                }
            }
            {
                // The upper bound is parsed the same way but on its own, so one bound can be null
                // while the other holds a date.
                DateTime valueParsed;
                if (DateTime.TryParse(createDateTo, out valueParsed))
                {
                    _indexcreateDateTo = valueParsed;
                }
                else
                {
                    _indexcreateDateTo = null;
                }
            }
            _indexbaseState = baseState;
            _indexfolderToSearch = folderToSearch;
            _indexcreatedByList = createdByList;
            _indexpublishedByList = publishedByList;
            _indexfilteringState = filteringState;
            _indexsortingState = sortingState;
            _indexfolderCode = folderCode;
            _indexadvSrchFolderCode = advSrchFolderCode;
            _indexselectedDossier = selectedDossier;
            _indexshowAdvancedSearch = showAdvancedSearch;
            _indexshowadvancedsearchfields = showadvancedsearchfields;
            _indexpageidx = pageidx;
            // With model storage enabled, every Index request replaces Model with a new instance.
            // A page load therefore starts from the URL arguments and not from a model stored
            // earlier.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();

                // The model is built exactly as CreateModel builds it, placed between the
                // before-instantiation and after-instantiation hooks.
                Model = new BuyerDossierWorkspaceModel(BuyerDossierWorkspaceInitActionEnum.Index, _currentPerspective);

                AfterModelInstanciation();
                InitializeModelAttributes();

                // Bound arguments are applied before defaults, so SetModelDefaultValues sets
                // SimpleSearch only when the arguments left it without a value.
                ProcessIndexBoundArguments();
                SetModelDefaultValues();

                // The context URL is refreshed only after the model holds its final values, and
                // only in this storage-enabled branch.
                UpdateCurrentContextUrl();
            }

            ActionResult response = new EmptyResult();


            // Check if there are enough credits to perform this action
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.Index"))
            {

                // When this gate returns false, IndexInternal is skipped entirely, so InitModel
                // does not run for this request.
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal can return an empty result while a redirect is in progress.
                    // The after-action meta action still runs in that case, and charging then
                    // depends only on IsActionSuccesful.
                    response = IndexInternal();

                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.Index", "BuyerDossierWorkspace", "BusinessLine");
                    }
                }
                else
                {
                    // A non-Ajax request gets the page rebuilt with the failure message shown,
                    // while an Ajax request receives the empty result.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // For insufficient credits, a non-Ajax request gets the full view with the
                // message, and an Ajax request gets the empty result.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }

            return response;
        }

        protected virtual ActionResult IndexInternal()
        {
            // InitModel runs before the redirect check, so the check sees any redirect that
            // InitModel requested.
            InitModel();

            // Returning an empty result here means no view is rendered on top of a redirect that
            // is already under way.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, element and view-action setup are skipped,
            // and the view is rendered with the elements already present.
            if(!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Its body is empty, so the _index fields set by Index are not copied into the model here.
        /// An override maps them in, and it runs before SetModelDefaultValues.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {

        }

        /// <summary>
        /// Builds a relative link whose only query parameter is the perspective, written as the
        /// enum's name. For the BuyerDossierWorkspace perspective this gives
        /// Tendering/BuyerDossierWorkspace/Index?Perspective=BuyerDossierWorkspace. The search
        /// arguments received by Index are left out, and Model must not be null here.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/BuyerDossierWorkspace/Index");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        /// <summary>
        /// Returns null when there is no Model, or when its init action is anything other than
        /// Index, which is the only case handled.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;

            if (Model != null)
            {
                // Only the Index init action produces a link, and it is built by
                // GetIndexHyperLink.
                switch (Model.InitAction)
                {
                    case BuyerDossierWorkspaceInitActionEnum.Index:

                        hyperLink = GetIndexHyperLink();

                    break;
                }
            }

            return hyperLink;
        }

        /// <summary>
        /// Returns the same page id for the BuyerDossierWorkspace perspective and for a missing
        /// Model. Any other perspective value gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (null != Model)
            {
                switch (Model.CurrentPerspective)
                {
                    case BuyerDossierWorkspacePerspectiveEnum.BuyerDossierWorkspace:
                          pageId = "10006696";

                        break;
                }
            }
            else
            {
                pageId = "10006696";
            }

            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, a missing Model gives null here. For the one handled perspective, the
        /// package id is the page id with "tendering." in front.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if (null != Model)
            {
                switch (Model.CurrentPerspective)
                {
                    case BuyerDossierWorkspacePerspectiveEnum.BuyerDossierWorkspace:
                          packageId = "tendering.10006696";

                        break;
                }
            }

            return packageId;
        }

        /// <summary>
        /// Processes an action request to 'Execute a simple search' and produces an ActionResponse, according to the return
        /// type definition (specified as ExecuteSimpleSearchActionResponse within the App Business Model).
        /// 
        /// This is a write action that allows to search a buyer dossier by its name or description.
        /// </summary>
        /// 
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExecuteSimpleSearch(string inputText)
        {
            // The input text is kept in a field for ProcessExecuteSimpleSearchBoundArguments. No
            // new model is created by this action, so it works on whatever Model is already in
            // place.
            _executeSimpleSearchInputText = inputText;
            // The hook and the context URL refresh run only with model storage enabled. Otherwise
            // the stored text is read only if an override of ExecuteSimpleSearchInternal uses the
            // field.
            if (ModelStorageEnabled)
            {
                ProcessExecuteSimpleSearchBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult response = new EmptyResult();


            // Check if there are enough credits to perform this action
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.ExecuteSimpleSearch"))
            {

                // The simple search runs only when the before-action meta action allows it. The
                // after-action meta action follows even when the internal method fails, and the
                // charge below applies only on success.
                if (ExecuteBeforeActionMetaAction("ExecuteSimpleSearch"))
                {
                    response = ExecuteSimpleSearchInternal();

                    ExecuteAfterActionMetaAction("ExecuteSimpleSearch");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.ExecuteSimpleSearch", "BuyerDossierWorkspace", "BusinessLine");
                    }
                }
                else
                {
                    // A refused search adds a message, and only a non-Ajax request gets the full
                    // page rebuilt.
                    AddExecuteBeforeActionFailedMessage("ExecuteSimpleSearch");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits run short, an Ajax caller receives an empty result and a normal
                // request receives the view with the message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }

            return response;
        }
        /// <summary>
        /// Rebuilds the elements and view actions and renders the full view. No search is applied
        /// in this method, so the result shows the model as the bound-argument hook left it.
        /// </summary>
        protected virtual ActionResult ExecuteSimpleSearchInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);

        }

        /// <summary>
        /// Its body is empty. An override finds the submitted text in
        /// _executeSimpleSearchInputText.
        /// </summary>
        protected virtual void ProcessExecuteSimpleSearchBoundArguments()
        {

        }

        /// <summary>
        /// Processes an action request to 'Select a filtering state' and produces an ActionResponse, according to the return
        /// type definition (specified as SelectFilteringStateActionResponse within the App Business Model).
        /// 
        /// This is a write action that updates the current buyer dossiers filtering state.
        /// </summary>
        /// 
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectFilteringState(int? code)
        {
            // The code is a nullable int, unlike the string codes taken by SelectSortingState and
            // SelectActionState, so a request without a code stores null.
            _selectFilteringStateCode = code;
            if (ModelStorageEnabled)
            {
                ProcessSelectFilteringStateBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult response = new EmptyResult();


            // Check if there are enough credits to perform this action
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.SelectFilteringState"))
            {

                // The same gate, after-action and success-only charging order applies as in the
                // other actions, under the SelectFilteringState keys.
                if (ExecuteBeforeActionMetaAction("SelectFilteringState"))
                {
                    response = SelectFilteringStateInternal();

                    ExecuteAfterActionMetaAction("SelectFilteringState");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.SelectFilteringState", "BuyerDossierWorkspace", "BusinessLine");
                    }
                }
                else
                {
                    // A refused selection adds a message. Ajax requests keep the empty result, and
                    // non-Ajax requests get the page rebuilt.
                    AddExecuteBeforeActionFailedMessage("SelectFilteringState");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits branch rebuilds the page for non-Ajax requests only.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }

            return response;
        }
        /// <summary>
        /// Renders the full view without changing the filter. Any change to the filtering state
        /// must come from the bound-argument hook or an override.
        /// </summary>
        protected virtual ActionResult SelectFilteringStateInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);

        }

        /// <summary>
        /// Its body is empty, so _selectFilteringStateCode is not applied to the model unless an
        /// override reads it.
        /// </summary>
        protected virtual void ProcessSelectFilteringStateBoundArguments()
        {

        }

        /// <summary>
        /// Processes an action request to 'Select a finding in state' and produces an ActionResponse, according to the return
        /// type definition (specified as SelectFindingInFolderActionResponse within the App Business Model).
        /// 
        /// This is a write action that updates the current buyer dossiers finding in folder state.
        /// </summary>
        /// 
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectFindingInFolder(string folderCode)
        {
            // folderCode is stored exactly as given, null or empty included. No check on it
            // happens in this action.
            _selectFindingInFolderFolderCode = folderCode;
            if (ModelStorageEnabled)
            {
                ProcessSelectFindingInFolderBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult response = new EmptyResult();


            // Check if there are enough credits to perform this action
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.SelectFindingInFolder"))
            {

                // The folder selection runs only when the before-action meta action allows it, and
                // credits are charged only when IsActionSuccesful holds afterwards.
                if (ExecuteBeforeActionMetaAction("SelectFindingInFolder"))
                {
                    response = SelectFindingInFolderInternal();

                    ExecuteAfterActionMetaAction("SelectFindingInFolder");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.SelectFindingInFolder", "BuyerDossierWorkspace", "BusinessLine");
                    }
                }
                else
                {
                    // A refused folder selection adds a message, and only a non-Ajax request gets
                    // the full view back.
                    AddExecuteBeforeActionFailedMessage("SelectFindingInFolder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, Ajax requests get an empty result and normal requests
                // get the page with the message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }

            return response;
        }
        /// <summary>
        /// Only rebuilds the elements and view actions and renders the current model.
        /// </summary>
        protected virtual ActionResult SelectFindingInFolderInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);

        }

        /// <summary>
        /// Its body is empty, so _selectFindingInFolderFolderCode has an effect only through an
        /// override.
        /// </summary>
        protected virtual void ProcessSelectFindingInFolderBoundArguments()
        {

        }

        /// <summary>
        /// Processes an action request to 'Select a sorting state' and produces an ActionResponse, according to the return
        /// type definition (specified as SelectSortingStateActionResponse within the App Business Model).
        /// 
        /// This is a write action that updates the current buyer dossiers sorting state.
        /// </summary>
        /// 
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectSortingState(string code)
        {
            // The sorting code arrives as a string, although Index takes sortingState as an enum.
            // This action does not convert it.
            _selectSortingStateCode = code;
            if (ModelStorageEnabled)
            {
                ProcessSelectSortingStateBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult response = new EmptyResult();


            // Check if there are enough credits to perform this action
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.SelectSortingState"))
            {

                // The sorting change runs behind the same before-action gate, with the
                // after-action meta action and success-only charging after it.
                if (ExecuteBeforeActionMetaAction("SelectSortingState"))
                {
                    response = SelectSortingStateInternal();

                    ExecuteAfterActionMetaAction("SelectSortingState");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.SelectSortingState", "BuyerDossierWorkspace", "BusinessLine");
                    }
                }
                else
                {
                    // A refused sort adds a message. Non-Ajax requests get the page rebuilt, and
                    // Ajax requests get an empty result.
                    AddExecuteBeforeActionFailedMessage("SelectSortingState");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits path adds its message and rebuilds the page only when
                // the request is not Ajax.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }

            return response;
        }
        /// <summary>
        /// Renders the full view without applying the code, which is left to the bound-argument
        /// hook or an override.
        /// </summary>
        protected virtual ActionResult SelectSortingStateInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);

        }

        /// <summary>
        /// Its body is empty, so _selectSortingStateCode stays unused unless an override applies
        /// it.
        /// </summary>
        protected virtual void ProcessSelectSortingStateBoundArguments()
        {

        }

        /// <summary>
        /// Processes an action request to 'Close a alert' and produces an ActionResponse, according to the return
        /// type definition (specified as CloseAlertActionResponse within the App Business Model).
        /// 
        /// This is a write action that closes the  alert message.
        /// </summary>
        /// 
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CloseAlert()
        {
            // Takes no arguments and has no storage branch, so neither a bound-argument hook nor
            // UpdateCurrentContextUrl runs. Only the credit check and the meta action gate apply.
            ActionResult response = new EmptyResult();


            // Check if there are enough credits to perform this action
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.CloseAlert"))
            {

                // The alert is handled only when the before-action meta action allows it, and
                // credits are charged only on success.
                if (ExecuteBeforeActionMetaAction("CloseAlert"))
                {
                    response = CloseAlertInternal();

                    ExecuteAfterActionMetaAction("CloseAlert");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.CloseAlert", "BuyerDossierWorkspace", "BusinessLine");
                    }
                }
                else
                {
                    // A refused close adds a message, and only a non-Ajax request gets the full
                    // page back.
                    AddExecuteBeforeActionFailedMessage("CloseAlert");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, the alert stays as it was and non-Ajax requests get
                // the view with the message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }

            return response;
        }
        /// <summary>
        /// Nothing in this method changes alert state. It only rebuilds the elements and view
        /// actions and renders the view.
        /// </summary>
        protected virtual ActionResult CloseAlertInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);

        }

        /// <summary>
        /// Processes an action request to 'Select a action state' and produces an ActionResponse, according to the return
        /// type definition (specified as SelectActionStateActionResponse within the App Business Model).
        /// 
        /// This is a write action that selects a action to the buyer dossier to execute.
        /// </summary>
        /// 
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectActionState(string code)
        {
            // The action code is stored as a string for ProcessSelectActionStateBoundArguments,
            // null included.
            _selectActionStateCode = code;
            if (ModelStorageEnabled)
            {
                ProcessSelectActionStateBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult response = new EmptyResult();


            // Check if there are enough credits to perform this action
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.SelectActionState"))
            {

                // The chosen action runs behind the before-action gate. The after-action meta
                // action follows, and credits are charged only when the action succeeded.
                if (ExecuteBeforeActionMetaAction("SelectActionState"))
                {
                    response = SelectActionStateInternal();

                    ExecuteAfterActionMetaAction("SelectActionState");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.SelectActionState", "BuyerDossierWorkspace", "BusinessLine");
                    }
                }
                else
                {
                    // A refused selection adds a message. Ajax requests keep the empty result, and
                    // other requests get the page rebuilt.
                    AddExecuteBeforeActionFailedMessage("SelectActionState");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits path rebuilds the full view only for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }

            return response;
        }
        /// <summary>
        /// Renders the full view without acting on the code. The selected action takes effect only
        /// through the hook or an override.
        /// </summary>
        protected virtual ActionResult SelectActionStateInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);

        }

        /// <summary>
        /// Its body is empty, so _selectActionStateCode is read only by an override.
        /// </summary>
        protected virtual void ProcessSelectActionStateBoundArguments()
        {

        }


        #endregion
    }
}
