/*
 * Builds three toolbar and wizard view elements for the opportunity dossier screen on demand: a
 * close button, a cancel link and a step manager. Each initializer runs its body only while its
 * backing field is still null, so later calls reuse the stored element. The initializers read
 * Model and, for the toolbar items, the current _tbToolBarPlaceHolder value, so both must be set
 * first. The finished step manager is also published through ViewData and the view element
 * registry.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Sessions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.CommonBusiness.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
   public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<OpportunityDossierFromScratchModel> {
      
      #region ViewElementsInitialization
      public virtual void InitializeToolBarPlaceHolderClosePopUpElement() {
         if(_tbToolBarPlaceHolderBtnClosePopUp == null) {
            var helptext1 = new StringValueWrapper("Close");
            // The visibility delegate is evaluated each time IsVisible is read, so the button
            // follows later changes to the popup flag or to IsSupportController.
            MVCViewButton tempButtonControl = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierFromScratch.tbToolBar_btnClosePopUp") {
                Controller = this,
               Id = "tbToolBarPlaceHolder_btnClosePopUp",
               IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
               ParentElement = _tbToolBarPlaceHolder,
               HelpText = helptext1,
               Text = helptext1,
            };
            _tbToolBarPlaceHolderBtnClosePopUp = tempButtonControl;
            // When the text is a format wrapper, each of its values is copied into a JSON array
            // for client script; for example two values "A" and one without a value give
            // [{Key:"",Value:"A"},{Key:"",Value:""}].
            if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper) {
               List<object> stringTextInfo = new List<object>();
               StringFormatValueWrapper javascriptTempStrText = tempButtonControl.Text as StringFormatValueWrapper;
               foreach (IValueWrapper<string> value in javascriptTempStrText.Values) {
                  stringTextInfo.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });    
               }
               _tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringTextInfo);
            }
            // Clicking runs the client-side JavaScript function CloseModalSupportView instead of
            // posting to the server.
            _tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
         }
      }
      
      public virtual void InitializeToolBarPlaceHolderBackElement() {
         if(_tbToolBarPlaceHolderLnkBack == null) {
            // The link reuses the toolbar placeholder as parent and uses the same sentence-value
            // handling as the close button.
            MVCViewLink tempLinkControl = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierFromScratch.nullCancel") {
                Controller = this,
               Id = "tbToolBarPlaceHolder_lnkBack",
               CssClass = "LinkBack",
               ParentElement = _tbToolBarPlaceHolder,
               Text = new StringValueWrapper("Cancel"),
               OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            _tbToolBarPlaceHolderLnkBack = tempLinkControl;
            if (_tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper) {
               List<object> stringTextInfo = new List<object>();
               StringFormatValueWrapper javascriptTempStrText = tempLinkControl.Text as StringFormatValueWrapper;
               foreach (IValueWrapper<string> value in javascriptTempStrText.Values) {
                  stringTextInfo.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });    
               }
               _tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringTextInfo);
            }
            // Referer is a lambda, so PreviousContextUrl is read when the redirect fires, not when
            // the link is built.
            _tbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl });
         }
      }
      
      public virtual void InitializeStepManagerElement() {
         if (_stpmStepManager == null) {
            // RealManager wraps the model's own step manager, so Model.StepManager must already be
            // available when this runs.
            var trueTemporaryStepManager = new MVCViewStepManager(null) {
              Controller = this,
              Id = "stpmStepManager",
              RealManager = Model.StepManager
            };
            _stpmStepManager = trueTemporaryStepManager;
            _stpmStepManager.Model = Model;
            _stpmStepManager.ShowProgress = true;
            _stpmStepManager.ShowValidation = true;
            _stpmStepManager.ShowStepNumber = true;
            // The two step initializers run after _stpmStepManager is assigned, so the field is
            // already set while they execute.
            InitializeStepGeneralInformationElement();
            InitializeStepProcessConfigurationElement();
            // The validator link calls the StepManagerValidate action on this controller with an
            // AJAX GET, and the form is blocked while the request is pending.
            _stpmStepManager.ValidatorButton = new MVCViewLink(null) {Id = "stpmStepManager_Validate",Controller = this};
            _stpmStepManager.ValidatorButton.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = AREA_NAME, ControllerName = "OpportunityDossierFromScratch",ActionName = "StepManagerValidate", UseAjax=true, BlockForm = true, Method = HttpVerbs.Get});
            // PostElement points the step manager at the step placeholder inside the main form's
            // content table.
            _stpmStepManager.PostElement = _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1StphStepPlace;
            var stepManagerLabel = new MVCViewLabel(null) {
               Id = "StepManagerLabel",
               Controller = this
            };
            // The label text comes from the perspective placeholder named "Title", bound to this
            // label.
            stepManagerLabel.Text = InitializePerspectivePlaceholderValue("Title", stepManagerLabel);
            _stpmStepManager.AssociatedLabel = stepManagerLabel;
            // Storing the element both in ViewData and through AddViewElementInstance makes it
            // reachable by view code under "stpmStepManager" and by element lookup under
            // "StepManager".
            ViewData["stpmStepManager"] = _stpmStepManager;
            AddViewElementInstance("StepManager", _stpmStepManager);
         }
      }
      #endregion
   }
}
