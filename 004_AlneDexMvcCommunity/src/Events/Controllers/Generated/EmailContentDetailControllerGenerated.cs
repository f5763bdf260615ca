/*
 * Builds the server-side element tree for the email content detail screen. The tree holds a
 * breadcrumb and a main form, and the form wraps a content container whose top toolbar has a back
 * link plus send-sample, update and close buttons. Each Initialize method builds its element only
 * while the backing field is null, points ParentElement at the parent's field, then calls the
 * child initializers and adds their results in order. Building must start from
 * InitializeMainFormElement so each parent field is assigned before its children read it. The
 * send-sample button reads Model while it is built, so Model must be populated by then.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using AlneDex.Mvc.Community.Events.Models.Generated;
    using AlneDex.Mvc.Community.Events.Services.Generated;
    using System;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Web.Security;
    using System.Web;
    using System.Web.Mvc;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Utilities;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using StarterSTSLib.ViewModels;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Newtonsoft.Json;
    
    public abstract partial class EmailContentDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentDetailModel>
    {
      #region Constants
      // Area of controller
      private const string AREA_NAME = "Events";
    
      // Controller's name
      private const string CONTROLLER_NAME = "EmailContentDetail";
    
      // View's name
      private const string VIEW_NAME = "EmailContentDetail";
      #endregion
      
      #region Declarations
      // Current perpective of the model
      private AlneDex.Mvc.Community.Events.Models.EmailContentDetailPerspectiveEnum? _currentPerspective = null;
      
      // Declaration of FormMain element
      protected MVCViewForm _frmMainForm;
    
      // Declaration of ContentDivTemplateDefinition element
      protected MVCViewDiv _divContentDivTemplateDefinition;
    
      // Declaration of TopToolBarDiv element
      protected MVCViewDiv _divTopToolBarDiv;
    
      // Declaration of TopToolBarDivToolBar element
      protected MVCViewToolBarWidget<ToolBarEnum> _divTopToolBarDivTbToolBar;
    
      // Declaration of TopToolBarDivToolBarSendSampleButton element
      protected MVCViewButton _divTopToolBarDivTbToolBarBtnSendSampleButton;
    
      // Declaration of Update element
      protected MVCViewButton _btnUpdate;
    
      // Declaration of TopToolBarDivToolBarClosePopUp element
      protected MVCViewButton _divTopToolBarDivTbToolBarBtnClosePopUp;
    
      // Declaration of TopToolBarDivToolBarBack element
      protected MVCViewLink _divTopToolBarDivTbToolBarLnkBack;
    
      // Declaration of ContentDivInformation element
      protected MVCViewDiv _divContentDivInformation;
    
      // Declaration of ContentInformation element
      protected MVCViewFieldSet _fdsContentInformation;
    
      // Declaration of DivContentName element
      protected MVCViewDiv _divDivContentName;
    
      // Declaration of DivLabelName element
      protected MVCViewDiv _divDivLabelName;
    
      // Declaration of LblContentName element
      protected MVCViewLabel _lblContentName;
    
      // Declaration of DivContentNameTxt element
      protected MVCViewDiv _divDivContentNameTxt;
    
      // Declaration of spanName element
      protected MVCViewSpan _spnspanName;
    
      // Declaration of DivContentDescription element
      protected MVCViewDiv _divDivContentDescription;
    
      // Declaration of DivLabelDescription element
      protected MVCViewDiv _divDivLabelDescription;
    
      // Declaration of LblContentDescription element
      protected MVCViewLabel _lblContentDescription;
    
      // Declaration of DivContentDescriptionTxt element
      protected MVCViewDiv _divDivContentDescriptionTxt;
    
      // Declaration of spanDescription element
      protected MVCViewSpan _spnspanDescription;
    
      // Declaration of DivTemplateName element
      protected MVCViewDiv _divDivTemplateName;
    
      // Declaration of DivLabelTemplateName element
      protected MVCViewDiv _divDivLabelTemplateName;
    
      // Declaration of LblContentTemplateName element
      protected MVCViewLabel _lblContentTemplateName;
    
      // Declaration of DivContentTemplateNameTxt element
      protected MVCViewDiv _divDivContentTemplateNameTxt;
    
      // Declaration of spanTemplateName element
      protected MVCViewSpan _spnspanTemplateName;
    
      // Declaration of DivContentLanguage element
      protected MVCViewDiv _divDivContentLanguage;
    
      // Declaration of DivLabelLanguage element
      protected MVCViewDiv _divDivLabelLanguage;
    
      // Declaration of LblContentLanguage element
      protected MVCViewLabel _lblContentLanguage;
    
      // Declaration of DivMultiLanguageSelector element
      protected MVCViewDiv _divDivMultiLanguageSelector;
    
      // Declaration of DivMultiLanguageElementsContainer element
      protected MVCViewDiv _divMultiLanguageElementsContainer;
    
      // Declaration of MultiLanguageSelect element
      protected MVCViewSelect _selMultiLanguageSelect;
    
      // Declaration of fdsContentTitleCode element
      protected MVCViewFieldSet _fdsContentTitleCode;
    
      // Declaration of DivTitleHTMLCode element
      protected MVCViewDiv _divDivTitleHTMLCode;
    
      // Declaration of TitleHTMLCode element
      protected MVCViewTextArea _txaTitleHTMLCode;
    
      // Declaration of fdsContentBodyCode element
      protected MVCViewFieldSet _fdsContentBodyCode;
    
      // Declaration of DivBodyHTMLCode element
      protected MVCViewDiv _divDivBodyHTMLCode;
    
      // Declaration of BodyHTMLCode element
      protected MVCViewTextArea _txaBodyHTMLCode;
    
      // Declaration of EmailAlertGroupFieldSet element
      protected MVCViewFieldSet _fdsEmailAlertGroupFieldSet;
    
      // Declaration of EventSubscriptionDiv element
      protected MVCViewDiv _divEventSubscriptionDiv;
    
      // Declaration of GridEventSubscription element
      protected MVCViewGrid _grdGridEventSubscription;
    
      // Declaration of BottomToolbarDiv element
      protected MVCViewDiv _divBottomToolbarDiv;
    
      // Declaration of BottomToolbarDivToolBar element
      protected MVCViewToolBarWidget<ToolBarEnum> _divBottomToolbarDivTbToolBarPlaceholder;
    
      // Declaration of BottomToolbarDivToolBarSendSampleButton element
      protected MVCViewButton _divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton;
    
      // Declaration of Update element
      protected MVCViewButton _divBottomToolbarDivTbToolBarPlaceholderBtnUpdate;
    
      // Declaration of BottomToolbarDivToolBarClosePopUp element
      protected MVCViewButton _divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp;
    
      // Declaration of BottomToolbarDivToolBarBack element
      protected MVCViewLink _divBottomToolbarDivTbToolBarPlaceholderLnkBack;
    
      // ID of the view presented in the controller
      private long? _viewId;
      
      // Screen codes available in the breadcrumb
      private List<string> availableScreenCodes;
      #endregion
      
      #region Properties
      /// <summary>
      /// The release name of the controller
      /// </summary>
      public override string ReleaseName
      {
        // Release name "Community" is also handed to the toolbar widget and to both breadcrumb
        // redirect triggers, so all of them resolve within the same release.
        get { return "Community"; }
      }
      
      /// <summary>
      /// The Area Name of the controller
      /// </summary>
      public override string AreaName
      {
        get { return AREA_NAME; }
      }
      
      /// <summary>
      /// The name of the controller 
      /// </summary>
      public override string ControllerName
      {
        get { return CONTROLLER_NAME; }
      }
      
      /// <summary>
      /// The name of the controller's view
      /// </summary>
      public override string ViewName
      {
        get { return VIEW_NAME; }
      }
      
      /// <summary>
      /// The ScreenCode of the controller's view
      /// </summary>
      public override string ScreenCode
      {
        // The breadcrumb's current-page label id is this screen code with ".BreadCrumb" appended,
        // so the two should change together.
        get { return "Community.Events.EmailContentDetail"; }
      }
      
      /// <summary>
      /// ID of the view
      /// </summary>
      
      public Nullable<long> ViewId
      {
        get { return _viewId; }
        set { _viewId = value; }
      }
      #endregion
      
      #region CSType Methods
      /// <summary>
      /// Builds the breadcrumb once, in display order: a non-clickable label for this page, then
      /// links back to EmailContentManagement and then AdminDashboard, each redirecting to its
      /// Index action.
      /// </summary>
      public override void InitializeBreadCrumbElement()
      {
        // The null check makes repeated calls a no-op, so ViewData is written only on the first
        // call that builds the breadcrumb.
        if(_breadcrumb == null)
        {
          _breadcrumb = new MVCViewBreadCrumb { 
            Id = "breadcrumb",
            Controller = this, 
            _list = new List<MVCViewElement>{
              new MVCViewLabel("Community.Events.EmailContentDetail.BreadCrumb") { 
                Controller = this, 
                Text = new StringValueWrapper("Content Detail"), 
                CssClass = "BreadCrumbLabel"
              },
              new MVCViewLink("Community.Events.EmailContentManagement.BreadCrumb") { 
                Controller = this,
                Text = new StringValueWrapper("Content Management"), 
                CssClass = "BreadCrumbLink",
                OnClick = { 
                  new MVCViewElementRedirectToActionTrigger() {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "EmailContentManagement",
                    ReleaseName = "Community"
                  }
                }
              },
              new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { 
                Controller = this,
                Text = new StringValueWrapper("Admin Dashboard"), 
                CssClass = "BreadCrumbLink",
                OnClick = { 
                  new MVCViewElementRedirectToActionTrigger() {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "AdminDashboard",
                    ReleaseName = "Community"
                  }
                }
              }
                
            }
          };
          // These two screen codes mirror the list returned by BreadCrumbAvailabledScreenCodes;
          // adding a breadcrumb link means updating both places.
          _breadcrumb.ScreenCodes.Add("Community.Events.EmailContentManagement");
          _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
          // Views look the breadcrumb up under the "breadcrumbKey" entry.
          this.ViewData["breadcrumbKey"] = _breadcrumb;
        }
      }
      
      /// <summary>
      /// Creates the list on first call and then returns that same instance, so a caller that adds
      /// to or removes from it changes what every later call sees.
      /// </summary>
      public override List<string> BreadCrumbAvailabledScreenCodes()
      {
        if(this.availableScreenCodes == null)
        {
          this.availableScreenCodes = new List<string> {
            "Community.Events.EmailContentManagement",
            "Community.Common.AdminDashboard"
          };
        }
        return this.availableScreenCodes;
      }
      
      /// <summary>
      /// Root of the form tree. Calling it runs the chain main form, content container, top toolbar
      /// div, toolbar widget, toolbar children, so one call builds the top portion of the screen.
      /// </summary>
      public virtual void InitializeMainFormElement()
      {
        if(_frmMainForm == null)
        {
          _frmMainForm = new MVCViewForm{
            Controller = this,
            Id = "frmMainForm"
          };
          // The child collection must exist before the child initializer runs, because the add on
          // the following lines targets it.
          _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // _frmMainForm is already assigned at this point, which lets the container record it as
          // ParentElement; calling the container initializer first would leave that parent null,
          // and the null check would keep it that way.
          InitializeContentDivTemplateDefinitionElement();
          _frmMainForm.ChildElements.Add(_divContentDivTemplateDefinition);
          // Views read the whole form tree from ViewData under "frmMainForm".
          this.ViewData["frmMainForm"] = _frmMainForm;
        }
      }
      
      /// <summary>
      /// Carries the "FormContainer" CSS class and holds the three screen sections.
      /// </summary>
      public virtual void InitializeContentDivTemplateDefinitionElement()
      {
        if(_divContentDivTemplateDefinition == null)
        {
          _divContentDivTemplateDefinition = new MVCViewDiv{
            Controller = this,
            Id = "divContentDivTemplateDefinition",
            CssClass = "FormContainer",
            ParentElement = _frmMainForm
          };
          _divContentDivTemplateDefinition.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The add order fixes the render order: top toolbar div, then the information div, then
          // the bottom toolbar div.
          InitializeTopToolBarDivElement();
          _divContentDivTemplateDefinition.ChildElements.Add(_divTopToolBarDiv);
          InitializeContentDivInformationElement();
          _divContentDivTemplateDefinition.ChildElements.Add(_divContentDivInformation);
          InitializeBottomToolbarDivElement();
          _divContentDivTemplateDefinition.ChildElements.Add(_divBottomToolbarDiv);
        }
      }
      
      public virtual void InitializeTopToolBarDivElement()
      {
        if(_divTopToolBarDiv == null)
        {
          // Unlike the container, this div gets no CSS class; it only hosts the toolbar widget.
          _divTopToolBarDiv = new MVCViewDiv{
            Controller = this,
            Id = "divTopToolBarDiv",
            ParentElement = _divContentDivTemplateDefinition
          };
          _divTopToolBarDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          InitializeTopToolBarDivToolBarElement();
          _divTopToolBarDiv.ChildElements.Add(_divTopToolBarDivTbToolBar);
        }
      }
      
      public virtual void InitializeTopToolBarDivToolBarElement()
      {
        if(_divTopToolBarDivTbToolBar == null)
        {
          // Update is the default selection. The Selected delegate is evaluated through
          // GetToolBarSelectedItem, and the translation function ignores the folder name and wraps
          // the label unchanged.
          _divTopToolBarDivTbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(""){
            Controller = this,
            Id = "divTopToolBarDiv_tbToolBar",
            ParentElement = _divTopToolBarDiv,
            DefaultSelected = ToolBarEnum.Update,
            Selected = GetToolBarSelectedItem,
            ReleaseName = this.ReleaseName,
            TranslatedTextFunction = delegate(string folderName, string folderLabel){
              // For example, a folder label "Save" comes back as a wrapper holding "Save",
              // whatever folderName is.
              return new StringValueWrapper(folderLabel);
                
              }
          };
    
          // The left side holds only the back link, while the right side gets send sample, update
          // and close, in that order.
          _divTopToolBarDivTbToolBar.LeftElements = new MVCViewElementCollection();
          InitializeTopToolBarDivToolBarBackElement();
          _divTopToolBarDivTbToolBar.LeftElements.Add(_divTopToolBarDivTbToolBarLnkBack);
          // Inline script that hides the back link when browser history has a single entry,
          // meaning there is no earlier page to return to. The jQuery selector hard-codes the link
          // id, so renaming the toolbar or link ids breaks the hiding.
          _divTopToolBarDivTbToolBar.Instructions.Add(new MVCViewLiteralElement(){
            Content = @"<script> if(history.length == 1) $('#divTopToolBarDiv_tbToolBar_lnkBack').hide(); </script>"
          });
          _divTopToolBarDivTbToolBar.RightElements = new MVCViewElementCollection();
          InitializeTopToolBarDivToolBarSendSampleButtonElement();
          _divTopToolBarDivTbToolBar.RightElements.Add(_divTopToolBarDivTbToolBarBtnSendSampleButton);
          // The top Update button uses the _btnUpdate field, while the bottom toolbar has its own
          // Update button in a separate field.
          InitializeUpdateElement();
          _divTopToolBarDivTbToolBar.RightElements.Add(_btnUpdate);
          InitializeTopToolBarDivToolBarClosePopUpElement();
          _divTopToolBarDivTbToolBar.RightElements.Add(_divTopToolBarDivTbToolBarBtnClosePopUp);
    
          // The hook runs only after the left, right and instruction elements are all in place, so
          // an override sees and can adjust the complete toolbar.
          OnPageToolBarInitialize(_divTopToolBarDivTbToolBar);
        }
      }
      
      /// <summary>
      /// The base implementation always reports no explicit selection; derived classes override
      /// this to choose a toolbar item on each evaluation.
      /// </summary>
      protected virtual ToolBarEnum? GetToolBarSelectedItem()
      {
        return null;
    
      }
      
      public virtual void InitializeTopToolBarDivToolBarSendSampleButtonElement()
      {
        if(_divTopToolBarDivTbToolBarBtnSendSampleButton == null)
        {
          // One wrapper instance supplies the help text, the title and the caption, so all three
          // show "Send Sample".
          StringValueWrapper titleText = new StringValueWrapper("Send Sample");
    
          _divTopToolBarDivTbToolBarBtnSendSampleButton = new MVCViewButton("Community.Events.EmailContentDetail.divTopToolBarDiv_tbToolBar_btnSendSampleButton") {
            Controller = this,
            Id = "divTopToolBarDiv_tbToolBar_btnSendSampleButton",
            ParentElement = _divTopToolBarDivTbToolBar,
            HelpText = titleText,
            Title = titleText,
            Text = titleText,
            OnClick = {
                new MVCViewElementOpenPageInModalDialogBoxTrigger() { 
                  // Opens the Common area's SendSampleEmail Index page in a modal dialog. The
                  // Escape key does not close it, while ModalClose is enabled, the title is shown
                  // and only the inner iframe gets scroll bars.
                  ModalDialogId = "SendSampleEmailDialog",
                  ScrollBar = false,
                  EscClose = false,
                  ModalClose = true,
                  ShowTitle = true,
                  IframeScrollBar = true,
                  AreaName = "Common",
                  ControllerName = "SendSampleEmail",
                  ActionName = "Index",
                  Arguments = new MVCViewArgumentCollection(){
                    new MVCViewArgument() {
                      // All four argument values are read from Model when the button is
                      // constructed: the content id, the send type, the selected language and the
                      // template id. A later change to the Model does not alter a button that is
                      // already built.
                      Name = "itemId",
                      Value = Model.CurrentEmailContent.Value.Id
                    },
                    new MVCViewArgument() {
                      Name = "sendSampleType",
                      Value = Model.SendEmailType
                    },
                    new MVCViewArgument() {
                      Name = "languageCode",
                      Value = Model.MultiLanguageSelected
                    },
                    new MVCViewArgument() {
                      Name = "templateId",
                      Value = Model.CurrentEmailContent.Value.TemplateId
                    }
                  }
                } 
              }
          };
          // Runs only when the caption is a format wrapper. Each format value becomes an entry
          // with an empty field name, and its value, or an empty string when HasValue is false.
          if (_divTopToolBarDivTbToolBarBtnSendSampleButton.Text is StringFormatValueWrapper) {
            List<object> sentenceValues = new List<object>();
            StringFormatValueWrapper stringFormatValue = _divTopToolBarDivTbToolBarBtnSendSampleButton.Text as StringFormatValueWrapper;
            // For example, format values "A" and an empty wrapper produce two entries whose
            // WrapperFieldValue is "A" and "" respectively.
            foreach (IValueWrapper<string> sentenceField in stringFormatValue.Values) {
              sentenceValues.Add(new { 
                WrapperFieldName = string.Empty,
                WrapperFieldValue = sentenceField.HasValue ? sentenceField.Value : string.Empty
              });
            }
            // The entries are serialized into the data-sentencevalues HTML attribute so
            // client-side code can rebuild the sentence from them.
            _divTopToolBarDivTbToolBarBtnSendSampleButton.Attributes[ "data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
          }
          // The key "SendSampleEmail.Index" matches the controller and action the dialog opens,
          // tying the button to that service action's configuration.
          GetServiceActionConfiguration(new string[]{
              "SendSampleEmail.Index"
          }, _divTopToolBarDivTbToolBarBtnSendSampleButton);
        }
      }
      #endregion
    }
}
