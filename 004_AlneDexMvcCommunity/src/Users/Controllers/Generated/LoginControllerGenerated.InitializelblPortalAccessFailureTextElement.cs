/*
 * Builds the view elements for the login page's error and lockout messages, the account-unlock
 * link and the captcha block, on request, as part of the abstract login controller. Each
 * Initialize method creates its element only while the backing field is still null, so a later
 * call changes nothing and the first instance is kept. Container methods create their own div
 * first, then call each child's initializer and add that child's field to ChildElements, which
 * fixes the order of the children and lets each child refer to a parent that already exists.
 * Message spans use one text wrapper for their text, title and help text, and they get a
 * data-sentencevalues attribute when their text is a format wrapper.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Bundling;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Routes;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.Values;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using AlneDex.Mvc.Community.Users.Models;
using System.Xml.Serialization;
using AlneDex.Mvc.Community;
using System.Web;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Base login controller. Used to manage users and access to platform.
    /// </summary>
    public abstract partial class LoginControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.LoginModel>    
    {
        /// <summary>
        /// Initializes the element lblPortalAccessFailureText
        /// </summary>
        public virtual void InitializelblPortalAccessFailureTextElement()
        {
            // The null check makes this method idempotent: the first call builds the span and any
            // later call returns at once, even if the model has changed since.
            if (_spnlblPortalAccessFailureText == null)
            {
                                // One wrapper instance is shared by Text, Title and HelpText, so
                                // all three render the same message.
                                var tmpspnlblPortalAccessFailureTextText = new StringValueWrapper(@"You do not have access to this Portal");
				// ParentElement takes whatever _divErrorMessageArea holds at this moment. If the
				// error area has not been built yet, the span gets a null parent.
				_spnlblPortalAccessFailureText = new MVCViewSpan("Community.Users.Login.spnlblPortalAccessFailureText")
				{					 
                    Controller= this, Id = @"spnlblPortalAccessFailureText", CssClass = @"error-text", Display = MVCViewElementDisplay.Inline, ParentElement = _divErrorMessageArea, HelpText = tmpspnlblPortalAccessFailureTextText, Title = tmpspnlblPortalAccessFailureTextText, Text = tmpspnlblPortalAccessFailureTextText};

                //Provide sentence values attribute as input.
                                if (_spnlblPortalAccessFailureText.Text is StringFormatValueWrapper)
                {
                     // Runs only when Text is a StringFormatValueWrapper. The list collects one
                     // entry per format value, in the same order as the format's Values, so that
                     // client code can match each entry to its placeholder by position.
                     var sentenceValues = new List<dynamic>();
                    var format = _spnlblPortalAccessFailureText.Text as StringFormatValueWrapper;
                    // An empty Values collection gives an empty list, which is still serialized
                    // and written to the attribute.
                    foreach (var item in format.Values)
                    {
                                                 // Each entry has an empty SentenceKey. A value that
                                                 // reports no HasValue is written as an empty string
                                                 // instead of being left out, so the positions of the
                                                 // entries stay aligned with the placeholders.
                                                 sentenceValues.Add(new { SentenceKey = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
                    }
                    // The list is serialized into a form fit for an HTML attribute and stored
                    // under data-sentencevalues. Assigning through the indexer replaces any
                    // earlier value for that key.
                    _spnlblPortalAccessFailureText.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the element lblWarningLoginAttempts
        /// </summary>
        public virtual void InitializelblWarningLoginAttemptsElement()
        {
            // Same idempotent pattern as above. The attempt count is read from Model only on the
            // first call, so the model must already be populated when this method runs.
            if (_spnlblWarningLoginAttempts == null)
            {
                                // The format has a single placeholder, {0}, filled from the first
                                // and only entry in Values, which is Model.NumberOfLoginAttempts.
                                // For example, a value of "3" yields "...you only have a total of
                                // 3 login attempts before your user account gets locked."
                                var tmpspnlblWarningLoginAttemptsText = new StringFormatValueWrapper
                {FormatString = new StringValueWrapper(@"Your login attempt was not successful. Remember that you only have a total of {0} login attempts before your user account gets locked."), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{Model.NumberOfLoginAttempts})};						
				// Text gets its own StringFormatValueWrapper, built with the same format string
				// and the same model value as the temporary wrapper used for Title and HelpText.
				// The type check below therefore sees a format wrapper.
				_spnlblWarningLoginAttempts = new MVCViewSpan("Community.Users.Login.spnlblWarningLoginAttempts")
				{					 
                    Controller= this, Id = @"spnlblWarningLoginAttempts", CssClass = @"error-text", Display = MVCViewElementDisplay.Inline, ParentElement = _divErrorMessageArea, HelpText = tmpspnlblWarningLoginAttemptsText, Title = tmpspnlblWarningLoginAttemptsText, Text = new StringFormatValueWrapper
                {FormatString = new StringValueWrapper(@"Your login attempt was not successful. Remember that you only have a total of {0} login attempts before your user account gets locked."), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{Model.NumberOfLoginAttempts})}};

                //Provide sentence values attribute as input.
                                if (_spnlblWarningLoginAttempts.Text is StringFormatValueWrapper)
                {
                     // This list is not built by looping over the format's Values. It is built
                     // directly from the model with exactly one entry. With an attempt count of
                     // "3" it serializes to one object whose SentenceKey is empty and whose Value
                     // is "3". With no value, Value is an empty string.
                     var sentenceValues = new List<dynamic>
                    {
                        new{SentenceKey = string.Empty, Value = Model.NumberOfLoginAttempts.HasValue ? Model.NumberOfLoginAttempts.Value.ToString() : string.Empty}
                    };
                    // The attribute is written only inside this branch, so it exists only when
                    // Text is a format wrapper, as it is when assigned above.
                    _spnlblWarningLoginAttempts.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the element lblAdminIpNotAdmited
        /// </summary>
        public virtual void InitializelblAdminIpNotAdmitedElement()
        {
            // Builds the notice shown when the caller's IP is not admitted, using the same lazy,
            // shared-text pattern as the other message spans. It is attached to the error message
            // area.
            if (_spnlblAdminIpNotAdmited == null)
            {
                                var tmpspnlblAdminIpNotAdmitedText = new StringValueWrapper(@"Your ip is not admited, contact your administrator");
				_spnlblAdminIpNotAdmited = new MVCViewSpan("Community.Users.Login.spnlblAdminIpNotAdmited")
				{					 
                    Controller= this, Id = @"spnlblAdminIpNotAdmited", CssClass = @"error-text", Display = MVCViewElementDisplay.Inline, ParentElement = _divErrorMessageArea, HelpText = tmpspnlblAdminIpNotAdmitedText, Title = tmpspnlblAdminIpNotAdmitedText, Text = tmpspnlblAdminIpNotAdmitedText};

                //Provide sentence values attribute as input.
                                if (_spnlblAdminIpNotAdmited.Text is StringFormatValueWrapper)
                {
                     var sentenceValues = new List<dynamic>();
                    var format = _spnlblAdminIpNotAdmited.Text as StringFormatValueWrapper;
                    foreach (var item in format.Values)
                    {
                                                 sentenceValues.Add(new { SentenceKey = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
                    }
                    _spnlblAdminIpNotAdmited.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the element divAccountLockedArea
        /// </summary>
        public virtual void InitializeAccountLockedAreaElement()
        {
            // Builds the locked-account block: a div holding the explanatory text area followed by
            // the unlock link.
            if (_divAccountLockedArea== null)
            {                		
                // The div is created and stored in the field before its children are initialized.
                // This matters because both children use _divAccountLockedArea as their
                // ParentElement.
                _divAccountLockedArea = new MVCViewDiv(null)
				{					 
                    Controller= this, Id = @"divAccountLockedArea", CssClass = @"form-group", Display = MVCViewElementDisplay.Inline, ParentElement = _divMainLogin
                };			

                // Add Child items to collections.
                _divAccountLockedArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();

 				// This call must come before the Add below. Otherwise _divTextAccountLockedArea
 				// could still be null when it is added.
 				InitializeTextAccountLockedAreaElement();

				_divAccountLockedArea.ChildElements.Add(_divTextAccountLockedArea);

 				// The link is initialized and added after the text area, so it renders second
 				// within the block.
 				InitializelnkUnlockAccountElement();

				_divAccountLockedArea.ChildElements.Add(_lnklnkUnlockAccount); 
            }
        }
        /// <summary>
        /// Initializes the element divTextAccountLockedArea
        /// </summary>
        public virtual void InitializeTextAccountLockedAreaElement()
        {
            // Nested container for the lock message. It expects _divAccountLockedArea to exist
            // already, as it does when this is reached through InitializeAccountLockedAreaElement.
            // If it is called on its own first, its parent stays null.
            if (_divTextAccountLockedArea== null)
            {                		
                _divTextAccountLockedArea = new MVCViewDiv(null)
				{					 
                    Controller= this, Id = @"divTextAccountLockedArea", CssClass = @"form-group", ParentElement = _divAccountLockedArea
                };			

                // Add Child items to collections.
                _divTextAccountLockedArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();

 				// The span initializer reads _divTextAccountLockedArea as its parent, and that
 				// field was assigned just above.
 				InitializelblAccountLockedElement();

				_divTextAccountLockedArea.ChildElements.Add(_spnlblAccountLocked); 
            }
        }
        /// <summary>
        /// Initializes the element lblAccountLocked
        /// </summary>
        public virtual void InitializelblAccountLockedElement()
        {
            if (_spnlblAccountLocked == null)
            {
                                // This message has no placeholders, so no model values are needed
                                // and it can be built at any time.
                                var tmpspnlblAccountLockedText = new StringValueWrapper(@"Your account was locked since you reached the maximum number of attempts. Please select the link below for unlock instructions.");
				_spnlblAccountLocked = new MVCViewSpan("Community.Users.Login.spnlblAccountLocked")
				{					 
                    Controller= this, Id = @"spnlblAccountLocked", CssClass = @"error-text", ParentElement = _divTextAccountLockedArea, HelpText = tmpspnlblAccountLockedText, Title = tmpspnlblAccountLockedText, Text = tmpspnlblAccountLockedText};

                //Provide sentence values attribute as input.
                                if (_spnlblAccountLocked.Text is StringFormatValueWrapper)
                {
                     var sentenceValues = new List<dynamic>();
                    var format = _spnlblAccountLocked.Text as StringFormatValueWrapper;
                    foreach (var item in format.Values)
                    {
                                                 sentenceValues.Add(new { SentenceKey = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
                    }
                    _spnlblAccountLocked.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the element lnkUnlockAccount
        /// </summary>
        public virtual void InitializelnkUnlockAccountElement()
        {
            // Builds the link that sends a locked-out user to the account recovery page. It is
            // created once and then its target and action configuration are attached.
            if (_lnklnkUnlockAccount == null)
            {
                                var tmplnklnkUnlockAccountText = new StringValueWrapper(@"Unlock Account");
				// OpenInNewWindow is a delegate wrapper that returns false each time it is
				// evaluated, so the link always opens in the same window.
				_lnklnkUnlockAccount = new MVCViewLink("Community.Users.Login.lnklnkUnlockAccount")
				{					 
                    Controller= this, Id = @"lnklnkUnlockAccount", CssClass = @"link", ParentElement = _divAccountLockedArea, HelpText = tmplnklnkUnlockAccountText, Title = tmplnklnkUnlockAccountText, Text = tmplnklnkUnlockAccountText, OpenInNewWindow=new DelegateValueWrapper<bool>(() => false)};

                //Provide sentence values attribute as input.
                                if (_lnklnkUnlockAccount.Text is StringFormatValueWrapper)
                {
                     var sentenceValues = new List<dynamic>();
                    var format = _lnklnkUnlockAccount.Text as StringFormatValueWrapper;
                    foreach (var item in format.Values)
                    {
                                                 sentenceValues.Add(new { SentenceKey = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
                    }
                    _lnklnkUnlockAccount.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

   			    // The target URL is built from AREA_NAME, the AccessRecovery controller and its
   			    // Index action. It is computed once, when the link is created, and stored as a
   			    // fixed string.
   			    _lnklnkUnlockAccount.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, @"AccessRecovery", "Index", false));
                // The action key "AccessRecovery.Index" is passed together with the link, so that
                // the controller base can apply that action's service configuration to this
                // element.
                GetServiceActionConfiguration(new [] { 
                @"AccessRecovery.Index"
                }, _lnklnkUnlockAccount);
            }
        }
        /// <summary>
        /// Initializes the element divBlockingPolicyAccountLockedArea
        /// </summary>
        public virtual void InitializeBlockingPolicyAccountLockedAreaElement()
        {
            // Builds a second lockout block, used for lockouts caused by the blocking policy. Its
            // structure parallels the locked-account block but holds only a text area and no
            // unlock link.
            if (_divBlockingPolicyAccountLockedArea== null)
            {                		
                _divBlockingPolicyAccountLockedArea = new MVCViewDiv(null)
				{					 
                    Controller= this, Id = @"divBlockingPolicyAccountLockedArea", CssClass = @"form-group", Display = MVCViewElementDisplay.Inline, ParentElement = _divMainLogin
                };			

                // Add Child items to collections.
                _divBlockingPolicyAccountLockedArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();

 				// The child text area is initialized after this div has been assigned, so the
 				// child's ParentElement points to this div.
 				InitializeBlockingPolicyTextAccountLockedAreaElement();

				_divBlockingPolicyAccountLockedArea.ChildElements.Add(_divBlockingPolicyTextAccountLockedArea); 
            }
        }
        /// <summary>
        /// Initializes the element divBlockingPolicyTextAccountLockedArea
        /// </summary>
        public virtual void InitializeBlockingPolicyTextAccountLockedAreaElement()
        {
            // As with the other text area, this expects the enclosing blocking-policy div to exist
            // already so that its ParentElement is not null.
            if (_divBlockingPolicyTextAccountLockedArea== null)
            {                		
                _divBlockingPolicyTextAccountLockedArea = new MVCViewDiv(null)
				{					 
                    Controller= this, Id = @"divBlockingPolicyTextAccountLockedArea", CssClass = @"form-group", ParentElement = _divBlockingPolicyAccountLockedArea
                };			

                // Add Child items to collections.
                _divBlockingPolicyTextAccountLockedArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();

 				// The span must be built before it is added, because the Add call reads the field
 				// directly.
 				InitializeBlockingPolicylblAccountLockedElement();

				_divBlockingPolicyTextAccountLockedArea.ChildElements.Add(_spnBlockingPolicylblAccountLocked); 
            }
        }
        /// <summary>
        /// Initializes the element BlockingPolicylblAccountLocked
        /// </summary>
        public virtual void InitializeBlockingPolicylblAccountLockedElement()
        {
            if (_spnBlockingPolicylblAccountLocked == null)
            {
                                // This is a fixed sentence with no placeholders, so whether the
                                // sentence-values branch below runs depends only on the wrapper
                                // type.
                                var tmpspnBlockingPolicylblAccountLockedText = new StringValueWrapper(@"Your login attempt was not successful due to the Blocking Policy.");
				_spnBlockingPolicylblAccountLocked = new MVCViewSpan("Community.Users.Login.spnBlockingPolicylblAccountLocked")
				{					 
                    Controller= this, Id = @"spnBlockingPolicylblAccountLocked", CssClass = @"error-text", ParentElement = _divBlockingPolicyTextAccountLockedArea, HelpText = tmpspnBlockingPolicylblAccountLockedText, Title = tmpspnBlockingPolicylblAccountLockedText, Text = tmpspnBlockingPolicylblAccountLockedText};

                //Provide sentence values attribute as input.
                                if (_spnBlockingPolicylblAccountLocked.Text is StringFormatValueWrapper)
                {
                     var sentenceValues = new List<dynamic>();
                    var format = _spnBlockingPolicylblAccountLocked.Text as StringFormatValueWrapper;
                    foreach (var item in format.Values)
                    {
                                                 sentenceValues.Add(new { SentenceKey = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
                    }
                    _spnBlockingPolicylblAccountLocked.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the element divCaptchaLogin
        /// </summary>
        public virtual void InitializeCaptchaLoginElement()
        {
            // Builds the captcha section inside the main login div. It holds a header followed by
            // a container, in that order.
            if (_divCaptchaLogin== null)
            {                		
                // The CssClass value holds two space-separated classes, captchaElement and
                // form-group, and both are applied to the rendered div.
                _divCaptchaLogin = new MVCViewDiv(null)
				{					 
                    Controller= this, Id = @"divCaptchaLogin", CssClass = @"captchaElement form-group", Display = MVCViewElementDisplay.Inline, ParentElement = _divMainLogin
                };			

                // Add Child items to collections.
                _divCaptchaLogin.ChildElements = new MVCViewElementCollection<MVCViewElement>();

 				// The header is initialized and added first, so it renders above the container.
 				InitializeCaptchaLoginHeaderElement();

				_divCaptchaLogin.ChildElements.Add(_divCaptchaLoginHeader);

 				 // The container initializer must set _divCaptchaLoginContainer before the Add
 				 // below runs.
 				 InitializeCaptchaLoginContainerElement();

				_divCaptchaLogin.ChildElements.Add(_divCaptchaLoginContainer); 
            }
        }
        /// <summary>
        /// Initializes the element divCaptchaLoginHeader
        /// </summary>
        public virtual void InitializeCaptchaLoginHeaderElement()
        {
            // The header div expects _divCaptchaLogin to exist already, which it does when this is
            // called from InitializeCaptchaLoginElement.
            if (_divCaptchaLoginHeader== null)
            {                		
                _divCaptchaLoginHeader = new MVCViewDiv(null)
				{					 
                    Controller= this, Id = @"divCaptchaLoginHeader", CssClass = @"captchaHeader", ParentElement = _divCaptchaLogin
                };			

                // Add Child items to collections.
                _divCaptchaLoginHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();

 				// The label span is built after this div has been assigned, so the label's
 				// ParentElement refers to the header.
 				InitializelblCaptchaLoginHeaderElement();

				_divCaptchaLoginHeader.ChildElements.Add(_spnlblCaptchaLoginHeader); 
            }
        }
        /// <summary>
        /// Initializes the element lblCaptchaLoginHeader
        /// </summary>
        public virtual void InitializelblCaptchaLoginHeaderElement()
        {
            // Creates the captcha prompt label once, following the same lazy pattern as the
            // message spans above.
            if (_spnlblCaptchaLoginHeader == null)
            {
                                var tmpspnlblCaptchaLoginHeaderText = new StringValueWrapper(@"Please prove you're not a robot");
				// Unlike the error messages, this span uses the Label CSS class and sets no
				// Display value, so it is styled as a caption rather than as error text.
				_spnlblCaptchaLoginHeader = new MVCViewSpan("Community.Users.Login.spnlblCaptchaLoginHeader")
				{					 
                    Controller= this, Id = @"spnlblCaptchaLoginHeader", CssClass = @"Label", ParentElement = _divCaptchaLoginHeader, HelpText = tmpspnlblCaptchaLoginHeaderText, Title = tmpspnlblCaptchaLoginHeaderText, Text = tmpspnlblCaptchaLoginHeaderText};

                //Provide sentence values attribute as input.
                                if (_spnlblCaptchaLoginHeader.Text is StringFormatValueWrapper)
                {
                     var sentenceValues = new List<dynamic>();
                    var format = _spnlblCaptchaLoginHeader.Text as StringFormatValueWrapper;
                    foreach (var item in format.Values)
                    {
                                                 sentenceValues.Add(new { SentenceKey = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
                    }
                    _spnlblCaptchaLoginHeader.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
             }
}
