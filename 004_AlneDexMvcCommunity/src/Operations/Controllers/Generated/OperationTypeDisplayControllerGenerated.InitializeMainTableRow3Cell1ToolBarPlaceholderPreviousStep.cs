/*
 * Builds the row 3 toolbar of the main table in the operation type display view and the step
 * manager that drives its steps. The toolbar holds a previous-step button, a DorviFen button, a
 * close button and a back link. Each method runs its setup only while its backing field is null.
 * It then creates the element, hangs it under the toolbar placeholder, attaches click triggers
 * and, for most elements, passes a service action name to GetServiceActionConfiguration.
 * InitializeStepManagerElement reads Model and _stphStepPlace, calls
 * InitializeGeneralInformationElement, and publishes the manager through ViewData and
 * AddViewElementInstance.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serializers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Properties;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Reports;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.ReferenceData.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.CommonBusiness.Common;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
   public abstract partial class OperationTypeDisplayControllerGenerated : CommunityControllerBase<OperationTypeDisplayModel>
   {
      /// <summary>
      /// Creates the previous-step button once per controller instance. A second call finds the
      /// field set and skips everything, so the click trigger is never added twice.
      /// </summary>
      public virtual void InitializeMainTableRow3Cell1ToolBarPlaceholderPreviousStepElement()
      {
         if (this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep == null)
         {
          
            // One wrapper serves as both caption and help text, so the button shows "<" and its
            // tooltip repeats it.
            StringValueWrapper helpText = new StringValueWrapper("<");
            // ParentElement takes whatever the placeholder field holds right now. If the
            // placeholder is null at this point, the button keeps a null parent even when the
            // placeholder is built later.
            _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep = new MVCViewButton("Community.Operations.OperationTypeDisplay.tblMainTable_trRow1_tdCell1_tbToolBar_btnPreviousStep")
            {
               Controller       = this,
               Id               = "tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnPreviousStep",
               CssClass         = "btn btn-secondary btn-sm",
               ParentElement    = this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder,
               HelpText         = helpText,
               Text             = helpText
            };
            
            
            // This branch runs only when the caption is a format wrapper. It then turns each
            // format value into a pair with an empty Label and stores the list in a
            // data-sentencevalues attribute.
            if(_tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep.Text is StringFormatValueWrapper)
            {
                    var __sentenceValues =  new List<object>();
                    var stringFormatValueWrapper =         _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormatValueWrapper.Values)
                    {
                        // An unset value becomes an empty string. For example, values "A" and an
                        // unset one give two entries, with Values "A" and "".
                        __sentenceValues.Add(new { Label = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    // The whole list is serialized into one attribute value, which replaces any
                    // earlier data-sentencevalues entry on the button.
                    _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep.Attributes["data-sentencevalues"]= JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            
            // The click posts back to StepManagerGoToPreviousStep over Ajax. It uses this
            // instance's AreaName and ControllerName properties, not the AREA_NAME constant or a
            // fixed controller name.
            _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                 AreaName                                     =  this.AreaName,
                      ControllerName =  this.ControllerName,
                      BypassFormSubmit = false,
                             ActionName = "StepManagerGoToPreviousStep"                                                                                                                                                                                                                                                                                                                                    ,
                       UseAjax =  true,
                BlockForm = true
                             
               });
             
            // The service action key names the same action as the trigger, in Controller.Action
            // form, and is passed together with the button itself.
            this.GetServiceActionConfiguration(new List<string>{"OperationTypeDisplay.StepManagerGoToPreviousStep"},this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep);
         }
      }

      /// <summary>
      /// Builds the DorviFen button the same way as the previous-step button, using its own field
      /// and Id, the caption "&gt;" and the StepManagerGoToDorviFen action.
      /// </summary>
      public virtual void InitializeMainTableRow3Cell1ToolBarPlaceholderDorviFenElement()
      {
         if (this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen == null)
         {
          
            StringValueWrapper helpText = new StringValueWrapper(">");
            _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen = new MVCViewButton("Community.Operations.OperationTypeDisplay.tblMainTable_trRow1_tdCell1_tbToolBar_btnDorviFen")
            {
               Controller       = this,
               Id               = "tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnDorviFen",
               CssClass         = "btn btn-secondary btn-sm",
               ParentElement    = this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder,
               HelpText         = helpText,
               Text             = helpText
            };
            
            
            // Same sentence-values step as for the previous-step button. It runs only if the ">"
            // caption is a format wrapper.
            if(_tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen.Text is StringFormatValueWrapper)
            {
                    var __sentenceValues =  new List<object>();
                    var stringFormatValueWrapper =         _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormatValueWrapper.Values)
                    {
                        __sentenceValues.Add(new { Label = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen.Attributes["data-sentencevalues"]= JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            
            // Like the previous-step trigger, but calls StepManagerGoToDorviFen. The form is
            // submitted so the step's input can be checked on the server before moving on.
            _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                 AreaName                                     =  this.AreaName,
                      ControllerName =  this.ControllerName,
                      BypassFormSubmit = false,
                             ActionName = "StepManagerGoToDorviFen"                                                                                                                                                                                                                                                                                                                                    ,
                       UseAjax =  true,
                BlockForm = true
                             
               });
             
            // Like the trigger, the key names StepManagerGoToDorviFen, so both point at one
            // action.
            this.GetServiceActionConfiguration(new List<string>{"OperationTypeDisplay.StepManagerGoToDorviFen"},this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen);
         }
      }

      /// <summary>
      /// Builds the close button. It sets no CssClass and calls a client-side function instead of
      /// posting back.
      /// </summary>
      public virtual void InitializeMainTableRow3Cell1ToolBarPlaceholderClosePopUpElement()
      {
         if (this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp == null)
         {
          
            StringValueWrapper helpText = new StringValueWrapper("Close");
            _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Community.Operations.OperationTypeDisplay.tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
            {
               Controller       = this,
               Id               = "tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnClosePopUp",
               IsVisible        = new DelegateValueWrapper<bool?>(() => 
                         {
                          // This runs only when the lambda is invoked, not during construction.
                          // The button is visible when the model's DisplayViewAsPopup is true or
                          // IsSupportController is true. For example, false and true gives
                          // visible.
                          return Model.DisplayViewAsPopup.Value.Value|| IsSupportController;
                         }),
               ParentElement    = this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder,
               HelpText         = helpText,
               Text             = helpText
            };
            
            
            // Same sentence-values step, applied to the "Close" caption.
            if(_tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
            {
                    var __sentenceValues =  new List<object>();
                    var stringFormatValueWrapper =         _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormatValueWrapper.Values)
                    {
                        __sentenceValues.Add(new { Label = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"]= JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            
            // The click calls the client-side method CloseModalSupportView. Unlike the other
            // toolbar elements, this button requests no service action configuration.
            _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
            {
                                MethodName = "CloseModalSupportView"
                             
               });
             
         }
      }

      /// <summary>
      /// Builds the back link, which is a link element, not a button, and carries the LinkBack
      /// class with no help text.
      /// </summary>
      public virtual void InitializeMainTableRow3Cell1ToolBarPlaceholderBackElement()
      {
         if (this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack == null)
         {
            // The text is set inline as "Back", so no wrapper is shared with a help text.
            _tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack = new MVCViewLink("Community.Operations.OperationTypeDisplay.nullCancel")
            {
               Controller       = this,
               Id               = "tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_lnkBack",
               CssClass         = "LinkBack",
               ParentElement    = this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder,
               Text             = new StringValueWrapper("Back"),
               OpenInNewWindow  = new DelegateValueWrapper<bool>(() => 
                         {
 // The delegate returns false on every call, so new-window opening is never requested for this
 // link.
 return false;
                         })
            };
            
            
            // Same sentence-values step, applied to the "Back" text.
            if(_tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)
            {
                    var __sentenceValues =  new List<object>();
                    var stringFormatValueWrapper =         _tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormatValueWrapper.Values)
                    {
                        __sentenceValues.Add(new { Label = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"]= JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            
            // The click redirects to a referer URL supplied by a lambda. It also names a fallback
            // redirect to the Index action of OperationTypeManagement in the AREA_NAME area.
            _tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
            {
                      Controller = this,
                                Referer = () => {
        
                               // The model is read when the lambda runs, so the URL is whatever
                               // PreviousContextUrl holds at that time, not at setup.
                               return Model.PreviousContextUrl;
        
                }
                             ,
                      FallBackAction = new MVCViewElementRedirectToActionTrigger()
                      {
                                Controller = this,
                                AreaName = AREA_NAME,
                                ControllerName = "OperationTypeManagement",
                                ActionName = "Index"
                             }
                             
               });
             // The service action key names the fallback target, OperationTypeManagement.Index,
             // rather than any referer-based action.
             this.GetServiceActionConfiguration(new List<string>{"OperationTypeManagement.Index"},this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack);
         }
      }

      /// <summary>
      /// Creates the step manager once, wires its validate link and post element, and registers it
      /// for the view.
      /// </summary>
      public virtual void InitializeStepManagerElement()
      {
         if (this._stpmStepManager == null)
         {
          
            // Help text and title are both empty wrappers, so the manager gets no caption or
            // tooltip of its own.
            StringValueWrapper helpText = new StringValueWrapper("");
            StringValueWrapper title = new StringValueWrapper("");
            // RealManager takes the model's StepManager object at this moment. Model is assigned
            // separately just after the initializer.
            _stpmStepManager = new MVCViewStepManager("Community.Operations.OperationTypeDisplay.stpmStepManager")
            {
               Controller  = this,
               Id    = "stpmStepManager",
               HelpText = helpText,
               Title = title,
               RealManager       = Model.StepManager
           
            };
               _stpmStepManager.Model       = Model;
               // Progress, validation and step-number display are all switched on for this
               // manager.
               _stpmStepManager.ShowProgress = true;
               _stpmStepManager.ShowValidation = true;
               _stpmStepManager.ShowStepNumber = true;
            
            // The manager field is already set here, so code run by
            // InitializeGeneralInformationElement sees a non-null _stpmStepManager.
            // ValidatorButton and PostElement are still unset at this point.
            InitializeGeneralInformationElement();
            
             
            
   
            // The validate link has a null resource key and no ParentElement. Only its Id and
            // Controller are given.
            _stpmStepManager.ValidatorButton = new MVCViewLink(null){
               Id = "stpmStepManager_Validate",
               Controller =  this
            };
            // Validation calls StepManagerValidate with GET over Ajax. It uses the AREA_NAME
            // constant and a fixed "OperationTypeDisplay" controller name, unlike the step
            // buttons, which use instance properties.
            _stpmStepManager.ValidatorButton.OnClick.Add(
               new MVCViewElementCallActionTrigger()
               {
                      AreaName = AREA_NAME,
                  ControllerName   = "OperationTypeDisplay",
                  ActionName        = "StepManagerValidate",
                  UseAjax = true,
                  BlockForm = true,
                  Method = HttpVerbs.Get
               }
      
            );
               // PostElement takes the current value of _stphStepPlace. If that field is still
               // null, the manager keeps null.
               _stpmStepManager.PostElement = _stphStepPlace;
            
    // The label reuses the step manager's own resource key and shows "Business Operations Type".
    var                        StepManagerLabel = new MVCViewLabel("Community.Operations.OperationTypeDisplay.stpmStepManager")
            {
                  Id = "StepManagerLabel",
                  Controller       = this,
                  
               Text     = new StringValueWrapper("Business Operations Type")   }
;
               _stpmStepManager.AssociatedLabel = StepManagerLabel;
            
            // The manager is published twice, under "stpmStepManager" in ViewData and under
            // "StepManager" through AddViewElementInstance. Code looking it up must use the key
            // that matches each store.
            ViewData["stpmStepManager"]    = _stpmStepManager;
              AddViewElementInstance("StepManager", _stpmStepManager);
         }
      }

      
   }
}
