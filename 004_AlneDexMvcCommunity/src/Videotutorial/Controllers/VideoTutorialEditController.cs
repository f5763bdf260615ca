/*
 * Handles creating and editing a video tutorial on top of a generated base controller.
 * SaveInternal sends the current model to the videotutorial service, which returns either an
 * updated entity or an error. On success it merges the entity back, switches to the update
 * perspective and re-renders both toolbars. On failure it attaches a validation message. Either
 * way it then clears the tutorial cache and invalidates other cache instances in the background.
 * AddPortals and RemovePortalsInternal keep two lists in step, the ActivePortals grid rows and the
 * tutorial's PortalsIds, and then re-render the target portals grid. InitializeElements sets the
 * create buttons' visibility from the perspective.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using System.Linq;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.Caching;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.Programming;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Container;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Videotutorial.Controllers.Generated;
using AlneDex.Mvc.Community.Videotutorial.Models;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using AlneDex.Services.Community.Contracts.Videotutorial;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Documents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Threading;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers {
    public class VideoTutorialEditController : AlneDex.Mvc.Community.Videotutorial.Controllers.Generated.VideoTutorialEditControllerGenerated {
        /// <summary>
        /// The service's CreateVideoTutorial call is made in every perspective, including update.
        /// The method returns an EmptyResult, so any visible output comes only from the HTML
        /// writers used below.
        /// </summary>
        protected override ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData) {
            using (VideotutorialServiceClient proxy = new VideotutorialServiceClient()) {
                // The request carries the current user context and the view model converted to the
                // service contract by the adapter.
                CreateVideoTutorialRequestMessage request = new CreateVideoTutorialRequestMessage(this.CurrentUserContext) {
                    VideoTutorial = VideotutorialModelsAdapter.Transform(Model.CurrentVideoTutorial.Value)
                };
                CreateVideoTutorialResponseMessage _serviceResponse = proxy.CreateVideoTutorial(request);
                if (_serviceResponse.Success) {
                    //Apply updated model
                    Model.CurrentVideoTutorial.Value = VideotutorialModelsAdapter.Transform(Model.CurrentVideoTutorial.Value, _serviceResponse.VideoTutorialUpdated);
                    //Show some saved success message
                    Messages.Add(new MVCViewMessage {
                        MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info,
                        Text = CommunitySentences.VideoTutorialMessages.TXT_ONE_VIDEO_CREATED_SUCCESSFULY.Value
                        
                    });
                    // After a successful create, later requests run in the update perspective,
                    // where InitializeElements keeps both create buttons visible.
                    Model.CurrentPerspective = VideoTutorialEditPerspectiveEnum.UpdateVideoTutorial;
                    // Both toolbars are rebuilt from the model and rendered into a single writer,
                    // so the client gets markup that matches the new perspective.
                    this.InitializeToolbarElement();
                    this.InitializeToolbarPlaceHolderElement();                    
                    using (System.Web.UI.HtmlTextWriter _writer = CreateHtmlTextWriter()) {
                        _tbToolbar.Render(_writer);                        
                        _tbToolbarPlaceHolder.Render(_writer);                        
                    }
                } else {
                    // The service's error message is used as the translation screen code. If it
                    // has no translation, the fallback text says the page already has a video with
                    // this configuration.
                    TranslatorValueWrapper msg = new TranslatorValueWrapper() {
                        ScreenCode = _serviceResponse.ErrorMessage,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.BUSINESS,
                        DefaultValue = new StringValueWrapper(CommunitySentences.VideoTutorialMessages.TXT_PAGE_ALREADY_HAS_A_VIDEO_WITH_THIS_CONFIGURATION.Value)
                    };
                    // Marking the tutorial node invalid and attaching the message is what lets the
                    // validation summary show this error.
                    Model.CurrentVideoTutorial.IsValid = false;
                    Model.CurrentVideoTutorial.AddValidationMessage(new MVCViewMessage {
                        MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error,
                        Text = msg.Value
                    });
                    InitializeValidationSummary();
                    // The summary is bound to the whole model only when it has no value node yet,
                    // so an existing binding is kept.
                    if (ValidationSummary.ValueNode == null) {
                        ValidationSummary.ValueNode = () => Model;
                    }
                }
            }
            
            // The local cache is cleared after both success and failure. Invalidating the other
            // cache instances, found by the assembly-qualified type name, runs on a thread-pool
            // thread, so the request does not wait for it.
            VideoTutorialCache.Instance.ClearCache();
            System.Threading.ThreadPool.QueueUserWorkItem((param0) => {
                CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.CommonLibrary.MvcBase.Caching.VideoTutorialCache, Fenlalio.CommonLibrary.MvcBase", null);
            });
            
            return new EmptyResult();
        }
        
        /// <summary>
        /// Copies the items ticked in the portal lookup popup, whose model is found by
        /// popupModelKey, into the tutorial's target portals. Each selected string is matched
        /// against the popup's portals by comparing it with the portal Id in text form. A matching
        /// portal's Id, Code and Name are copied into a new PortalModel. The inner loop stops at
        /// the first match whether or not it was added. For example, if the selection is "3" and
        /// "5" and portal 5's code is already active, 3 is added, 5 is skipped, and one warning is
        /// shown.
        /// </summary>
        public ActionResult AddPortals(string popupModelKey) {
            PortalLookupModel f = this.GetModelInstance<PortalLookupModel>(popupModelKey);
            // This flag is set if any selection was a duplicate. Only one warning is added,
            // however many duplicates there were.
            bool doNotInsertDuplicates = false;
            foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode selectedItem in f.SelectedItems.Value) {
                foreach (PortalSearchQueryResultSetModelValueNode portalSelectedItem in f.Portals.Value) {
                    if (portalSelectedItem.Value.Id.Value.ToString().CompareTo(selectedItem.Value) == 0) {
                        PortalModel addedPortals = new PortalModel();
                        addedPortals.Id.Value = portalSelectedItem.Value.Id.Value;
                        addedPortals.Code.Value = portalSelectedItem.Value.Code.Value;
                        addedPortals.Name.Value = portalSelectedItem.Value.Name.Value;
                        bool isNew = AddPortalIfNew(addedPortals);
                        if (isNew) {
                            break;
                        }
                        else {
                            doNotInsertDuplicates = true;
                            break;
                        }
                    }
                }
            }

            if (doNotInsertDuplicates) {
                TranslatorValueWrapper twrp = new TranslatorValueWrapper {                    
                    ScreenCode = "Global.Notifications.CannotInsertDuplicatesPortals",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.BUSINESS,
                    DefaultValue = new StringValueWrapper(CommunitySentences.VideoTutorialMessages.TXT_CANNOT_ADD_DUPLICATED_PORTALS.Value)
                };
                Messages.Add(new MVCViewMessage {
                    Text = twrp.Value,
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Warning
                });
            }
            // The grid is re-rendered even when nothing was added.
            RefreshPortalsGrid();
            return new EmptyResult();
        }
        
        /// <summary>
        /// Duplicates are detected by portal Code, not by Id. ActivePortals and PortalsIds are each
        /// created on first use. On an add, both a grid row and the portal's Id are appended. The
        /// method returns true when the portal was added and false when it was a duplicate.
        /// </summary>
        private bool AddPortalIfNew(PortalModel portal) {
            // The wrapper node is only read for its Code in the duplicate check and its Id for
            // PortalsIds. The grid row is built from the plain model.
            PortalModelValueNode newPortal = new PortalModelValueNode(portal);
            if (!Model.ActivePortals.HasValue) {
                Model.ActivePortals.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode>();
            }
            bool isPortalDuplicate = false;
            // With no child nodes yet, there is nothing to compare against, so the portal counts
            // as new.
            if (Model.ActivePortals.Value.HasChildNodes) {
                foreach (VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode existingPortal in Model.ActivePortals.Value) {
                    if (newPortal.Value.Code.Value.CompareTo(existingPortal.Value.Code.Value) == 0) {
                        isPortalDuplicate = true;
                        break;
                    }
                }
            }

            if (!isPortalDuplicate)
            {
                VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode newPortalNode = new VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode();
                newPortalNode.Value = new VideoTutorialTargetPortalsSearchQueryResultSetModel();
                newPortalNode.Value.Id.Value = portal.Id.Value;
                newPortalNode.Value.Code.Value = portal.Code.Value;
                newPortalNode.Value.Name.Value = portal.Name.Value;

                Model.ActivePortals.Value.AddChildNode(newPortalNode);
                Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode newPortalId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(newPortal.Value.Id.Value.Value);
                if (!Model.CurrentVideoTutorial.Value.PortalsIds.HasValue) {
                    Model.CurrentVideoTutorial.Value.PortalsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                }
                Model.CurrentVideoTutorial.Value.PortalsIds.Value.AddChildNode(newPortalId);
                return true;
            }
            else {
                return false;
            }
        }
        
        /// <summary>
        /// Rebuilds the target portals grid from the current model, renders it, and then writes the
        /// change instructions for that grid element into the same writer.
        /// </summary>
        public void RefreshPortalsGrid() {
            //Initialize elements
            this.InitializeTargetPortalsGridElement();

            //Render all
            using (System.Web.UI.HtmlTextWriter _writer = CreateHtmlTextWriter()) {
                this._grdTargetPortalsGrid.Render(_writer);

                this.WriteElementChangeInstructions(_writer, this._grdTargetPortalsGrid, true, true, false, false);
            }
        }

        /// <summary>
        /// InitializeElements runs first so the grid and other elements exist before the model is
        /// changed. Each selected Int64 id removes the grid row with the same Id and the same value
        /// from PortalsIds. The PortalsIds lookup uses First, so each selected id is expected to be
        /// in that list.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RemovePortalsInternal() {
            this.InitializeElements();
            if (Model.ActivePortalsSelected.Value.ChildNodesCount > 0) {
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode selectedNode in Model.ActivePortalsSelected.Value) {
                    Model.ActivePortals.Value.RemoveChildNode(Model.ActivePortals.Value.FirstOrDefault(obj => obj.Value.Id.Value == selectedNode.Value.Value));
                    Model.CurrentVideoTutorial.Value.PortalsIds.Value.RemoveChildNode(Model.CurrentVideoTutorial.Value.PortalsIds.Value.First(i => i.Value.Value.Equals(selectedNode.Value.Value)));
                }
                // The selection is cleared so that removed ids are not processed again on a later
                // request. The grid is refreshed only when something was selected.
                Model.ActivePortalsSelected.Value.ClearChildNodes();
                this.RefreshPortalsGrid();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The base builds all elements first. Then the create button in the main toolbar and its
        /// copy in the placeholder toolbar are hidden in the detail perspective and shown in the
        /// update and create perspectives. Any other perspective value keeps whatever the base set.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            switch (this.Model.CurrentPerspective) {
                case VideoTutorialEditPerspectiveEnum.DetailVideoTutorial:
                    this._btnCreateButton.IsVisible = new BooleanValueWrapper(false);
                    this._tbToolbarPlaceHolderBtnCreateButton.IsVisible = new BooleanValueWrapper(false);
                    break;
                case VideoTutorialEditPerspectiveEnum.UpdateVideoTutorial:
                    this._btnCreateButton.IsVisible = BooleanValueWrapper.TRUE;
                    this._tbToolbarPlaceHolderBtnCreateButton.IsVisible = BooleanValueWrapper.TRUE;
                    break;
                case VideoTutorialEditPerspectiveEnum.CreateVideoTutorial:
                    this._btnCreateButton.IsVisible = BooleanValueWrapper.TRUE;
                    this._tbToolbarPlaceHolderBtnCreateButton.IsVisible = BooleanValueWrapper.TRUE;
                    break;
            }
        }
    }
}
