// The part's own code that no file holds: the login's initializers that the main login area (the controller's main piece,
// LoginControllerGenerated.cs) and the captcha area (LoginControllerGenerated.InitializelblPortalAccessFailureTextElement.cs) call
// by these names, and that the controller (LoginController.cs) overrides: the captcha container (the captcha image with its
// refresh link, which calls RefreshCaptcha, and the text box bound to the model's captcha text), the captcha warning and missed
// areas, and the action buttons area (the sign-in button and the client certificate field set, which name it as their parent).
// Their fields are in the main piece, which also clears them (LoginControllerGenerated.CleanElements.cs).
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class LoginControllerGenerated
    {
        /// <summary>
        /// Builds the login page's captcha block, its two hidden error areas and the action buttons
        /// area as view elements kept in the controller's fields. Each initializer runs its body
        /// only while its field is null, so repeat calls keep the first instance. The container
        /// method builds a code div holding the image and the refresh div, then a clear-both div,
        /// then the text div. It calls each child's initializer just before adding that child,
        /// because those initializers read the parent's field when they set ParentElement. A child
        /// built earlier through its own initializer keeps the parent it found at that time.
        /// </summary>
        public virtual void InitializeCaptchaLoginContainerElement()
        {
            if (_divCaptchaLoginContainer == null)
            {
                _divCaptchaLoginContainer = new MVCViewDiv(null)
                {
                    Controller = this, Id = @"divCaptchaLoginContainer", CssClass = @"captchaContainer", ParentElement = _divCaptchaLogin
                };
                _divCaptchaLoginContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _divCaptchaLoginContainerCode = new MVCViewDiv(null)
                {
                    Controller = this, Id = @"divCaptchaLoginContainerCode", CssClass = @"captchaCode", ParentElement = _divCaptchaLoginContainer
                };
                _divCaptchaLoginContainerCode.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeimgCaptchaElement();
                _divCaptchaLoginContainerCode.ChildElements.Add(_imgimgCaptcha);
                InitializedivCaptchaRefreshElement();
                _divCaptchaLoginContainerCode.ChildElements.Add(_divdivCaptchaRefresh);
                _divCaptchaLoginContainer.ChildElements.Add(_divCaptchaLoginContainerCode);
                _divdivClearBoth = new MVCViewDiv(null)
                {
                    Controller = this, Id = @"divdivClearBoth", CssClass = @"ClearBoth", ParentElement = _divCaptchaLoginContainer
                };
                _divCaptchaLoginContainer.ChildElements.Add(_divdivClearBoth);
                InitializedivCaptchaTextElement();
                _divCaptchaLoginContainer.ChildElements.Add(_divdivCaptchaText);
            }
        }

        /// <summary>
        /// Only the id and parent are set here, and no Source. ParentElement takes whatever
        /// _divCaptchaLoginContainerCode holds at this moment.
        /// </summary>
        public virtual void InitializeimgCaptchaElement()
        {
            if (_imgimgCaptcha == null)
            {
                _imgimgCaptcha = new MVCViewImage(null)
                {
                    Controller = this, Id = @"imgimgCaptcha", ParentElement = _divCaptchaLoginContainerCode
                };
            }
        }

        /// <summary>
        /// Builds the refresh div, which holds a link wrapping the refresh icon. The link's
        /// sentence code is Community.Users.Login.lnkrefreshLnk.
        /// </summary>
        public virtual void InitializedivCaptchaRefreshElement()
        {
            if (_divdivCaptchaRefresh == null)
            {
                _divdivCaptchaRefresh = new MVCViewDiv(null)
                {
                    Controller = this, Id = @"divdivCaptchaRefresh", ParentElement = _divCaptchaLoginContainerCode
                };
                _divdivCaptchaRefresh.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // One wrapper serves as both HelpText and Title, so both show the same Refresh
                // text.
                var refreshText = new StringValueWrapper(@"Refresh");
                _lnkrefreshLnk = new MVCViewLink("Community.Users.Login.lnkrefreshLnk")
                {
                    Controller = this, Id = @"lnkrefreshLnk", ParentElement = _divdivCaptchaRefresh, HelpText = refreshText, Title = refreshText
                };
                _lnkrefreshLnk.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The icon's URL comes from GenerateContentUrl for Images/refresh.png and is
                // worked out once, when the link is built.
                _imgimgRefresh = new MVCViewImage(null)
                {
                    Controller = this, Id = @"imgimgRefresh", ParentElement = _lnkrefreshLnk,
                    Source = new StringValueWrapper(this.GenerateContentUrl(@"Images/refresh.png")),
                };
                _lnkrefreshLnk.ChildElements.Add(_imgimgRefresh);
                // The link posts the form to RefreshCaptcha, which renders a new captcha image and an empty text box.
                _lnkrefreshLnk.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"Login",
                    ActionName = @"RefreshCaptcha",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                });
                // The link is added to the div only after its icon and click trigger are attached.
                // The trigger goes by Ajax as a POST to the Login controller in AREA_NAME, with
                // BlockForm set.
                _divdivCaptchaRefresh.ChildElements.Add(_lnkrefreshLnk);
            }
        }

        /// <summary>
        /// Builds the div under the container whose only child is the captcha text box.
        /// </summary>
        public virtual void InitializedivCaptchaTextElement()
        {
            if (_divdivCaptchaText == null)
            {
                _divdivCaptchaText = new MVCViewDiv(null)
                {
                    Controller = this, Id = @"divdivCaptchaText", ParentElement = _divCaptchaLoginContainer
                };
                _divdivCaptchaText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializetxtCaptchaElement();
                _divdivCaptchaText.ChildElements.Add(_txttxtCaptcha);
            }
        }

        public virtual void InitializetxtCaptchaElement()
        {
            if (_txttxtCaptcha == null)
            {
                var sw = new StringValueWrapper(@"Type the characters in the image");
                // The box posts under the name txttxtCaptcha. ValueNode reads Model.CaptchaText
                // again each time it is evaluated, while Value holds the node taken at build time.
                _txttxtCaptcha = new MVCViewTextBox("Community.Users.Login.txttxtCaptcha")
                {
                    Controller = this,
                    Id = @"txttxtCaptcha",
                    Name = @"txttxtCaptcha",
                    ValueNode = () => Model.CaptchaText,
                    ParentElement = _divdivCaptchaText,
                    HelpText = sw,
                    Title = sw,
                    Value = Model.CaptchaText
                };
                // The model node's identifier is replaced by one with the box's name,
                // txttxtCaptcha, and the box's help text as its label, so the node and the posted
                // field share one name.
                var vi = new MVCViewElementNodeIdentifier(Model.CaptchaText);
                vi.Name = @"txttxtCaptcha";
                Model.CaptchaText.NodeId = vi;
                vi.Label = sw;
            }
        }

        public virtual void InitializeCaptchaWarningAreaElement()
        {
            if (_divCaptchaWarningArea == null)
            {
                // The area starts with Display Hidden and stays out of view until its Display is
                // changed. Its parent is _divMainLogin, but this method does not add it to that
                // div's children.
                _divCaptchaWarningArea = new MVCViewDiv(null)
                {
                    Controller = this, Id = @"divCaptchaWarningArea", CssClass = @"form-group", Display = MVCViewElementDisplay.Hidden, ParentElement = _divMainLogin
                };
                _divCaptchaWarningArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // One wrapper is the span's text, help text and title.
                var text = new StringValueWrapper(@"The characters you typed do not match the image. Please try again.");
                _spnlblCaptchaWarningArea = new MVCViewSpan("Community.Users.Login.spnlblCaptchaWarningArea")
                {
                    Controller = this, Id = @"spnlblCaptchaWarningArea", CssClass = @"error-text", ParentElement = _divCaptchaWarningArea, HelpText = text, Title = text, Text = text
                };
                _divCaptchaWarningArea.ChildElements.Add(_spnlblCaptchaWarningArea);
            }
        }

        public virtual void InitializeCaptchaMissedAreaElement()
        {
            if (_divCaptchaMissedArea == null)
            {
                // This area has the same layout as the warning area, a hidden form-group with an
                // error-text span, and differs only in ids, sentence code and message.
                _divCaptchaMissedArea = new MVCViewDiv(null)
                {
                    Controller = this, Id = @"divCaptchaMissedArea", CssClass = @"form-group", Display = MVCViewElementDisplay.Hidden, ParentElement = _divMainLogin
                };
                _divCaptchaMissedArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                var text = new StringValueWrapper(@"Please type the characters in the image.");
                _spnlblCaptchaMissedArea = new MVCViewSpan("Community.Users.Login.spnlblCaptchaMissedArea")
                {
                    Controller = this, Id = @"spnlblCaptchaMissedArea", CssClass = @"error-text", ParentElement = _divCaptchaMissedArea, HelpText = text, Title = text, Text = text
                };
                _divCaptchaMissedArea.ChildElements.Add(_spnlblCaptchaMissedArea);
            }
        }

        public virtual void InitializeActionButtonsAreaElement()
        {
            if (_divActionButtonsArea == null)
            {
                // Unlike the two error areas, this area sets no Display.
                _divActionButtonsArea = new MVCViewDiv(null)
                {
                    Controller = this, Id = @"divActionButtonsArea", CssClass = @"form-group", ParentElement = _divMainLogin
                };
                _divActionButtonsArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The login button is added before the client certificate field set, so it comes
                // first among the area's children. Both initializers run after
                // _divActionButtonsArea is assigned, so an element that reads that field as its
                // parent finds it set.
                InitializeLoginButtonElement();
                _divActionButtonsArea.ChildElements.Add(_btnLoginButton);
                InitializeClientCertificateElement();
                _divActionButtonsArea.ChildElements.Add(_fdsClientCertificate);
            }
        }
    }
}
