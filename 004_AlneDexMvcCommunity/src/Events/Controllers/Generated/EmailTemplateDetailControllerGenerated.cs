/*
 * Builds and serves the display page for one email template. The View action prepares the model,
 * checks credits and a before-action hook, then loads the template, its send type and its alert
 * groups from the events service through InitModelInternal and FillModel. InitializeElements then
 * builds the element tree from the top down: each Initialize method creates its element once, sets
 * the parent reference and attaches its children in a fixed order. A language selector posts back
 * by AJAX to MultiLanguageChange, which re-renders only the HTML code text area in the chosen
 * culture. Matching toolbars at the top and bottom offer back, send-sample, edit and close
 * actions, and the bottom toolbar takes its selection state from the top one.
 */
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Services.Community.Contracts.Events;
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Net.Mime;
using System.Web.Security;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Culture;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels.RichText;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Concrete.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
////////Using Inclusions Begin
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Concrete.ComboBoxes;
using Fenlalio.CommonLibrary.MvcBase;

////////Using Inclusions End
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailTemplateDetailControllerGenerated : CommunityControllerBase<EmailTemplateDetailModel> {
        /// <summary>
        /// Area segment returned by AreaName and used by the edit, back-fallback and alert-group
        /// redirect triggers below. Changing it retargets all of them at once.
        /// </summary>
        private const string AREA_NAME =  "Events";
        private const string CONTROLLER_NAME = "EmailTemplateDetail";
        /// <summary>
        /// View name used by ViewInternal and by the non-AJAX fallbacks in View and
        /// MultiLanguageChange when they render the page with View(ViewName, Model).
        /// </summary>
        private const string VIEW_NAME = "EmailTemplateDetail";
        /// <summary>
        /// Perspective passed to CreateModel and View. Nothing in this class assigns it.
        /// CreateModel therefore passes it as null, while View replaces a null with
        /// EmailTemplateDetailPerspectiveEnum.Default.
        /// </summary>
        private EmailTemplateDetailPerspectiveEnum? _currentPerspective = null;

        /// <summary>
        /// Root of the element tree. Each protected element field below starts as null and is
        /// filled by its own Initialize method, which does nothing once the field is set. The tree
        /// is therefore built at most once per controller instance until CleanElements clears the
        /// fields.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewDiv _divContentDivTemplateDefinition;
        protected MVCViewDiv _divTopToolBarDiv;
        /// <summary>
        /// Top toolbar. The bottom toolbar copies this widget's DefaultSelected and Selected, so
        /// this field must be built before InitializeBottomToolbarDivToolBarPlaceholderElement
        /// runs.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _divTopToolBarDivTbToolBar;
        protected MVCViewButton _divTopToolBarDivTbToolBarBtnSendSampleButton;
        /// <summary>
        /// Edit button of the top toolbar. The bottom toolbar has a separate edit button with the
        /// same sentence code, the same target action and the same arguments, so a change to one
        /// usually needs the same change in the other.
        /// </summary>
        protected MVCViewButton _btnUpdate;
        protected MVCViewButton _divTopToolBarDivTbToolBarBtnClosePopUp;
        protected MVCViewLink _divTopToolBarDivTbToolBarLnkBack;
        protected MVCViewDiv _divTemplateDivInformation;
        protected MVCViewFieldSet _fdsTemplateInformation;
        protected MVCViewDiv _divDivTemplateName;
        protected MVCViewDiv _divDivLabelName;
        protected MVCViewLabel _lblTemplateName;
        protected MVCViewDiv _divDivTemplateNameTxt;
        protected MVCViewSpan _spnspanName;
        protected MVCViewDiv _divDivTemplateDescription;
        protected MVCViewDiv _divDivLabelDescription;
        protected MVCViewLabel _lblTemplateDescription;
        protected MVCViewDiv _divDivTemplateDescriptionTxt;
        protected MVCViewSpan _spnspanDescription;
        protected MVCViewDiv _divDivTemplateLanguage;
        protected MVCViewDiv _divDivLabelLanguage;
        protected MVCViewLabel _lblTemplateLanguage;
        protected MVCViewDiv _divDivMultiLanguageSelector;
        protected MVCViewDiv _divMultiLanguageElementsContainer;
        protected MVCViewSelect _selMultiLanguageSelect;
        protected MVCViewFieldSet _fdsTemplateContent;
        protected MVCViewDiv _divDivHTMLCode;
        protected MVCViewTextArea _txaHTMLCode;
        protected MVCViewFieldSet _fdsEmailAlertGroupFieldSet;
        protected MVCViewDiv _divAlertGroupDiv;
        /// <summary>
        /// Grid of the alert groups that use this template. Its rows are built from
        /// Model.EmailAlertGroupList by the row creator set up in
        /// InitializeGridEmailAlertGroupElement.
        /// </summary>
        protected MVCViewGrid _grdGridEmailAlertGroup;
        protected MVCViewDiv _divBottomToolbarDiv;
        protected MVCViewToolBarWidget<ToolBarEnum> _divBottomToolbarDivTbToolBarPlaceholder;
        protected MVCViewButton _divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton;
        protected MVCViewButton _divBottomToolbarDivTbToolBarPlaceholderBtnUpdate;
        protected MVCViewButton _divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp;
        protected MVCViewLink _divBottomToolbarDivTbToolBarPlaceholderLnkBack;

        /// <summary>
        /// Filled on the first call to BreadCrumbAvailabledScreenCodes and returned unchanged on
        /// every later call.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Toolbar item keys used as the type argument for both toolbar widgets. The top toolbar's
        /// DefaultSelected is Update, and the bottom toolbar copies that default.
        /// </summary>
        protected enum ToolBarEnum {
            Back = 0,
            SendSampleButton = 1,
            Update = 2,
            ClosePopUp = 3,
        }

        /// <summary>
        /// Gets a value indicating the selected ToolBarEnum item. By default returns null
        /// </summary>
        /// <returns>The ToolBarEnum corresponding to the selected element.</returns>
        protected virtual ToolBarEnum? GetToolBarSelectedItem() {
            // The top toolbar's Selected delegate calls this method each time it is invoked.
            // Because it returns null here, DefaultSelected (Update) is the only selection this
            // class sets. An override can return another item, and the bottom toolbar follows it
            // because it shares the same delegate.
            return null;
        }

        public override string ReleaseName {
            get { return "Community"; }
        }
        public override string AreaName {
            get { return AREA_NAME; }
        }
        public override string ControllerName {
            get { return CONTROLLER_NAME; }
        }
        public override string ViewName {
            get { return VIEW_NAME; }
        }
        /// <summary>
        /// Screen identifier. It prefixes the credit keys recorded after View and
        /// MultiLanguageChange, and InitModelInternal uses it to look up the page's display name.
        /// </summary>
        public override string ScreenCode {
            get { return "Community.Events.EmailTemplateDetail"; }
        }

        /// <summary>
        /// Holds the id passed to the View action, exposed through ViewId. It is set before any
        /// model work, so it is available to every later step of that request.
        /// </summary>
        private long? _viewId;
        public long? ViewId {
            get { return _viewId; }
            set { _viewId = value; }
        }

        /// <summary>
        /// Builds the breadcrumb once, with the current page's label first, then the Templates
        /// Management link, then the Admin Dashboard link. Each link redirects to the Index action
        /// of its screen, and each screen's code is also added to the breadcrumb's ScreenCodes.
        /// </summary>
        public override void InitializeBreadCrumbElement() {
            if (this._breadcrumb == null) {
                this._breadcrumb = new MVCViewBreadCrumb() {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

                    // The current page appears as a plain label with no click trigger. Only the
                    // ancestor screens below get redirect links.
                    MVCViewLabel _lblNCP_BH__Community_Events_EmailTemplateDetail_BreadCrumb = new MVCViewLabel("Community.Events.EmailTemplateDetail.BreadCrumb") {
                        Controller = this,
                        CssClass = "BreadCrumbLabel",
                        Text = new StringValueWrapper(@"Email Template")                    };
                    this._breadcrumb._list.Add(_lblNCP_BH__Community_Events_EmailTemplateDetail_BreadCrumb);
                    
                    MVCViewLink _lnkNCP_BH__Community_Events_EmailTemplateManagement_BreadCrumb = new MVCViewLink("Community.Events.EmailTemplateManagement.BreadCrumb") {
                        Controller = this,
                        Text = new StringValueWrapper(@"Templates Management"),
                        CssClass = "BreadCrumbLink"
                    };
                    this._breadcrumb._list.Add(_lnkNCP_BH__Community_Events_EmailTemplateManagement_BreadCrumb);

                    // Clicking this link redirects to EmailTemplateManagement.Index in the Events
                    // area. The breadcrumb carries no arguments, so that screen opens in its
                    // default state.
                    _lnkNCP_BH__Community_Events_EmailTemplateManagement_BreadCrumb.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "Events",
                        ControllerName = "EmailTemplateManagement",
                        ReleaseName = "Community"});                    
                        // These screen codes must match the list returned by
                        // BreadCrumbAvailabledScreenCodes, which names the same two screens.
                        this._breadcrumb.ScreenCodes.Add("Community.Events.EmailTemplateManagement");
                        {                        
                            
                            MVCViewLink _lnkNCP_BH__Community_Common_AdminDashboard_BreadCrumb = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") {
                                Controller = this,
                                Text = new StringValueWrapper(@"Admin Dashboard"),
                                CssClass = "BreadCrumbLink"
                            };
                            this._breadcrumb._list.Add(_lnkNCP_BH__Community_Common_AdminDashboard_BreadCrumb);

                            _lnkNCP_BH__Community_Common_AdminDashboard_BreadCrumb.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                                Controller = this,
                                ActionName = "Index",
                                AreaName = "Common",
                                ControllerName = "AdminDashboard",
                                ReleaseName = "Community"});                    
                                this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                                // ViewData["breadcrumbKey"] is assigned only inside the block that
                                // builds the breadcrumb. A second call on the same controller
                                // finds _breadcrumb already set and does not store it again.
                                this.ViewData["breadcrumbKey"] = this._breadcrumb;}}        }

        /// <summary>
        /// Returns the two ancestor screen codes shown in the breadcrumb, building the list on
        /// first use. Callers receive the cached list itself, so adding to it changes what every
        /// later call returns.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if (this.availableScreenCodes == null) {
                this.availableScreenCodes = new List<string>();
                this.availableScreenCodes.Add("Community.Events.EmailTemplateManagement");
                this.availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return this.availableScreenCodes;
        }

        /// <summary>
        /// Entry point of the element tree, called from InitializeElements. It creates the form,
        /// builds the content div beneath it, and publishes the form in ViewData under
        /// "frmMainForm" for the view to render.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            if (this._frmMainForm == null) {
                this._frmMainForm = new MVCViewForm() {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    // The form is assigned before the child initializer runs, because the content
                    // div reads this._frmMainForm as its ParentElement while it is being
                    // constructed.
                    InitializeContentDivTemplateDefinitionElement();
                    this._frmMainForm.ChildElements.Add(this._divContentDivTemplateDefinition);
                    this.ViewData["frmMainForm"] = this._frmMainForm;
                }        }

        /// <summary>
        /// Lays out the page in three stacked blocks: the top toolbar, the template information
        /// area and the bottom toolbar.
        /// </summary>
        public virtual void InitializeContentDivTemplateDefinitionElement() {
            if (this._divContentDivTemplateDefinition == null) {
                this._divContentDivTemplateDefinition = new MVCViewDiv() {
                    Controller = this,
                    Id = "divContentDivTemplateDefinition",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    // The top toolbar must be built before the bottom one.
                    // InitializeBottomToolbarDivToolBarPlaceholderElement reads
                    // _divTopToolBarDivTbToolBar.DefaultSelected and .Selected, and would throw a
                    // NullReferenceException if that field were still null.
                    InitializeTopToolBarDivElement();
                    this._divContentDivTemplateDefinition.ChildElements.Add(this._divTopToolBarDiv);
                    InitializeTemplateDivInformationElement();
                    this._divContentDivTemplateDefinition.ChildElements.Add(this._divTemplateDivInformation);
                    InitializeBottomToolbarDivElement();
                    this._divContentDivTemplateDefinition.ChildElements.Add(this._divBottomToolbarDiv);
                }        }

        public virtual void InitializeTopToolBarDivElement() {
            if (this._divTopToolBarDiv == null) {
                this._divTopToolBarDiv = new MVCViewDiv() {
                    Controller = this,
                    Id = "divTopToolBarDiv",
                    ParentElement = this._divContentDivTemplateDefinition,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    // The toolbar widget reads _divTopToolBarDiv as its parent, so the div is
                    // created first and the widget is added to it afterwards.
                    InitializeTopToolBarDivToolBarElement();
                    this._divTopToolBarDiv.ChildElements.Add(this._divTopToolBarDivTbToolBar);
                }        }

        public virtual void InitializeTopToolBarDivToolBarElement() {
            if (this._divTopToolBarDivTbToolBar == null) {
                // The widget's caption is empty, and TranslatedTextFunction wraps the folder label
                // unchanged, so labels are shown without translation. Selected is a delegate
                // around GetToolBarSelectedItem, so the selection is re-evaluated each time the
                // widget asks for it rather than fixed at build time.
                this._divTopToolBarDivTbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") {
                    Controller = this,
                    Id = "divTopToolBarDiv_tbToolBar",
                    ParentElement = this._divTopToolBarDiv,
                    DefaultSelected = ToolBarEnum.Update,
                    Selected = new Func<ToolBarEnum?>(() => this.GetToolBarSelectedItem()),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
, LeftElements = new MVCViewElementCollection(),
                };
                    InitializeTopToolBarDivToolBarBackElement();
                    // The script added next hides this back link in the browser when
                    // history.length is 1, that is, when there is no earlier page in the tab's
                    // history. It finds the link by its Id, so renaming
                    // divTopToolBarDiv_tbToolBar_lnkBack breaks the script. The bottom toolbar's
                    // back link gets no such script.
                    this._divTopToolBarDivTbToolBar.LeftElements.Add(this._divTopToolBarDivTbToolBarLnkBack);
                    //Start - Inicialization of JavaScript Instructions
                    this._divTopToolBarDivTbToolBar.Instructions.Add(
                        new MVCViewLiteralElement(null) {
                            Content = "<script> if(history.length == 1) $('#divTopToolBarDiv_tbToolBar_lnkBack').hide(); </script>"
                        }
                    );
                    //End - Inicialization of JavaScript Instructions
                this._divTopToolBarDivTbToolBar.RightElements = new MVCViewElementCollection();
                    // The right-hand group is filled in the order Send Sample, Edit, Close, which
                    // is the order the buttons appear in.
                    InitializeTopToolBarDivToolBarSendSampleButtonElement();
                    this._divTopToolBarDivTbToolBar.RightElements.Add(this._divTopToolBarDivTbToolBarBtnSendSampleButton);
                    InitializeUpdateElement();
                    this._divTopToolBarDivTbToolBar.RightElements.Add(this._btnUpdate);
                    InitializeTopToolBarDivToolBarClosePopUpElement();
                    this._divTopToolBarDivTbToolBar.RightElements.Add(this._divTopToolBarDivTbToolBarBtnClosePopUp);
                    // The page hook runs only after both the left and right groups are complete,
                    // so an override sees the full set of toolbar elements. The bottom toolbar
                    // calls the same hook with its own widget.
                    this.OnPageToolBarInitialize(this._divTopToolBarDivTbToolBar);
                }        }
        /// <summary>
        /// Builds the top Send Sample button. Its click opens the Common area's
        /// SendSampleEmail.Index page in the modal dialog "SendSampleEmailDialog". The dialog
        /// receives the template id, the model's send type and the selected data language.
        /// </summary>
        public virtual void InitializeTopToolBarDivToolBarSendSampleButtonElement() {
            if (this._divTopToolBarDivTbToolBarBtnSendSampleButton == null) {
                // One wrapper serves as help text, title and visible text, so all three always
                // show the same string.
                var _str = new StringValueWrapper(@"Send Sample");
                this._divTopToolBarDivTbToolBarBtnSendSampleButton = new MVCViewButton("Community.Events.EmailTemplateDetail.divTopToolBarDiv_tbToolBar_btnSendSampleButton") {
                    Controller = this,
                    Id = "divTopToolBarDiv_tbToolBar_btnSendSampleButton",
                    ParentElement = this._divTopToolBarDivTbToolBar,
                    HelpText = _str,
                    Title = _str,
                    Text = _str,
                };
                // The button's text is passed through a JSON attribute only when it is a
                // StringFormatValueWrapper. Each interpolated value becomes an object with an
                // empty ResourceName and the value itself, or an empty string when the value is
                // absent. For example, values "A" and an absent value serialize as
                // [{ResourceName:"",Value:"A"},{ResourceName:"",Value:""}] in data-sentencevalues.
                // The same block follows every labelled element in this class.
                if (this._divTopToolBarDivTbToolBarBtnSendSampleButton.Text is StringFormatValueWrapper) {
                        var sentenceInterpolatedValuesContent = new List<Object>();
                        var stringFormatValueWrapper = this._divTopToolBarDivTbToolBarBtnSendSampleButton.Text as StringFormatValueWrapper;
                        foreach (var i in stringFormatValueWrapper.Values) {
                            sentenceInterpolatedValuesContent.Add(new { ResourceName = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                        }
                        this._divTopToolBarDivTbToolBarBtnSendSampleButton.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValuesContent);
                    }            this._divTopToolBarDivTbToolBarBtnSendSampleButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
                    ModalDialogId = "SendSampleEmailDialog",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Common",
                    ControllerName = "SendSampleEmail",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument () { Name = @"itemId", Value = this.Model.EmailTemplatetoView.Value.Id },
                        new MVCViewArgument () { Name = @"sendSampleType", Value = this.Model.SendEmailType },
                        new MVCViewArgument () { Name = @"languageCode", Value = this.Model.MultiLanguageSelected }
                    }),
                    
                });
                // The service action key names the controller and action that the click trigger
                // targets. Keep the key in step with the trigger if the target changes.
                GetServiceActionConfiguration(new string[] { @"SendSampleEmail.Index" }, this._divTopToolBarDivTbToolBarBtnSendSampleButton);
                }        }

        /// <summary>
        /// Builds the top Edit button. It redirects to EmailTemplateEdit.Update in this area,
        /// passing the template id and the previous context URL and label, so the edit page can
        /// offer a way back to where this page came from.
        /// </summary>
        public virtual void InitializeUpdateElement() {
            if (this._btnUpdate == null) {
                var _str = new StringValueWrapper(@"Edit");
                this._btnUpdate = new MVCViewButton("Community.Events.EmailTemplateDetail.btnUpdate") {
                    Controller = this,
                    Id = "btnUpdate",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._divTopToolBarDivTbToolBar,
                    HelpText = _str,
                    Title = _str,
                    Text = _str,
                };
                if (this._btnUpdate.Text is StringFormatValueWrapper) {
                        var sentenceInterpolatedValuesContent = new List<Object>();
                        var stringFormatValueWrapper = this._btnUpdate.Text as StringFormatValueWrapper;
                        foreach (var i in stringFormatValueWrapper.Values) {
                            sentenceInterpolatedValuesContent.Add(new { ResourceName = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                        }
                        this._btnUpdate.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValuesContent);
                    }            this._btnUpdate.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "EmailTemplateEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument () { Name = @"id", Value = this.Model.EmailTemplatetoView.Value.Id },
                        new MVCViewArgument () { Name = @"prevCtxUrl", Value = this.Model.PreviousContextUrl },
                        new MVCViewArgument () { Name = @"prevCtxLbl", Value = this.Model.PreviousContextLabel }
                    }),
                    
                });
                // The key EmailTemplateEdit.Update matches the redirect target set on this button.
                GetServiceActionConfiguration(new string[] { @"EmailTemplateEdit.Update" }, this._btnUpdate);
                }        }

        /// <summary>
        /// Builds the top Close button. A click calls the client function CloseModalSupportView and
        /// does not contact the server.
        /// </summary>
        public virtual void InitializeTopToolBarDivToolBarClosePopUpElement() {
            if (this._divTopToolBarDivTbToolBarBtnClosePopUp == null) {
                var _str = new StringValueWrapper(@"Close");
                // IsVisible is a delegate, so visibility is decided at render time. The button
                // shows when the model's DisplayViewAsPopup flag is true or the controller is a
                // support controller. The delegate reads DisplayViewAsPopup.Value.Value directly,
                // so the flag must hold a value when the button is rendered.
                this._divTopToolBarDivTbToolBarBtnClosePopUp = new MVCViewButton("Community.Events.EmailTemplateDetail.divTopToolBarDiv_tbToolBar_btnClosePopUp") {
                    Controller = this,
                    Id = "divTopToolBarDiv_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)),
                    ParentElement = this._divTopToolBarDivTbToolBar,
                    HelpText = _str,
                    Title = _str,
                    Text = _str,
                };
                if (this._divTopToolBarDivTbToolBarBtnClosePopUp.Text is StringFormatValueWrapper) {
                        var sentenceInterpolatedValuesContent = new List<Object>();
                        var stringFormatValueWrapper = this._divTopToolBarDivTbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                        foreach (var i in stringFormatValueWrapper.Values) {
                            sentenceInterpolatedValuesContent.Add(new { ResourceName = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                        }
                        this._divTopToolBarDivTbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValuesContent);
                    }            this._divTopToolBarDivTbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalSupportView"
                });
                }        }

        /// <summary>
        /// Builds the top back link, labelled Cancel. A click redirects to
        /// Model.PreviousContextUrl, with EmailTemplateManagement.Index in this area set as the
        /// fallback action. The URL is read through a lambda, so the value current at
        /// click-handling time is used.
        /// </summary>
        public virtual void InitializeTopToolBarDivToolBarBackElement() {
            if (this._divTopToolBarDivTbToolBarLnkBack == null) {
                var _str = new StringValueWrapper(@"Cancel");
                // The sentence code contains "nullCancel" and is shared with the bottom back link,
                // so both read the same text resource.
                this._divTopToolBarDivTbToolBarLnkBack = new MVCViewLink("Community.Events.EmailTemplateDetail.nullCancel") {
                    Controller = this,
                    Id = "divTopToolBarDiv_tbToolBar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._divTopToolBarDivTbToolBar,
                    HelpText = _str,
                    Title = _str,
                    Text = _str,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => (bool)(false))
                };
                if (this._divTopToolBarDivTbToolBarLnkBack.Text is StringFormatValueWrapper) {
                        var sentenceInterpolatedValuesContent = new List<Object>();
                        var stringFormatValueWrapper = this._divTopToolBarDivTbToolBarLnkBack.Text as StringFormatValueWrapper;
                        foreach (var i in stringFormatValueWrapper.Values) {
                            sentenceInterpolatedValuesContent.Add(new { ResourceName = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                        }
                        this._divTopToolBarDivTbToolBarLnkBack.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValuesContent);
                    }            this._divTopToolBarDivTbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                    Controller = this,
                    Referer = () => { return this.Model.PreviousContextUrl; },
                    FallBackAction = new MVCViewElementRedirectToActionTrigger () {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "EmailTemplateManagement",
                        ActionName = "Index"}
                });
                // The key matches the fallback target, EmailTemplateManagement.Index.
                GetServiceActionConfiguration(new string[] { @"EmailTemplateManagement.Index" }, this._divTopToolBarDivTbToolBarLnkBack);
                }        }

        /// <summary>
        /// Stacks three field sets in order: the template information, the HTML content, and the
        /// alert groups that use the template.
        /// </summary>
        public virtual void InitializeTemplateDivInformationElement() {
            if (this._divTemplateDivInformation == null) {
                this._divTemplateDivInformation = new MVCViewDiv() {
                    Controller = this,
                    Id = "divTemplateDivInformation",
                    CssClass = "MarginBottom0 MarginTop0 PaddingTop7",
                    ParentElement = this._divContentDivTemplateDefinition,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializeTemplateInformationElement();
                    this._divTemplateDivInformation.ChildElements.Add(this._fdsTemplateInformation);
                    InitializeTemplateContentElement();
                    this._divTemplateDivInformation.ChildElements.Add(this._fdsTemplateContent);
                    InitializeEmailAlertGroupFieldSetElement();
                    this._divTemplateDivInformation.ChildElements.Add(this._fdsEmailAlertGroupFieldSet);
                }        }

        /// <summary>
        /// Fieldset holding the name, description and language rows. Its legend, title and help
        /// text share one wrapper, and SentenceCode identifies the help text for this block.
        /// </summary>
        public virtual void InitializeTemplateInformationElement() {
            if (this._fdsTemplateInformation == null) {
                var _str = new StringValueWrapper(@"Template Information");
                this._fdsTemplateInformation = new MVCViewFieldSet("Community.Events.EmailTemplateDetail.fdsTemplateInformation") {
                    Controller = this,
                    Id = "fdsTemplateInformation",
                    ParentElement = this._divTemplateDivInformation,
                    HelpText = _str,
                    Title = _str,
                    Legend = _str,
                    SentenceCode = "Community.Events.EmailTemplateDetail.fdsTemplateInformation.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializeDivTemplateNameElement();
                    this._fdsTemplateInformation.ChildElements.Add(this._divDivTemplateName);
                    InitializeDivTemplateDescriptionElement();
                    this._fdsTemplateInformation.ChildElements.Add(this._divDivTemplateDescription);
                    InitializeDivTemplateLanguageElement();
                    this._fdsTemplateInformation.ChildElements.Add(this._divDivTemplateLanguage);
                }        }

        /// <summary>
        /// The name row is a full-width container with a label column and a value column.
        /// </summary>
        public virtual void InitializeDivTemplateNameElement() {
            if (this._divDivTemplateName == null) {
                this._divDivTemplateName = new MVCViewDiv() {
                    Controller = this,
                    Id = "divDivTemplateName",
                    CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                    ParentElement = this._fdsTemplateInformation,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializeDivLabelNameElement();
                    this._divDivTemplateName.ChildElements.Add(this._divDivLabelName);
                    InitializeDivTemplateNameTxtElement();
                    this._divDivTemplateName.ChildElements.Add(this._divDivTemplateNameTxt);
                }        }

        /// <summary>
        /// The left column holds the bold label, aligned to the right next to the value.
        /// </summary>
        public virtual void InitializeDivLabelNameElement() {
            if (this._divDivLabelName == null) {
                this._divDivLabelName = new MVCViewDiv() {
                    Controller = this,
                    Id = "divDivLabelName",
                    CssClass = "Width20 pull-left",
                    ParentElement = this._divDivTemplateName,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializeTemplateNameElement();
                    this._divDivLabelName.ChildElements.Add(this._lblTemplateName);
                }        }

        /// <summary>
        /// A static "Template Name:" label whose help text, title and text share one wrapper.
        /// </summary>
        public virtual void InitializeTemplateNameElement() {
            if (this._lblTemplateName == null) {
                var _str = new StringValueWrapper(@"Template Name:");
                this._lblTemplateName = new MVCViewLabel("Community.Events.EmailTemplateDetail.lblTemplateName") {
                    Controller = this,
                    Id = "lblTemplateName",
                    CssClass = "FontBold pull-right MarginRight10",
                    ParentElement = this._divDivLabelName,
                    HelpText = _str,
                    Title = _str,
                    Text = _str,
                };
                if (this._lblTemplateName.Text is StringFormatValueWrapper) {
                        var sentenceInterpolatedValuesContent = new List<Object>();
                        var stringFormatValueWrapper = this._lblTemplateName.Text as StringFormatValueWrapper;
                        foreach (var i in stringFormatValueWrapper.Values) {
                            sentenceInterpolatedValuesContent.Add(new { ResourceName = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                        }
                        this._lblTemplateName.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValuesContent);
                    }
                }        }

        /// <summary>
        /// The right column holds the span that shows the template's name.
        /// </summary>
        public virtual void InitializeDivTemplateNameTxtElement() {
            if (this._divDivTemplateNameTxt == null) {
                this._divDivTemplateNameTxt = new MVCViewDiv() {
                    Controller = this,
                    Id = "divDivTemplateNameTxt",
                    CssClass = "Width80 pull-right",
                    ParentElement = this._divDivTemplateName,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializespanNameElement();
                    this._divDivTemplateNameTxt.ChildElements.Add(this._spnspanName);
                }        }

        /// <summary>
        /// Builds the span that shows the template name. ValueNode is a lambda that reads
        /// Model.EmailTemplatetoView.Value.Name only when it is invoked, whereas Text is computed
        /// once, here, from the loaded model.
        /// </summary>
        public virtual void InitializespanNameElement() {
            if (this._spnspanName == null) {
                this._spnspanName = new MVCViewSpan() {
                    Controller = this,
                    Id = "spnspanName",
                    ValueNode = () => { return this.Model.EmailTemplatetoView.Value.Name; },
                    ParentElement = this._divDivTemplateNameTxt
                };
                // Text is the name wrapper only when both the template and its name have values.
                // Otherwise it is null, so a template loaded without a name renders an empty span
                // rather than throwing.
                this._spnspanName.Text = this.Model.EmailTemplatetoView.HasValue && this.Model.EmailTemplatetoView.Value.Name.HasValue ? (IValueWrapper<string>)(this.Model.EmailTemplatetoView.Value.Name) : null;
                    if (this._spnspanName.Text is StringFormatValueWrapper) {
                        var sentenceInterpolatedValuesContent = new List<Object>();
                        var stringFormatValueWrapper = this._spnspanName.Text as StringFormatValueWrapper;
                        foreach (var i in stringFormatValueWrapper.Values) {
                            sentenceInterpolatedValuesContent.Add(new { ResourceName = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                        }
                        this._spnspanName.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValuesContent);
                    }
                // When the name node exists and is enabled, it is tagged with an identifier named
                // "spnspanName". This ties the model node to this element's Id, and a disabled or
                // null node is left untagged.
                if (this.Model.EmailTemplatetoView.HasValue && this.Model.EmailTemplatetoView.Value.Name != null && this.Model.EmailTemplatetoView.Value.Name.IsEnabled) {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.EmailTemplatetoView.Value.Name);
                    nodeId.Name = "spnspanName";
                    this.Model.EmailTemplatetoView.Value.Name.NodeId = nodeId; }
}        }
        /// <summary>
        /// The description row has the same two-column layout as the name row.
        /// </summary>
        public virtual void InitializeDivTemplateDescriptionElement() {
            if (this._divDivTemplateDescription == null) {
                this._divDivTemplateDescription = new MVCViewDiv() {
                    Controller = this,
                    Id = "divDivTemplateDescription",
                    CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                    ParentElement = this._fdsTemplateInformation,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializeDivLabelDescriptionElement();
                    this._divDivTemplateDescription.ChildElements.Add(this._divDivLabelDescription);
                    InitializeDivTemplateDescriptionTxtElement();
                    this._divDivTemplateDescription.ChildElements.Add(this._divDivTemplateDescriptionTxt);
                }        }

        public virtual void InitializeDivLabelDescriptionElement() {
            if (this._divDivLabelDescription == null) {
                this._divDivLabelDescription = new MVCViewDiv() {
                    Controller = this,
                    Id = "divDivLabelDescription",
                    CssClass = "Width20 pull-left",
                    ParentElement = this._divDivTemplateDescription,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializeTemplateDescriptionElement();
                    this._divDivLabelDescription.ChildElements.Add(this._lblTemplateDescription);
                }        }

        public virtual void InitializeTemplateDescriptionElement() {
            if (this._lblTemplateDescription == null) {
                var _str = new StringValueWrapper(@"Template Description:");
                this._lblTemplateDescription = new MVCViewLabel("Community.Events.EmailTemplateDetail.lblTemplateDescription") {
                    Controller = this,
                    Id = "lblTemplateDescription",
                    CssClass = "FontBold pull-right MarginRight10",
                    ParentElement = this._divDivLabelDescription,
                    HelpText = _str,
                    Title = _str,
                    Text = _str,
                };
                if (this._lblTemplateDescription.Text is StringFormatValueWrapper) {
                        var sentenceInterpolatedValuesContent = new List<Object>();
                        var stringFormatValueWrapper = this._lblTemplateDescription.Text as StringFormatValueWrapper;
                        foreach (var i in stringFormatValueWrapper.Values) {
                            sentenceInterpolatedValuesContent.Add(new { ResourceName = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                        }
                        this._lblTemplateDescription.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValuesContent);
                    }
                }        }

        public virtual void InitializeDivTemplateDescriptionTxtElement() {
            if (this._divDivTemplateDescriptionTxt == null) {
                this._divDivTemplateDescriptionTxt = new MVCViewDiv() {
                    Controller = this,
                    Id = "divDivTemplateDescriptionTxt",
                    CssClass = "Width80 pull-right",
                    ParentElement = this._divDivTemplateDescription,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializespanDescriptionElement();
                    this._divDivTemplateDescriptionTxt.ChildElements.Add(this._spnspanDescription);
                }        }

        /// <summary>
        /// Builds the span for the template description. It works like the name span: ValueNode is
        /// evaluated lazily, while Text is taken now and left null when the template or its
        /// description has no value.
        /// </summary>
        public virtual void InitializespanDescriptionElement() {
            if (this._spnspanDescription == null) {
                this._spnspanDescription = new MVCViewSpan() {
                    Controller = this,
                    Id = "spnspanDescription",
                    ValueNode = () => { return this.Model.EmailTemplatetoView.Value.Description; },
                    ParentElement = this._divDivTemplateDescriptionTxt
                };
                this._spnspanDescription.Text = this.Model.EmailTemplatetoView.HasValue && this.Model.EmailTemplatetoView.Value.Description.HasValue ? (IValueWrapper<string>)(this.Model.EmailTemplatetoView.Value.Description) : null;
                    if (this._spnspanDescription.Text is StringFormatValueWrapper) {
                        var sentenceInterpolatedValuesContent = new List<Object>();
                        var stringFormatValueWrapper = this._spnspanDescription.Text as StringFormatValueWrapper;
                        foreach (var i in stringFormatValueWrapper.Values) {
                            sentenceInterpolatedValuesContent.Add(new { ResourceName = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                        }
                        this._spnspanDescription.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValuesContent);
                    }
                // The description node gets the identifier "spnspanDescription" only when it
                // exists and is enabled.
                if (this.Model.EmailTemplatetoView.HasValue && this.Model.EmailTemplatetoView.Value.Description != null && this.Model.EmailTemplatetoView.Value.Description.IsEnabled) {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.EmailTemplatetoView.Value.Description);
                    nodeId.Name = "spnspanDescription";
                    this.Model.EmailTemplatetoView.Value.Description.NodeId = nodeId; }
}        }
        /// <summary>
        /// The language row pairs the "Template Language:" label with the data-language selector.
        /// </summary>
        public virtual void InitializeDivTemplateLanguageElement() {
            if (this._divDivTemplateLanguage == null) {
                this._divDivTemplateLanguage = new MVCViewDiv() {
                    Controller = this,
                    Id = "divDivTemplateLanguage",
                    CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                    ParentElement = this._fdsTemplateInformation,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializeDivLabelLanguageElement();
                    this._divDivTemplateLanguage.ChildElements.Add(this._divDivLabelLanguage);
                    InitializeDivMultiLanguageSelectorElement();
                    this._divDivTemplateLanguage.ChildElements.Add(this._divDivMultiLanguageSelector);
                }        }

        public virtual void InitializeDivLabelLanguageElement() {
            if (this._divDivLabelLanguage == null) {
                this._divDivLabelLanguage = new MVCViewDiv() {
                    Controller = this,
                    Id = "divDivLabelLanguage",
                    CssClass = "Width20 pull-left",
                    ParentElement = this._divDivTemplateLanguage,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializeTemplateLanguageElement();
                    this._divDivLabelLanguage.ChildElements.Add(this._lblTemplateLanguage);
                }        }

        public virtual void InitializeTemplateLanguageElement() {
            if (this._lblTemplateLanguage == null) {
                var _str = new StringValueWrapper(@"Template Language:");
                this._lblTemplateLanguage = new MVCViewLabel("Community.Events.EmailTemplateDetail.lblTemplateLanguage") {
                    Controller = this,
                    Id = "lblTemplateLanguage",
                    CssClass = "FontBold pull-right MarginRight10",
                    ParentElement = this._divDivLabelLanguage,
                    HelpText = _str,
                    Title = _str,
                    Text = _str,
                };
                if (this._lblTemplateLanguage.Text is StringFormatValueWrapper) {
                        var sentenceInterpolatedValuesContent = new List<Object>();
                        var stringFormatValueWrapper = this._lblTemplateLanguage.Text as StringFormatValueWrapper;
                        foreach (var i in stringFormatValueWrapper.Values) {
                            sentenceInterpolatedValuesContent.Add(new { ResourceName = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                        }
                        this._lblTemplateLanguage.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValuesContent);
                    }
                }        }

        /// <summary>
        /// The right column wraps a container styled as MultiLanguageSelector, which holds the
        /// select element.
        /// </summary>
        public virtual void InitializeDivMultiLanguageSelectorElement() {
            if (this._divDivMultiLanguageSelector == null) {
                this._divDivMultiLanguageSelector = new MVCViewDiv() {
                    Controller = this,
                    Id = "divDivMultiLanguageSelector",
                    CssClass = "Width80 pull-right",
                    ParentElement = this._divDivTemplateLanguage,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializeMultiLanguageElementsContainerElement();
                    this._divDivMultiLanguageSelector.ChildElements.Add(this._divMultiLanguageElementsContainer);
                }        }

        public virtual void InitializeMultiLanguageElementsContainerElement() {
            if (this._divMultiLanguageElementsContainer == null) {
                this._divMultiLanguageElementsContainer = new MVCViewDiv() {
                    Controller = this,
                    Id = "divMultiLanguageElementsContainer",
                    CssClass = "MultiLanguageSelector",
                    ParentElement = this._divDivMultiLanguageSelector,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializeMultiLanguageSelectElement();
                    this._divMultiLanguageElementsContainer.ChildElements.Add(this._selMultiLanguageSelect);
                }        }
        /// <summary>
        /// Builds the data-language dropdown. It has one option per entry in Model.MultiLanguages,
        /// with the same text and value, and no blank default option. An option is marked selected
        /// when its value equals MultiLanguageSelected. For example, with languages "en" and "fr"
        /// and "fr" selected, only the second option is preselected.
        /// </summary>
        public virtual void InitializeMultiLanguageSelectElement() {
            if (this._selMultiLanguageSelect == null) {
                var _str = new StringValueWrapper(@"");
                this._selMultiLanguageSelect = new MVCViewSelect("Community.Events.EmailTemplateDetail.selMultiLanguageSelect") {
                    Controller = this,
                    Id = "selMultiLanguageSelect",
                    Name = "selMultiLanguageSelect",
                    ValueNode = () => { return this.Model.MultiLanguageSelected; },
                    Width = new Unit("100"),
                    ParentElement = this._divMultiLanguageElementsContainer,
                    HelpText = _str,
                    Title = _str,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DropAuto,
                    AddDefaultOption = false,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(this.Model.MultiLanguages,
                        (itemMultiLanguageSelect) => new MVCViewOption() {
                            Text = itemMultiLanguageSelect,
                            Value = itemMultiLanguageSelect,
                            Selected = (this.Model.MultiLanguageSelected.HasValue && this.Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)),
                        })
                };
                // Changing the selection posts the form by AJAX to MultiLanguageChange on this
                // same area and controller, and blocks the form until the response arrives.
                this._selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger() {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "MultiLanguageChange",
                        UseAjax = true,
                        BlockForm = true
                    });
                // MultiLanguageSelected is tagged without the null and IsEnabled checks used for
                // the template fields. InitializeModelAttributes assigns this node before the
                // elements are built, and it must not be null at this point. The name
                // "selMultiLanguageSelect" matches the select's Name.
                var nodeId = new MVCViewElementNodeIdentifier(this.Model.MultiLanguageSelected);
                nodeId.Name = "selMultiLanguageSelect";
                this.Model.MultiLanguageSelected.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper(@"Data Language");
                // The associated label reuses the select's sentence code and shows the "Data
                // Language" text stored on the node identifier, so both share one wrapper.
                this._selMultiLanguageSelect.AssociatedLabel = new MVCViewLabel("Community.Events.EmailTemplateDetail.selMultiLanguageSelect") {
                    Id = "MultiLanguageSelectLabel",
                    Controller = this,
                    Text = nodeId.Label
                };
                // The key EmailTemplateDetail.MultiLanguageChange is the same one this
                // controller's MultiLanguageChange action checks credits against.
                GetServiceActionConfiguration(new string[] { @"EmailTemplateDetail.MultiLanguageChange" }, this._selMultiLanguageSelect);
                }        }

        /// <summary>
        /// Fieldset holding the template's HTML body.
        /// </summary>
        public virtual void InitializeTemplateContentElement() {
            if (this._fdsTemplateContent == null) {
                var _str = new StringValueWrapper(@"Template Content");
                this._fdsTemplateContent = new MVCViewFieldSet("Community.Events.EmailTemplateDetail.fdsTemplateContent") {
                    Controller = this,
                    Id = "fdsTemplateContent",
                    ParentElement = this._divTemplateDivInformation,
                    HelpText = _str,
                    Title = _str,
                    Legend = _str,
                    SentenceCode = "Community.Events.EmailTemplateDetail.fdsTemplateContent.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializeDivHTMLCodeElement();
                    this._fdsTemplateContent.ChildElements.Add(this._divDivHTMLCode);
                }        }

        public virtual void InitializeDivHTMLCodeElement() {
            if (this._divDivHTMLCode == null) {
                this._divDivHTMLCode = new MVCViewDiv() {
                    Controller = this,
                    Id = "divDivHTMLCode",
                    CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                    ParentElement = this._fdsTemplateContent,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializeHTMLCodeElement();
                    this._divDivHTMLCode.ChildElements.Add(this._txaHTMLCode);
                }        }
        /// <summary>
        /// Builds the disabled text area that shows the template's HTML. Its Value is computed
        /// once, when the element is built, from HTMLCode.GetValueFromCulture(true). The culture in
        /// effect at that moment therefore decides which language version is shown, and
        /// MultiLanguageChangeInternal updates the desired culture before calling this method.
        /// </summary>
        public virtual void InitializeHTMLCodeElement() {
            if (this._txaHTMLCode == null) {
                var _str = new StringValueWrapper(@"");
                // The constructor reads Model.EmailTemplatetoView.Value.HTMLCode without a
                // HasValue check, so the template must already be loaded when this element is
                // built.
                this._txaHTMLCode = new MVCViewTextArea("Community.Events.EmailTemplateDetail.txaHTMLCode") {
                    Controller = this,
                    Id = "txaHTMLCode",
                    Name = "txaHTMLCode",
                    ValueNode = () => { return this.Model.EmailTemplatetoView.Value.HTMLCode; },
                    CssClass = "Width100",
                    IsEnabled = false,
                    ParentElement = this._divDivHTMLCode,
                    HelpText = _str,
                    Title = _str,
                    Value = new StringValueWrapper(this.Model.EmailTemplatetoView.Value.HTMLCode.GetValueFromCulture(true)),
                ValueMode = RenderValueMode.FormattedEditMode,
                };
                // The HTML node gets the identifier "txaHTMLCode", matching the text area's Name,
                // only when it exists and is enabled.
                if (this.Model.EmailTemplatetoView.HasValue && this.Model.EmailTemplatetoView.Value.HTMLCode != null && this.Model.EmailTemplatetoView.Value.HTMLCode.IsEnabled) {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.EmailTemplatetoView.Value.HTMLCode);
                    nodeId.Name = "txaHTMLCode";
                    this.Model.EmailTemplatetoView.Value.HTMLCode.NodeId = nodeId; }
}        }
        /// <summary>
        /// Fieldset listing the alert groups that use this template.
        /// </summary>
        public virtual void InitializeEmailAlertGroupFieldSetElement() {
            if (this._fdsEmailAlertGroupFieldSet == null) {
                var _str = new StringValueWrapper(@"Alert Groups");
                this._fdsEmailAlertGroupFieldSet = new MVCViewFieldSet("Community.Events.EmailTemplateDetail.fdsEmailAlertGroupFieldSet") {
                    Controller = this,
                    Id = "fdsEmailAlertGroupFieldSet",
                    ParentElement = this._divTemplateDivInformation,
                    HelpText = _str,
                    Title = _str,
                    Legend = _str,
                    SentenceCode = "Community.Events.EmailTemplateDetail.fdsEmailAlertGroupFieldSet.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializeAlertGroupDivElement();
                    this._fdsEmailAlertGroupFieldSet.ChildElements.Add(this._divAlertGroupDiv);
                }        }

        public virtual void InitializeAlertGroupDivElement() {
            if (this._divAlertGroupDiv == null) {
                this._divAlertGroupDiv = new MVCViewDiv() {
                    Controller = this,
                    Id = "divAlertGroupDiv",
                    ParentElement = this._fdsEmailAlertGroupFieldSet,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializeGridEmailAlertGroupElement();
                    this._divAlertGroupDiv.ChildElements.Add(this._grdGridEmailAlertGroup);
                }        }

        /// <summary>
        /// Builds a non-selectable, two-column grid: the group's name and a link to alert
        /// management. Both header columns turn off ordering.
        /// </summary>
        public virtual void InitializeGridEmailAlertGroupElement() {
            if (this._grdGridEmailAlertGroup == null) {
                var _str = new StringValueWrapper(@"");
                this._grdGridEmailAlertGroup = new MVCViewGrid("Community.Events.EmailTemplateDetail.grdGridEmailAlertGroup") {
                    Controller = this,
                    Id = "grdGridEmailAlertGroup",
                    ValueNode = () => { return this.Model.EmailAlertGroupList; },
                    CssClass = "GridContainer_2",
                    ParentElement = this._divAlertGroupDiv,
                    HelpText = _str,
                    Title = _str,
                    TableCssClass = "FenlalioGrid_2",
                    IsSelectable = false,
                };
                    // The header Ids are what each row column refers to through HeaderId, so a
                    // renamed header must be renamed in the row creator too.
                    MVCViewGridHeaderColumn _thNameCol = new MVCViewGridHeaderColumn(@"Community.Events.EmailTemplateDetail.tdNameCol@") {
                        Id = "grdGridEmailAlertGroup_thNameCol",
                        Text = new StringValueWrapper(@"Name"),
                        DisplayOrderBy = false
                    };
                    this._grdGridEmailAlertGroup.HeaderColumns.Add(_thNameCol);
                    // The link column has no sentence code and an empty heading.
                    MVCViewGridHeaderColumn _thEmailAlertGrouplinkCol = new MVCViewGridHeaderColumn(null) {
                        Id = "grdGridEmailAlertGroup_thEmailAlertGrouplinkCol",
                        Text = new StringValueWrapper(@""),
                        DisplayOrderBy = false
                    };
                    this._grdGridEmailAlertGroup.HeaderColumns.Add(_thEmailAlertGrouplinkCol);
                    // Builds one row per alert group item. Each row gets a name column, whose span
                    // comes from InitializeNameColEmailAlertGroupNameSpanElement, and a link
                    // column, whose link comes from InitializeEmailAlertGroupLinkElement. Both are
                    // passed the item and its row index.
                    MVCViewGridRowCreator<EmailAlertGroupModelValueNode> grdGridEmailAlertGroupRowsCreator = new MVCViewGridRowCreator<EmailAlertGroupModelValueNode>((rowIdxGridEmailAlertGroup, item) => {
                        // Each row copies the grid's IsVisible at the time the row is created.
                        MVCViewGridRow _trNCP_BH__Community_Events_EmailTemplateDetail_nullRow = new MVCViewGridRow(this._grdGridEmailAlertGroup, rowIdxGridEmailAlertGroup, null) {
                            Controller = this,
                            IsVisible = this._grdGridEmailAlertGroup.IsVisible
                        };
                            MVCViewGridColumn grdGridEmailAlertGrouptdNameCol = new MVCViewGridColumn(_trNCP_BH__Community_Events_EmailTemplateDetail_nullRow, null) {
                                Id = "grdGridEmailAlertGrouptd_thNameCol",
                                HeaderId = "grdGridEmailAlertGroup_thNameCol"
                            };
                            _trNCP_BH__Community_Events_EmailTemplateDetail_nullRow.Columns.Add(grdGridEmailAlertGrouptdNameCol);
                            MVCViewSpan _spnNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGroupNameSpan = InitializeNameColEmailAlertGroupNameSpanElement(grdGridEmailAlertGrouptdNameCol, item, rowIdxGridEmailAlertGroup);
                            grdGridEmailAlertGrouptdNameCol.Elements.Add(_spnNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGroupNameSpan);
                            MVCViewGridColumn grdGridEmailAlertGrouptdEmailAlertGrouplinkCol = new MVCViewGridColumn(_trNCP_BH__Community_Events_EmailTemplateDetail_nullRow, null) {
                                Id = "grdGridEmailAlertGrouptd_thEmailAlertGrouplinkCol",
                                HeaderId = "grdGridEmailAlertGroup_thEmailAlertGrouplinkCol"
                            };
                            _trNCP_BH__Community_Events_EmailTemplateDetail_nullRow.Columns.Add(grdGridEmailAlertGrouptdEmailAlertGrouplinkCol);
                            MVCViewLink _lnkNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGrouplink = InitializeEmailAlertGroupLinkElement(grdGridEmailAlertGrouptdEmailAlertGrouplinkCol, item, rowIdxGridEmailAlertGroup);
                            grdGridEmailAlertGrouptdEmailAlertGrouplinkCol.Elements.Add(_lnkNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGrouplink);
                        return _trNCP_BH__Community_Events_EmailTemplateDetail_nullRow; }
);
                    // Rows come from Model.EmailAlertGroupList through this row creator, rather
                    // than from a fixed list built here. When FillModel received an empty list,
                    // the model's list is left as it was.
                    this._grdGridEmailAlertGroup.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EmailAlertGroupModelValueNode, EmailAlertGroupModel>(this.Model.EmailAlertGroupList, grdGridEmailAlertGroupRowsCreator);
                    // The list node is tagged as "grdGridEmailAlertGroup" only when it exists and
                    // is enabled.
                    if (this.Model.EmailAlertGroupList != null && this.Model.EmailAlertGroupList.IsEnabled) {
                        var nodeId = new MVCViewElementNodeIdentifier(this.Model.EmailAlertGroupList);
                        nodeId.Name = "grdGridEmailAlertGroup";
                        this.Model.EmailAlertGroupList.NodeId = nodeId; }
}        }
        /// <summary>
        /// Builds the name span for one grid row. Its Id carries the row index, for example
        /// "tdNameCol_spnEmailAlertGroupNameSpan_2" for the third row. That keeps span Ids distinct
        /// across rows.
        /// </summary>
        public virtual MVCViewSpan InitializeNameColEmailAlertGroupNameSpanElement(MVCViewElement nameColColumn, EmailAlertGroupModelValueNode item, int rowIdxGridEmailAlertGroup) {
            MVCViewSpan _spnNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGroupNameSpan = new MVCViewSpan(null) {
                Controller = this,
                Id = string.Format("tdNameCol_spnEmailAlertGroupNameSpan_{0}", rowIdxGridEmailAlertGroup),
                ParentElement = nameColColumn
            };
            // The span's text is the group's name wrapper only when both the item and its name
            // have values. Otherwise it is null and the cell renders empty.
            _spnNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGroupNameSpan.Text = item.HasValue && item.Value.Name.HasValue ? (IValueWrapper<string>)(item.Value.Name) : null;
                if (_spnNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGroupNameSpan.Text is StringFormatValueWrapper) {
                    var sentenceInterpolatedValuesContent = new List<Object>();
                    var stringFormatValueWrapper = _spnNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGroupNameSpan.Text as StringFormatValueWrapper;
                    foreach (var i in stringFormatValueWrapper.Values) {
                        sentenceInterpolatedValuesContent.Add(new { ResourceName = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                    }
                    _spnNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGroupNameSpan.Attributes["data-sentencevalues"] =
                         JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValuesContent);
                }
            return _spnNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGroupNameSpan; }
        /// <summary>
        /// Builds the "Go to Alert Management" link for one grid row. Its Id is suffixed with the
        /// row index, for example "lnkEmailAlertGroupLink_0" for the first row.
        /// </summary>
        public virtual MVCViewLink InitializeEmailAlertGroupLinkElement(MVCViewElement emailAlertGrouplinkColColumn, EmailAlertGroupModelValueNode item, int rowIdxGridEmailAlertGroup) {
            var _str = new StringValueWrapper(@"Go to Alert Management");
            MVCViewLink _lnkNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGrouplink = new MVCViewLink(@"Community.Events.EmailTemplateDetail.lnkEmailAlertGroupLink@") {
                Controller = this,
                Id = string.Format("lnkEmailAlertGroupLink_{0}", rowIdxGridEmailAlertGroup),
                ParentElement = emailAlertGrouplinkColColumn,
                HelpText = _str,
                Title = _str,
                Text = _str,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => (bool)(false))
            };
            if (_lnkNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGrouplink.Text is StringFormatValueWrapper) {
                    var sentenceInterpolatedValuesContent = new List<Object>();
                    var stringFormatValueWrapper = _lnkNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGrouplink.Text as StringFormatValueWrapper;
                    foreach (var i in stringFormatValueWrapper.Values) {
                        sentenceInterpolatedValuesContent.Add(new { ResourceName = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                    }
                    _lnkNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGrouplink.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValuesContent);
                }
            // The redirect arguments are the current page's URL and name, not values from the
            // item. Every row's link therefore opens AlertManagement.Index in the same way, with a
            // way back to this page.
            _lnkNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGrouplink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "AlertManagement",
                ActionName = "Index",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument () { Name = @"prevCtxUrl", Value = this.Model.CurrentUrl },
                    new MVCViewArgument () { Name = @"prevCtxLbl", Value = this.Model.CurrentPageName }
                }),
                
            });
            GetServiceActionConfiguration(new string[] { @"AlertManagement.Index" }, _lnkNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGrouplink);
            return _lnkNCP_BH__Community_Events_EmailTemplateDetail_EmailAlertGrouplink; }
        /// <summary>
        /// The bottom toolbar container is attached after the information block.
        /// </summary>
        public virtual void InitializeBottomToolbarDivElement() {
            if (this._divBottomToolbarDiv == null) {
                this._divBottomToolbarDiv = new MVCViewDiv() {
                    Controller = this,
                    Id = "divBottomToolbarDiv",
                    ParentElement = this._divContentDivTemplateDefinition,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                    InitializeBottomToolbarDivToolBarPlaceholderElement();
                    this._divBottomToolbarDiv.ChildElements.Add(this._divBottomToolbarDivTbToolBarPlaceholder);
                }        }

        /// <summary>
        /// Builds the bottom toolbar with the same item layout as the top one.
        /// </summary>
        public virtual void InitializeBottomToolbarDivToolBarPlaceholderElement() {
            if (this._divBottomToolbarDivTbToolBarPlaceholder == null) {
                // DefaultSelected and Selected are copied from the top toolbar. Both toolbars
                // therefore share the same selection delegate, and _divTopToolBarDivTbToolBar must
                // already exist.
                this._divBottomToolbarDivTbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>("") {
                    Controller = this,
                    Id = "divBottomToolbarDiv_tbToolBarPlaceholder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = this._divBottomToolbarDiv,
                    DefaultSelected = this._divTopToolBarDivTbToolBar.DefaultSelected,
                    Selected = this._divTopToolBarDivTbToolBar.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
, LeftElements = new MVCViewElementCollection(),
                };
                    InitializeBottomToolbarDivToolBarPlaceholderBackElement();
                    this._divBottomToolbarDivTbToolBarPlaceholder.LeftElements.Add(this._divBottomToolbarDivTbToolBarPlaceholderLnkBack);
                this._divBottomToolbarDivTbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
                    InitializeBottomToolbarDivToolBarPlaceholderSendSampleButtonElement();
                    this._divBottomToolbarDivTbToolBarPlaceholder.RightElements.Add(this._divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton);
                    InitializeBottomToolbarDivToolBarPlaceholderUpdateElement();
                    this._divBottomToolbarDivTbToolBarPlaceholder.RightElements.Add(this._divBottomToolbarDivTbToolBarPlaceholderBtnUpdate);
                    InitializeBottomToolbarDivToolBarPlaceholderClosePopUpElement();
                    this._divBottomToolbarDivTbToolBarPlaceholder.RightElements.Add(this._divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp);
                    this.OnPageToolBarInitialize(this._divBottomToolbarDivTbToolBarPlaceholder);
                }        }
        /// <summary>
        /// Builds the bottom Send Sample button. Its sentence code is the top button's code, so
        /// both show the same text resource, while its Id is distinct. Its dialog and arguments
        /// match the top button.
        /// </summary>
        public virtual void InitializeBottomToolbarDivToolBarPlaceholderSendSampleButtonElement() {
            if (this._divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton == null) {
                var _str = new StringValueWrapper(@"Send Sample");
                this._divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton = new MVCViewButton("Community.Events.EmailTemplateDetail.divTopToolBarDiv_tbToolBar_btnSendSampleButton") {
                    Controller = this,
                    Id = "divBottomToolbarDiv_tbToolBarPlaceholder_btnSendSampleButton",
                    ParentElement = this._divBottomToolbarDivTbToolBarPlaceholder,
                    HelpText = _str,
                    Text = _str,
                };
                if (this._divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton.Text is StringFormatValueWrapper) {
                        var sentenceInterpolatedValuesContent = new List<Object>();
                        var stringFormatValueWrapper = this._divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton.Text as StringFormatValueWrapper;
                        foreach (var i in stringFormatValueWrapper.Values) {
                            sentenceInterpolatedValuesContent.Add(new { ResourceName = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                        }
                        this._divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValuesContent);
                    }            this._divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
                    ModalDialogId = "SendSampleEmailDialog",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Common",
                    ControllerName = "SendSampleEmail",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument () { Name = @"itemId", Value = this.Model.EmailTemplatetoView.Value.Id },
                        new MVCViewArgument () { Name = @"sendSampleType", Value = this.Model.SendEmailType },
                        new MVCViewArgument () { Name = @"languageCode", Value = this.Model.MultiLanguageSelected }
                    }),
                    
                });
                GetServiceActionConfiguration(new string[] { @"SendSampleEmail.Index" }, this._divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton);
                }        }

        /// <summary>
        /// Builds the bottom Edit button. It shares the top Edit button's sentence code, and
        /// redirects to EmailTemplateEdit.Update with the same three arguments.
        /// </summary>
        public virtual void InitializeBottomToolbarDivToolBarPlaceholderUpdateElement() {
            if (this._divBottomToolbarDivTbToolBarPlaceholderBtnUpdate == null) {
                var _str = new StringValueWrapper(@"Edit");
                this._divBottomToolbarDivTbToolBarPlaceholderBtnUpdate = new MVCViewButton("Community.Events.EmailTemplateDetail.btnUpdate") {
                    Controller = this,
                    Id = "divBottomToolbarDiv_tbToolBarPlaceholder_btnUpdate",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._divBottomToolbarDivTbToolBarPlaceholder,
                    HelpText = _str,
                    Text = _str,
                };
                if (this._divBottomToolbarDivTbToolBarPlaceholderBtnUpdate.Text is StringFormatValueWrapper) {
                        var sentenceInterpolatedValuesContent = new List<Object>();
                        var stringFormatValueWrapper = this._divBottomToolbarDivTbToolBarPlaceholderBtnUpdate.Text as StringFormatValueWrapper;
                        foreach (var i in stringFormatValueWrapper.Values) {
                            sentenceInterpolatedValuesContent.Add(new { ResourceName = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                        }
                        this._divBottomToolbarDivTbToolBarPlaceholderBtnUpdate.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValuesContent);
                    }            this._divBottomToolbarDivTbToolBarPlaceholderBtnUpdate.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "EmailTemplateEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument () { Name = @"id", Value = this.Model.EmailTemplatetoView.Value.Id },
                        new MVCViewArgument () { Name = @"prevCtxUrl", Value = this.Model.PreviousContextUrl },
                        new MVCViewArgument () { Name = @"prevCtxLbl", Value = this.Model.PreviousContextLabel }
                    }),
                    
                });
                GetServiceActionConfiguration(new string[] { @"EmailTemplateEdit.Update" }, this._divBottomToolbarDivTbToolBarPlaceholderBtnUpdate);
                }        }

        /// <summary>
        /// Builds the bottom Close button. It shares the top button's sentence code and the same
        /// render-time visibility rule.
        /// </summary>
        public virtual void InitializeBottomToolbarDivToolBarPlaceholderClosePopUpElement() {
            if (this._divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp == null) {
                var _str = new StringValueWrapper(@"Close");
                this._divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Community.Events.EmailTemplateDetail.divTopToolBarDiv_tbToolBar_btnClosePopUp") {
                    Controller = this,
                    Id = "divBottomToolbarDiv_tbToolBarPlaceholder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)),
                    ParentElement = this._divBottomToolbarDivTbToolBarPlaceholder,
                    HelpText = _str,
                    Text = _str,
                };
                if (this._divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper) {
                        var sentenceInterpolatedValuesContent = new List<Object>();
                        var stringFormatValueWrapper = this._divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
                        foreach (var i in stringFormatValueWrapper.Values) {
                            sentenceInterpolatedValuesContent.Add(new { ResourceName = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                        }
                        this._divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValuesContent);
                    }            this._divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalSupportView"
                });
                }        }

        /// <summary>
        /// Builds the bottom back link, labelled Cancel. It uses the same redirect and fallback as
        /// the top link, but no script hides it when there is no browser history.
        /// </summary>
        public virtual void InitializeBottomToolbarDivToolBarPlaceholderBackElement() {
            if (this._divBottomToolbarDivTbToolBarPlaceholderLnkBack == null) {
                this._divBottomToolbarDivTbToolBarPlaceholderLnkBack = new MVCViewLink("Community.Events.EmailTemplateDetail.nullCancel") {
                    Controller = this,
                    Id = "divBottomToolbarDiv_tbToolBarPlaceholder_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._divBottomToolbarDivTbToolBarPlaceholder,
                    Text = new StringValueWrapper(@"Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => (bool)(false))
                };
                if (this._divBottomToolbarDivTbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper) {
                        var sentenceInterpolatedValuesContent = new List<Object>();
                        var stringFormatValueWrapper = this._divBottomToolbarDivTbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper;
                        foreach (var i in stringFormatValueWrapper.Values) {
                            sentenceInterpolatedValuesContent.Add(new { ResourceName = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                        }
                        this._divBottomToolbarDivTbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValuesContent);
                    }            this._divBottomToolbarDivTbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                    Controller = this,
                    Referer = () => { return this.Model.PreviousContextUrl; },
                    FallBackAction = new MVCViewElementRedirectToActionTrigger () {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "EmailTemplateManagement",
                        ActionName = "Index"}
                });
                GetServiceActionConfiguration(new string[] { @"EmailTemplateManagement.Index" }, this._divBottomToolbarDivTbToolBarPlaceholderLnkBack);
                }        }

        /// <summary>
        /// Builds the base elements, then this page's tree, then runs the after-initialize hook.
        /// Finally it points the model's desired culture at the selected data language. Because the
        /// tree is built before that last step, elements that capture values at build time read the
        /// culture that was in effect before it.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();

            //MultiLanguage load components
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);

        }

        /// <summary>
        /// Every perspective reaches the default branch, so this returns null for any key and
        /// element. An override can supply placeholder text per perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            IValueWrapper<string> viewWrapper = null;
            switch (this.Model.CurrentPerspective) {
                default:
                    break;
            }
            return viewWrapper;
        }

        /// <summary>
        /// Returns null for every perspective. The key is not consulted here.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> response = null;
            switch (this.Model.CurrentPerspective) {
                default:
                    break;
            }
            return response;
        }

        /// <summary>
        /// Returns null for every perspective. An override can supply tooltip text by key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> response = null;
            switch (this.Model.CurrentPerspective) {
                default:
                    break;
            }
            return response;
        }

        /// <summary>
        /// Nulling every element field makes the next Initialize call rebuild the whole tree,
        /// because each Initialize method does work only when its field is null. The breadcrumb is
        /// not reset here.
        /// </summary>
        protected virtual void CleanElements() {
            this._frmMainForm = null;
            this._divContentDivTemplateDefinition = null;
            this._divTopToolBarDiv = null;
            this._divTopToolBarDivTbToolBar = null;
            this._divTopToolBarDivTbToolBarBtnSendSampleButton = null;
            this._btnUpdate = null;
            this._divTopToolBarDivTbToolBarBtnClosePopUp = null;
            this._divTopToolBarDivTbToolBarLnkBack = null;
            this._divTemplateDivInformation = null;
            this._fdsTemplateInformation = null;
            this._divDivTemplateName = null;
            this._divDivLabelName = null;
            this._lblTemplateName = null;
            this._divDivTemplateNameTxt = null;
            this._spnspanName = null;
            this._divDivTemplateDescription = null;
            this._divDivLabelDescription = null;
            this._lblTemplateDescription = null;
            this._divDivTemplateDescriptionTxt = null;
            this._spnspanDescription = null;
            this._divDivTemplateLanguage = null;
            this._divDivLabelLanguage = null;
            this._lblTemplateLanguage = null;
            this._divDivMultiLanguageSelector = null;
            this._divMultiLanguageElementsContainer = null;
            this._selMultiLanguageSelect = null;
            this._fdsTemplateContent = null;
            this._divDivHTMLCode = null;
            this._txaHTMLCode = null;
            this._fdsEmailAlertGroupFieldSet = null;
            this._divAlertGroupDiv = null;
            this._grdGridEmailAlertGroup = null;
            this._divBottomToolbarDiv = null;
            this._divBottomToolbarDivTbToolBarPlaceholder = null;
            this._divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton = null;
            this._divBottomToolbarDivTbToolBarPlaceholderBtnUpdate = null;
            this._divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp = null;
            this._divBottomToolbarDivTbToolBarPlaceholderLnkBack = null;        }

        protected override void SetModelDefaultValues() { }

        /// <summary>
        /// Sets the selected data language to the name of the current request language. The
        /// language list is filled from the allowed language codes only when it has no value yet,
        /// so a list that is already present is kept as is.
        /// </summary>
        protected override void InitializeModelAttributes() {
            this.Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            if (!this.Model.MultiLanguages.HasValue) {
                this.Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                foreach (var multiLanguageLocaleCode in CommonCultureHelper.AllowedLanguageCodes) {
                    // Each allowed code becomes one StringValueNode. These nodes are the options
                    // of the data-language dropdown.
                    this.Model.MultiLanguages.Value.AddChildNode(new StringValueNode(multiLanguageLocaleCode));
                }
            }
        }

        /// <summary>
        ///Data language change
        /// </summary>
        public ActionResult MultiLanguageChange(FormCollection frmData) {
            // When model storage is off and no model exists, a model is created first so that the
            // posted form data has somewhere to be written.
            if (!this.ModelStorageEnabled && this.Model == null) {
                this.InitializeModel(false);
            }
            // Posted values are applied before the culture update. MultiLanguageSelected therefore
            // already holds the newly chosen language when the next line reads it.
            this.UpdateValueNodes(frmData);
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult respActionResult = new EmptyResult();
            // Without credits, an insufficient-credits message is added. A normal request then
            // re-renders the full page, while an AJAX request gets an empty result.
            if (!this.HasCreditsToPerformAction("EmailTemplateDetail.MultiLanguageChange")) {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    respActionResult = View(ViewName, Model);
                }
            }
            else {
                // The internal handler runs only when the before-action hook allows it. A
                // successful run records a credit under
                // "Community.Events.EmailTemplateDetail.EmailTemplateDetail.MultiLanguageChange",
                // which is ScreenCode followed by ".EmailTemplateDetail.MultiLanguageChange".
                if (this.ExecuteBeforeActionMetaAction("MultiLanguageChange")) {
                    respActionResult = MultiLanguageChangeInternal(frmData);
                    this.ExecuteAfterActionMetaAction("MultiLanguageChange");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailTemplateDetail.MultiLanguageChange", "EmailTemplateDetail", "Community");
                    }
                }
                else {
                    // A refused hook adds a failure message, and only non-AJAX requests re-render
                    // the page. AJAX callers keep the empty result.
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        respActionResult = View(ViewName, Model);
                    }
                }
            }
        return respActionResult; }

        /// <summary>
        /// Handles the AJAX language change by rebuilding only the HTML text area in the new
        /// culture and rendering it to an HTML writer.
        /// </summary>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData) {
            // The culture must be set before InitializeHTMLCodeElement runs, because the text area
            // captures its value from the culture when it is built.
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
                    // On a controller whose _txaHTMLCode is already set, this call keeps the
                    // existing element and its earlier value.
                    InitializeHTMLCodeElement();
                    // The writer is disposed after the text area renders. The action returns no
                    // view of its own, so the text area markup is the only content it writes.
                    using (HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter()) {
                        this._txaHTMLCode.Render(htmlWriter);
                    }
            
            return new EmptyResult();
        }
        ////////Post Inclusion Begin Hook
        ////////Post Inclusion End Hook
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }

        private void MainFormUpdateReferenceDataVersionNorm() {
        }

        private void MainFormExtensibleAttributesUpdate() {
        }

        /// <summary>
        /// Creates a model for the View init action, passing _currentPerspective unchanged,
        /// including when it is null.
        /// </summary>
        protected override EmailTemplateDetailModel CreateModel() {
            return new EmailTemplateDetailModel(initAction: EmailTemplateDetailInitActionEnum.View, initPerspective: _currentPerspective);
        }
        /// <summary>
        /// GET entry point for the page. It stores the id, prepares a fresh model when model
        /// storage is on, checks credits and the before-action hook, and then renders through
        /// ViewInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(long? id) {
            _viewId = id;
            // With model storage on, the model is rebuilt in a fixed order: the before hook,
            // construction with the Default perspective when none is set, the after hook, the
            // language attributes, the view-bound arguments, the defaults, and finally the current
            // context URL.
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                this.Model =  new EmailTemplateDetailModel(initAction: EmailTemplateDetailInitActionEnum.View, initPerspective: (_currentPerspective.HasValue ? (EmailTemplateDetailPerspectiveEnum)_currentPerspective : EmailTemplateDetailPerspectiveEnum.Default));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessViewBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult respActionResult = new EmptyResult();
            // Without credits, the page is still rendered for normal requests, with the elements
            // built and a message added. AJAX requests receive an empty result.
            if (!this.HasCreditsToPerformAction("EmailTemplateDetail.View")) {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    respActionResult = View(ViewName, Model);
                }
            }
            else {
                // A successful View records a credit under
                // "Community.Events.EmailTemplateDetail.EmailTemplateDetail.View", which is
                // ScreenCode followed by ".EmailTemplateDetail.View".
                if (this.ExecuteBeforeActionMetaAction("View")) {
                    respActionResult = ViewInternal();
                    this.ExecuteAfterActionMetaAction("View");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailTemplateDetail.View", "EmailTemplateDetail", "Community");
                    }
                }
                else {
                    // When the before-action hook refuses, a failure message is added, and the
                    // page is rendered only for non-AJAX requests.
                    AddExecuteBeforeActionFailedMessage("View");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        respActionResult = View(ViewName, Model);
                    }
                }
            }
        return respActionResult; }

        /// <summary>
        /// Loads the model and then renders the page. The element tree and view actions are built
        /// only when AvoidInitializingElements is false.
        /// </summary>
        protected virtual ActionResult ViewInternal() {
            this.InitModel();
            // When model initialization has started a redirect, an empty result is returned, so no
            // view is rendered on top of the redirect.
            if (this.IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if (!this.AvoidInitializingElements) { 
                this.InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessViewBoundArguments() {
        }
        /// <summary>
        /// Builds the page's relative link with its perspective. For the Default perspective it
        /// yields "Events/EmailTemplateDetail/View?Perspective=Default", since the enum value is
        /// formatted by name.
        /// </summary>
        protected virtual string GetViewHyperLink(){
            StringBuilder strBHL = new StringBuilder("Events/EmailTemplateDetail/View");
            strBHL.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return strBHL.ToString();
        }
        /// <summary>
        /// Only the View init action has a link. A null model, or any other init action, gives
        /// null.
        /// </summary>
        protected override string GetHyperLink() {
            string response = null;
            if (this.Model != null) {
                switch (this.Model.InitAction) {
                    case EmailTemplateDetailInitActionEnum.View:
                        response = GetViewHyperLink();
                        return response;
                }
            }
            return response;
        }

        /// <summary>
        /// Returns the same page id when there is no model and when the perspective is Default. Any
        /// other perspective gives null.
        /// </summary>
        protected override string GetPageId() {
            string response = null;
            if (this.Model != null) {
                switch (this.Model.CurrentPerspective) {
                    case EmailTemplateDetailPerspectiveEnum.Default:
                        response = "12003107";
                        return response;
                }
            } else {
                response = "12003107";
            }
            return response;
        }

        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model. The package id is set only
        /// for the Default perspective.
        /// </summary>
        protected override string GetPackageId() {
            string response = null;
            if (this.Model != null) {
                switch (this.Model.CurrentPerspective) {
                    case EmailTemplateDetailPerspectiveEnum.Default:
                        response = "events.12003107";
                        return response;
                }
            }
            return response;
        }

        /// <summary>
        /// GET endpoint that hands the column id and sort direction straight to
        /// GridEmailAlertGroupOrderByInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridEmailAlertGroupOrderBy(string columnId, string sort) {
            return GridEmailAlertGroupOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Loads the page data from the events service, unless AvoidCallingInitTransaction is set.
        /// In that case the model keeps whatever it already holds and CurrentPageName is not set.
        /// </summary>
        protected override void InitModelInternal() {
            if (!this.AvoidCallingInitTransaction) {
                InitEmailTemplateDetailModelResponseMessage initResponseMessage = null;
                // The service client lives only for the single call. It is disposed before
                // FillModel runs, so FillModel works only on the returned message.
                using (EventsServiceClient serviceContractClient = new EventsServiceClient()) {
                    InitEmailTemplateDetailModelRequestMessage initRequestMessage = new InitEmailTemplateDetailModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(initRequestMessage);
                    initResponseMessage = serviceContractClient.InitEmailTemplateDetailModel(initRequestMessage);
                }
                // The response fills the model first. The page name is then looked up from
                // ScreenCode, with an empty string passed as the second argument.
                FillModel(initResponseMessage);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, ""));
            }
        }

        /// <summary>
        /// Copies each part of the response into the model only when that part is present, so
        /// absent parts leave the model's existing values in place. Each copied value also becomes
        /// the node's OriginalValue. The OnAfterFillModel hook runs last.
        /// </summary>
        protected virtual void FillModel(InitEmailTemplateDetailModelResponseMessage resp) {
            if (resp.EmailTemplatetoView != null) {
                // The adapter receives the model's current template value together with the
                // service data, and its result replaces the node's value.
                this.Model.EmailTemplatetoView.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(this.Model.EmailTemplatetoView.Value, resp.EmailTemplatetoView);
                this.Model.EmailTemplatetoView.OriginalValue = this.Model.EmailTemplatetoView.Value;
            }
            if (resp.SendEmailType.HasValue) {
                this.Model.SendEmailType.Value = resp.SendEmailType;
                this.Model.SendEmailType.OriginalValue = this.Model.SendEmailType.Value;
            }
            // An empty alert-group list is treated the same as a missing one: the model's list is
            // left unchanged.
            if (resp.EmailAlertGroupList != null && resp.EmailAlertGroupList.Count > 0) {
                this.Model.EmailAlertGroupList.Value = AlneDex.Mvc.Community.Events.Models.EventsModelsAdapter.Transform(this.Model.EmailAlertGroupList.Value, resp.EmailAlertGroupList);
                this.Model.EmailAlertGroupList.OriginalValue = this.Model.EmailAlertGroupList.Value;
            }
            OnAfterFillModel();
        }

        /// <summary>
        /// Only the View init action sets ControllerInitActionName, to "View". Any other init
        /// action leaves the request's action name unset.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitEmailTemplateDetailModelRequestMessage req) {
            switch (this.Model.InitAction) {
                case EmailTemplateDetailInitActionEnum.View:
                    req.ControllerInitActionName = EmailTemplateDetailInitActionEnum.View.ToString();
                    break;
            }
        }
    }
}
