/*
 * Builds part of the login screen's view-element tree lazily. Each Initialize method creates its
 * element only while the backing field is still null, binds it to this controller, points it at a
 * parent field and sets its text, attributes and click triggers. Container initializers first
 * assign their own field, then call each child's initializer and add the child to their
 * ChildElements in a fixed order. The sign-in button posts the user name and password by Ajax to
 * LoginAuthenticate. The certificate button calls BtnClientCertificateClick with only the user
 * name. A hidden reCAPTCHA div holds a title, a line break, scripts, a response field and the
 * captcha container.
 */
#pragma warning disable 108
#pragma warning disable 114

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Extensions;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.MetaModels;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common.Providers;
    using System.Web.Mvc;
    using global::Fenlalio.CommonLibrary.Services.Contracts;
    using global::Fenlalio.CommonLibrary.Services.Client;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Model;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcLib.Reflection;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using AlneDex.Mvc.Community.Users.Models;

    /// <summary>
    /// Class generated for Controller Login
    /// </summary>
    public abstract partial class LoginControllerGenerated : CommunityControllerBase<LoginModel>
    {
        /// <summary>
        /// Creates the sign-in button inside _divActionButtonsArea. It reads that field at call
        /// time, so the action-buttons div should already exist, or the button's parent is whatever
        /// the field holds then.
        /// </summary>
        public virtual void InitializeLoginButtonElement()
        {
            // The null guard makes repeated calls harmless: after the first call every later call
            // returns without touching the existing button.
            if ((_btnLoginButton == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Sign In" value.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolTipFormat = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Sign In");
                _btnLoginButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"Community.Users.Login.btnLoginButton");
                _btnLoginButton.Controller = this;
                _btnLoginButton.Id = @"btnLoginButton";
                _btnLoginButton.CssClass = @"btn btn-main pull-right";
                _btnLoginButton.ParentElement = _divActionButtonsArea;
                _btnLoginButton.HelpText = toolTipFormat;
                _btnLoginButton.Title = toolTipFormat;
                _btnLoginButton.Text = toolTipFormat;
                // This runs only when Text holds a format wrapper. Each format value becomes a
                // pair with an empty key, and a value with no content becomes an empty string. For
                // example, values "Ana" and one with no value give ("", "Ana") and ("", ""), which
                // are serialized as JSON into data-sentencevalues.
                if ((_btnLoginButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _formatValues = _btnLoginButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> _textValue in _formatValues.Values)
                    {
                        sentenceValues.Add(new SentenceValuePair<System.String, System.String>(string.Empty, (_textValue.HasValue ? _textValue.Value : string.Empty)));
                    }
                    _btnLoginButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // AddAttributes is keyed by value wrappers, not plain strings. This entry renders
                // a TabIndex of 3 on the button.
                _btnLoginButton.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"TabIndex")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"3");
                // The postback trigger uses this.AreaName and this.ControllerName, so a derived
                // controller's own names apply. The certificate button below instead fixes the
                // area to AREA_NAME and the controller to "Login". With BypassFormSubmit false,
                // UseAjax and BlockForm set, the form is submitted by Ajax and blocked while the
                // request runs.
                _btnLoginButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"LoginAuthenticate",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // The argument values are lambdas, so _txtUserName and _txtPassword
                            // are read when the trigger is evaluated, not now. Those text boxes
                            // may therefore be created after this button. The names "username" and
                            // "password" are the keys under which the values are sent.
                            Name = @"username",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtUserName,
                            },
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = @"password",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtPassword,
                            },
                        },
                    })
                });
                // The service action key "Login.LoginAuthenticate" pairs the controller name with
                // the action name used by the trigger above. Keep the two in step if the action is
                // renamed.
                this.GetServiceActionConfiguration(new string[] {
                    @"Login.LoginAuthenticate"
                }, _btnLoginButton);
            }
        }

        /// <summary>
        /// Creates the certificate fieldset under _divActionButtonsArea and builds its one child
        /// div, which in turn builds the certificate button.
        /// </summary>
        public virtual void InitializeClientCertificateElement()
        {
            if ((_fdsClientCertificate == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolTipFormat = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"or");
                _fdsClientCertificate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(@"Community.Users.Login.fdsClientCertificate")
                {
                    Controller = this,
                    Id = @"fdsClientCertificate",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => !Model.IsToHideFieldsetClientCertificate.Value.Value),
                    ParentElement = _divActionButtonsArea,
                    HelpText = toolTipFormat,
                    Title = toolTipFormat,
                    Legend = toolTipFormat,
                    SentenceCode = @"Community.Users.Login.fdsClientCertificate.ScreenElementHelpText",
                };
                // _fdsClientCertificate is assigned before its child initializer runs. The child
                // reads this field for its ParentElement, so this order gives it a non-null
                // parent.
                _fdsClientCertificate.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the child div was already created by an earlier call, its guard skips and it
                // keeps the parent it got then. The div is still added here.
                this.InitializedivForCertificateBtnElement();
                _fdsClientCertificate.ChildElements.Add(_divdivForCertificateBtn);
            }
        }

        /// <summary>
        /// Creates the unlabeled wrapper div for the certificate button. It passes null where
        /// text-bearing elements pass a sentence code, and it follows the same
        /// assign-then-build-children order as its parent fieldset.
        /// </summary>
        public virtual void InitializedivForCertificateBtnElement()
        {
            if ((_divdivForCertificateBtn == null))
            {
                _divdivForCertificateBtn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                _divdivForCertificateBtn.Controller = this;
                _divdivForCertificateBtn.Id = @"divdivForCertificateBtn";
                _divdivForCertificateBtn.ParentElement = _fdsClientCertificate;
                _divdivForCertificateBtn.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.Initialize_btnClientCertificateElement();
                _divdivForCertificateBtn.ChildElements.Add(_btn_btnClientCertificate);
            }
        }

        /// <summary>
        /// Creates the "Login with certificate" button inside the wrapper div. HelpText, Title and
        /// Text share one wrapper instance, as on the sign-in button.
        /// </summary>
        public virtual void Initialize_btnClientCertificateElement()
        {
            if ((_btn_btnClientCertificate == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolTipFormat = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Login with certificate");
                _btn_btnClientCertificate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"Community.Users.Login.btn_btnClientCertificate");
                _btn_btnClientCertificate.Controller = this;
                _btn_btnClientCertificate.Id = @"btn_btnClientCertificate";
                _btn_btnClientCertificate.CssClass = @"btn btn-contextual";
                _btn_btnClientCertificate.ParentElement = _divdivForCertificateBtn;
                _btn_btnClientCertificate.HelpText = toolTipFormat;
                _btn_btnClientCertificate.Title = toolTipFormat;
                _btn_btnClientCertificate.Text = toolTipFormat;
                // This is the same format-value serialization as the sign-in button: empty keys,
                // and empty strings for values that have none.
                if ((_btn_btnClientCertificate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _formatValues = _btn_btnClientCertificate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> _textValue in _formatValues.Values)
                    {
                        sentenceValues.Add(new SentenceValuePair<System.String, System.String>(string.Empty, (_textValue.HasValue ? _textValue.Value : string.Empty)));
                    }
                    _btn_btnClientCertificate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // An inline style centers the button text on top of the btn-contextual class.
                _btn_btnClientCertificate.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"text-align: center");
                // Unlike the sign-in button, this is a call-action trigger sent as a GET. Its
                // arguments therefore travel in the query string, which is why the user name sets
                // AddEncodeUri. The password is not sent: the action does not read it, and in the
                // query string it would show in logs and the browser history.
                _btn_btnClientCertificate.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = LoginControllerGenerated.AREA_NAME,
                    ControllerName = @"Login",
                    ActionName = @"BtnClientCertificateClick",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // This argument is named "userName" with a capital N, which differs
                            // from "username" on the sign-in trigger. Each name has to match the
                            // parameter of its own action.
                            Name = @"userName",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtUserName,
                                AddEncodeUri = true,
                            },
                        },
                    }),
                });
                // The key "Login.BtnClientCertificateClick" matches the action named in the
                // call-action trigger above.
                this.GetServiceActionConfiguration(new string[] {
                    @"Login.BtnClientCertificateClick"
                }, _btn_btnClientCertificate);
            }
        }

        /// <summary>
        /// Creates the reCAPTCHA container under _divMainLogin and builds its five children in
        /// order.
        /// </summary>
        public virtual void InitializeGoogleReCaptchaDivElement()
        {
            if ((_divGoogleReCaptchaDiv == null))
            {
                _divGoogleReCaptchaDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                _divGoogleReCaptchaDiv.Controller = this;
                _divGoogleReCaptchaDiv.Id = @"divGoogleReCaptchaDiv";
                // Display None makes the div render hidden. Its children are still created and
                // added below, so they exist even while it is not shown.
                _divGoogleReCaptchaDiv.Display = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementDisplay.None;
                _divGoogleReCaptchaDiv.ParentElement = _divMainLogin;
                _divGoogleReCaptchaDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeGoogleReCaptchaDivRecaptchaSpanElement();
                _divGoogleReCaptchaDiv.ChildElements.Add(_divGoogleReCaptchaDivDivRecaptchaSpan);
                // The child order here is the order of ChildElements: title span, callback script,
                // API script, response field, captcha container. The callback script is added
                // before the API script.
                this.InitializeSubmitElement();
                _divGoogleReCaptchaDiv.ChildElements.Add(_scrSubmit);
                this.InitializeRecaptchaApiElement();
                _divGoogleReCaptchaDiv.ChildElements.Add(_scrRecaptchaApi);
                this.InitializeresponseKeyElement();
                _divGoogleReCaptchaDiv.ChildElements.Add(_txaresponseKey);
                this.InitializeGoogleReCaptchaDivCaptchaElement();
                _divGoogleReCaptchaDiv.ChildElements.Add(_divGoogleReCaptchaDivFrmCaptcha);
            }
        }

        /// <summary>
        /// Builds the left-aligned div that holds the captcha title span followed by a line break.
        /// </summary>
        public virtual void InitializeGoogleReCaptchaDivRecaptchaSpanElement()
        {
            if ((_divGoogleReCaptchaDivDivRecaptchaSpan == null))
            {
                _divGoogleReCaptchaDivDivRecaptchaSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                _divGoogleReCaptchaDivDivRecaptchaSpan.Controller = this;
                _divGoogleReCaptchaDivDivRecaptchaSpan.Id = @"divGoogleReCaptchaDiv_divRecaptchaSpan";
                _divGoogleReCaptchaDivDivRecaptchaSpan.ParentElement = _divGoogleReCaptchaDiv;
                // The align attribute is added as a raw HTML attribute with the value "left", not
                // through a CSS class.
                _divGoogleReCaptchaDivDivRecaptchaSpan.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"align")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"left");
                _divGoogleReCaptchaDivDivRecaptchaSpan.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRecaptchaTitleElement();
                _divGoogleReCaptchaDivDivRecaptchaSpan.ChildElements.Add(_spnRecaptchaTitle);
                this.InitializeGoogleReCaptchaDivRecaptchaSpanSpanBreakLineElement();
                _divGoogleReCaptchaDivDivRecaptchaSpan.ChildElements.Add(_divGoogleReCaptchaDivDivRecaptchaSpanBrkSpanBreakLine);
            }
        }

        /// <summary>
        /// Creates the title span shown above the captcha. Its single text wrapper also serves as
        /// help text and title.
        /// </summary>
        public virtual void InitializeRecaptchaTitleElement()
        {
            if ((_spnRecaptchaTitle == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolTipFormat = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Por favor complete a validação para aceber à página. ");
                _spnRecaptchaTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"Community.Users.Login.spnRecaptchaTitle");
                _spnRecaptchaTitle.Controller = this;
                _spnRecaptchaTitle.Id = @"spnRecaptchaTitle";
                // FenlalioSpan is the CSS class applied to this span.
                _spnRecaptchaTitle.CssClass = @"FenlalioSpan";
                _spnRecaptchaTitle.ParentElement = _divGoogleReCaptchaDivDivRecaptchaSpan;
                _spnRecaptchaTitle.HelpText = toolTipFormat;
                _spnRecaptchaTitle.Title = toolTipFormat;
                _spnRecaptchaTitle.Text = toolTipFormat;
                // The same format-value handling as the buttons applies: a format wrapper in Text
                // is turned into JSON sentence-value pairs on data-sentencevalues.
                if ((_spnRecaptchaTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _formatValues = _spnRecaptchaTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> _textValue in _formatValues.Values)
                    {
                        sentenceValues.Add(new SentenceValuePair<System.String, System.String>(string.Empty, (_textValue.HasValue ? _textValue.Value : string.Empty)));
                    }
                    _spnRecaptchaTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates the line break that follows the title inside the span div. It takes no sentence
        /// code and has no children.
        /// </summary>
        public virtual void InitializeGoogleReCaptchaDivRecaptchaSpanSpanBreakLineElement()
        {
            if ((_divGoogleReCaptchaDivDivRecaptchaSpanBrkSpanBreakLine == null))
            {
                _divGoogleReCaptchaDivDivRecaptchaSpanBrkSpanBreakLine = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                _divGoogleReCaptchaDivDivRecaptchaSpanBrkSpanBreakLine.Controller = this;
                _divGoogleReCaptchaDivDivRecaptchaSpanBrkSpanBreakLine.Id = @"divGoogleReCaptchaDiv_divRecaptchaSpan_brkSpanBreakLine";
                _divGoogleReCaptchaDivDivRecaptchaSpanBrkSpanBreakLine.ParentElement = _divGoogleReCaptchaDivDivRecaptchaSpan;
            }
        }

        /// <summary>
        /// Creates the inline script element whose text defines the client-side captcha callback.
        /// </summary>
        public virtual void InitializeSubmitElement()
        {
            if ((_scrSubmit == null))
            {
                _scrSubmit = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript(null);
                _scrSubmit.Controller = this;
                _scrSubmit.Id = @"scrSubmit";
                _scrSubmit.ParentElement = _divGoogleReCaptchaDiv;
                // The browser function onReCaptcha copies the captcha response into the element
                // with id txaresponseKey and then clicks the element with id
                // btnCaptchaCheckButton. Those ids are looked up by literal string, so renaming
                // either element's Id breaks this script in the browser.
                _scrSubmit.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"function onReCaptcha(response){document.getElementById('txaresponseKey').value = response; document.getElementById('btnCaptchaCheckButton').click(); }");
            }
        }
    }
}
