/*
 * Handles the portal grid actions and model setup for a video tutorial edit screen. RemovePortals
 * first stores the posted grid selection in the model, then checks credits and a before-action
 * hook. It calls an overridable Internal method and registers credit use only when the action
 * succeeded. InitModelInternal builds a request whose id depends on the init action, calls the
 * videotutorial service, and hands the response to FillModel. FillModel copies each non-empty part
 * into the model's wrappers and sets each OriginalValue. Most Internal and Process methods are
 * virtual hooks with minimal default bodies.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated {
    using Newtonsoft.Json;
    using System;
    using System.Web.Mvc;
    using AlneDex.Mvc.Common.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Interfaces;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models.Filters;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.Mvc.Community.Videotutorial.Models;
    using AlneDex.Services.Community.Contracts.Videotutorial;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.Translator.Mvc.Core.Models;
    
    public abstract partial class VideoTutorialEditControllerGenerated : CommunityControllerBase <VideoTutorialEditModel> {

        /// <summary>
        /// The default body rebuilds the elements and view actions, then renders the configured
        /// view with the current model.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult GetPortalsInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// This is an empty hook, so bound arguments are ignored unless a subclass overrides it.
        /// </summary>
        protected virtual void ProcessGetPortalsBoundArguments() {
        }
        
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult RemovePortals(string grdTargetPortalsGridSelection) {
            // The selection is stored before the credit and hook checks, so it stays in the model
            // even when the action is refused.
            if (ModelStorageEnabled) {
                this.ProcessRemovePortalsSelectionArguments(grdTargetPortalsGridSelection);
                this.UpdateCurrentContextUrl();
            }
            // The EmptyResult is what an Ajax request gets back when either check fails, because
            // only non-Ajax requests re-render the view.
            System.Web.Mvc.ActionResult result= new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("VideoTutorialEdit.RemovePortals")) {
                if (this.ExecuteBeforeActionMetaAction("RemovePortals")) {
                    result = this.RemovePortalsInternal();
                    // The after-hook runs whatever result the internal method produced.
                    this.ExecuteAfterActionMetaAction("RemovePortals");
                    if (IsActionSuccesful()) {
                        // The credit key is the screen code with a fixed suffix appended. For
                        // example, ScreenCode "VT1" gives "VT1.VideoTutorialEdit.RemovePortals".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".VideoTutorialEdit.RemovePortals", "VideoTutorialEdit", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("RemovePortals");
                    // The message is added on every failure, but only a non-Ajax request rebuilds
                    // the elements and returns the full view.
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(ViewName, this.Model);
                }
            }
            return result;
        }
        
        protected virtual System.Web.Mvc.ActionResult RemovePortalsInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }
        
        protected virtual void ProcessRemovePortalsSelectionArguments(string grdTargetPortalsGridSelection) {
            // This replaces the ActivePortalsSelected value with whatever list ParseGridSelection
            // produces from the raw selection string.
            this.Model.ActivePortalsSelected.SetValueFromSelectionList(this.ParseGridSelection(grdTargetPortalsGridSelection));
        }
        
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult TargetPortalsGridOrderBy(string columnId, string sort, string grdTargetPortalsGridSelection) {
            // Sorting goes straight to the hook, with no credit or model storage handling.
            return this.TargetPortalsGridOrderByInternal(columnId, sort, grdTargetPortalsGridSelection);
        }
        
        protected virtual System.Web.Mvc.ActionResult TargetPortalsGridOrderByInternal(string columnId, string sort, string grdTargetPortalsGridSelection) {
            // By default sorting does nothing and returns an empty response.
            return new System.Web.Mvc.EmptyResult();
        }
        
        protected override void InitModelInternal() {
            // When this flag is set, no service call happens, and the model keeps its current
            // contents and page name.
            if (!this.AvoidCallingInitTransaction) {
                InitVideoTutorialEditModelResponseMessage resp = null;
                // The client is disposed when the using block ends, before the response is applied
                // to the model.
                using(VideotutorialServiceClient _client= new VideotutorialServiceClient()) {
                    var req =  new InitVideoTutorialEditModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(req);
                    resp=_client.InitVideoTutorialEditModel(req);
                }
                this.FillModel(resp);
                // The page name is resolved through the screen label lookup, using the screen code
                // and the given text.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Edit Video Tutorials"));
            }
        }
        
        protected virtual void FillModel(InitVideoTutorialEditModelResponseMessage resp) {
            // A null part leaves the model's existing value untouched. The list parts below also
            // skip an empty list, so an empty list keeps the earlier value.
            if (resp.CurrentVideoTutorial != null) {
                // Transform receives the current model value together with the service data.
                this.Model.CurrentVideoTutorial.Value = VideotutorialModelsAdapter.Transform(this.Model.CurrentVideoTutorial.Value, resp.CurrentVideoTutorial);
                this.Model.CurrentVideoTutorial.OriginalValue = this.Model.CurrentVideoTutorial.Value;
            }
            if (resp.ActivePortals != null && resp.ActivePortals.Count > 0) {
                this.Model.ActivePortals.Value = VideotutorialModelsAdapter.Transform(this.Model.ActivePortals.Value, resp.ActivePortals);
                this.Model.ActivePortals.OriginalValue = this.Model.ActivePortals.Value;
            }
            if (resp.ActivePortalsSelected != null && resp.ActivePortalsSelected.Count > 0) {
                // A fresh node tree is created here, and OriginalValue is assigned before the ids
                // are added.
                this.Model.ActivePortalsSelected.Value = new NodeBase<Int64ValueNode>();
                this.Model.ActivePortalsSelected.OriginalValue = this.Model.ActivePortalsSelected.Value;
                // Each id becomes one Int64ValueNode child, in the order the response lists them.
                foreach(long _t in resp.ActivePortalsSelected.Items) {
                    this.Model.ActivePortalsSelected.Value.AddChildNode(new Int64ValueNode(_t));
                }
            }
            if (resp.SelectableLanguages != null && resp.SelectableLanguages.Count > 0) {
                this.Model.SelectableLanguages.Value = CoreModelsAdapter.Transform(this.Model.SelectableLanguages.Value, resp.SelectableLanguages);
                this.Model.SelectableLanguages.OriginalValue = this.Model.SelectableLanguages.Value;
            }
            // This runs even when nothing was filled.
            this.OnAfterFillModel();
        }
  
        protected virtual void FillInitModelRequestMessage(InitVideoTutorialEditModelRequestMessage req) {
            // Only Update and Detail set an id and action name. Any other init action sends the
            // request with neither.
            if (this.Model.InitAction == AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditInitActionEnum.Update) {
                req.VideoTutorialId = this._updateId;
                req.ControllerInitActionName = AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditInitActionEnum.Update.ToString();
            }
            if (this.Model.InitAction == AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditInitActionEnum.Detail) {
                req.VideoTutorialId = this._detailId;
                req.ControllerInitActionName = AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditInitActionEnum.Detail.ToString();
            }
        }
        
        /// <summary>
        /// Values follow declaration order: Back is 0, CreateButton is 1 and ClosePopUp is 2.
        /// </summary>
        protected enum ToolBarEnum : int {
            
            Back,
            
            CreateButton,
            
            ClosePopUp,
        }
        
        /// <summary>
        /// Returns the base toolbar lookup typed as this enum.
        /// </summary>
        private System.Nullable<ToolBarEnum> GetSelectedToolBarItem() {
            return this.GetToolBarSelectedItem();
        }
        
        /// <summary>
        /// The folder name is ignored, and only the label is wrapped.
        /// </summary>
        private static IValueWrapper<string> CreateFolderLabel(string folderName, string folderLabel) {
            return new StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// The result is true for every perspective except DetailVideoTutorial, and it is never
        /// null. A null CurrentPerspective makes Object.Equals false, so the result is true.
        /// </summary>
        private System.Nullable<bool> IsNotDetailPerspective() {
            return !Object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditPerspectiveEnum.DetailVideoTutorial);
        }
        
        /// <summary>
        /// This has the same logic as IsNotDetailPerspective, applied to the portals section.
        /// </summary>
        private System.Nullable<bool> IsNotDetailPerspectiveForPortals() {
            return !Object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditPerspectiveEnum.DetailVideoTutorial);
        }
        
        /// <summary>
        /// As with CreateFolderLabel, only the label is used.
        /// </summary>
        private static IValueWrapper<string> CreatePortalsFolderLabel(string folderName, string folderLabel) {
            return new StringValueWrapper(folderLabel);
        }
    }
}
