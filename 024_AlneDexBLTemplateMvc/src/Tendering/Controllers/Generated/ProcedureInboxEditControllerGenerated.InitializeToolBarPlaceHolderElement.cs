/*
 * Builds the toolbar widget that fills the toolbar placeholder div of the procedure inbox edit
 * page, together with the first buttons on its right side. InitializeToolBarPlaceHolderElement
 * creates the widget once and copies the main toolbar's selection state into it. It then calls
 * each child's initializer and appends the field that initializer fills, so the order of these
 * calls is the order of the child elements. Each button initializer shown here creates its button
 * only once, gives it an ajax GET trigger to a ProcedureInboxEdit action and applies service
 * action configuration keyed by that same action. It then registers the button under a name. The
 * widget field is assigned before any button initializer runs, so every button can read it as its
 * ParentElement.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TabControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.ServiceClients;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ProcurementProcedureDocuments;
    using AlneDex.Archive.Services.Contracts.ServiceContracts.Messages;
    using AlneDex.ProcurementProcedureDocuments;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.ServiceClients;
    using Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts.Messages;
    using Fenlalio.Translator.Services.Contracts.ServiceContracts.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.CommonBusiness.Services.Contracts.Entities.Implementations;
    using AlneDex.Services.Community.Contracts.ServiceContracts.Messages;
    using AlneDex.CommonBusiness.Services.Contracts.ServiceContracts;
    using AlneDex.Mvc.Marketplace.BPMProcedures.Common;
    using AlneDex.Services.Marketplace.Contracts.Entities.Implementations;
    using System.Web.UI.WebControls;
    using AlneDex.Mvc.Marketplace.Controllers.Tendering;
    using AlneDex.Mvc.Marketplace.Controllers.Contracting;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Entities.Implementations;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Entities.Implementations;
    using AlneDex.BLTemplate.Services.Contracts.Entities.Implementations;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Mvc.Community;
    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.DataSheetManager;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine;
    using Fenlalio.CommonLibrary.EntitiesBase;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
  {    
  public abstract partial class ProcedureInboxEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<Models.ProcedureInboxEditModel>
  {
  /// <summary>
  /// Runs only while _tbToolBarPlaceHolder is null, so repeated calls neither rebuild the widget
  /// nor add its buttons twice. _tbToolBar must already exist, because its DefaultSelected and
  /// Selected values are read during construction and member access on a null reference would
  /// throw. The placeholder div field may still be null here; the cast then simply yields a null
  /// ParentElement.
  /// </summary>
  public virtual void InitializeToolBarPlaceHolderElement()
  {
    if (this._tbToolBarPlaceHolder == null)
    {
      // The widget is generic over ToolBarEnum, the same enum type used for the selection values
      // copied from _tbToolBar. The TranslatedTextFunction lambda ignores folderName and wraps
      // folderLabel unchanged, so folder labels are shown exactly as passed in and never looked up
      // for translation.
      this._tbToolBarPlaceHolder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ProcedureInboxEditControllerGenerated.ToolBarEnum>("")
        {
          Controller = ((MVCControllerBase) this),
          Id = "tbToolBarPlaceHolder",
          CssClass = "ToolBarPlaceHolder",
          ParentElement = ((MVCViewElement) this._divToolbarPlaceHolderDiv),
          DefaultSelected = this._tbToolBar.DefaultSelected,
          Selected = this._tbToolBar.Selected,
          ReleaseName = this.ReleaseName,
          TranslatedTextFunction = ((folderName, folderLabel) => (IValueWrapper<string>) new StringValueWrapper(folderLabel))
        };
      // The left side holds a single element, the back link, and the right side holds all the
      // action buttons added below.
      this._tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
      // Each child initializer is called right before its Add, because the Add reads the field
      // that the initializer assigns. Swapping the two lines would add whatever the field held
      // before, which on the first build is null.
      this.InitializeToolBarPlaceHolderBackElement();
      this._tbToolBarPlaceHolder.LeftElements.Add((MVCViewElement) this._tbToolBarPlaceHolderLnkBack);
      // RightElements keeps the order of the Add calls below, so moving a pair of
      // initialize-and-add lines moves that button within the right side. Each pair must stay
      // together.
      this._tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
      this.InitializeToolBarPlaceHolderPublishBiddersListElement();
      this._tbToolBarPlaceHolder.RightElements.Add((MVCViewElement) this._tbToolBarPlaceHolderBtnPublishBiddersList);
      this.InitializeToolBarPlaceHolderPublishBiddersRepliesListElement();
      this._tbToolBarPlaceHolder.RightElements.Add((MVCViewElement) this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList);
      this.InitializeToolBarPlaceHolderOpenElement();
      this._tbToolBarPlaceHolder.RightElements.Add((MVCViewElement) this._tbToolBarPlaceHolderBtnOpen);
      // This button and the Open button above it both carry the text "Open Envelopes". They differ
      // only in Id, registered name and the action they call, ExecuteOpen versus
      // ExecutePrepareOpenPhase.
      this.InitializeToolBarPlaceHolderOpenPrepareOpenPhaseElement();
      this._tbToolBarPlaceHolder.RightElements.Add((MVCViewElement) this._tbToolBarPlaceHolderBtnOpenPrepareOpenPhase);
      this.InitializeToolBarPlaceHolderBidsAssessmentElement();
      this._tbToolBarPlaceHolder.RightElements.Add((MVCViewElement) this._tbToolBarPlaceHolderBtnBidsAssessment);
      this.InitializeToolBarPlaceHolderRetryOpenPhaseElement();
      this._tbToolBarPlaceHolder.RightElements.Add((MVCViewElement) this._tbToolBarPlaceHolderBtnRetryOpenPhase);
      this.InitializeToolBarPlaceHolderFinishAssessmentElement();
      this._tbToolBarPlaceHolder.RightElements.Add((MVCViewElement) this._tbToolBarPlaceHolderBtnFinishAssessment);
      this.InitializeToolBarPlaceHolderOpenAssessmentElement();
      this._tbToolBarPlaceHolder.RightElements.Add((MVCViewElement) this._tbToolBarPlaceHolderBtnOpenAssessment);
      this.InitializeToolBarPlaceHolderCanRedirectToComparativeAnalysisElement();
      this._tbToolBarPlaceHolder.RightElements.Add((MVCViewElement) this._tbToolBarPlaceHolderBtnCanRedirectToComparativeAnalysis);
      this.InitializeToolBarPlaceHolderCanRedirectToAwardElement();
      this._tbToolBarPlaceHolder.RightElements.Add((MVCViewElement) this._tbToolBarPlaceHolderBtnCanRedirectToAward);
      this.InitializeToolBarPlaceHolderCanRedirectToEvaluationElement();
      this._tbToolBarPlaceHolder.RightElements.Add((MVCViewElement) this._tbToolBarPlaceHolderBtnCanRedirectToEvaluation);
      this.InitializeToolBarPlaceHolderClosePopUpElement();
      this._tbToolBarPlaceHolder.RightElements.Add((MVCViewElement) this._tbToolBarPlaceHolderBtnClosePopUp);
      // The page hook receives the widget only after both collections are fully populated, so it
      // can inspect or change any child button. The widget has not been registered yet at this
      // point.
      this.OnPageToolBarInitialize(this._tbToolBarPlaceHolder);
      // Registration comes last, after the widget is complete. Anything that looks the widget up
      // by "ToolBarPlaceHolder" therefore finds every child in place.
      this.AddViewElementInstance("ToolBarPlaceHolder", (IMVCViewElement) this._tbToolBarPlaceHolder);
    }
  }

  /// <summary>
  /// Creates the Publish Bidders List button once. ParentElement is read from
  /// _tbToolBarPlaceHolder, so calling this before the widget initializer leaves the button with a
  /// null parent. A later widget build would not fix this, because this method returns early once
  /// the button exists.
  /// </summary>
  public virtual void InitializeToolBarPlaceHolderPublishBiddersListElement()
  {
    if (this._tbToolBarPlaceHolderBtnPublishBiddersList == null)
    {
      // One wrapper instance serves as both HelpText and Text, so the tooltip and the caption show
      // the same fixed English string.
      StringValueWrapper localizedText = new StringValueWrapper("Publish Bidders List");
      this._tbToolBarPlaceHolderBtnPublishBiddersList = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnPublishBiddersList")
      {
        Controller = ((MVCControllerBase) this),
        Id = "tbToolBarPlaceHolder_btnPublishBiddersList",
        CssClass = "btn btn-secondary btn-sm",
        ParentElement = ((MVCViewElement) this._tbToolBarPlaceHolder),
        HelpText = ((IValueWrapper<string>) localizedText),
        Text = ((IValueWrapper<string>) localizedText)
      };
      // This branch only matters when the caption is a format wrapper. Each of its Values then
      // becomes one entry with an empty cultureCode and the value's text, or empty text when
      // HasValue is false. The list is serialized into the data-sentencevalues attribute. With no
      // Values, the attribute holds an empty list.
      if (this._tbToolBarPlaceHolderBtnPublishBiddersList.Text is StringFormatValueWrapper)
      {
        List<object> objectList = new List<object>();
        foreach (IValueWrapper<string> allLocalization in (this._tbToolBarPlaceHolderBtnPublishBiddersList.Text as StringFormatValueWrapper).Values)
          objectList.Add((object) new
          {
            cultureCode = string.Empty,
            text = allLocalization.HasValue ? allLocalization.Value : string.Empty
          });
        this._tbToolBarPlaceHolderBtnPublishBiddersList.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
      }
      // A click issues an ajax GET to the PublishBiddersList action of ProcedureInboxEdit in the
      // AREA_NAME area, with BlockForm set. All four button initializers in this file use the same
      // trigger settings.
      this._tbToolBarPlaceHolderBtnPublishBiddersList.OnClick.Add((MVCViewElementTrigger) new MVCViewElementCallActionTrigger()
      {
        AreaName = AREA_NAME,
        ControllerName = "ProcedureInboxEdit",
        ActionName = "PublishBiddersList",
        UseAjax = true,
        BlockForm = true,
        Method = HttpVerbs.Get
      });
      // The configuration key is the controller name and the action name joined by a dot, and it
      // must match the trigger above. Renaming the action means changing both strings, or the
      // button is configured against a different action.
      this.GetServiceActionConfiguration((IList<string>) new string[1]
      {
        "ProcedureInboxEdit.PublishBiddersList"
      }, (MVCViewElement) this._tbToolBarPlaceHolderBtnPublishBiddersList);
      // The registration name is the widget name followed by the button's action part, without the
      // "Btn" prefix that the field name uses.
      this.AddViewElementInstance("ToolBarPlaceHolderPublishBiddersList", (IMVCViewElement) this._tbToolBarPlaceHolderBtnPublishBiddersList);
    }
  }

  /// <summary>
  /// Same pattern as the Publish Bidders List button, but for the bidders replies list. Its caption
  /// is "Publish Bidders Replies" and its trigger calls PublishBiddersRepliesList.
  /// </summary>
  public virtual void InitializeToolBarPlaceHolderPublishBiddersRepliesListElement()
  {
    if (this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList == null)
    {
      StringValueWrapper localizedText = new StringValueWrapper("Publish Bidders Replies");
      this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnPublishBiddersRepliesList")
      {
        Controller = ((MVCControllerBase) this),
        Id = "tbToolBarPlaceHolder_btnPublishBiddersRepliesList",
        CssClass = "btn btn-secondary btn-sm",
        ParentElement = ((MVCViewElement) this._tbToolBarPlaceHolder),
        HelpText = ((IValueWrapper<string>) localizedText),
        Text = ((IValueWrapper<string>) localizedText)
      };
      // The attribute is written only for a format-wrapper caption, with one entry per value as in
      // the previous button.
      if (this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.Text is StringFormatValueWrapper)
      {
        List<object> objectList = new List<object>();
        foreach (IValueWrapper<string> allLocalization in (this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.Text as StringFormatValueWrapper).Values)
          objectList.Add((object) new
          {
            cultureCode = string.Empty,
            text = allLocalization.HasValue ? allLocalization.Value : string.Empty
          });
        this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
      }
      // Targets the PublishBiddersRepliesList action. The ajax, BlockForm and GET settings are the
      // same as for every other button here.
      this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.OnClick.Add((MVCViewElementTrigger) new MVCViewElementCallActionTrigger()
      {
        AreaName = AREA_NAME,
        ControllerName = "ProcedureInboxEdit",
        ActionName = "PublishBiddersRepliesList",
        UseAjax = true,
        BlockForm = true,
        Method = HttpVerbs.Get
      });
      // Keyed by "ProcedureInboxEdit.PublishBiddersRepliesList", which matches the trigger's
      // controller and action.
      this.GetServiceActionConfiguration((IList<string>) new string[1]
      {
        "ProcedureInboxEdit.PublishBiddersRepliesList"
      }, (MVCViewElement) this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList);
      this.AddViewElementInstance("ToolBarPlaceHolderPublishBiddersRepliesList", (IMVCViewElement) this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList);
    }
  }

  /// <summary>
  /// Creates the first "Open Envelopes" button, whose trigger calls ExecuteOpen. Like the others,
  /// it must run after the widget field is set so that its parent is not null.
  /// </summary>
  public virtual void InitializeToolBarPlaceHolderOpenElement()
  {
    if (this._tbToolBarPlaceHolderBtnOpen == null)
    {
      StringValueWrapper localizedText = new StringValueWrapper("Open Envelopes");
      this._tbToolBarPlaceHolderBtnOpen = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnOpen")
      {
        Controller = ((MVCControllerBase) this),
        Id = "tbToolBarPlaceHolder_btnOpen",
        CssClass = "btn btn-secondary btn-sm",
        ParentElement = ((MVCViewElement) this._tbToolBarPlaceHolder),
        HelpText = ((IValueWrapper<string>) localizedText),
        Text = ((IValueWrapper<string>) localizedText)
      };
      // The sentence-values attribute is built the same way as for the publish buttons. A value
      // without HasValue turns into empty text rather than being skipped.
      if (this._tbToolBarPlaceHolderBtnOpen.Text is StringFormatValueWrapper)
      {
        List<object> objectList = new List<object>();
        foreach (IValueWrapper<string> allLocalization in (this._tbToolBarPlaceHolderBtnOpen.Text as StringFormatValueWrapper).Values)
          objectList.Add((object) new
          {
            cultureCode = string.Empty,
            text = allLocalization.HasValue ? allLocalization.Value : string.Empty
          });
        this._tbToolBarPlaceHolderBtnOpen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
      }
      // Unlike its label, the action name here is ExecuteOpen, so the caption text and the action
      // do not share a name.
      this._tbToolBarPlaceHolderBtnOpen.OnClick.Add((MVCViewElementTrigger) new MVCViewElementCallActionTrigger()
      {
        AreaName = AREA_NAME,
        ControllerName = "ProcedureInboxEdit",
        ActionName = "ExecuteOpen",
        UseAjax = true,
        BlockForm = true,
        Method = HttpVerbs.Get
      });
      // The key "ProcedureInboxEdit.ExecuteOpen" follows the controller-dot-action rule, and it
      // must change together with ActionName.
      this.GetServiceActionConfiguration((IList<string>) new string[1]
      {
        "ProcedureInboxEdit.ExecuteOpen"
      }, (MVCViewElement) this._tbToolBarPlaceHolderBtnOpen);
      this.AddViewElementInstance("ToolBarPlaceHolderOpen", (IMVCViewElement) this._tbToolBarPlaceHolderBtnOpen);
    }
  }

  /// <summary>
  /// Creates the second "Open Envelopes" button, which starts ExecutePrepareOpenPhase instead of
  /// ExecuteOpen. Because the captions are identical, the Id and the registered name are the only
  /// visible ways to tell it apart from the Open button.
  /// </summary>
  public virtual void InitializeToolBarPlaceHolderOpenPrepareOpenPhaseElement()
  {
    if (this._tbToolBarPlaceHolderBtnOpenPrepareOpenPhase == null)
    {
      StringValueWrapper localizedText = new StringValueWrapper("Open Envelopes");
      this._tbToolBarPlaceHolderBtnOpenPrepareOpenPhase = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnOpenPrepareOpenPhase")
      {
        Controller = ((MVCControllerBase) this),
        Id = "tbToolBarPlaceHolder_btnOpenPrepareOpenPhase",
        CssClass = "btn btn-secondary btn-sm",
        ParentElement = ((MVCViewElement) this._tbToolBarPlaceHolder),
        HelpText = ((IValueWrapper<string>) localizedText),
        Text = ((IValueWrapper<string>) localizedText)
      };
      // The attribute is filled only when the caption is a format wrapper, as in the other
      // initializers.
      if (this._tbToolBarPlaceHolderBtnOpenPrepareOpenPhase.Text is StringFormatValueWrapper)
      {
        List<object> objectList = new List<object>();
        foreach (IValueWrapper<string> allLocalization in (this._tbToolBarPlaceHolderBtnOpenPrepareOpenPhase.Text as StringFormatValueWrapper).Values)
          objectList.Add((object) new
          {
            cultureCode = string.Empty,
            text = allLocalization.HasValue ? allLocalization.Value : string.Empty
          });
        this._tbToolBarPlaceHolderBtnOpenPrepareOpenPhase.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
      }
      // Uses the same ajax GET and BlockForm settings as every other button here, but calls the
      // ExecutePrepareOpenPhase action.
      this._tbToolBarPlaceHolderBtnOpenPrepareOpenPhase.OnClick.Add((MVCViewElementTrigger) new MVCViewElementCallActionTrigger()
      {
        AreaName = AREA_NAME,
        ControllerName = "ProcedureInboxEdit",
        ActionName = "ExecutePrepareOpenPhase",
        UseAjax = true,
        BlockForm = true,
        Method = HttpVerbs.Get
      });
      // The configuration key "ProcedureInboxEdit.ExecutePrepareOpenPhase" must stay in step with
      // the action name in the trigger above.
      this.GetServiceActionConfiguration((IList<string>) new string[1]
      {
        "ProcedureInboxEdit.ExecutePrepareOpenPhase"
      }, (MVCViewElement) this._tbToolBarPlaceHolderBtnOpenPrepareOpenPhase);
      // Registered last, after the trigger and the service configuration are attached, as every
      // button in this file is.
      this.AddViewElementInstance("ToolBarPlaceHolderOpenPrepareOpenPhase", (IMVCViewElement) this._tbToolBarPlaceHolderBtnOpenPrepareOpenPhase);
    }
  }
  }
}
