/*
 * Lazily builds the ride display's toolbar buttons (Print, DorviFen, Close), its Back link, the
 * step manager and the General Information step, each method creating its element once and caching
 * it in a field. Buttons get click triggers that call an action by Ajax POST, post the form back,
 * run a script method or redirect. Print, DorviFen and the General Information step are also
 * passed to GetServiceActionConfiguration with a service action key. InitializeStepManagerElement
 * creates _stpmStepManager before calling the step initializers, which rely on it through AddStep,
 * and it reads the step-place field, so that element should already exist.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;


using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.Archive.Azure.Storage;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  /// <summary>
  /// Display Controller Generated.
  /// </summary>
  public abstract partial class RideDisplayControllerGenerated : BusinessLineControllerBase<RideDisplayModel>
  {
    /// <summary>
    /// Initializes the "tbToolBarPlaceHolder_btnPrint" control.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public virtual void InitializeToolBarPlaceHolderPrintElement()
    {
      // The null check makes the method run once: the first call builds and stores the button, and
      // later calls return without touching it.
      if (this._tbToolBarPlaceHolderBtnPrint == null)
      {
        // A single wrapper serves as both HelpText and Text, so the tooltip and the caption show
        // the same "Print" string.
        ValueWrapper<string> btnPrintValueWrapper = new StringValueWrapper("Print");
        this._tbToolBarPlaceHolderBtnPrint = new MVCViewButton("BusinessLine.Tendering.RideDisplay.btnPrint")
        {
          Controller = this,
          Id = "tbToolBarPlaceHolder_btnPrint",
          CssClass = "btn btn-secondary btn-sm",
          ParentElement = _tbToolBarPlaceHolder,
          HelpText = btnPrintValueWrapper,
          Text = btnPrintValueWrapper
        };
        // Format arguments are written to data-sentencevalues only when Text is a
        // StringFormatValueWrapper. Each argument becomes a pair with an empty Name, and an
        // argument without a value gives an empty string: arguments "A" and one with no value
        // serialize as [{Name:"",Value:"A"},{Name:"",Value:""}].
        if (this._tbToolBarPlaceHolderBtnPrint.Text is StringFormatValueWrapper btnPrintText)
        {
          var btnPrintTextValues = new List<object>();
          foreach (IValueWrapper<string> patternVal in btnPrintText.Values)
            btnPrintTextValues.Add(new { Name = string.Empty, Value = patternVal.HasValue ? patternVal.Value : string.Empty });
          this._tbToolBarPlaceHolderBtnPrint.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnPrintTextValues);
        }
        // The click calls the Print action of the RideDisplay controller in AREA_NAME as an Ajax
        // POST with BlockForm set. The area name comes from the AREA_NAME constant, not the
        // AreaName property used by the post-back triggers.
        this._tbToolBarPlaceHolderBtnPrint.OnClick.Add(new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME,
          ControllerName = "RideDisplay",
          ActionName = "Print",
          UseAjax = true,
          BlockForm = true,
          Method = System.Web.Mvc.HttpVerbs.Post
        });
        // Hands the button and the "RideDisplay.Print" key to the base class, which applies that
        // action's configuration to the element.
        base.GetServiceActionConfiguration(new List<string>() { "RideDisplay.Print" }, _tbToolBarPlaceHolderBtnPrint);
      }
    }
    /// <summary>
    /// Initializes the "tbToolBarPlaceHolder_btnDorviFen" control.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public virtual void InitializeToolBarPlaceHolderDorviFenElement()
    {
      if (this._tbToolBarPlaceHolderBtnDorviFen == null)
      {
        // The caption ">" is also the help text, since one wrapper fills both properties.
        ValueWrapper<string> btnDorviFenValueWrapper = new StringValueWrapper(">");
        this._tbToolBarPlaceHolderBtnDorviFen = new MVCViewButton("BusinessLine.Tendering.RideDisplay.tbToolBar_btnDorviFen")
        {
          Controller = this,
          Id = "tbToolBarPlaceHolder_btnDorviFen",
          CssClass = "btn btn-secondary btn-sm",
          ParentElement = _tbToolBarPlaceHolder,
          HelpText = btnDorviFenValueWrapper,
          Text = btnDorviFenValueWrapper
        };
        if (this._tbToolBarPlaceHolderBtnDorviFen.Text is StringFormatValueWrapper btnDorviFenText)
        {
          var btnDorviFenTextValues = new List<object>();
          foreach (IValueWrapper<string> patternVal in btnDorviFenText.Values)
            btnDorviFenTextValues.Add(new { Name = string.Empty, Value = patternVal.HasValue ? patternVal.Value : string.Empty });
          this._tbToolBarPlaceHolderBtnDorviFen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnDorviFenTextValues);
        }
        // Unlike Print, this posts back to the current AreaName and ControllerName, with the form
        // submitted, so edits reach StepManagerGoToDorviFen.
        this._tbToolBarPlaceHolderBtnDorviFen.OnClick.Add(new MVCViewElementPostBackTrigger()
        {
          AreaName = AreaName,
          ControllerName = ControllerName,
          BypassFormSubmit = false,
          ActionName = "StepManagerGoToDorviFen",
          UseAjax = true,
          BlockForm = true
        });
        // The key "RideDisplay.StepManagerGoToDorviFen" names the same action the trigger posts
        // to.
        base.GetServiceActionConfiguration(new List<string>() { "RideDisplay.StepManagerGoToDorviFen" }, _tbToolBarPlaceHolderBtnDorviFen);
      }
    }
    /// <summary>
    /// Initializes the "tbToolBarPlaceHolder_btnClosePopUp" control.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
    {
      if (this._tbToolBarPlaceHolderBtnClosePopUp == null)
      {
        ValueWrapper<string> btnClosePopUpValueWrapper = new StringValueWrapper("Close");
        // IsVisible is a delegate, so it is evaluated when visibility is read and reflects the
        // model at that time. Because of the short-circuit OR, IsSupportController is read only
        // when DisplayViewAsPopup is false. This button sets no CssClass.
        this._tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.RideDisplay.tbToolBar_btnClosePopUp")
        {
          Controller = this,
          Id = "tbToolBarPlaceHolder_btnClosePopUp",
          IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
          ParentElement = _tbToolBarPlaceHolder,
          HelpText = btnClosePopUpValueWrapper,
          Text = btnClosePopUpValueWrapper
        };
        if (this._tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper btnClosePopUpText)
        {
          var btnClosePopUpTextValues = new List<object>();
          foreach (IValueWrapper<string> patternVal in btnClosePopUpText.Values)
            btnClosePopUpTextValues.Add(new { Name = string.Empty, Value = patternVal.HasValue ? patternVal.Value : string.Empty });
          this._tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnClosePopUpTextValues);
        }
        // Close runs the client-side CloseModalSupportView method and sends no request. It has no
        // service action configuration call.
        this._tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
        {
          MethodName = "CloseModalSupportView"
        });
      }
    }
    /// <summary>
    /// Initializes the "tbToolBarPlaceHolder_lnkBack" control.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public virtual void InitializeToolBarPlaceHolderBackElement()
    {
      if (this._tbToolBarPlaceHolderLnkBack == null)
      {
        // Back is a link, not a button. Its Text is a StringBuilderValueWrapper with the single
        // part "Back", and OpenInNewWindow always yields false.
        this._tbToolBarPlaceHolderLnkBack = new MVCViewLink()
        {
          Controller = this,
          Id = "tbToolBarPlaceHolder_lnkBack",
          CssClass = "LinkBack",
          ParentElement = _tbToolBarPlaceHolder,
          Text = new StringBuilderValueWrapper()
          {
            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                                                             {
                                                               new StringValueWrapper("Back")
                                                             }),
          },
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
        };
        if (this._tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper lnkBackText)
        {
          var lnkBackTextValues = new List<object>();
          foreach (IValueWrapper<string> patternVal in lnkBackText.Values)
            lnkBackTextValues.Add(new { Name = string.Empty, Value = patternVal.HasValue ? patternVal.Value : string.Empty });
          this._tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkBackTextValues);
        }
        // The redirect target is supplied through a lambda, so Model.PreviousContextUrl is read
        // when the trigger asks for it, not while the link is built.
        this._tbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
        {
          Controller = this,
          Referer = () => Model.PreviousContextUrl
        });
      }
    }
    /// <summary>
    /// Initializes the "stpmStepManager" control.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public virtual void InitializeStepManagerElement()
    {
      if (this._stpmStepManager == null)
      {
        // RealManager ties the view element to Model.StepManager, the same object on which
        // InitializeGeneralInfoElement later calls GetStepById.
        this._stpmStepManager = new MVCViewStepManager()
        {
          Controller = this,
          Id = "stpmStepManager",
          RealManager = Model.StepManager
        };
        this._stpmStepManager.Model = Model;
        this._stpmStepManager.ShowProgress = true;
        this._stpmStepManager.ShowValidation = true;
        this._stpmStepManager.ShowStepNumber = true;
        // Each step initializer can add its step to _stpmStepManager, which is why they are called
        // only after the manager is assigned above. InitializeGeneralInfoElement does this through
        // AddStep.
        this.InitializeGeneralInfoElement();
        this.InitializeQuestionnaireStepElement();
        this.InitializeAttachmentsElement();
        // The validator link has no text of its own. Its click posts by Ajax to
        // StepManagerValidate.
        this._stpmStepManager.ValidatorButton = new MVCViewLink()
        {
          Id = "stpmStepManager_Validate",
          Controller = this
        };
        this._stpmStepManager.ValidatorButton.OnClick.Add(new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME,
          ControllerName = "RideDisplay",
          ActionName = "StepManagerValidate",
          UseAjax = true,
          BlockForm = true,
          Method = System.Web.Mvc.HttpVerbs.Post
        });
        // PostElement takes whatever the step-place field holds at this moment, the same element
        // the General Information step uses as ParentElement. If the step place is not initialized
        // yet, PostElement is null.
        this._stpmStepManager.PostElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
        var stepManagerLabel = new MVCViewLabel()
        {
          Id = "StepManagerLabel",
          Controller = this
        };
        // The manager's label text comes from the perspective placeholder "Title", resolved for
        // this label.
        stepManagerLabel.Text = InitializePerspectivePlaceholderValue("Title", stepManagerLabel);
        this._stpmStepManager.AssociatedLabel = stepManagerLabel;
        // The manager is published twice: in ViewData under "stpmStepManager" and as the view
        // element instance "StepManager".
        ViewData["stpmStepManager"] = _stpmStepManager;
        this.AddViewElementInstance("StepManager", _stpmStepManager);
      }
    }
    /// <summary>
    /// Initializes the "stpGeneralInfo" control.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public virtual void InitializeGeneralInfoElement()
    {
      if (this._stpGeneralInfo == null)
      {
        // The step's Title and HelpText are empty. The visible name comes from AssociatedLabel and
        // the step name set further down.
        ValueWrapper<string> stpGeneralInfoValueWrapper = new StringValueWrapper("");
        this._stpGeneralInfo = new MVCViewStep("BusinessLine.Tendering.RideDisplay.stpGeneralInfo")
        {
          Controller = this,
          Id = "stpGeneralInfo",
          ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
          HelpText = stpGeneralInfoValueWrapper,
          Title = stpGeneralInfoValueWrapper,
          IsLocked = false,
          Printable = true
        };
        // Clicking the step posts the form back to StepManagerGoToStep, with the command argument
        // "stpGeneralInfo" naming the target step. BlockForm is false here, unlike the toolbar
        // buttons.
        this._stpGeneralInfo.OnClick.Add(new MVCViewElementPostBackTrigger()
        {
          AreaName = AreaName,
          ControllerName = ControllerName,
          BypassFormSubmit = false,
          ActionName = "StepManagerGoToStep",
          UseAjax = true,
          BlockForm = false,
          CommandArguments = new StringValueWrapper("stpGeneralInfo")
        });
        // IsLocked is set to false in the initializer above, so this block and the later one both
        // run as the code stands.
        if (!this._stpGeneralInfo.IsLocked)
        {
          // The container must be initialized before the Add call, because Add receives the
          // field's current value.
          this.InitializeGeneralInfoContainerElement();
          this._stpGeneralInfo.ChildElements.Add(_stpGeneralInfoTblContainer);
        }
        this._stpGeneralInfo.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.RideDisplay.stpGeneralInfo")
        {
          Id = "GeneralInfoLabel",
          Controller = this,
          Text = new StringValueWrapper("General Information")
        };
        // AddStep dereferences _stpmStepManager, so this method depends on
        // InitializeStepManagerElement having assigned it first.
        this._stpmStepManager.AddStep(_stpGeneralInfo);
        if (!this._stpGeneralInfo.IsLocked)
        {
          // Clearing before AddNode leaves ReplyDeliveryDateTime as the only node on the real
          // step.
          this._stpGeneralInfo.RealStep.ClearNodes();
          // A step name is filled in only when it is null or empty, and an existing name is kept.
          // The new name is translated for this step's screen code across every sentence scope,
          // with "General Information" as the default.
          if (string.IsNullOrEmpty(Model.CurrentReply.Value.ReplyDeliveryDateTime.StepName))
          {
            var stepNameVW = new TranslatorValueWrapper()
            {
              ScreenCode = "BusinessLine.Tendering.RideDisplay.stpGeneralInfo",
              ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.EverySentence,
              DefaultValue = new StringValueWrapper("General Information")
            };
            Model.CurrentReply.Value.ReplyDeliveryDateTime.StepName = stepNameVW.Value;
          }
          this._stpGeneralInfo.RealStep.AddNode(Model.CurrentReply.Value.ReplyDeliveryDateTime);
        }
        // The key "RideDisplay.StepManagerGoToStep.GeneralInfo" is specific to this step, not
        // shared with other steps.
        base.GetServiceActionConfiguration(new List<string>() { "RideDisplay.StepManagerGoToStep.GeneralInfo" }, _stpGeneralInfo);
        // If resource configuration disables or hides the step, the matching step in the model's
        // step manager is marked StepOver. Comparing with true means a flag that is not true
        // leaves the step as it is.
        if (this._stpGeneralInfo.DisableByResource == true || this._stpGeneralInfo.InvisibleByResource == true)
        {
          this.Model.StepManager.GetStepById("stpGeneralInfo").StepOver = true;
        }
      }
    }
    /// <summary>
    /// Initializes the "stpGeneralInfo_tblContainer" control.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public virtual void InitializeGeneralInfoContainerElement()
    {
      if (this._stpGeneralInfoTblContainer == null)
      {
        // The table takes the step as ParentElement, while the step itself receives the table as a
        // child in InitializeGeneralInfoElement.
        this._stpGeneralInfoTblContainer = new MVCViewTable()
        {
          Controller = this,
          Id = "stpGeneralInfo_tblContainer",
          CssClass = "Form",
          ParentElement = _stpGeneralInfo
        };
        // A fresh collection replaces ChildElements before any row is added, so the table ends up
        // holding exactly the rows added below.
        this._stpGeneralInfoTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Row 1 is initialized before it is added, because Add receives the field value and would
        // otherwise get null.
        this.InitializeGeneralInfoContainerRow1Element();
        this._stpGeneralInfoTblContainer.ChildElements.Add(_stpGeneralInfoTblContainerTrRow1);
      }
    }

  }

}
