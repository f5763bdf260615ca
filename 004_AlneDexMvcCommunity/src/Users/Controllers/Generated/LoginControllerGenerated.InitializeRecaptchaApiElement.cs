/*
 * Builds, on first call only, the login view's reCAPTCHA area and the first part of its sign-in
 * panel as a tree of view elements kept in the controller's fields. Each Initialize method checks
 * its backing field for null, creates the element and sets ParentElement from the parent's field.
 * Container methods also replace ChildElements and call each child's Initialize method before
 * adding that child. A container must assign its own field before calling its children, because
 * each child reads that field when it is built; a child built first gets a null ParentElement. The
 * captcha form holds the widget div and a hidden Verify button, and clicking that button sends the
 * hidden response text area's value to the CaptchaCheck action.
 */
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Linq;
using System.Web;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Enumerations;
using Newtonsoft.Json;


using Fenlalio.CommonLibrary.Services.Contracts.SystemData;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
	/// This is the Login Controller Class Generated from Model Class LoginModel.
    /// </summary>
    public abstract partial class LoginControllerGenerated : CommunityControllerBase<LoginModel>
    {
        /// <summary>
		/// Method to Initialize the scrRecaptchaApi
		/// </summary>
        public virtual void InitializeRecaptchaApiElement()
        {
            // A non-null field means the script was already built, so repeated calls leave the
            // existing instance and its settings untouched.
            if (_scrRecaptchaApi == null)
            {
                // The inline script adds an async script tag to the document head, so the
                // reCAPTCHA API loads without blocking the page; its onload handler is empty.
                _scrRecaptchaApi = new MVCViewScript()
                {
                    Controller = this,
                    Id = "scrRecaptchaApi",
                    ParentElement = this._divGoogleReCaptchaDiv,
                    Text = (StringValueWrapper)("(function(d, script) { script = d.createElement('script'); script.type = 'text/javascript'; script.async = true; script.onload = function(){ /*remote script has loaded*/ }; script.src = 'https://www.google.com/recaptcha/api.js'; d.getElementsByTagName('head')[0].appendChild(script); }(document));")
                };
            }
        }

        /// <summary>
		/// Method to Initialize the txaresponseKey
		/// </summary>
        public virtual void InitializeresponseKeyElement()
        {
            if (_txaresponseKey == null)
            {
                // One empty wrapper is shared by HelpText and Title, so the hidden field shows no
                // tooltip or help text.
                var commonText = (StringValueWrapper)"";
                this._txaresponseKey = new MVCViewTextArea("Community.Users.Login.txaresponseKey")
                {
                    Controller = this,
                    Id = "txaresponseKey",
                    Name = "txaresponseKey",
                    ParentElement = this._divGoogleReCaptchaDiv,
                    HelpText = commonText,
                    Title = commonText
                };

				// The text area is hidden and so is never typed into by the user; it only carries
				// the value that the Verify button's trigger sends as responseKey.
				this._txaresponseKey.AddAttributes[(StringValueWrapper)"style"] = (StringValueWrapper)"display:none;";
			}
        }

        /// <summary>
		/// Method to Initialize the divGoogleReCaptchaDiv_frmCaptcha
		/// </summary>
        public virtual void InitializeGoogleReCaptchaDivCaptchaElement()
        {
            // The form field is assigned before the child initializers run, so the widget div and
            // the button both get this form as their ParentElement.
            if (_divGoogleReCaptchaDivFrmCaptcha == null)
            {
                _divGoogleReCaptchaDivFrmCaptcha = new MVCViewForm()
                {
                    Controller = this,
                    Id = "divGoogleReCaptchaDiv_frmCaptcha",
                    ParentElement = this._divGoogleReCaptchaDiv
                };

                this._divGoogleReCaptchaDivFrmCaptcha.AddAttributes[(StringValueWrapper)"align"] = (StringValueWrapper)"left";
				// The form's action attribute names the same CaptchaCheck action that the button's
				// trigger calls through AJAX.
				this._divGoogleReCaptchaDivFrmCaptcha.AddAttributes[(StringValueWrapper)"action"] = (StringValueWrapper)"CaptchaCheck";

				// Assigning a new collection discards any children set earlier, so the widget and
				// the button are the only children, added in that order.
				this._divGoogleReCaptchaDivFrmCaptcha.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeGoogleReCaptchaElement();
				(this._divGoogleReCaptchaDivFrmCaptcha.ChildElements).Add(this._divGoogleReCaptcha);

                this.InitializeCaptchaCheckButtonElement();
				(this._divGoogleReCaptchaDivFrmCaptcha.ChildElements).Add(this._btnCaptchaCheckButton);
			}
        }

        /// <summary>
		/// Method to Initialize the divGoogleReCaptcha
		/// </summary>
        public virtual void InitializeGoogleReCaptchaElement()
        {
            if (_divGoogleReCaptcha == null)
            {
                _divGoogleReCaptcha = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divGoogleReCaptcha",
                    ParentElement = this._divGoogleReCaptchaDivFrmCaptcha
                };

                // Scales the widget to 73% of its size and anchors the scaling on the left, so the
                // shrunk widget stays aligned with the left edge.
                this._divGoogleReCaptcha.AddAttributes[(StringValueWrapper)"style"] = (StringValueWrapper)"transform:scale(0.73); transform-origin: left;";
				this._divGoogleReCaptcha.AddAttributes[(StringValueWrapper)"align"] = (StringValueWrapper)"left";
				// The g-recaptcha class and data-sitekey attribute mark this div as the container
				// that the loaded reCAPTCHA API renders its widget into.
				this._divGoogleReCaptcha.AddAttributes[(StringValueWrapper)"class"] = (StringValueWrapper)"g-recaptcha";
				// The site key is read from the Recaptcha_Site_Key application setting each time
				// the div is first built, so it can change without a code change.
				this._divGoogleReCaptcha.AddAttributes[(StringValueWrapper)"data-sitekey"] = (StringValueWrapper)System.Configuration.ConfigurationManager.AppSettings["Recaptcha_Site_Key"];
				// data-callback names the page function that reCAPTCHA calls once the user solves
				// the challenge.
				this._divGoogleReCaptcha.AddAttributes[(StringValueWrapper)"data-callback"] = (StringValueWrapper)"onReCaptcha";
			}
        }

        /// <summary>
		/// Method to Initialize the btnCaptchaCheckButton
		/// </summary>
        public virtual void InitializeCaptchaCheckButtonElement()
        {
            if (_btnCaptchaCheckButton == null)
            {
                var commonText = (StringValueWrapper)"Verify";
                this._btnCaptchaCheckButton = new MVCViewButton("Community.Users.Login.btnCaptchaCheckButton")
                {
                    Controller = this,
                    Id = "btnCaptchaCheckButton",
                    ParentElement = this._divGoogleReCaptchaDivFrmCaptcha,
                    HelpText = commonText,
                    Title = commonText,
                    Text = commonText
                };

                // Only a formatted text carries placeholder values. For a wrapper whose Values are
                // "Ann" and one entry with no value, the attribute holds
                // [{Key:"",Value:"Ann"},{Key:"",Value:""}].
                if(this._btnCaptchaCheckButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var valueWrapper = (this._btnCaptchaCheckButton.Text as StringFormatValueWrapper);
                    foreach (var valueWrapperItem in valueWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = "", Value = valueWrapperItem.HasValue ? valueWrapperItem.Value : "" });
                    }
                    this._btnCaptchaCheckButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The button is hidden, so its click trigger runs only when the click comes from
                // script rather than from the user.
                this._btnCaptchaCheckButton.AddAttributes[(StringValueWrapper)"style"] = (StringValueWrapper)"display:none;";
				var ControllerAction_KeypressArgCollection_CaptchaCheck = this._btnCaptchaCheckButton.OnClick;
                // The click runs an AJAX GET to Login/CaptchaCheck in this area and blocks the
                // form while the request is pending.
                ControllerAction_KeypressArgCollection_CaptchaCheck.Add(new MVCViewElementCallActionTrigger()
                { 
                    AreaName = AREA_NAME, 
                    ControllerName = "Login", 
                    ActionName = "CaptchaCheck", 
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new[] { 
						new MVCViewArgument()
		{
			// The lambda reads _txaresponseKey when the argument is evaluated rather than when the
			// button is built, so the text area need not exist yet; its value is URI-encoded
			// before it is sent.
			Name = "responseKey",
			Value = 
				new MVCViewFormElementArgumentValue()
		{
			Element =
				() => { return this._txaresponseKey; },
				AddEncodeUri = true
		}
		}
					}) 
                });
                
				// Passes the Login.CaptchaCheck service action name together with the button to
				// the base configuration lookup.
				this.GetServiceActionConfiguration(new string[] { "Login.CaptchaCheck" }, this._btnCaptchaCheckButton);
			}
        }

        /// <summary>
		/// Method to Initialize the divNextLogin
		/// </summary>
        public virtual void InitializeNextLoginElement()
        {
            if (_divNextLogin == null)
            {
                // The panel hangs under the main form, whose field must already be set for
                // ParentElement to be non-null.
                _divNextLogin = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divNextLogin",
                    CssClass = "LoginContainer",
                    Display = MVCViewElementDisplay.LargeMedium,
                    ParentElement = this._frmMainForm
                };
				// Children are added in the order listed, with the error message area placed
				// between the fifth and sixth text areas.
				this._divNextLogin.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeLoginTextArea1Element();
				(this._divNextLogin.ChildElements).Add(this._divLoginTextArea1);

                this.InitializeLoginTextArea2Element();
				(this._divNextLogin.ChildElements).Add(this._divLoginTextArea2);

                this.InitializeLoginTextArea3Element();
				(this._divNextLogin.ChildElements).Add(this._divLoginTextArea3);

                this.InitializeLoginTextArea4Element();
				(this._divNextLogin.ChildElements).Add(this._divLoginTextArea4);

                this.InitializeLoginTextArea5Element();
				(this._divNextLogin.ChildElements).Add(this._divLoginTextArea5);

                this.InitializeNextLoginErrorMessageAreaElement();
				(this._divNextLogin.ChildElements).Add(this._divNextLoginErrorMessageArea);

                this.InitializeLoginTextArea6Element();
				(this._divNextLogin.ChildElements).Add(this._divLoginTextArea6);

                this.InitializeLoginTextArea7Element();
				(this._divNextLogin.ChildElements).Add(this._divLoginTextArea7);

                // An Enter key press anywhere inside the panel fires the trigger built with the id
                // that GetId returns for "btnButton1".
                this._divNextLogin.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(base.GetId("btnButton1")));
            }
        }

        /// <summary>
		/// Method to Initialize the divLoginTextArea1
		/// </summary>
        public virtual void InitializeLoginTextArea1Element()
        {
            if (_divLoginTextArea1 == null)
            {
                _divLoginTextArea1 = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divLoginTextArea1",
                    CssClass = "form-group",
                    ParentElement = this._divNextLogin
                };
				this._divLoginTextArea1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The field is assigned before this call, so the span's ParentElement is this div.
                this.InitializesigninElement();
				(this._divLoginTextArea1.ChildElements).Add(this._spnsignin);
			}
        }

        /// <summary>
        /// Method to Initialize the spnsignin
        /// </summary>
        public virtual void InitializesigninElement()
        {
            if (_spnsignin == null)
            {
                var commonText = (StringValueWrapper)"Sign In";
                this._spnsignin = new MVCViewSpan("Community.Users.Login.spnsignin")
                {
                    Controller = this,
                    Id = "spnsignin",
                    CssClass = "HeaderLabel",
                    ParentElement = this._divLoginTextArea1,
                    HelpText = commonText,
                    Title = commonText,
                    Text = commonText
                };

                // The text is a plain wrapper here, so this branch adds the sentence-values
                // attribute only if that wrapper is a formatted one.
                if(this._spnsignin.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var valueWrapper = (this._spnsignin.Text as StringFormatValueWrapper);
                    foreach (var valueWrapperItem in valueWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = "", Value = valueWrapperItem.HasValue ? valueWrapperItem.Value : "" });
                    }
                    this._spnsignin.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
			}
        }

        /// <summary>
		/// Method to Initialize the divLoginTextArea2
		/// </summary>
        public virtual void InitializeLoginTextArea2Element()
        {
            // Holds the greeting span followed by the company span, in that order.
            if (_divLoginTextArea2 == null)
            {
                _divLoginTextArea2 = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divLoginTextArea2",
                    CssClass = "form-group",
                    ParentElement = this._divNextLogin
                };
				this._divLoginTextArea2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializelbCurrentUserElement();
				(this._divLoginTextArea2.ChildElements).Add(this._spnlbCurrentUser);

                this.InitializeWhichCompanyElement();
				(this._divLoginTextArea2.ChildElements).Add(this._spnWhichCompany);
			}
        }

        /// <summary>
		/// Method to Initialize the lbCurrentUser
		/// </summary>
        public virtual void InitializelbCurrentUserElement()
        {
            if (_spnlbCurrentUser == null)
            {
                // HelpText and Title share this one wrapper, while Text gets a second wrapper with
                // the same format string "Hi {0}" and the same single value, Model.CurrentUser.
                var currentUserExpession = new StringFormatValueWrapper()
			    {
			    	FormatString = (StringValueWrapper)"Hi {0}",
			    	Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.CurrentUser })
			    };
                this._spnlbCurrentUser = new MVCViewSpan("Community.Users.Login.spnlbCurrentUser")
			    {
			    	Controller = this,
			    	Id = "spnlbCurrentUser",
			    	CssClass = "label",
			    	ParentElement = this._divLoginTextArea2,
			    	HelpText = currentUserExpession,
			    	Title = currentUserExpession,
			    	Text = new StringFormatValueWrapper()
			       		{
							FormatString = (StringValueWrapper)"Hi {0}",
			    			Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.CurrentUser })
			       		}
                };

                // Text was just assigned a formatted wrapper, so this branch normally runs. It
                // builds the attribute from Model.CurrentUser directly rather than from the
                // wrapper's Values.
                if(this._spnlbCurrentUser.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    // A CurrentUser of "Ann" gives [{Key:"",Value:"Ann"}], and a CurrentUser
                    // without a value gives an empty string instead.
                    sentenceValues.Add(new { Key = "", Value = Model.CurrentUser.HasValue ? Model.CurrentUser.Value.ToString() : "" });
                    this._spnlbCurrentUser.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
			}
        }
    }
}
