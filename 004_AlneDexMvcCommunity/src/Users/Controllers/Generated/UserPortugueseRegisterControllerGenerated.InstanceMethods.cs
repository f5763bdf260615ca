/*
 * Lazily builds part of a registration page's view-element tree: a "Citizen Card" menu entry, a
 * proceed area with a terms-of-use sentence, a terms link and a proceed button, and a hidden
 * container of action elements. Each Initialize method creates its element only while the backing
 * field is null and caches it, so repeated calls change nothing. Container methods assign their
 * own field first and then call each child initializer, so the child's ParentElement picks up the
 * new container. Calling a child initializer on its own, before its parent, leaves ParentElement
 * as whatever the parent field holds at that moment, and the null check means it is never set
 * again. Several elements read Model values while being built, so Model must be populated before
 * these methods run.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
//Custom namespaces

using Fenlalio.CommonLibrary.Resources;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    ///<summary>
    ///Defines the page design and actions for the data model: Community.Users.UserPortugueseRegisterModel.
    ///</summary>
    public abstract partial class UserPortugueseRegisterControllerGenerated : CommunityControllerBase<UserPortugueseRegisterModel>
    {
        #region Instance members
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        #endregion
        #region Instance methods
        
       
        /// <summary>
        /// Creates the menu entry div under _divSignupType_Menu_Container and adds the icon image
        /// and then the label span, which fixes their order in ChildElements.
        /// </summary>
        public virtual void InitializeMenu_Content_PortugueseSignupElement()
        {
            
            
            // Because of this guard, a second call keeps the existing div and does not add the
            // icon and label to ChildElements again.
            if (_divMenu_Content_PortugueseSignup == null)
            {
                _divMenu_Content_PortugueseSignup = new MVCViewDiv(){ Controller = this, Id = "divMenu_Content_PortugueseSignup", CssClass = "ClearBoth FullWidth AlignTextLeftSetPointer SignupTypeActive", ParentElement = _divSignupType_Menu_Container };
                _divMenu_Content_PortugueseSignup.ChildElements = new MVCViewElementCollection<MVCViewElement>();;
                            
                // Runs after the div field is assigned, so the icon's ParentElement refers to the
                // new div.
                this.InitializeMenu_Content_PortugueseSignup_IconElement();
                _divMenu_Content_PortugueseSignup.ChildElements.Add(_imgMenu_Content_PortugueseSignup_Icon);        
                    this.InitializeMenu_Content_PortugueseSignup_Icon_LabelElement();
                _divMenu_Content_PortugueseSignup.ChildElements.Add(_spnMenu_Content_PortugueseSignup_Icon_Label);
            }
        }
        
        public virtual void InitializeMenu_Content_PortugueseSignup_IconElement()
        {
            
            
            if (_imgMenu_Content_PortugueseSignup_Icon == null)
            {
                // The image source is resolved by GenerateContentUrl from the relative content
                // path, once, when the element is first created.
                _imgMenu_Content_PortugueseSignup_Icon = new MVCViewImage(){ Controller = this, Id = "imgMenu_Content_PortugueseSignup_Icon", CssClass = "pull-left IWantToJoin_SignupWay_Icon IWantToJoin_SignupWay_Icon_Active", ParentElement = _divMenu_Content_PortugueseSignup, Source = new StringValueWrapper(GenerateContentUrl(@"Images\cc.png")) };
            }
        }
        
        public virtual void InitializeMenu_Content_PortugueseSignup_Icon_LabelElement()
        {
            
            
            if (_spnMenu_Content_PortugueseSignup_Icon_Label == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var textSpnMenu_Content_PortugueseSignup_Icon_Label = new StringValueWrapper("Citizen Card");
                _spnMenu_Content_PortugueseSignup_Icon_Label = new MVCViewSpan("Community.Users.UserPortugueseRegister.spnMenu_Content_PortugueseSignup_Icon_Label"){ Controller = this, Id = "spnMenu_Content_PortugueseSignup_Icon_Label", CssClass = "pull-left Bold LeftSpacer IWantToJoin_SignupWay_Label_Active", ParentElement = _divMenu_Content_PortugueseSignup, HelpText = textSpnMenu_Content_PortugueseSignup_Icon_Label, Title = textSpnMenu_Content_PortugueseSignup_Icon_Label, Text = textSpnMenu_Content_PortugueseSignup_Icon_Label };
            
                // Text here is a plain StringValueWrapper, so this branch is skipped for this
                // span. When Text is a format wrapper, each of its values becomes an object with
                // an empty Text1 and a Text holding the value, or an empty string if the wrapper
                // has none. The list is stored as JSON in data-sentencevalues.
                if (_spnMenu_Content_PortugueseSignup_Icon_Label.Text is StringFormatValueWrapper)
                {
                    var valueDataAttribute = new List<object>();
                    var textValue = _spnMenu_Content_PortugueseSignup_Icon_Label.Text as StringFormatValueWrapper;
                    foreach (var value in textValue.Values)
                        valueDataAttribute.Add(new {Text1 = "", Text = value.HasValue ? value.Value : string.Empty });
            
                    _spnMenu_Content_PortugueseSignup_Icon_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueDataAttribute);
                }
            }
        }
        
        /// <summary>
        /// Builds the proceed area under _divUserRegister_MainContent. It adds the terms sentence
        /// span, the terms link and the proceed button div to ChildElements in that order.
        /// </summary>
        public virtual void InitializeUserRegister_ProceedElement()
        {
            
            
            if (_divUserRegister_Proceed == null)
            {
                _divUserRegister_Proceed = new MVCViewDiv(){ Controller = this, Id = "divUserRegister_Proceed", CssClass = "ClearBoth Padding20 AlignTextRight", ParentElement = _divUserRegister_MainContent };
                _divUserRegister_Proceed.ChildElements = new MVCViewElementCollection<MVCViewElement>();;
                            
                this.InitializeConfirmTermsOfUse_TextElement();
                _divUserRegister_Proceed.ChildElements.Add(_spnConfirmTermsOfUse_Text);        
                    this.InitializeConfirmTermsOfUse_LinkElement();
                _divUserRegister_Proceed.ChildElements.Add(_lnkConfirmTermsOfUse_Link);        
                    this.InitializeProceedElement();
                _divUserRegister_Proceed.ChildElements.Add(_divProceed);
            }
        }
        
        public virtual void InitializeConfirmTermsOfUse_TextElement()
        {
            
            
            if (_spnConfirmTermsOfUse_Text == null)
            {
                // The format string's {0} is filled by a single space. With the value applied, the
                // sentence ends "you agree to the " and the link element comes next. HelpText and
                // Title share this wrapper, while Text gets a separate instance built with the
                // same arguments.
                var textSpnConfirmTermsOfUse_Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("By clicking \"Proceed\" you agree to the{0}"), Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper(" "))};
                _spnConfirmTermsOfUse_Text = new MVCViewSpan("Community.Users.UserPortugueseRegister.spnConfirmTermsOfUse_Text"){ Controller = this, Id = "spnConfirmTermsOfUse_Text", CssClass = "Italic Grey_4", ParentElement = _divUserRegister_Proceed, HelpText = textSpnConfirmTermsOfUse_Text, Title = textSpnConfirmTermsOfUse_Text, Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("By clicking \"Proceed\" you agree to the{0}"), Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper(" "))} };
            
                // Text is always a StringFormatValueWrapper here, so the attribute is always
                // written.
                if (_spnConfirmTermsOfUse_Text.Text is StringFormatValueWrapper)
                {
                    // The single entry's Text is a literal space built directly, not read from the
                    // Values list above. The two must be kept in step if either changes.
                    var valueDataAttribute = new List<object>() { new {Text1 = "", Text = new StringValueWrapper(" ").HasValue ? new StringValueWrapper(" ").Value.ToString() : string.Empty } };
                    _spnConfirmTermsOfUse_Text.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueDataAttribute);
                }
            }
        }
        
        public virtual void InitializeConfirmTermsOfUse_LinkElement()
        {
            
            
            if (_lnkConfirmTermsOfUse_Link == null)
            {
                var textLnkConfirmTermsOfUse_Link = new StringValueWrapper("Terms of Use");
                // OpenInNewWindow is a delegate wrapper whose lambda always returns false.
                _lnkConfirmTermsOfUse_Link = new MVCViewLink("Community.Users.UserPortugueseRegister.lnkConfirmTermsOfUse_Link"){ Controller = this, Id = "lnkConfirmTermsOfUse_Link", CssClass = "Italic Underline Grey_4", ParentElement = _divUserRegister_Proceed, HelpText = textLnkConfirmTermsOfUse_Link, Title = textLnkConfirmTermsOfUse_Link, Text = textLnkConfirmTermsOfUse_Link, OpenInNewWindow = new DelegateValueWrapper<bool>(() =>  { return false; }) };
            
                if (_lnkConfirmTermsOfUse_Link.Text is StringFormatValueWrapper)
                {
                    var valueDataAttribute = new List<object>();
                    var textValue = _lnkConfirmTermsOfUse_Link.Text as StringFormatValueWrapper;
                    foreach (var value in textValue.Values)
                        valueDataAttribute.Add(new {Text1 = "", Text = value.HasValue ? value.Value : string.Empty });
            
                    _lnkConfirmTermsOfUse_Link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueDataAttribute);
                }
                // A click opens the Administration area's TermsOfUseVersionDisplay.Public action
                // in the AcceptTermsOfUseLabelModal dialog, 800 wide, with EscClose off. The
                // versionId argument is taken from Model.ActiveTermsOfUseVersion when the link is
                // built.
                _lnkConfirmTermsOfUse_Link.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "AcceptTermsOfUseLabelModal",
                    DialogWidth = 800,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Administration",
                    ControllerName = "TermsOfUseVersionDisplay",
                    ActionName = "Public",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "versionId", Value = Model.ActiveTermsOfUseVersion})
                });
                // Receives the same "controller.action" key as the trigger's target, together with
                // the link element.
                this.GetServiceActionConfiguration(new List<string>() { "TermsOfUseVersionDisplay.Public"}, _lnkConfirmTermsOfUse_Link);
            }
        }
        
        /// <summary>
        /// Builds the proceed button div with a left margin and a postback click, and holds the
        /// "Proceed" label span.
        /// </summary>
        public virtual void InitializeProceedElement()
        {
            
            
            if (_divProceed == null)
            {
                _divProceed = new MVCViewDiv(){ Controller = this, Id = "divProceed", ParentElement = _divUserRegister_Proceed };
                // AddAttributes is keyed by wrapped attribute names; the class entry is added
                // below according to the card state.
                _divProceed.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-left: 5px;");
            // The two conditions are complementary, so exactly one class value is set. With no
            // card inserted the button also gets arrowBlueButton-right_inactive. CardInserted is
            // read only once, because the element is cached after creation.
            if (!Model.CardInserted.Value.Value)
            {
                _divProceed.AddAttributes[new StringValueWrapper("class")] = new StringValueWrapper("btn btn-sm arrowBlueButton-right arrowBlueButton-right_inactive");
            }
            if (Model.CardInserted.Value.Value)
            {
                _divProceed.AddAttributes[new StringValueWrapper("class")] = new StringValueWrapper("btn btn-sm arrowBlueButton-right");
            }
                // The click trigger is attached whatever CardInserted is; the card state affects
                // only the class. It posts to this controller's Join action in its own area over
                // Ajax, submitting the form (BypassFormSubmit false) and blocking it while the
                // request runs.
                _divProceed.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Join",
                    UseAjax = true,
                    BlockForm = true
                });
                _divProceed.ChildElements = new MVCViewElementCollection<MVCViewElement>();;
                            
                this.InitializeProceed_ValueElement();
                _divProceed.ChildElements.Add(_spnProceed_Value);
                // The key names this controller's Join action, the same target as the postback
                // trigger.
                this.GetServiceActionConfiguration(new List<string>() { "UserPortugueseRegister.Join"}, _divProceed);
            }
        }
        
        /// <summary>
        /// Creates the "Proceed" label inside _divProceed. Its Text is a plain wrapper, so the
        /// sentence-values branch below is skipped.
        /// </summary>
        public virtual void InitializeProceed_ValueElement()
        {
            
            
            if (_spnProceed_Value == null)
            {
                var textSpnProceed_Value = new StringValueWrapper("Proceed");
                _spnProceed_Value = new MVCViewSpan("Community.Users.UserPortugueseRegister.spnProceed_Value"){ Controller = this, Id = "spnProceed_Value", ParentElement = _divProceed, HelpText = textSpnProceed_Value, Title = textSpnProceed_Value, Text = textSpnProceed_Value };
            
                if (_spnProceed_Value.Text is StringFormatValueWrapper)
                {
                    var valueDataAttribute = new List<object>();
                    var textValue = _spnProceed_Value.Text as StringFormatValueWrapper;
                    foreach (var value in textValue.Values)
                        valueDataAttribute.Add(new {Text1 = "", Text = value.HasValue ? value.Value : string.Empty });
            
                    _spnProceed_Value.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueDataAttribute);
                }
            }
        }
        
        /// <summary>
        /// Creates a div under _frmMainForm with the DisplayNone class and adds three hidden action
        /// elements to it, in the order manual, Portuguese card, Spanish card.
        /// </summary>
        public virtual void InitializeMainFormHiddenElementsElement()
        {
            
            
            if (_frmMainFormDivHiddenElements == null)
            {
                _frmMainFormDivHiddenElements = new MVCViewDiv(){ Controller = this, Id = "frmMainForm_divHiddenElements", CssClass = "DisplayNone", ParentElement = _frmMainForm };
                _frmMainFormDivHiddenElements.ChildElements = new MVCViewElementCollection<MVCViewElement>();;
                            
                this.InitializeRegisterManualActionElement();
                _frmMainFormDivHiddenElements.ChildElements.Add(_hdnRegisterManualAction);        
                    this.InitializeRegisterPortugueseCardActionElement();
                _frmMainFormDivHiddenElements.ChildElements.Add(_hdnRegisterPortugueseCardAction);        
                    this.InitializeRegisterSpanishCardActionElement();
                _frmMainFormDivHiddenElements.ChildElements.Add(_hdnRegisterSpanishCardAction);
            }
        }
        
        public virtual void InitializeRegisterManualActionElement()
        {
            
            
            if (_hdnRegisterManualAction == null)
            {
                // Name equals Id, so the hidden element's form field carries the same identifier.
                this._hdnRegisterManualAction = new MVCViewHidden(){ Controller = this, Id = "hdnRegisterManualAction", Name = "hdnRegisterManualAction", ParentElement = _frmMainFormDivHiddenElements };
                // The trigger redirects to UserRegister.Index in AREA_NAME. It passes prevCtxUrl
                // and prevCtxLbl, taken from Model.CurrentUrl and Model.CurrentPageName when the
                // element is built.
                _hdnRegisterManualAction.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,AreaName = AREA_NAME,
                    ControllerName = "UserRegister",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl}, new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName})
                });
                // The key matches the redirect target UserRegister.Index.
                this.GetServiceActionConfiguration(new List<string>() { "UserRegister.Index"}, _hdnRegisterManualAction);
            }
        }
        #endregion
    }
}
