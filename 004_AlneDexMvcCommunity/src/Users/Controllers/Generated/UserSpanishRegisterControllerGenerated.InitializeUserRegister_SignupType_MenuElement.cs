/*
 * Builds part of a registration page as a tree of view elements: a signup-type menu holding a
 * title, a "Manual" option and a "National Identity" option, plus a proceed area that starts with
 * terms-of-use text. Each Initialize method creates its element only while the backing field is
 * still null. It then sets the controller, id, CSS class and parent, calls the initializers of its
 * children and adds the resulting fields to its ChildElements. A child reads its parent's field as
 * its ParentElement, so each parent assigns its own field before it initializes its children. The
 * manual option redirects to the UserRegister Index action on click. The national identity option
 * is styled as the active choice.
 */
using System;
using System.Collections.Generic;

using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Configuration;      
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Context;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;
using AlneDex.Archive.Client;
using System.Web.Routing;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<UserSpanishRegisterModel>
    {
        
        /// <summary>
        /// Creates the outer menu div under _divUserRegister_MainContent. That field is read here,
        /// not created, so it must already be assigned or ParentElement ends up null. A second call
        /// does nothing because of the null guard, so the subtree is never rebuilt or added twice.
        /// </summary>
        public virtual void InitializeUserRegister_SignupType_MenuElement()
        {
            if ((this._divUserRegister_SignupType_Menu == null))
            {
                this._divUserRegister_SignupType_Menu = new MVCViewDiv();
                this._divUserRegister_SignupType_Menu.Controller = this;
                this._divUserRegister_SignupType_Menu.Id = "divUserRegister_SignupType_Menu";
                this._divUserRegister_SignupType_Menu.CssClass = "pull-left Width30";
                this._divUserRegister_SignupType_Menu.ParentElement = this._divUserRegister_MainContent;
                // ChildElements must exist before the container is added at the end of this block.
                // Because it is only created inside the null guard, a later call cannot wipe
                // children that were already added.
                this._divUserRegister_SignupType_Menu.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSignupType_Menu_ContainerElement();
                this._divUserRegister_SignupType_Menu.ChildElements.Add(this._divSignupType_Menu_Container);
            }
        }
        
        /// <summary>
        /// Builds the container that orders the menu's children as title, manual option, then
        /// national identity option, in the order they are added. Each child initializer runs just
        /// before its Add, so the field passed to Add is never null on first build.
        /// </summary>
        public virtual void InitializeSignupType_Menu_ContainerElement()
        {
            if ((this._divSignupType_Menu_Container == null))
            {
                this._divSignupType_Menu_Container = new MVCViewDiv();
                this._divSignupType_Menu_Container.Controller = this;
                this._divSignupType_Menu_Container.Id = "divSignupType_Menu_Container";
                this._divSignupType_Menu_Container.CssClass = "FullWidth";
                this._divSignupType_Menu_Container.ParentElement = this._divUserRegister_SignupType_Menu;
                this._divSignupType_Menu_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMenu_Content_TitleElement();
                this._divSignupType_Menu_Container.ChildElements.Add(this._divMenu_Content_Title);
                this.InitializeMenu_Content_ManualSignupElement();
                this._divSignupType_Menu_Container.ChildElements.Add(this._divMenu_Content_ManualSignup);
                this.InitializeMenu_Content_SpanishSignupElement();
                this._divSignupType_Menu_Container.ChildElements.Add(this._divMenu_Content_SpanishSignup);
            }
        }
        
        /// <summary>
        /// Header div for the menu. Its only child is the title span, which reads this field as its
        /// parent, so the field is assigned first.
        /// </summary>
        public virtual void InitializeMenu_Content_TitleElement()
        {
            if ((this._divMenu_Content_Title == null))
            {
                this._divMenu_Content_Title = new MVCViewDiv();
                this._divMenu_Content_Title.Controller = this;
                this._divMenu_Content_Title.Id = "divMenu_Content_Title";
                this._divMenu_Content_Title.CssClass = "HeaderLabel UpperCase IWantToJoin_SignupWay_Header";
                this._divMenu_Content_Title.ParentElement = this._divSignupType_Menu_Container;
                this._divMenu_Content_Title.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMenu_Content_Title_ValueElement();
                this._divMenu_Content_Title.ChildElements.Add(this._spnMenu_Content_Title_Value);
            }
        }
        
        /// <summary>
        /// Creates the title span. The dotted string passed to the MVCViewSpan constructor is kept
        /// exactly as written and uses the same page prefix as the other spans in this class.
        /// </summary>
        public virtual void InitializeMenu_Content_Title_ValueElement()
        {
            if ((this._spnMenu_Content_Title_Value == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // "Signup Type" and refer to the same object.
                StringValueWrapper resximpl = new StringValueWrapper("Signup Type");
                this._spnMenu_Content_Title_Value = new MVCViewSpan("Community.Users.UserSpanishRegister.spnMenu_Content_Title_Value");
                this._spnMenu_Content_Title_Value.Controller = this;
                this._spnMenu_Content_Title_Value.Id = "spnMenu_Content_Title_Value";
                this._spnMenu_Content_Title_Value.CssClass = "AlignTextLeft";
                this._spnMenu_Content_Title_Value.ParentElement = this._divMenu_Content_Title;
                this._spnMenu_Content_Title_Value.HelpText = resximpl;
                this._spnMenu_Content_Title_Value.Title = resximpl;
                this._spnMenu_Content_Title_Value.Text = resximpl;
                // Runs only when Text holds a format wrapper. In that case it writes one JSON
                // entry per format value into the data-sentencevalues attribute. With a plain
                // StringValueWrapper, as assigned above, the attribute is not set by this method.
                if ((this._spnMenu_Content_Title_Value.Text is StringFormatValueWrapper))
                {
                    List<object> listvalues = new List<object>();
                    StringFormatValueWrapper strValues = (this._spnMenu_Content_Title_Value.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> stringValue in strValues.Values)
                    {
                        // Each entry has an empty value and a style that holds the wrapped string,
                        // or an empty string when HasValue is false. For example, values "a" and
                        // an unset wrapper give [{value:"",style:"a"},{value:"",style:""}].
                        listvalues.Add(new {value = "", style = (stringValue.HasValue ? stringValue.Value : string.Empty)});
                    }
                    this._spnMenu_Content_Title_Value.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listvalues);
                }
            }
        }
        
        /// <summary>
        /// Builds the manual signup option. Its CSS marks it inactive, and its click trigger leaves
        /// this page for the UserRegister controller's Index action in the same area.
        /// </summary>
        public virtual void InitializeMenu_Content_ManualSignupElement()
        {
            if ((this._divMenu_Content_ManualSignup == null))
            {
                this._divMenu_Content_ManualSignup = new MVCViewDiv();
                this._divMenu_Content_ManualSignup.Controller = this;
                this._divMenu_Content_ManualSignup.Id = "divMenu_Content_ManualSignup";
                this._divMenu_Content_ManualSignup.CssClass = "ClearBoth FullWidth AlignTextLeftSetPointer SignupTypeInactive";
                this._divMenu_Content_ManualSignup.ParentElement = this._divSignupType_Menu_Container;
                // The redirect passes two named arguments, prevCtxUrl and prevCtxLbl. Both are
                // taken from the model at the moment this element is first built.
                this._divMenu_Content_ManualSignup.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "UserRegister",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                    // this.Model is dereferenced here, so the model must be
                                    // assigned before this initializer runs, or building the menu
                                    // throws.
                                    Name = "prevCtxUrl",
                                    Value = this.Model.CurrentUrl},
                                new MVCViewArgument() {
                                    Name = "prevCtxLbl",
                                    Value = this.Model.CurrentPageName}})});
                this._divMenu_Content_ManualSignup.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMenu_Content_ManualSignup_IconElement();
                this._divMenu_Content_ManualSignup.ChildElements.Add(this._imgMenu_Content_ManualSignup_Icon);
                this.InitializeMenu_Content_ManualSignup_Icon_LabelElement();
                this._divMenu_Content_ManualSignup.ChildElements.Add(this._spnMenu_Content_ManualSignup_Icon_Label);
                // Called after both children are attached. The key "UserRegister.Index" is the
                // ControllerName and ActionName of the click trigger above, joined with a dot.
                this.GetServiceActionConfiguration(new List<string>() {
                        "UserRegister.Index"}, this._divMenu_Content_ManualSignup);
            }
        }
        
        /// <summary>
        /// Image for the manual option. It has no child collection and no initializer calls, so it
        /// is a leaf of the tree.
        /// </summary>
        public virtual void InitializeMenu_Content_ManualSignup_IconElement()
        {
            if ((this._imgMenu_Content_ManualSignup_Icon == null))
            {
                this._imgMenu_Content_ManualSignup_Icon = new MVCViewImage();
                this._imgMenu_Content_ManualSignup_Icon.Controller = this;
                this._imgMenu_Content_ManualSignup_Icon.Id = "imgMenu_Content_ManualSignup_Icon";
                this._imgMenu_Content_ManualSignup_Icon.CssClass = "pull-left IWantToJoin_SignupWay_Icon";
                this._imgMenu_Content_ManualSignup_Icon.ParentElement = this._divMenu_Content_ManualSignup;
                // The doubled backslash is a C# escape, so the relative path handed to
                // GenerateContentUrl contains a single backslash. The resulting URL is wrapped as
                // a fixed string value.
                this._imgMenu_Content_ManualSignup_Icon.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\manual_blue.png"));
            }
        }
        
        /// <summary>
        /// Label for the manual option, built the same way as the title span. The label "Manual" is
        /// shared by HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeMenu_Content_ManualSignup_Icon_LabelElement()
        {
            if ((this._spnMenu_Content_ManualSignup_Icon_Label == null))
            {
                StringValueWrapper resximpl = new StringValueWrapper("Manual");
                this._spnMenu_Content_ManualSignup_Icon_Label = new MVCViewSpan("Community.Users.UserSpanishRegister.spnMenu_Content_ManualSignup_Icon_Label");
                this._spnMenu_Content_ManualSignup_Icon_Label.Controller = this;
                this._spnMenu_Content_ManualSignup_Icon_Label.Id = "spnMenu_Content_ManualSignup_Icon_Label";
                // Uses the _Inactive label class. It pairs with the SignupTypeInactive class on
                // the parent div and contrasts with the _Active classes on the national identity
                // option.
                this._spnMenu_Content_ManualSignup_Icon_Label.CssClass = "pull-left Bold LeftSpacer IWantToJoin_SignupWay_Label_Inactive";
                this._spnMenu_Content_ManualSignup_Icon_Label.ParentElement = this._divMenu_Content_ManualSignup;
                this._spnMenu_Content_ManualSignup_Icon_Label.HelpText = resximpl;
                this._spnMenu_Content_ManualSignup_Icon_Label.Title = resximpl;
                this._spnMenu_Content_ManualSignup_Icon_Label.Text = resximpl;
                // Same format-wrapper branch as the title span. It only adds data-sentencevalues
                // when Text is a StringFormatValueWrapper.
                if ((this._spnMenu_Content_ManualSignup_Icon_Label.Text is StringFormatValueWrapper))
                {
                    List<object> listvalues = new List<object>();
                    StringFormatValueWrapper strValues = (this._spnMenu_Content_ManualSignup_Icon_Label.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> stringValue in strValues.Values)
                    {
                        listvalues.Add(new {value = "", style = (stringValue.HasValue ? stringValue.Value : string.Empty)});
                    }
                    this._spnMenu_Content_ManualSignup_Icon_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listvalues);
                }
            }
        }
        
        /// <summary>
        /// Builds the national identity option. Unlike the manual option it has no click trigger
        /// and no GetServiceActionConfiguration call, and its SignupTypeActive class marks it as
        /// the current choice.
        /// </summary>
        public virtual void InitializeMenu_Content_SpanishSignupElement()
        {
            if ((this._divMenu_Content_SpanishSignup == null))
            {
                this._divMenu_Content_SpanishSignup = new MVCViewDiv();
                this._divMenu_Content_SpanishSignup.Controller = this;
                this._divMenu_Content_SpanishSignup.Id = "divMenu_Content_SpanishSignup";
                this._divMenu_Content_SpanishSignup.CssClass = "ClearBoth FullWidth AlignTextLeftSetPointer SignupTypeActive";
                this._divMenu_Content_SpanishSignup.ParentElement = this._divSignupType_Menu_Container;
                this._divMenu_Content_SpanishSignup.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMenu_Content_SpanishSignup_IconElement();
                this._divMenu_Content_SpanishSignup.ChildElements.Add(this._imgMenu_Content_SpanishSignup_Icon);
                this.InitializeMenu_Content_SpanishSignup_Icon_LabelElement();
                this._divMenu_Content_SpanishSignup.ChildElements.Add(this._spnMenu_Content_SpanishSignup_Icon_Label);
            }
        }
        
        /// <summary>
        /// Icon for the national identity option. Its parent field must already be set by the
        /// caller above, which assigns it before calling here.
        /// </summary>
        public virtual void InitializeMenu_Content_SpanishSignup_IconElement()
        {
            if ((this._imgMenu_Content_SpanishSignup_Icon == null))
            {
                this._imgMenu_Content_SpanishSignup_Icon = new MVCViewImage();
                this._imgMenu_Content_SpanishSignup_Icon.Controller = this;
                this._imgMenu_Content_SpanishSignup_Icon.Id = "imgMenu_Content_SpanishSignup_Icon";
                // Carries the extra IWantToJoin_SignupWay_Icon_Active class that the manual icon
                // lacks, so only this icon is styled as active.
                this._imgMenu_Content_SpanishSignup_Icon.CssClass = "pull-left IWantToJoin_SignupWay_Icon IWantToJoin_SignupWay_Icon_Active";
                this._imgMenu_Content_SpanishSignup_Icon.ParentElement = this._divMenu_Content_SpanishSignup;
                this._imgMenu_Content_SpanishSignup_Icon.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\dni.png"));
            }
        }
        
        /// <summary>
        /// Label for the national identity option. It mirrors the manual label except for its text
        /// and its _Active CSS class.
        /// </summary>
        public virtual void InitializeMenu_Content_SpanishSignup_Icon_LabelElement()
        {
            if ((this._spnMenu_Content_SpanishSignup_Icon_Label == null))
            {
                // The label "National Identity" is shared by HelpText, Title and Text through this
                // single wrapper.
                StringValueWrapper resximpl = new StringValueWrapper("National Identity");
                this._spnMenu_Content_SpanishSignup_Icon_Label = new MVCViewSpan("Community.Users.UserSpanishRegister.spnMenu_Content_SpanishSignup_Icon_Label");
                this._spnMenu_Content_SpanishSignup_Icon_Label.Controller = this;
                this._spnMenu_Content_SpanishSignup_Icon_Label.Id = "spnMenu_Content_SpanishSignup_Icon_Label";
                this._spnMenu_Content_SpanishSignup_Icon_Label.CssClass = "pull-left Bold LeftSpacer IWantToJoin_SignupWay_Label_Active";
                this._spnMenu_Content_SpanishSignup_Icon_Label.ParentElement = this._divMenu_Content_SpanishSignup;
                this._spnMenu_Content_SpanishSignup_Icon_Label.HelpText = resximpl;
                this._spnMenu_Content_SpanishSignup_Icon_Label.Title = resximpl;
                this._spnMenu_Content_SpanishSignup_Icon_Label.Text = resximpl;
                if ((this._spnMenu_Content_SpanishSignup_Icon_Label.Text is StringFormatValueWrapper))
                {
                    List<object> listvalues = new List<object>();
                    StringFormatValueWrapper strValues = (this._spnMenu_Content_SpanishSignup_Icon_Label.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> stringValue in strValues.Values)
                    {
                        listvalues.Add(new {value = "", style = (stringValue.HasValue ? stringValue.Value : string.Empty)});
                    }
                    this._spnMenu_Content_SpanishSignup_Icon_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listvalues);
                }
            }
        }
        
        /// <summary>
        /// Builds the proceed area under the main content div. Its children are the terms text, the
        /// terms link and the proceed div, in that order. The text span is added first so the
        /// sentence reads before the link.
        /// </summary>
        public virtual void InitializeUserRegister_ProceedElement()
        {
            if ((this._divUserRegister_Proceed == null))
            {
                this._divUserRegister_Proceed = new MVCViewDiv();
                this._divUserRegister_Proceed.Controller = this;
                this._divUserRegister_Proceed.Id = "divUserRegister_Proceed";
                this._divUserRegister_Proceed.CssClass = "ClearBoth Padding20 AlignTextRight";
                this._divUserRegister_Proceed.ParentElement = this._divUserRegister_MainContent;
                this._divUserRegister_Proceed.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeConfirmTermsOfUse_TextElement();
                this._divUserRegister_Proceed.ChildElements.Add(this._spnConfirmTermsOfUse_Text);
                this.InitializeConfirmTermsOfUse_LinkElement();
                this._divUserRegister_Proceed.ChildElements.Add(this._lnkConfirmTermsOfUse_Link);
                this.InitializeProceedElement();
                this._divUserRegister_Proceed.ChildElements.Add(this._divProceed);
            }
        }
        
        /// <summary>
        /// Creates the terms-of-use sentence span. Unlike the other spans, its text is a format
        /// wrapper, so the data-sentencevalues branch below does run for it.
        /// </summary>
        public virtual void InitializeConfirmTermsOfUse_TextElement()
        {
            if ((this._spnConfirmTermsOfUse_Text == null))
            {
                StringFormatValueWrapper resximpl = new StringFormatValueWrapper();
                // The {0} placeholder pairs with the one-entry Values list below, which holds a
                // single space. This gives "...you agree to the " followed by the link element
                // that is added next.
                resximpl.FormatString = new StringValueWrapper("By clicking \"Proceed\" you agree to the{0}");
                resximpl.Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                new StringValueWrapper(" ")});
                this._spnConfirmTermsOfUse_Text = new MVCViewSpan("Community.Users.UserSpanishRegister.spnConfirmTermsOfUse_Text");
                this._spnConfirmTermsOfUse_Text.Controller = this;
                this._spnConfirmTermsOfUse_Text.Id = "spnConfirmTermsOfUse_Text";
                this._spnConfirmTermsOfUse_Text.CssClass = "Italic Grey_4";
                this._spnConfirmTermsOfUse_Text.ParentElement = this._divUserRegister_Proceed;
                this._spnConfirmTermsOfUse_Text.HelpText = resximpl;
                this._spnConfirmTermsOfUse_Text.Title = resximpl;
                // A second, separate wrapper with the same format and value is used for Text.
                // HelpText and Title share the first instance, so changing Text's wrapper leaves
                // them untouched.
                StringFormatValueWrapper __resximpl = new StringFormatValueWrapper();
                __resximpl.FormatString = new StringValueWrapper("By clicking \"Proceed\" you agree to the{0}");
                __resximpl.Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                new StringValueWrapper(" ")});
                this._spnConfirmTermsOfUse_Text.Text = __resximpl;
                // True here because Text was just assigned a StringFormatValueWrapper.
                if ((this._spnConfirmTermsOfUse_Text.Text is StringFormatValueWrapper))
                {
                    List<object> listvalues = new List<object>();
                    // Builds the single entry directly rather than looping over Values, matching
                    // the one space value. The serialized result is one object whose value is
                    // empty and whose style is the space, or an empty string if the wrapper
                    // reports no value.
                    listvalues.Add(new {value = "", style = (new StringValueWrapper(" ").HasValue ? new StringValueWrapper(" ").Value.ToString() : string.Empty)});
                    this._spnConfirmTermsOfUse_Text.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listvalues);
                }
            }
        }
    }
}
