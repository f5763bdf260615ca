/*
 * Builds the view elements for a registration page's signup-type menu entries and its proceed
 * area, each stored once in a controller field and linked to a parent and to children. Every
 * initializer returns at once if its field is already set, so later calls keep the first element.
 * A parent initializer assigns its own field first, then calls its child initializers and adds
 * their fields to a new ChildElements collection. Child elements read their ParentElement from the
 * parent's field, which is why that order matters. Labels whose text is a format wrapper also get
 * their format values serialized into a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserRegisterModel>
    {
        #region ---[ Element Initializers ]--------------------------------------------------------------------------


        /// <summary>
        /// Builds the Portuguese signup entry as a clickable div holding an icon image and a label
        /// span, attached to the signup-type menu container.
        /// </summary>
        public virtual void InitializeMenu_Content_PortugueseSignupElement()
        {
            // Because of this null check, a repeated call adds no second click trigger and builds
            // no second set of children.
            if (_divMenu_Content_PortugueseSignup == null)
            {
                // The IsVisible lambda reads Model only when invoked, not here. For example,
                // CurrentLanguage "PT" with country "FR" shows the entry, and so does language
                // "EN" with country "PT". ParentElement takes whatever
                // _divSignupType_Menu_Container holds at this moment.
                _divMenu_Content_PortugueseSignup = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divMenu_Content_PortugueseSignup",
                    CssClass = "ClearBoth FullWidth AlignTextLeftSetPointer SignupTypeInactive",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentLanguage.Value, "PT") || Equals(Model.UserToRegister.Value.CountryCode.Value,"PT")),
                    ParentElement = this._divSignupType_Menu_Container
                };
                // A click calls the JavaScript method named here, with
                // InsertThisLiteralAsFirstArgument turned off.
                _divMenu_Content_PortugueseSignup.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "RPCJavaTest",
                    InsertThisLiteralAsFirstArgument = false
                });
                // The collection is created after the field is assigned and before the children
                // are built, so the children's ParentElement reads a non-null div.
                _divMenu_Content_PortugueseSignup.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The child initializer sets _imgMenu_Content_PortugueseSignup_Icon, and the next
                // line adds it. If that field was already set by an earlier direct call, the
                // existing image is added instead.
                InitializeMenu_Content_PortugueseSignup_IconElement();
                _divMenu_Content_PortugueseSignup.ChildElements.Add(this._imgMenu_Content_PortugueseSignup_Icon);

                InitializeMenu_Content_PortugueseSignup_Icon_LabelElement();
                _divMenu_Content_PortugueseSignup.ChildElements.Add(this._spnMenu_Content_PortugueseSignup_Icon_Label);

                
            }
        }
        /// <summary>
        /// Builds the Portuguese entry's icon image. Its Source is a content URL generated from a
        /// relative path written with a backslash.
        /// </summary>
        public virtual void InitializeMenu_Content_PortugueseSignup_IconElement()
        {
            if (_imgMenu_Content_PortugueseSignup_Icon == null)
            {
                _imgMenu_Content_PortugueseSignup_Icon = new MVCViewImage(null)
                {
                    Controller = this,
                    Id = "imgMenu_Content_PortugueseSignup_Icon",
                    CssClass = "pull-left IWantToJoin_SignupWay_Icon",
                    ParentElement = this._divMenu_Content_PortugueseSignup,
            Source = new StringValueWrapper(GenerateContentUrl(@"Images\cc_blue.png")),
                                    };

                
            }
        }
        /// <summary>
        /// Builds the Portuguese entry's label span. The string passed to the MVCViewSpan
        /// constructor is a dotted key formed from the area, controller and element id.
        /// </summary>
        public virtual void InitializeMenu_Content_PortugueseSignup_Icon_LabelElement()
        {
            if (_spnMenu_Content_PortugueseSignup_Icon_Label == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so a change to its
                // value shows in all three.
                var labelStringValue = new StringValueWrapper("Citizen Card");
                _spnMenu_Content_PortugueseSignup_Icon_Label = new MVCViewSpan("Community.Users.UserRegister.spnMenu_Content_PortugueseSignup_Icon_Label")
                {
                    Controller = this,
                    Id = "spnMenu_Content_PortugueseSignup_Icon_Label",
                    CssClass = "pull-left Bold LeftSpacer IWantToJoin_SignupWay_Label_Inactive",
                    ParentElement = this._divMenu_Content_PortugueseSignup,
                    HelpText = labelStringValue,
                    Title = labelStringValue,
                    Text = labelStringValue,
                };

                // This branch runs only when Text holds a StringFormatValueWrapper. Each of its
                // format values becomes one entry in the attribute.
                if(_spnMenu_Content_PortugueseSignup_Icon_Label.Text is StringFormatValueWrapper)
                {
                    var valuesToTranslate = new List<object>();
                    var stringFormatValue = _spnMenu_Content_PortugueseSignup_Icon_Label.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValue.Values)
                    {
                        // Each entry gets an empty Key, and a value without HasValue becomes an
                        // empty string. For example, Values [" "] serializes to one entry with Key
                        // "" and Value " ".
                        valuesToTranslate.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnMenu_Content_PortugueseSignup_Icon_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesToTranslate);
                }
                
            }
        }

        /// <summary>
        /// Builds the Spanish signup entry in the same way as the Portuguese one, with its own
        /// JavaScript method and "ES" as the language or country that shows it.
        /// </summary>
        public virtual void InitializeMenu_Content_SpanishSignupElement()
        {
            if (_divMenu_Content_SpanishSignup == null)
            {
                // As with the Portuguese entry, visibility is worked out from Model when the
                // lambda runs: language "ES" or country code "ES" is enough.
                _divMenu_Content_SpanishSignup = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divMenu_Content_SpanishSignup",
                    CssClass = "ClearBoth FullWidth AlignTextLeftSetPointer SignupTypeInactive",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentLanguage.Value, "ES") || Equals(Model.UserToRegister.Value.CountryCode.Value,"ES")),
                    ParentElement = this._divSignupType_Menu_Container
                };
                _divMenu_Content_SpanishSignup.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "RSCJavaTest",
                    InsertThisLiteralAsFirstArgument = false
                });
                // The collection is created before the child initializers run, because those read
                // _divMenu_Content_SpanishSignup as their parent.
                _divMenu_Content_SpanishSignup.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMenu_Content_SpanishSignup_IconElement();
                _divMenu_Content_SpanishSignup.ChildElements.Add(this._imgMenu_Content_SpanishSignup_Icon);

                InitializeMenu_Content_SpanishSignup_Icon_LabelElement();
                _divMenu_Content_SpanishSignup.ChildElements.Add(this._spnMenu_Content_SpanishSignup_Icon_Label);

                
            }
        }
        /// <summary>
        /// Builds the Spanish entry's icon image from its own relative content path.
        /// </summary>
        public virtual void InitializeMenu_Content_SpanishSignup_IconElement()
        {
            if (_imgMenu_Content_SpanishSignup_Icon == null)
            {
                _imgMenu_Content_SpanishSignup_Icon = new MVCViewImage(null)
                {
                    Controller = this,
                    Id = "imgMenu_Content_SpanishSignup_Icon",
                    CssClass = "pull-left IWantToJoin_SignupWay_Icon",
                    ParentElement = this._divMenu_Content_SpanishSignup,
            Source = new StringValueWrapper(GenerateContentUrl(@"Images\dni_blue.png")),
                                    };

                
            }
        }
        /// <summary>
        /// Builds the Spanish entry's label span, with one wrapper shared by HelpText, Title and
        /// Text.
        /// </summary>
        public virtual void InitializeMenu_Content_SpanishSignup_Icon_LabelElement()
        {
            if (_spnMenu_Content_SpanishSignup_Icon_Label == null)
            {
                var labelStringValue = new StringValueWrapper("National Identity");
                _spnMenu_Content_SpanishSignup_Icon_Label = new MVCViewSpan("Community.Users.UserRegister.spnMenu_Content_SpanishSignup_Icon_Label")
                {
                    Controller = this,
                    Id = "spnMenu_Content_SpanishSignup_Icon_Label",
                    CssClass = "pull-left Bold LeftSpacer IWantToJoin_SignupWay_Label_Inactive",
                    ParentElement = this._divMenu_Content_SpanishSignup,
                    HelpText = labelStringValue,
                    Title = labelStringValue,
                    Text = labelStringValue,
                };

                // This branch is taken only if Text is a format wrapper; the code is the same as
                // in the Portuguese label.
                if(_spnMenu_Content_SpanishSignup_Icon_Label.Text is StringFormatValueWrapper)
                {
                    var valuesToTranslate = new List<object>();
                    var stringFormatValue = _spnMenu_Content_SpanishSignup_Icon_Label.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValue.Values)
                    {
                        valuesToTranslate.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnMenu_Content_SpanishSignup_Icon_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesToTranslate);
                }
                
            }
        }


        /// <summary>
        /// Builds the proceed area inside the main content div. Its children are added in this
        /// order: the terms sentence, the terms link, then the proceed button.
        /// </summary>
        public virtual void InitializeUserRegister_ProceedElement()
        {
            if (_divUserRegister_Proceed == null)
            {
                _divUserRegister_Proceed = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divUserRegister_Proceed",
                    CssClass = "ClearBoth Padding20 AlignTextRight",
                    ParentElement = this._divUserRegister_MainContent
                };
                _divUserRegister_Proceed.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The sentence is added before the link, so it precedes the link in ChildElements.
                InitializeConfirmTermsOfUse_TextElement();
                _divUserRegister_Proceed.ChildElements.Add(this._spnConfirmTermsOfUse_Text);

                InitializeConfirmTermsOfUse_LinkElement();
                _divUserRegister_Proceed.ChildElements.Add(this._lnkConfirmTermsOfUse_Link);

                InitializeProceedElement();
                _divUserRegister_Proceed.ChildElements.Add(this._divProceed);

                
            }
        }
        public virtual void InitializeConfirmTermsOfUse_TextElement()
        {
            if (_spnConfirmTermsOfUse_Text == null)
            {
                // The format string has one placeholder, {0}, filled by the single value " ". If
                // it is applied like string.Format, the text ends "agree to the " with a trailing
                // space before the link that follows.
                var labelStringValue = new StringFormatValueWrapper()
                {
                FormatString = new StringValueWrapper(@"By clicking ""Proceed"" you agree to the{0}"),
                Values = new CustomList<IValueWrapper<string>>(
                    new StringValueWrapper(" ")
                ),                };
                // HelpText and Title share labelStringValue, while Text gets a separate wrapper
                // built with the same format and value. A change to the wording has to be made in
                // both places.
                _spnConfirmTermsOfUse_Text = new MVCViewSpan("Community.Users.UserRegister.spnConfirmTermsOfUse_Text")
                {
                    Controller = this,
                    Id = "spnConfirmTermsOfUse_Text",
                    CssClass = "Italic Grey_4",
                    ParentElement = this._divUserRegister_Proceed,
                    HelpText = labelStringValue,
                    Title = labelStringValue,
                    Text = new StringFormatValueWrapper()
                {
                FormatString = new StringValueWrapper(@"By clicking ""Proceed"" you agree to the{0}"),
                Values = new CustomList<IValueWrapper<string>>(
                    new StringValueWrapper(" ")
                ),                },
                };

                // Text is a format wrapper here, so this branch runs.
                if(_spnConfirmTermsOfUse_Text.Text is StringFormatValueWrapper)
                {
                    var valuesToTranslate = new List<object>();
                    // The entry is built from a fresh " " wrapper, not read from Text's Values, so
                    // it has to be kept in step with them. The attribute holds one entry with Key
                    // "" and Value " ".
                    valuesToTranslate.Add(new { Key = string.Empty, Value = new StringValueWrapper(" ").HasValue ? new StringValueWrapper(" ").Value.ToString() : string.Empty });
                    _spnConfirmTermsOfUse_Text.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesToTranslate);
                }
                
            }
        }
        /// <summary>
        /// Builds the terms link. A click opens the public terms page in a modal dialog, and the
        /// link is passed to the service action configuration.
        /// </summary>
        public virtual void InitializeConfirmTermsOfUse_LinkElement()
        {
            if (_lnkConfirmTermsOfUse_Link == null)
            {
                // One wrapper supplies HelpText, Title and Text alike.
                var labelStringValue = new StringValueWrapper("Terms of Use");
                _lnkConfirmTermsOfUse_Link = new MVCViewLink("Community.Users.UserRegister.lnkConfirmTermsOfUse_Link")
                {
                    Controller = this,
                    Id = "lnkConfirmTermsOfUse_Link",
                    CssClass = "Italic Underline Grey_4",
                    ParentElement = this._divUserRegister_Proceed,
                    HelpText = labelStringValue,
                    Title = labelStringValue,
                    Text = labelStringValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };

                // Text is a plain StringValueWrapper here, so this block only matters if that
                // changes to a format wrapper.
                if(_lnkConfirmTermsOfUse_Link.Text is StringFormatValueWrapper)
                {
                    var valuesToTranslate = new List<object>();
                    var stringFormatValue = _lnkConfirmTermsOfUse_Link.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValue.Values)
                    {
                        valuesToTranslate.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lnkConfirmTermsOfUse_Link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesToTranslate);
                }
                // The dialog is 800 wide and 610 high, with EscClose false and ModalClose true. It
                // loads the Public action of TermsOfUseVersionDisplay in the Administration area.
                _lnkConfirmTermsOfUse_Link.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger {
                    ModalDialogId = "AcceptTermsOfUseLabelModal",
                    DialogHeight = 610,
                    DialogWidth = 800,
                    
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    
                    AreaName = "Administration",
                    ControllerName = "TermsOfUseVersionDisplay",
                    ActionName = "Public",
                    
                    Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new MVCViewArgument
                        {
                            // The only argument, latestUserTermsOfUse, is sent as the boolean
                            // true.
                            Name = "latestUserTermsOfUse",
                            Value = new BooleanValueWrapper(true)
                        },
                    }),
                });
                // The key "TermsOfUseVersionDisplay.Public" has the same controller and action as
                // the dialog trigger above, and it is passed together with the link it applies to.
                GetServiceActionConfiguration(
                    new List<string>{ "TermsOfUseVersionDisplay.Public" },
                    this._lnkConfirmTermsOfUse_Link
                );
                
            }
        }
        /// <summary>
        /// Builds the proceed button, a div styled as a button with a 10px left margin added
        /// through AddAttributes.
        /// </summary>
        public virtual void InitializeProceedElement()
        {
            if (_divProceed == null)
            {
                _divProceed = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divProceed",
                    CssClass = "btn btn-sm arrowBlueButton-right",
                    ParentElement = this._divUserRegister_Proceed,
                    AddAttributes = 
                    {
                        { new StringValueWrapper("style"), new StringValueWrapper("margin-left: 10px;") },
                    },
                };
                // A click posts to the Join action of this controller's own area and controller,
                // using Ajax. BypassFormSubmit is false, so the form is submitted, and BlockForm
                // is on.
                _divProceed.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Join",
                    UseAjax = true,
                    BlockForm = true
                });
                // ChildElements is set up before the child is built, matching the parent-first
                // order of the other initializers.
                _divProceed.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // InitializeProceed_ValueElement runs first, and _spnProceed_Value is read only
                // after it returns.
                InitializeProceed_ValueElement();
                _divProceed.ChildElements.Add(this._spnProceed_Value);

                // The key "UserRegister.Join" has the same controller and action names as the
                // postback trigger.
                GetServiceActionConfiguration(
                    new List<string>{ "UserRegister.Join" },
                    this._divProceed
                );
            }
        }

        #endregion
    }
}
