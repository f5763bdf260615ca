/*
 * Serves the GET actions of a procedure-profile catalog edit screen. Update and View open a
 * catalog by name and version, while CreateRevision, ChangeState and DownloadDocument keep their
 * argument in a field and re-render the current view. Each action stores its arguments in fields,
 * may build a fresh model, checks credits, and then runs before and after meta-actions around an
 * overridable internal method. For Update and View, the init-model override InitModelInternal
 * sends the stored catalog name and version to the procedure-profile service and copies the
 * response into the model. The hyperlink follows the model's init action, while the page and
 * package identifiers follow its perspective.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.IO;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Functions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using AlneDex.Services.Community.Contracts.Communication;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditModel> 
    {
        #region Update Action Execution Methods
        
        /// <summary>
        /// Opens a catalog for editing. Its arguments are kept in fields because they are only read
        /// later, when FillInitModelRequestMessage builds the service request; a null
        /// catalogVersion is passed through unchanged.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(String catalogName, Nullable<System.Int32> catalogVersion)
        {
            // These must be set before UpdateInternal runs, since the init request copies them
            // from these fields rather than from the method parameters.
            _updateCatalogName = catalogName;
            _updateCatalogVersion = catalogVersion;
            // Only when model storage is enabled is a new model built with the Update init action;
            // otherwise the existing Model stays in place and only the credit and meta-action flow
            // below runs.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The perspective comes from _currentPerspective when it has a value, cast through
                // int to the perspective enum, and otherwise defaults to UpdateCatalog. For
                // example, a stored value equal to ViewCatalog gives an Update init action with
                // the ViewCatalog perspective. GetHyperLink would then build the Update link,
                // while GetPageId returns the ViewCatalog id.
                this.Model = new ProcedureProfileCatalogEditModel(ProcedureProfileCatalogEditInitActionEnum.Update, 
                            ((_currentPerspective.HasValue == true) ? ((ProcedureProfileCatalogEditPerspectiveEnum)((int)_currentPerspective)) : ProcedureProfileCatalogEditPerspectiveEnum.UpdateCatalog));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // The bound-argument hook runs after the model attributes are initialised and
                // before the defaults are set, so an override works on the freshly created model.
                this.ProcessUpdateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is returned whenever no branch below replaces it, for example for an
            // AJAX request that fails the credit or before-action check.
            ActionResult actionResult = new EmptyResult();
            // The credit check uses the bare key "ProcedureProfileCatalogEdit.Update", whereas the
            // credit recorded after success prefixes that key with ScreenCode.
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEdit.Update"))
            {
                if (this.ExecuteBeforeActionMetaAction("Update"))
                {
                    actionResult = this.UpdateInternal();
                    // The after meta-action runs even when UpdateInternal returned EmptyResult
                    // because a redirect started during model initialisation.
                    this.ExecuteAfterActionMetaAction("Update");
                    // Credit is consumed only when IsActionSuccesful reports success after both
                    // meta-actions have run.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, String.Concat(this.ScreenCode, ".ProcedureProfileCatalogEdit.Update"), @"ProcedureProfileCatalogEdit", @"BusinessLine");
                    }
                }
                else
                {
                    // When the before meta-action refuses, a message is added. Non-AJAX requests
                    // get the full view re-rendered with the current model, and AJAX requests
                    // receive EmptyResult with only the message.
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }

            }
            else
            {
                // Same fallback as a refused before-action: add the message, and re-render the
                // view only for non-AJAX requests.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return (ActionResult)actionResult;
        }
        
        /// <summary>
        /// Loads the model through InitModel first. If that started a redirect, it returns
        /// EmptyResult so that no view is rendered over the redirect. AvoidInitializingElements
        /// lets a derived controller skip the element and view-action setup.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected) 
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            // this.View(string, model) resolves to the framework's View(string, object) overload
            // rather than the View(String, int?) action below, because the model is not
            // convertible to a nullable int.
            return (ActionResult)this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty hook that an override can use to map the stored Update arguments onto the new
        /// model.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments() {
        }
        /// <summary>
        /// Builds a relative link from the fixed path and the perspective name. Because
        /// AppendFormat formats the enum by name, this gives, for example,
        /// "ProcedureProfile/ProcedureProfileCatalogEdit/Update?Perspective=UpdateCatalog". Model
        /// must be non-null, which GetHyperLink ensures.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder hyperLinkBuilder = new StringBuilder();
            hyperLinkBuilder.Append("ProcedureProfile/ProcedureProfileCatalogEdit/Update");
            hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return hyperLinkBuilder.ToString();
        }
        
        /// <summary>
        /// Read-only counterpart of Update. It stores the catalog keys in the _view fields, uses
        /// the View init action, and falls back to the ViewCatalog perspective when
        /// _currentPerspective has no value.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(String catalogName, Nullable<System.Int32> catalogVersion)
        {
            _viewCatalogName = catalogName;
            _viewCatalogVersion = catalogVersion;
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The same perspective rule as Update applies, except that the default is
                // ViewCatalog.
                this.Model = new ProcedureProfileCatalogEditModel(ProcedureProfileCatalogEditInitActionEnum.View, 
                            ((_currentPerspective.HasValue == true) ? ((ProcedureProfileCatalogEditPerspectiveEnum)((int)_currentPerspective)) : ProcedureProfileCatalogEditPerspectiveEnum.ViewCatalog));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessViewBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            // The credit key and the meta-action name are both "View", so credit accounting for
            // viewing is kept separate from updating.
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEdit.View"))
            {
                if (this.ExecuteBeforeActionMetaAction("View"))
                {
                    actionResult = this.ViewInternal();
                    this.ExecuteAfterActionMetaAction("View");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, String.Concat(this.ScreenCode, ".ProcedureProfileCatalogEdit.View"), @"ProcedureProfileCatalogEdit", @"BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("View");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }

            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return (ActionResult)actionResult;
        }
        
        /// <summary>
        /// Identical in flow to UpdateInternal. The catalog keys reach the service only because
        /// Model.InitAction is View, which makes FillInitModelRequestMessage read the _view fields.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected) 
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return (ActionResult)this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty hook that an override can use to map the stored View arguments onto the new model.
        /// </summary>
        protected virtual void ProcessViewBoundArguments() {
        }
        /// <summary>
        /// Builds a link such as
        /// "ProcedureProfile/ProcedureProfileCatalogEdit/View?Perspective=ViewCatalog". The catalog
        /// name and version are not included in the link.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            StringBuilder hyperLinkBuilder = new StringBuilder();
            hyperLinkBuilder.Append("ProcedureProfile/ProcedureProfileCatalogEdit/View");
            hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return hyperLinkBuilder.ToString();
        }
        
        /// <summary>
        /// Chooses the link builder from the model's init action. It returns null when there is no
        /// model, or when the init action is none of Create, Update or View.
        /// </summary>
        protected override string GetHyperLink()
        {
            String hyperLink = null;
            if (Model != null)
            {
                if (this.Model.InitAction == ProcedureProfileCatalogEditInitActionEnum.Create)
                {
                    hyperLink = this.GetCreateHyperLink();
                }
                else if (this.Model.InitAction == ProcedureProfileCatalogEditInitActionEnum.Update)
                {
                    hyperLink = this.GetUpdateHyperLink();
                }
                else if (this.Model.InitAction == ProcedureProfileCatalogEditInitActionEnum.View)
                {
                    hyperLink = this.GetViewHyperLink();
                }
            }
            return hyperLink;
        }
        
        /// <summary>
        /// Returns the value of the Page, relative to the current model state.
        /// </summary>
        /// <returns><c>String</c> with the value of the property Page.</returns>
        protected override string GetPageId()
        {
            // A null model falls back to the Default page id, but a model whose perspective
            // matches none of the four listed values yields null.
            string returnValue = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditPerspectiveEnum.Default)
                {
                    returnValue = "10001336";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditPerspectiveEnum.CreateCatalog)
                {
                    returnValue = "10001345";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditPerspectiveEnum.UpdateCatalog)
                {
                    returnValue = "10001354";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditPerspectiveEnum.ViewCatalog)
                {
                    returnValue = "10001363";
                }
            }
            else
            {
                returnValue = "10001336";
            }
            return returnValue;
        }
        
        /// <summary>
        /// Returns the value of the PackageId, relative to the current model state.
        /// </summary>
        /// <returns><c>String</c> with the value of the property PackageId.</returns>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, this returns null when there is no model. Each package id is
            // "procedure.profile." followed by the page id of the same perspective.
            string returnValue = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditPerspectiveEnum.Default)
                {
                    returnValue = "procedure.profile.10001336";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditPerspectiveEnum.CreateCatalog)
                {
                    returnValue = "procedure.profile.10001345";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditPerspectiveEnum.UpdateCatalog)
                {
                    returnValue = "procedure.profile.10001354";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditPerspectiveEnum.ViewCatalog)
                {
                    returnValue = "procedure.profile.10001363";
                }
            }
            return returnValue;
        }
        #endregion
        
        #region CreateRevision Action Execution Methods
        
        /// <summary>
        /// Unlike Update and View, this never creates a new model, even with model storage enabled.
        /// It relies on the model already held and only runs the bound-argument hook and the
        /// context URL update.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateRevision(String popupModelKey)
        {
            _createRevisionPopupModelKey = popupModelKey;
            if (ModelStorageEnabled)
            {
                this.ProcessCreateRevisionBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEdit.CreateRevision"))
            {
                if (this.ExecuteBeforeActionMetaAction("CreateRevision"))
                {
                    actionResult = this.CreateRevisionInternal();
                    this.ExecuteAfterActionMetaAction("CreateRevision");
                    if (this.IsActionSuccesful())
                    {
                        // Builds the credit key with + instead of String.Concat; the resulting
                        // string is the same as the Concat form used by the other actions.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogEdit.CreateRevision", @"ProcedureProfileCatalogEdit", @"BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("CreateRevision");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }

            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return (ActionResult)actionResult;
        }
        
        /// <summary>
        /// Does not call InitModel and ignores AvoidInitializingElements, so it always sets up the
        /// elements and view actions and re-renders the current model.
        /// </summary>
        protected virtual ActionResult CreateRevisionInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return (ActionResult)this.View(this.ViewName, this.Model);
        }
        
        protected virtual void ProcessCreateRevisionBoundArguments() {
        }
        #endregion
        
        #region ChangeState Action Execution Methods
        
        /// <summary>
        /// newState is a nullable service state contract. A missing or unbindable query value
        /// arrives as null and is stored as-is in _changeStateNewState.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangeState(Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract> newState)
        {
            _changeStateNewState = newState;
            if (ModelStorageEnabled)
            {
                this.ProcessChangeStateBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEdit.ChangeState"))
            {
                if (this.ExecuteBeforeActionMetaAction("ChangeState"))
                {
                    // By default ChangeStateInternal only re-renders the view; any state change
                    // must come from an override or from the meta-actions around it.
                    actionResult = this.ChangeStateInternal();
                    this.ExecuteAfterActionMetaAction("ChangeState");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogEdit.ChangeState", @"ProcedureProfileCatalogEdit", @"BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ChangeState");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }

            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return (ActionResult)actionResult;
        }
        
        /// <summary>
        /// Re-renders the view with the current model; the state stored in _changeStateNewState is
        /// not read here.
        /// </summary>
        protected virtual ActionResult ChangeStateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return (ActionResult)this.View(this.ViewName, this.Model);
        }
        
        protected virtual void ProcessChangeStateBoundArguments() {
        }
        #endregion
        
        #region DownloadDocument Action Execution Methods
        
        /// <summary>
        /// docId is a nullable 64-bit identifier stored in _downloadDocumentDocId. The default
        /// internal method renders the screen view rather than returning file content.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadDocument(Nullable<System.Int64> docId)
        {
            _downloadDocumentDocId = docId;
            if (ModelStorageEnabled)
            {
                this.ProcessDownloadDocumentBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEdit.DownloadDocument"))
            {
                if (this.ExecuteBeforeActionMetaAction("DownloadDocument"))
                {
                    actionResult = this.DownloadDocumentInternal();
                    this.ExecuteAfterActionMetaAction("DownloadDocument");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogEdit.DownloadDocument", @"ProcedureProfileCatalogEdit", @"BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DownloadDocument");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }

            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return (ActionResult)actionResult;
        }
        
        /// <summary>
        /// Default behaviour mirrors CreateRevisionInternal: it initialises the elements and view
        /// actions and renders the view with the current model.
        /// </summary>
        protected virtual ActionResult DownloadDocumentInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return (ActionResult)this.View(this.ViewName, this.Model);
        }
        
        protected virtual void ProcessDownloadDocumentBoundArguments() {
        }
        #endregion
        #region grids actions implementation
        /// <summary>
        /// Responsible for sorting the Grid CatalogPreviousBuilds
        /// </summary>
        /// <param name="columnId">Column identifier</param>
        /// <param name="sort">Columns direction</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CatalogPreviousBuildsOrderBy(String columnId, String sort)
        {
            // Delegates directly to the internal method, without the credit check or meta-actions
            // that the other actions perform.
            return this.CatalogPreviousBuildsOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// Responsible for sorting the Grid CatalogPreviousBuilds
        /// </summary>
        /// <param name="columnId">Column identifier</param>
        /// <param name="sort">Columns direction</param>
        protected virtual ActionResult CatalogPreviousBuildsOrderByInternal(String columnId, String sort)
        {
            // By default a sort request gets an empty response. Any sorting of the
            // CatalogPreviousBuilds grid has to be supplied by an override.
            return new EmptyResult();
        }
        #region detail templates actions implementation
        #endregion
        #endregion
        #region InitModel Service Execution and Model Filling methods
        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, which leaves the model as it
        /// was built.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitProcedureProfileCatalogEditModelResponseMessage resp = null;
                // The proxy is disposed when this block ends, so FillModel works only on the
                // response object already received.
                using (ProcedureProfileServiceClient proxy = new ProcedureProfileServiceClient())
                {
                    // The request starts from the current user context, and
                    // FillInitModelRequestMessage then adds the catalog keys for the active init
                    // action.
                    InitProcedureProfileCatalogEditModelRequestMessage req = new InitProcedureProfileCatalogEditModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(req);
                    resp = proxy.InitProcedureProfileCatalogEditModel(req);
                }
                this.FillModel(resp);
                // The page name is set after FillModel, passing ScreenCode and the text "Procedure
                // Profile" to the screen-label lookup.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Profile"));
            }
        }

        /// <summary>
        /// Copies each response part only when it is present. The lists are copied only when they
        /// are non-empty, so an empty list leaves the model's previous value in place. Each copied
        /// value is also recorded as its OriginalValue.
        /// </summary>
        protected virtual void FillModel(InitProcedureProfileCatalogEditModelResponseMessage resp)
        {
            if (resp.CurrentCatalog != null)
            {
                // The adapter receives the model's current value together with the contract, and
                // its result replaces the value.
                this.Model.CurrentCatalog.Value = ProcedureProfileModelsAdapter.Transform(this.Model.CurrentCatalog.Value, resp.CurrentCatalog);
                this.Model.CurrentCatalog.OriginalValue = this.Model.CurrentCatalog.Value;
            }
            if (resp.RevisionType != null)
            {
                this.Model.RevisionType.Value = resp.RevisionType;
                this.Model.RevisionType.OriginalValue = this.Model.RevisionType.Value;
            }
            if (resp.RevisionTypes != null && resp.RevisionTypes.Count > 0)
            {
                this.Model.RevisionTypes.Value = CommonModelsAdapter.Transform(this.Model.RevisionTypes.Value, resp.RevisionTypes);
                this.Model.RevisionTypes.OriginalValue = this.Model.RevisionTypes.Value;
            }
            if (resp.AvailableCatalogVersions != null && resp.AvailableCatalogVersions.Count > 0)
            {
                this.Model.AvailableCatalogVersions.Value = ProcedureProfileModelsAdapter.Transform(this.Model.AvailableCatalogVersions.Value, resp.AvailableCatalogVersions);
                this.Model.AvailableCatalogVersions.OriginalValue = this.Model.AvailableCatalogVersions.Value;
            }            
            // OnAfterFillModel runs once all parts have been copied, so an override sees the fully
            // filled model.
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Only the Update and View init actions set the catalog keys. For any other init action,
        /// such as Create, the request carries only the user context. ControllerInitActionName is
        /// the enum name, "Update" or "View".
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitProcedureProfileCatalogEditModelRequestMessage req)
        {
            if (Model.InitAction == ProcedureProfileCatalogEditInitActionEnum.Update)
            {
                req.CatalogName = _updateCatalogName;
                req.CatalogVersion = _updateCatalogVersion;
                req.ControllerInitActionName = ProcedureProfileCatalogEditInitActionEnum.Update.ToString();
            }
            if (Model.InitAction == ProcedureProfileCatalogEditInitActionEnum.View)
            {
                req.CatalogName = _viewCatalogName;
                req.CatalogVersion = _viewCatalogVersion;
                req.ControllerInitActionName = ProcedureProfileCatalogEditInitActionEnum.View.ToString();
            }
        }
        #endregion
        #region Toolbar methods
        /// <summary>
        /// Thin wrapper that returns the selected toolbar item from GetToolBarSelectedItem, or null
        /// when no item is selected.
        /// </summary>
        private Nullable<ProcedureProfileCatalogEditControllerGenerated.ToolBarEnum> GetSelectedToolBarItem()
        {
            return GetToolBarSelectedItem();
        }
        #endregion
        
        #region Folder Tab Strip and Tabs Section Control Methods
        /// <summary>
        /// Ignores folderName and wraps folderLabel as the tab strip text.
        /// </summary>
        private static IValueWrapper<String> TabStrip(String folderName, String folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        private Nullable<bool> TabStripCalculateVisibility()
        {
            // object.Equals compares the boxed enum values, so this is true only under the
            // CreateCatalog perspective. The nullable result always has a value.
            return new Nullable<bool>(object.Equals(this.Model.CurrentPerspective, ProcedureProfileCatalogEditPerspectiveEnum.CreateCatalog));
        }
        private Nullable<bool> UpdateTab1CalculateVisibility()
        {
            // The update tab is shown only when the perspective is UpdateCatalog.
            return new Nullable<bool>(object.Equals(this.Model.CurrentPerspective, ProcedureProfileCatalogEditPerspectiveEnum.UpdateCatalog));
        }
        private Nullable<bool> ViewTab2CalculateVisibility()
        {
            // The view tab is shown only when the perspective is ViewCatalog.
            return new Nullable<bool>(object.Equals(this.Model.CurrentPerspective, ProcedureProfileCatalogEditPerspectiveEnum.ViewCatalog));
        }
        /// <summary>
        /// Like TabStrip, this returns only the label wrapped as a string value and ignores
        /// folderName.
        /// </summary>
        private static IValueWrapper<String> OverviewTab(String folderName, String folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        #endregion
    }
}
