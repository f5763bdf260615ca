/*
 * Defines the GET actions of a catalog edit screen and the loading of its initial model from the
 * procedure profile service. CreateRevision, ChangeState and DownloadDocument share one pipeline:
 * the bound argument is stored in a field, and the argument hook and context URL update run only
 * when model storage is enabled. Then come a credit check, a before-action hook, an overridable
 * Internal method, an after-action hook and credit recording on success. InitModelInternal builds
 * a request through FillInitModelRequestMessage from the Update or View fields chosen by
 * InitAction, calls the service, and hands the response to FillModel, which copies each present
 * part into the model.
 */
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex ;
#region Namespaces.

using System;
using System.Resources;
using System.IO.Compression;
using System.ServiceModel.Channels;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary.MvcBase.Sessions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Sessions.User;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Sessions.Model;
using Fenlalio.CommonLibrary.MvcLib.Sessions;
using Fenlalio.CommonLibrary.MvcLib.Sessions.Model.Context;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.MVCObjectRepresentation;
using Fenlalio.CommonLibrary.MvcLib.Controllers.BaseElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Common.LocationReport;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SecurityLib.Client;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

#endregion
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureTypeValidationCatalogEditModel>
    {
        #region Fields.
        #endregion
        #region Controller Actions.

        /// <summary>
        /// The popup key is stored before any other step, so ProcessCreateRevisionBoundArguments
        /// and CreateRevisionInternal can both read it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateRevision(String popupModelKey)
        {
            _createRevisionPopupModelKey = popupModelKey;
            // When ModelStorageEnabled is false, neither the bound-argument hook nor
            // UpdateCurrentContextUrl runs, but the credit check and action still do.
            if (ModelStorageEnabled)
            {
                ProcessCreateRevisionBoundArguments();
                UpdateCurrentContextUrl();
            }
            // EmptyResult is the default, so an AJAX request that fails the credit check or the
            // before-action hook gets an empty response instead of the view.
            ActionResult result = new EmptyResult();
            // The credit checked here is the screen action name alone, while the credit recorded
            // on success below is prefixed with ScreenCode.
            if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogEdit.CreateRevision"))
            {
                // A false result from the before-action hook stops the action:
                // CreateRevisionInternal and the after-action hook are not called and no credit is
                // recorded.
                if (!ExecuteBeforeActionMetaAction("CreateRevision"))
                {
                    AddExecuteBeforeActionFailedMessage("CreateRevision");
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Only InitializeElements runs on this failure path;
                        // InitializeViewActions, which the Internal method calls, is not run
                        // before rendering.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                else
                {
                    result = CreateRevisionInternal();
                    // The after-action hook runs whatever CreateRevisionInternal returned; only
                    // the later IsActionSuccesful check decides whether credit is recorded.
                    this.ExecuteAfterActionMetaAction("CreateRevision");
                    if (this.IsActionSuccesful())
                    {
                        
                        // The recorded key is ScreenCode followed by the screen and action name,
                        // with the screen and business line names passed alongside.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTypeValidationCatalogEdit.CreateRevision", "ProcedureTypeValidationCatalogEdit", "BusinessLine");
                    }
                }
            }
            else
            {
                // Insufficient credits add a message and skip both hooks and
                // CreateRevisionInternal; the view is rendered only for non-AJAX requests.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default implementation prepares elements and view actions and renders the screen
        /// view with the current model; overrides replace this result.
        /// </summary>
        protected virtual ActionResult CreateRevisionInternal()
		{
                    
            InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

        /// <summary>
        /// Empty by default; it runs only when model storage is enabled and always before
        /// UpdateCurrentContextUrl.
        /// </summary>
        protected virtual void ProcessCreateRevisionBoundArguments()
        {
        }
        /// <summary>
        /// Follows the same pipeline as CreateRevision; the nullable state is stored as given,
        /// including null, for the hooks to read.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangeState(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? newState)
        {
            _changeStateNewState = newState;
            if (ModelStorageEnabled)
            {
                ProcessChangeStateBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The credit key differs from the recorded key below in the same way as in
            // CreateRevision: no ScreenCode prefix.
            if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogEdit.ChangeState"))
            {
                if (!ExecuteBeforeActionMetaAction("ChangeState"))
                {
                    AddExecuteBeforeActionFailedMessage("ChangeState");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                else
                {
                    // The before-action hook has already succeeded here; the after-action hook
                    // runs next regardless of this result.
                    result = ChangeStateInternal();
                    this.ExecuteAfterActionMetaAction("ChangeState");
                    if (this.IsActionSuccesful())
                    {
                        
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTypeValidationCatalogEdit.ChangeState", "ProcedureTypeValidationCatalogEdit", "BusinessLine");
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// By default no state change is made here; the screen view is just rendered again.
        /// </summary>
        protected virtual ActionResult ChangeStateInternal()
		{
                    
            InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

        /// <summary>
        /// Empty hook; called only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessChangeStateBoundArguments()
        {
        }
        /// <summary>
        /// Same pipeline as CreateRevision; the nullable document id is stored as given before any
        /// check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadDocument(Int64? docId)
        {
            _downloadDocumentDocId = docId;
            if (ModelStorageEnabled)
            {
                ProcessDownloadDocumentBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogEdit.DownloadDocument"))
            {
                if (!ExecuteBeforeActionMetaAction("DownloadDocument"))
                {
                    AddExecuteBeforeActionFailedMessage("DownloadDocument");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                else
                {
                    // The default DownloadDocumentInternal renders the screen view rather than
                    // returning file content.
                    result = DownloadDocumentInternal();
                    this.ExecuteAfterActionMetaAction("DownloadDocument");
                    if (this.IsActionSuccesful())
                    {
                        
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTypeValidationCatalogEdit.DownloadDocument", "ProcedureTypeValidationCatalogEdit", "BusinessLine");
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Overrides decide what is returned for the stored document id; this default ignores it.
        /// </summary>
        protected virtual ActionResult DownloadDocumentInternal()
		{
                    
            InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

        protected virtual void ProcessDownloadDocumentBoundArguments()
        {
        }
        /// <summary>
        /// Unlike the other actions, this one skips the whole pipeline: no argument field, no URL
        /// update, no credit check and no hooks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CatalogPreviousBuildsOrderBy(String columnId, String sort)
        {
            return CatalogPreviousBuildsOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// The default ignores columnId and sort and returns an empty response.
        /// </summary>
        protected virtual ActionResult CatalogPreviousBuildsOrderByInternal(String columnId, String sort)
		{
                    
            return new EmptyResult();
			
		}

        #endregion
        #region Helper Actions Execution.
        /// <summary>
        /// Loads the model's initial data from the service and sets the page title.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, nothing is loaded and CurrentPageName is
            // left unchanged.
            if (!AvoidCallingInitTransaction)
            {
                
                InitProcedureTypeValidationCatalogEditModelResponseMessage resp = null;
                // The client is disposed at the end of this block, so FillModel works only on the
                // response already received.
                using (var client = new ProcedureProfileServiceClient())
                {
                    InitProcedureTypeValidationCatalogEditModelRequestMessage req = new InitProcedureTypeValidationCatalogEditModelRequestMessage(
CurrentUserContext);
                    // The request must be filled before the call, because the catalog name and
                    // version it carries depend on InitAction.
                    FillInitModelRequestMessage(req);
                    resp = client.InitProcedureTypeValidationCatalogEditModel(req);
                }
                // FillModel runs outside the using block; the response object stays usable after
                // the client is disposed.
                FillModel(resp);
                // The title is looked up from the screen labels with a fixed default sentence.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Profile Type Validation"));
            }
            
        }

        /// <summary>
        /// Each response part is copied only when present, so a null part leaves the model's
        /// existing value and OriginalValue unchanged.
        /// </summary>
        protected virtual void FillModel(InitProcedureTypeValidationCatalogEditModelResponseMessage resp)
        {
            if (((InitProcedureTypeValidationCatalogEditModelResponseMessageGenerated)resp).CurrentCatalog != null) 
            {
                // The adapter receives both the current model value and the response catalog, and
                // its result replaces Value.
                Model.CurrentCatalog.Value = (AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentCatalog.Value, ((InitProcedureTypeValidationCatalogEditModelResponseMessageGenerated)resp).CurrentCatalog));
                // OriginalValue is set to the same loaded value, so both match right after
                // loading.
                Model.CurrentCatalog.OriginalValue = Model.CurrentCatalog.Value;
            }
            
            if (((InitProcedureTypeValidationCatalogEditModelResponseMessageGenerated)resp).RevisionType != null) 
            {
                Model.RevisionType.Value = ((InitProcedureTypeValidationCatalogEditModelResponseMessageGenerated)resp).RevisionType;
                Model.RevisionType.OriginalValue = Model.RevisionType.Value;
            }
            
            // An empty RevisionTypes list is treated like null: with Count 0 the previous list is
            // kept.
            if (((InitProcedureTypeValidationCatalogEditModelResponseMessageGenerated)resp).RevisionTypes != null && ((InitProcedureTypeValidationCatalogEditModelResponseMessageGenerated)resp).RevisionTypes.Count > 0) 
            {
                Model.RevisionTypes.Value = (Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.RevisionTypes.Value, ((InitProcedureTypeValidationCatalogEditModelResponseMessageGenerated)resp).RevisionTypes));
                Model.RevisionTypes.OriginalValue = Model.RevisionTypes.Value;
            }
            
            // OnAfterFillModel is called even when no part of the response was copied.
            OnAfterFillModel();
        }

        /// <summary>
        /// The Update and View cases are checked independently; for any other InitAction nothing is
        /// set, and the request carries only the user context given to its constructor.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitProcedureTypeValidationCatalogEditModelRequestMessage req)
        {
            if (Model.InitAction == ProcedureTypeValidationCatalogEditInitActionEnum.Update) 
            {
                ((InitProcedureTypeValidationCatalogEditModelRequestMessageGenerated)req).CatalogName = _updateCatalogName;
                ((InitProcedureTypeValidationCatalogEditModelRequestMessageGenerated)req).CatalogVersion = _updateCatalogVersion;
                ((InitProcedureTypeValidationCatalogEditModelRequestMessageGenerated)req).ControllerInitActionName = ProcedureTypeValidationCatalogEditInitActionEnum.Update.ToString();
            }
            
            // For example, with InitAction View the request gets _viewCatalogName,
            // _viewCatalogVersion and the action name "View".
            if (Model.InitAction == ProcedureTypeValidationCatalogEditInitActionEnum.View) 
            {
                ((InitProcedureTypeValidationCatalogEditModelRequestMessageGenerated)req).CatalogName = _viewCatalogName;
                ((InitProcedureTypeValidationCatalogEditModelRequestMessageGenerated)req).CatalogVersion = _viewCatalogVersion;
                ((InitProcedureTypeValidationCatalogEditModelRequestMessageGenerated)req).ControllerInitActionName = ProcedureTypeValidationCatalogEditInitActionEnum.View.ToString();
            }
            
        }
        #endregion
        /// <summary>
        /// Protected because the class is abstract and is only created through a derived
        /// controller.
        /// </summary>
        protected ProcedureTypeValidationCatalogEditControllerGenerated()
		{
        }
        #region Tool Bar actions.
        /// <summary>
        /// Names the screen's toolbar buttons; its members are not referenced elsewhere in this
        /// code.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
            CreateButton,
            UpdateButton,
            Edit,
            ClosePopUp,
        }

        #endregion
    }
}
