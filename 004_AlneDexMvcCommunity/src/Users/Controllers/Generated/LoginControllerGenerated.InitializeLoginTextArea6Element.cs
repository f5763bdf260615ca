/*
 * Lazily builds part of the login page's view-element tree: two form-group rows holding the
 * "Entrar" button and the "Sign Out" link, a clickable register block with a nested text span, a
 * content-zone literal and a clickable logo image. It also resolves per-perspective placeholder
 * values. Each Initialize method creates its element once, behind a null check, and sets the
 * element's field before calling the child initializers, so each child's ParentElement reads an
 * already assigned parent. The children are then added to the parent's collection.
 * InitializeElements is the entry point: it builds the top-level roots in a fixed order and then
 * calls OnAfterInitializeElements.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Interfaces;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Attributes;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.CustomAttributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Helpers;

    /// <summary>
    /// Class LoginControllerGenerated.
    /// </summary>
    public abstract partial class LoginControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.LoginModel> {
        /// <summary>
        /// Initializes the login text area6 element.
        /// </summary>
        public virtual void InitializeLoginTextArea6Element() {
            // The null guard makes repeated calls do nothing, so the div keeps one instance and
            // its button is never added twice.
            if((_divLoginTextArea6 == null)) {
                // ParentElement copies _divNextLogin as it is at this moment; if that field has
                // not been assigned yet, this div keeps a null parent.
                _divLoginTextArea6 = new MVCViewDiv(null) {
                    Controller = this, 
                    Id = "divLoginTextArea6", 
                    CssClass = "form-group", 
                    ParentElement = _divNextLogin, 
                };
                // The collection must exist before the Add below. The field is already assigned at
                // this point, so InitializeButton1Element sees this div as the parent.
                _divLoginTextArea6.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Init children elements
                // Send component : btnButton1
                this.InitializeButton1Element();
                // Add component to collection
                this._divLoginTextArea6.ChildElements.Add(this._btnButton1);
            }
        }
        /// <summary>
        /// Initializes the button1 element.
        /// </summary>
        public virtual void InitializeButton1Element() {
            // The same lazy guard applies; if another path created the button first, the existing
            // instance is what the div adds.
            if((_btnButton1 == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // "Entrar".
                StringValueWrapper btnButton1toolTipPlaceholder = new StringValueWrapper(@"Entrar");
                _btnButton1 = new MVCViewButton("Community.Users.Login.btnButton1") {
                    Controller = this, 
                    Id = "btnButton1", 
                    CssClass = "btn btn-main pull-right", 
                    ParentElement = _divLoginTextArea6, 
                    HelpText = btnButton1toolTipPlaceholder, 
                    Title = btnButton1toolTipPlaceholder, 
                    Text = btnButton1toolTipPlaceholder, 
                };
                // Text was just set to a plain StringValueWrapper, so this branch runs only if the
                // Text property returns a StringFormatValueWrapper. Each format value becomes
                // {Key:"", Value:v}, and a value that has none becomes "". For example, values "a"
                // and an empty wrapper give [{Key:"",Value:"a"},{Key:"",Value:""}], which is
                // stored in data-sentencevalues.
                if((_btnButton1.Text is StringFormatValueWrapper)) {
                    List<object> sentencetsList = new List<object>();
                    StringFormatValueWrapper formatWrapper = _btnButton1.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceitem in formatWrapper.Values) {
                        sentencetsList.Add(new { Key = string.Empty, Value = sentenceitem.HasValue ? sentenceitem.Value : string.Empty});
                    }
                    this._btnButton1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencetsList);
                }
                // A click posts back to this controller's ChooseInformation action over Ajax. The
                // form submit is not bypassed, and the form is blocked while the request runs.
                // Area and controller come from this instance's properties, not from constants.
                this._btnButton1.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName = "ChooseInformation", 
                    UseAjax = true, 
                    BlockForm = true, 
                });
                // The action key is given in Controller.Action form and matches the trigger's
                // ActionName, passed together with the button.
                this.GetServiceActionConfiguration(new [] {"Login.ChooseInformation"}, this._btnButton1);
            }
        }
        /// <summary>
        /// Initializes the login text area7 element.
        /// </summary>
        public virtual void InitializeLoginTextArea7Element() {
            // This is the same pattern as the first row: lazy creation, the parent read from
            // _divNextLogin, and the field assigned before the child initializer runs.
            if((_divLoginTextArea7 == null)) {
                _divLoginTextArea7 = new MVCViewDiv(null) {
                    Controller = this, 
                    Id = "divLoginTextArea7", 
                    CssClass = "form-group", 
                    ParentElement = _divNextLogin, 
                };
                _divLoginTextArea7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Init children elements
                // Send component : lnkLogoff
                this.InitializeLogoffElement();
                // Add component to collection
                this._divLoginTextArea7.ChildElements.Add(this._lnkLogoff);
            }
        }
        /// <summary>
        /// Initializes the logoff element.
        /// </summary>
        public virtual void InitializeLogoffElement() {
            if((_lnkLogoff == null)) {
                // As with the button, a single wrapper supplies HelpText, Title and Text, so the
                // link reads "Sign Out" everywhere.
                StringValueWrapper lnkLogofftoolTipPlaceholder = new StringValueWrapper(@"Sign Out");
                _lnkLogoff = new MVCViewLink("Community.Users.Login.lnkLogoff") {
                    Controller = this, 
                    Id = "lnkLogoff", 
                    CssClass = "link pull-right", 
                    ParentElement = _divLoginTextArea7, 
                    HelpText = lnkLogofftoolTipPlaceholder, 
                    Title = lnkLogofftoolTipPlaceholder, 
                    Text = lnkLogofftoolTipPlaceholder, 
                    OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => {
                        // The delegate always yields false, so the link never opens in a new
                        // window.
                        return false;
                    }), 
                };
                // This is the same format-value serialization as the button; it only applies if
                // Text comes back as a StringFormatValueWrapper.
                if((_lnkLogoff.Text is StringFormatValueWrapper)) {
                    List<object> sentencetsList = new List<object>();
                    StringFormatValueWrapper formatWrapper = _lnkLogoff.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceitem in formatWrapper.Values) {
                        sentencetsList.Add(new { Key = string.Empty, Value = sentenceitem.HasValue ? sentenceitem.Value : string.Empty});
                    }
                    this._lnkLogoff.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencetsList);
                }
                // Unlike the button's Ajax postback, the link uses a call-action trigger: a plain
                // GET without Ajax to Login/LnkLogoffClick, built field by field and then added to
                // OnClick.
                MVCViewElementTriggerCollection lnkLogofftriggerCollection = this._lnkLogoff.OnClick;
                MVCViewElementCallActionTrigger lnkLogoffTrigger = new MVCViewElementCallActionTrigger();
                // The area comes from the AREA_NAME constant and the controller name is the
                // literal "Login", while the button's trigger uses this.AreaName and
                // this.ControllerName.
                lnkLogoffTrigger.AreaName = AREA_NAME;
                lnkLogoffTrigger.ControllerName = "Login";
                lnkLogoffTrigger.ActionName = "LnkLogoffClick";
                lnkLogoffTrigger.UseAjax = false;
                lnkLogoffTrigger.BlockForm = true;
                lnkLogoffTrigger.Method = HttpVerbs.Get;
                lnkLogofftriggerCollection.Add(lnkLogoffTrigger);
                // The key matches the trigger's ActionName, in Controller.Action form.
                this.GetServiceActionConfiguration(new [] {"Login.LnkLogoffClick"}, this._lnkLogoff);
            }
        }
        /// <summary>
        /// Initializes the button register element.
        /// </summary>
        public virtual void InitializeButtonRegisterElement() {
            if((_divButtonRegister == null)) {
                _divButtonRegister = new MVCViewDiv(null) {
                    Controller = this, 
                    Id = "divButtonRegister", 
                    CssClass = @"RegisterDiv", 
                    IsVisible = new DelegateValueWrapper<System.Boolean?>(() => (this.Model.IsToShowRegisterButton.Value.Value)), 
                    ParentElement = _frmMainForm, 
                };
                // A click anywhere on this div redirects to UserRegister/Index in the "Public"
                // release, carrying the skin and the current page's URL and name as arguments.
                this._divButtonRegister.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                    Controller = this, 
                    AreaName = AREA_NAME, 
                    ControllerName = "UserRegister", 
                    ActionName = "Index", 
                    ReleaseName = "Public", 
                    Arguments = new MVCViewArgumentCollection(new[] {
                        new MVCViewArgument() {
                            // All three argument values are copied from the Model now, at
                            // initialization, unlike the IsVisible lambda, so later model changes
                            // do not reach these arguments.
                            Name = "skinName", 
                            Value = this.Model.SkinName, 
                        }, 
                        new MVCViewArgument() {
                            Name = "prevCtxUrl", 
                            Value = this.Model.CurrentUrl, 
                        }, 
                        new MVCViewArgument() {
                            Name = "prevCtxLbl", 
                            Value = this.Model.CurrentPageName, 
                        }
                    })
                    , 
                });
                // The collection is created after the trigger is set up; _divButtonRegister is
                // already assigned, so the nested register div gets it as its parent.
                _divButtonRegister.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Init children elements
                // Send component : divRegister
                this.InitializeRegisterElement();
                // Add component to collection
                this._divButtonRegister.ChildElements.Add(this._divRegister);
                // The key names the redirect target, UserRegister.Index, rather than an action on
                // this controller.
                this.GetServiceActionConfiguration(new [] {"UserRegister.Index"}, this._divButtonRegister);
            }
        }
        /// <summary>
        /// Initializes the register element.
        /// </summary>
        public virtual void InitializeRegisterElement() {
            if((_divRegister == null)) {
                // This is the inner box of the register block; its parent is read from
                // _divButtonRegister, which the caller assigned first.
                _divRegister = new MVCViewDiv(null) {
                    Controller = this, 
                    Id = "divRegister", 
                    CssClass = "RegisterButton", 
                    ParentElement = _divButtonRegister, 
                };
                _divRegister.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Init children elements
                // Send component : spnRegisterText
                this.InitializeRegisterTextElement();
                // Add component to collection
                this._divRegister.ChildElements.Add(this._spnRegisterText);
            }
        }
        /// <summary>
        /// Initializes the register text element.
        /// </summary>
        public virtual void InitializeRegisterTextElement() {
            if((_spnRegisterText == null)) {
                StringValueWrapper spnRegisterTexttoolTipPlaceholder = new StringValueWrapper(@"Register");
                // The span sets no CssClass; HelpText, Title and Text all share the "Register"
                // wrapper.
                _spnRegisterText = new MVCViewSpan("Community.Users.Login.spnRegisterText") {
                    Controller = this, 
                    Id = "spnRegisterText", 
                    ParentElement = _divRegister, 
                    HelpText = spnRegisterTexttoolTipPlaceholder, 
                    Title = spnRegisterTexttoolTipPlaceholder, 
                    Text = spnRegisterTexttoolTipPlaceholder, 
                };
                // This is the format-value serialization again, taken only when Text is a
                // StringFormatValueWrapper.
                if((_spnRegisterText.Text is StringFormatValueWrapper)) {
                    List<object> sentencetsList = new List<object>();
                    StringFormatValueWrapper formatWrapper = _spnRegisterText.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceitem in formatWrapper.Values) {
                        sentencetsList.Add(new { Key = string.Empty, Value = sentenceitem.HasValue ? sentenceitem.Value : string.Empty});
                    }
                    this._spnRegisterText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencetsList);
                }
            }
        }
        /// <summary>
        /// Initializes the content zone element.
        /// </summary>
        public virtual void InitializeContentZoneElement() {
            if((_litContentZone == null)) {
                // The literal gets no Text or ParentElement. ValueNode defers reading
                // Model.ContentZone until it is invoked, and the format check below depends on
                // whatever Text the literal holds by default.
                _litContentZone = new MVCViewLiteral(null) {
                    Controller = this, 
                    Id = "litContentZone", 
                    ValueNode = () => (this.Model.ContentZone), 
                };
                if((_litContentZone.Text is StringFormatValueWrapper)) {
                    List<object> sentencetsList = new List<object>();
                    StringFormatValueWrapper formatWrapper = _litContentZone.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceitem in formatWrapper.Values) {
                        sentencetsList.Add(new { Key = string.Empty, Value = sentenceitem.HasValue ? sentenceitem.Value : string.Empty});
                    }
                    this._litContentZone.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencetsList);
                }
                // A null ContentZone is skipped without error. Only an existing, enabled zone gets
                // a node identifier named "litContentZone", which ties the model node back to this
                // element.
                if((!object.ReferenceEquals(this.Model.ContentZone, null) && this.Model.ContentZone.IsEnabled)) {
                    MVCViewElementNodeIdentifier contentZoneIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContentZone);
                    contentZoneIdentifier.Name = "litContentZone";
                    this.Model.ContentZone.NodeId = contentZoneIdentifier;
                }
                // The literal has no parent element, so it is published in ViewData under its id
                // for the view to reach directly.
                this.ViewData["litContentZone"] = this._litContentZone;
            }
        }
        /// <summary>
        /// Initializes the logo container element.
        /// </summary>
        public virtual void InitializeLogoContainerElement() {
            if((_divLogoContainer == null)) {
                _divLogoContainer = new MVCViewDiv(null) {
                    Controller = this, 
                    Id = "divLogoContainer", 
                    CssClass = "LogoContainer", 
                };
                _divLogoContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Init children elements
                // Send component : imgLogoWidgetImage
                this.InitializeLogoWidgetImageElement();
                // Add component to collection
                this._divLogoContainer.ChildElements.Add(this._imgLogoWidgetImage);
                // The logo container is also a root with no parent, so it too is exposed through
                // ViewData under its id.
                this.ViewData["divLogoContainer"] = this._divLogoContainer;
            }
        }
        /// <summary>
        /// Initializes the logo widget image element.
        /// </summary>
        public virtual void InitializeLogoWidgetImageElement() {
            if((_imgLogoWidgetImage == null)) {
                // The image source is the content URL generated from a relative path, wrapped once
                // at construction.
                _imgLogoWidgetImage = new MVCViewImage(null) {
                    Controller = this, 
                    Id = "imgLogoWidgetImage", 
                    ParentElement = _divLogoContainer, 
                    Source = new StringValueWrapper(this.GenerateContentUrl(@"Images/logo_cce.png")), 
                };
                // Extra HTML attributes are added: a pointer cursor, plus alt and title text
                // "Homepage".
                this._imgLogoWidgetImage.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("cursor:pointer");
                this._imgLogoWidgetImage.AddAttributes[new StringValueWrapper("alt")] = new StringValueWrapper("Homepage");
                this._imgLogoWidgetImage.AddAttributes[new StringValueWrapper("title")] = new StringValueWrapper("Homepage");
                // A click sends a plain GET, without Ajax, to Login/ImgLogoWidgetImageClick, in
                // the same way as the sign-out link.
                MVCViewElementTriggerCollection imgLogoWidgetImagetriggerCollection = this._imgLogoWidgetImage.OnClick;
                MVCViewElementCallActionTrigger imgLogoWidgetImageTrigger = new MVCViewElementCallActionTrigger();
                imgLogoWidgetImageTrigger.AreaName = AREA_NAME;
                imgLogoWidgetImageTrigger.ControllerName = "Login";
                imgLogoWidgetImageTrigger.ActionName = "ImgLogoWidgetImageClick";
                imgLogoWidgetImageTrigger.UseAjax = false;
                imgLogoWidgetImageTrigger.BlockForm = true;
                imgLogoWidgetImageTrigger.Method = HttpVerbs.Get;
                imgLogoWidgetImagetriggerCollection.Add(imgLogoWidgetImageTrigger);
                this.GetServiceActionConfiguration(new [] {"Login.ImgLogoWidgetImageClick"}, this._imgLogoWidgetImage);
            }
        }
        /// <summary>
        /// Initializes the elements.
        /// </summary>
        public override void InitializeElements() {
            // The base initialization runs first. The three roots are then built in order, and
            // OnAfterInitializeElements runs last, so its hook sees every element these calls
            // created.
            base.InitializeElements();
            // Init element : frmMainForm
            this.InitializeMainFormElement();
            // Init element : litContentZone
            this.InitializeContentZoneElement();
            // Init element : divLogoContainer
            this.InitializeLogoContainerElement();
            this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Initializes the perspective placeholder value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="element">The element.</param>
        /// <returns>IValueWrapper &lt;System.String&gt;.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            // The perspective is compared by its ToString() text, and the case labels must match
            // it exactly, including letter case.
            string perspectiveName = this.Model.CurrentPerspective.ToString();
            IValueWrapper<string> placeholder = default(IValueWrapper<string>);
            // Only the pairs Index/"Title" and CaptchaCheck/"CaptchaCheck" produce a value. Any
            // other key, the "Default" perspective or an unlisted one returns null. For example,
            // the Index perspective with key "CaptchaCheck" gives null.
            switch (perspectiveName) {
                case "Index":
                    if ((key == "Title")) {
                        placeholder = new StringValueWrapper(@"Index");
                        if ((element != null)) {
                            // The sentence code is set only when an element is supplied; a null
                            // element still gets the placeholder returned.
                            element.SetSentenceCode("Community.Users.Login.Index_Title");
                        }
                    }
                    break;
                case "CaptchaCheck":
                    if ((key == "CaptchaCheck")) {
                        placeholder = new StringValueWrapper(@"CaptchaCheck");
                        if ((element != null)) {
                            element.SetSentenceCode("Community.Users.Login.CaptchaCheck_CaptchaCheck");
                        }
                    }
                    break;
                case "Default":
                    break;
            }
            return placeholder;
        }
        /// <summary>
        /// Initializes the perspective placeholder help text.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>IValueWrapper &lt;System.String&gt;.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            // This uses the same perspective/key pairs as the value lookup, but returns an
            // empty-string wrapper instead of text. Callers therefore get a non-null empty value
            // for those pairs and null for all others.
            string perspectiveName = this.Model.CurrentPerspective.ToString();
            IValueWrapper<string> placeholder = default(IValueWrapper<string>);
            switch (perspectiveName) {
                case "Index":
                    if ((key == "Title")) {
                        placeholder = new StringValueWrapper(@"");
                    }
                    break;
                case "CaptchaCheck":
                    if ((key == "CaptchaCheck")) {
                        placeholder = new StringValueWrapper(@"");
                    }
                    break;
                case "Default":
                    break;
            }
            return placeholder;
        }
        /// <summary>
        /// Initializes the perspective placeholder tool tip.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>IValueWrapper &lt;System.String&gt;.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            // This mirrors the help-text lookup: an empty-string wrapper for the two matching
            // pairs, and null otherwise.
            string perspectiveName = this.Model.CurrentPerspective.ToString();
            IValueWrapper<string> placeholder = default(IValueWrapper<string>);
            switch (perspectiveName) {
                case "Index":
                    if ((key == "Title")) {
                        placeholder = new StringValueWrapper(@"");
                    }
                    break;
                case "CaptchaCheck":
                    if ((key == "CaptchaCheck")) {
                        placeholder = new StringValueWrapper(@"");
                    }
                    break;
                case "Default":
                    break;
            }
            return placeholder;
        }
    }
}
