/*
 * Builds, on demand, part of a registration page's view-element tree. That part covers the
 * card-signup title span, a content block (message, line break, Continue button and a
 * certificate-selection row) and the left-hand menu with the manual and card signup choices. Each
 * initializer creates its element only while its backing field is null and links it to a parent by
 * reading that parent's field at that moment. Container initializers create a fresh child
 * collection, call each child initializer, then add the child's field, so call order sets both
 * parent links and render order. Label texts are one fixed wrapper shared by text, title and help
 * text; format-wrapper texts also get their values serialized into an attribute.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using AlneDex.Mvc.Community.Users.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Context;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


    /// <summary>
    /// Represents the generated 'Community.Users.UserPortugueseRegister' controller.
    /// </summary>
    public abstract partial class UserPortugueseRegisterControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserPortugueseRegisterModel>
    {
        /// <summary>		
        /// Initializes the 'spnContent_Title_NoCard_Value' view element.
        /// </summary>		
        public virtual void InitializeContent_Title_NoCard_ValueElement()
        {
            // The null check makes repeated calls do nothing, so the first instance built stays in
            // the field for the lifetime of the controller.
            if (this._spnContent_Title_NoCard_Value.IsNull()) {
                // One wrapper instance backs the help text, title and visible text, so all three
                // show the same string.
                var textValue1 = new StringValueWrapper("Signup with citizen card");
                // The parent is whatever the card title div field holds now; if its initializer
                // has not run yet, this link is null and is not set later by this method.
                this._spnContent_Title_NoCard_Value = new MVCViewSpan("Community.Users.UserPortugueseRegister.spnContent_Title_NoCard_Value")
                {
                    Controller = this,
                    Id = "spnContent_Title_NoCard_Value",
                    ParentElement = this._divContent_Title_NoCard,
                    HelpText = textValue1,
                    Title = textValue1,
                    Text = textValue1
                };

                // Only format-wrapper text carries placeholder values, and only then is the
                // sentence-values attribute written; plain text leaves the attribute unset.
                if (this._spnContent_Title_NoCard_Value.Text is StringFormatValueWrapper) {
                    // One entry per placeholder value, in order, with an empty first field. For
                    // example, values "a" and one with no value give ("", "a") and ("", "").
                    var dataDict1 = new List<object>();
                    var str1 = this._spnContent_Title_NoCard_Value.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val1 in str1.Values) {
                        dataDict1.Add(new BaseAuditable<string, string>(string.Empty, val1.HasValue ? val1.Value : string.Empty));
                    }

                    // Serialized for use inside an HTML attribute; assigning by key replaces any
                    // earlier value stored under the same name.
                    this._spnContent_Title_NoCard_Value.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataDict1);
                }
            }
        }

        /// <summary>		
        /// Initializes the 'divContent_NoCard_Content' view element.
        /// </summary>		
        public virtual void InitializeContent_NoCard_ContentElement()
        {
            // The content block is assigned to its field before its children are built, so each
            // child's ParentElement reads this instance rather than null.
            if (this._divContent_NoCard_Content.IsNull()) {
                this._divContent_NoCard_Content = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divContent_NoCard_Content",
                    CssClass = "TextAlignCenter FullWidth",
                    ParentElement = this._divUserRegister_Content_NoCard
                };

                // Inline style entry keyed by a wrapped attribute name, giving the block its top
                // margin.
                this._divContent_NoCard_Content.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-top:100px");

                // A new collection replaces any existing one; it must exist before the Add calls
                // below.
                this._divContent_NoCard_Content.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each child initializer runs before its field is added, since the field is null
                // until then and adding first would insert a null.
                this.InitializeContent_NoCard_Content_MessageElement();

                // Add order fixes render order: message, line break, Continue button, then the
                // certificate row.
                this._divContent_NoCard_Content.ChildElements.Add(this._spnContent_NoCard_Content_Message);

                this.InitializeContent_NoCard_Contentbreakline_2Element();

                this._divContent_NoCard_Content.ChildElements.Add(this._divContent_NoCard_ContentBrkbreakline_2);

                // The button is built here so that its ParentElement points at the
                // already-assigned content block.
                this.InitializeProceedButtonToReadElement();

                this._divContent_NoCard_Content.ChildElements.Add(this._btnProceedButtonToRead);

                // The certificate row, and through it the selector, are built last so they render
                // below the button.
                this.InitializeCertificateRowElement();

                this._divContent_NoCard_Content.ChildElements.Add(this._divCertificateRow);

            }
        }

        /// <summary>		
        /// Initializes the 'spnContent_NoCard_Content_Message' view element.
        /// </summary>		
        public virtual void InitializeContent_NoCard_Content_MessageElement()
        {
            // Same lazy, parent-reading pattern as the title span; the parent field is assigned
            // before this call when reached through the content block.
            if (this._spnContent_NoCard_Content_Message.IsNull()) {
                // Single wrapper reused for the message's text, title and help text.
                var textValue2 = new StringValueWrapper("Please insert the card and press the button.");
                this._spnContent_NoCard_Content_Message = new MVCViewSpan("Community.Users.UserPortugueseRegister.spnContent_NoCard_Content_Message")
                {
                    Controller = this,
                    Id = "spnContent_NoCard_Content_Message",
                    ParentElement = this._divContent_NoCard_Content,
                    HelpText = textValue2,
                    Title = textValue2,
                    Text = textValue2
                };

                // As with the title span, the sentence-values attribute is written only when the
                // text is a format wrapper.
                if (this._spnContent_NoCard_Content_Message.Text is StringFormatValueWrapper) {
                    var dataDict2 = new List<object>();
                    var str2 = this._spnContent_NoCard_Content_Message.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val2 in str2.Values) {
                        dataDict2.Add(new BaseAuditable<string, string>(string.Empty, val2.HasValue ? val2.Value : string.Empty));
                    }

                    this._spnContent_NoCard_Content_Message.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataDict2);
                }
            }
        }

        /// <summary>		
        /// Initializes the 'divContent_NoCard_Content_brkbreakline_2' view element.
        /// </summary>		
        public virtual void InitializeContent_NoCard_Contentbreakline_2Element()
        {
            // A plain break element with no text, so it needs no sentence-values handling.
            if (this._divContent_NoCard_ContentBrkbreakline_2.IsNull()) {
                this._divContent_NoCard_ContentBrkbreakline_2 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divContent_NoCard_Content_brkbreakline_2",
                    ParentElement = this._divContent_NoCard_Content
                };
            }
        }

        /// <summary>		
        /// Initializes the 'btnProceedButtonToRead' view element.
        /// </summary>		
        public virtual void InitializeProceedButtonToReadElement()
        {
            // Guarded like the others, so the click trigger below is registered only once even if
            // this method is called again.
            if (this._btnProceedButtonToRead.IsNull()) {
                // Shared wrapper for the button's caption, title and help text.
                var textValue3 = new StringValueWrapper("Continue");
                this._btnProceedButtonToRead = new MVCViewButton("Community.Users.UserPortugueseRegister.btnProceedButtonToRead")
                {
                    Controller = this,
                    Id = "btnProceedButtonToRead",
                    CssClass = "btn btn-sm btn-main",
                    ParentElement = this._divContent_NoCard_Content,
                    HelpText = textValue3,
                    Title = textValue3,
                    Text = textValue3
                };

                // Placeholder values become the data-sentencevalues attribute only for
                // format-wrapper captions.
                if (this._btnProceedButtonToRead.Text is StringFormatValueWrapper) {
                    var dataDict3 = new List<object>();
                    var str3 = this._btnProceedButtonToRead.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val3 in str3.Values) {
                        dataDict3.Add(new BaseAuditable<string, string>(string.Empty, val3.HasValue ? val3.Value : string.Empty));
                    }

                    this._btnProceedButtonToRead.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataDict3);
                }

                // Inline top margin separates the button from the line break above it.
                this._btnProceedButtonToRead.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-top: 25px");

                // Clicking calls a client-side JavaScript method by name; the trigger is appended
                // to the OnClick list, so any triggers already there stay in place.
                this._btnProceedButtonToRead.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "LoadCertificateInformationOrLoadFromStore",
                    InsertThisLiteralAsFirstArgument = false,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // The only argument passed is this fixed literal; the flag above is
                            // off, so no other first argument is configured here.
                            Value = new MVCViewLiteralArgumentValue("CCPT")
                        }
                    }
                });
            }
        }

        /// <summary>		
        /// Initializes the 'divCertificateRow' view element.
        /// </summary>		
        public virtual void InitializeCertificateRowElement()
        {
            // The row is created with the DisplayNone class and holds only the certificate
            // selector.
            if (this._divCertificateRow.IsNull()) {
                this._divCertificateRow = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divCertificateRow",
                    CssClass = "DisplayNone",
                    ParentElement = this._divContent_NoCard_Content
                };

                // Collection created before the selector is built and added.
                this._divCertificateRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The selector's field is null until this call, so it must come before the Add.
                this.InitializeSelectCertificateElement();

                this._divCertificateRow.ChildElements.Add(this._scSelectCertificate);

            }
        }

        /// <summary>		
        /// Initializes the 'scSelectCertificate' view element.
        /// </summary>		
        public virtual void InitializeSelectCertificateElement()
        {
            // The selector is linked to the row field, which its caller assigns before calling
            // this method.
            if (this._scSelectCertificate.IsNull()) {
                // Configured inline rather than as a pop-up, in default mode, with the validate
                // action.
                this._scSelectCertificate = new MVCViewSelectedCertificate()
                {
                    Controller = this,
                    Id = "scSelectCertificate",
                    ParentElement = this._divCertificateRow,
                    IsPopUp = false,
                    Mode = SelectedCertificateModeEnum.Default,
                    Action = SelectedCertificateActionEnum.Validate
                };

                // Translator values come from a shared helper, so this selector uses the same
                // translated internal texts as that helper supplies.
                this._scSelectCertificate.TranslatorValues = Fenlalio.CommonLibrary.MvcBase.Helpers.SelectCertificateHelper.TranslateMCVSignatureViewElementInternalValues();

                // Name of the client-side function to call once validation finishes.
                this._scSelectCertificate.CallBackFunction = "ValidationCompleted";

                // The pre-validation step posts back over Ajax to this controller's
                // PreValidateCertificate action in the same area.
                this._scSelectCertificate.PreValidateCertificateActionTrigger = new MVCViewElementPostBackTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "UserPortugueseRegister",
                    ActionName = "PreValidateCertificate",
                    UseAjax = true
                };

                // Validation itself posts back over Ajax to the ValidateCertificate action of the
                // same controller and area.
                this._scSelectCertificate.ValidateCertificateActionTrigger = new MVCViewElementPostBackTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "UserPortugueseRegister",
                    ActionName = "ValidateCertificate",
                    UseAjax = true
                };
            }
        }

        /// <summary>		
        /// Initializes the 'divUserRegister_SignupType_Menu' view element.
        /// </summary>		
        public virtual void InitializeUserRegister_SignupType_MenuElement()
        {
            // The menu column links to the main content div field, which is read at this moment
            // and is null if that div has not been built.
            if (this._divUserRegister_SignupType_Menu.IsNull()) {
                this._divUserRegister_SignupType_Menu = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divUserRegister_SignupType_Menu",
                    CssClass = "pull-left Width30",
                    ParentElement = this._divUserRegister_MainContent
                };

                // Fresh collection filled by the container initializer below.
                this._divUserRegister_SignupType_Menu.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Built before adding so the container's field is not null when added.
                this.InitializeSignupType_Menu_ContainerElement();

                this._divUserRegister_SignupType_Menu.ChildElements.Add(this._divSignupType_Menu_Container);

            }
        }

        /// <summary>		
        /// Initializes the 'divSignupType_Menu_Container' view element.
        /// </summary>		
        public virtual void InitializeSignupType_Menu_ContainerElement()
        {
            // The container is assigned before its three children are built, so they all link to
            // it as their parent.
            if (this._divSignupType_Menu_Container.IsNull()) {
                this._divSignupType_Menu_Container = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divSignupType_Menu_Container",
                    CssClass = "FullWidth",
                    ParentElement = this._divUserRegister_SignupType_Menu
                };

                this._divSignupType_Menu_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Children are added in order: title, manual signup option, then card signup
                // option.
                this.InitializeMenu_Content_TitleElement();

                this._divSignupType_Menu_Container.ChildElements.Add(this._divMenu_Content_Title);

                this.InitializeMenu_Content_ManualSignupElement();

                this._divSignupType_Menu_Container.ChildElements.Add(this._divMenu_Content_ManualSignup);

                this.InitializeMenu_Content_PortugueseSignupElement();

                this._divSignupType_Menu_Container.ChildElements.Add(this._divMenu_Content_PortugueseSignup);

            }
        }

        /// <summary>		
        /// Initializes the 'divMenu_Content_Title' view element.
        /// </summary>		
        public virtual void InitializeMenu_Content_TitleElement()
        {
            // Title div holding a single label span.
            if (this._divMenu_Content_Title.IsNull()) {
                this._divMenu_Content_Title = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divMenu_Content_Title",
                    CssClass = "HeaderLabel UpperCase IWantToJoin_SignupWay_Header",
                    ParentElement = this._divSignupType_Menu_Container
                };

                // Collection created before the label is built and added.
                this._divMenu_Content_Title.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMenu_Content_Title_ValueElement();

                this._divMenu_Content_Title.ChildElements.Add(this._spnMenu_Content_Title_Value);

            }
        }

        /// <summary>		
        /// Initializes the 'spnMenu_Content_Title_Value' view element.
        /// </summary>		
        public virtual void InitializeMenu_Content_Title_ValueElement()
        {
            // Lazily created label whose parent is the title div assigned just before this call.
            if (this._spnMenu_Content_Title_Value.IsNull()) {
                // Shared wrapper for the label's text, title and help text.
                var textValue4 = new StringValueWrapper("Signup Type");
                this._spnMenu_Content_Title_Value = new MVCViewSpan("Community.Users.UserPortugueseRegister.spnMenu_Content_Title_Value")
                {
                    Controller = this,
                    Id = "spnMenu_Content_Title_Value",
                    CssClass = "AlignTextLeft",
                    ParentElement = this._divMenu_Content_Title,
                    HelpText = textValue4,
                    Title = textValue4,
                    Text = textValue4
                };

                // Placeholder values are serialized only for format-wrapper text.
                if (this._spnMenu_Content_Title_Value.Text is StringFormatValueWrapper) {
                    var dataDict4 = new List<object>();
                    var str4 = this._spnMenu_Content_Title_Value.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val4 in str4.Values) {
                        dataDict4.Add(new BaseAuditable<string, string>(string.Empty, val4.HasValue ? val4.Value : string.Empty));
                    }

                    this._spnMenu_Content_Title_Value.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataDict4);
                }
            }
        }

        /// <summary>		
        /// Initializes the 'divMenu_Content_ManualSignup' view element.
        /// </summary>		
        public virtual void InitializeMenu_Content_ManualSignupElement()
        {
            // The manual option is a clickable div that carries the redirect trigger and its own
            // icon and label.
            if (this._divMenu_Content_ManualSignup.IsNull()) {
                this._divMenu_Content_ManualSignup = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divMenu_Content_ManualSignup",
                    CssClass = "ClearBoth FullWidth AlignTextLeftSetPointer SignupTypeInactive",
                    ParentElement = this._divSignupType_Menu_Container
                };

                // Clicking redirects to the UserRegister controller's Index action in the same
                // area, passing the current page's address and name.
                this._divMenu_Content_ManualSignup.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "UserRegister",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // The URL and page name are read from the Model when this runs, so the
                            // Model must be set before initialization; later Model changes do not
                            // alter these literals.
                            Name = "prevCtxUrl",
                            Value = new MVCViewLiteralArgumentValue(this.Model.CurrentUrl)
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = new MVCViewLiteralArgumentValue(this.Model.CurrentPageName)
                        }
                    }
                });

                // Collection created before the icon and label are built and added.
                this._divMenu_Content_ManualSignup.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Icon first, then label, so the icon renders before the text.
                this.InitializeMenu_Content_ManualSignup_IconElement();

                this._divMenu_Content_ManualSignup.ChildElements.Add(this._imgMenu_Content_ManualSignup_Icon);

                this.InitializeMenu_Content_ManualSignup_Icon_LabelElement();

                this._divMenu_Content_ManualSignup.ChildElements.Add(this._spnMenu_Content_ManualSignup_Icon_Label);

                // Passes the UserRegister.Index action key together with this element, after its
                // trigger and children are attached.
                this.GetServiceActionConfiguration(new string[] {
                        "UserRegister.Index"
                    }, this._divMenu_Content_ManualSignup);
            }
        }

        /// <summary>		
        /// Initializes the 'imgMenu_Content_ManualSignup_Icon' view element.
        /// </summary>		
        public virtual void InitializeMenu_Content_ManualSignup_IconElement()
        {
            // Image linked to the manual option div, which is assigned before this call.
            if (this._imgMenu_Content_ManualSignup_Icon.IsNull()) {
                // The image path is turned into a content URL through the controller helper at
                // build time.
                this._imgMenu_Content_ManualSignup_Icon = new MVCViewImage()
                {
                    Controller = this,
                    Id = "imgMenu_Content_ManualSignup_Icon",
                    CssClass = "pull-left IWantToJoin_SignupWay_Icon",
                    ParentElement = this._divMenu_Content_ManualSignup,
                    Source = new StringValueWrapper(this.GenerateContentUrl("Images\\manual_blue.png"))
                };
            }
        }

        /// <summary>		
        /// Initializes the 'spnMenu_Content_ManualSignup_Icon_Label' view element.
        /// </summary>		
        public virtual void InitializeMenu_Content_ManualSignup_Icon_LabelElement()
        {
            // Lazily built label for the manual option; its parent field is set before this runs.
            if (this._spnMenu_Content_ManualSignup_Icon_Label.IsNull()) {
                // Shared wrapper for the label's text, title and help text.
                var textValue5 = new StringValueWrapper("Manual");
                this._spnMenu_Content_ManualSignup_Icon_Label = new MVCViewSpan("Community.Users.UserPortugueseRegister.spnMenu_Content_ManualSignup_Icon_Label")
                {
                    Controller = this,
                    Id = "spnMenu_Content_ManualSignup_Icon_Label",
                    CssClass = "pull-left Bold LeftSpacer IWantToJoin_SignupWay_Label_Inactive",
                    ParentElement = this._divMenu_Content_ManualSignup,
                    HelpText = textValue5,
                    Title = textValue5,
                    Text = textValue5
                };

                // As in the other spans, the sentence-values attribute is written only when the
                // text is a format wrapper.
                if (this._spnMenu_Content_ManualSignup_Icon_Label.Text is StringFormatValueWrapper) {
                    var dataDict5 = new List<object>();
                    var str5 = this._spnMenu_Content_ManualSignup_Icon_Label.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val5 in str5.Values) {
                        dataDict5.Add(new BaseAuditable<string, string>(string.Empty, val5.HasValue ? val5.Value : string.Empty));
                    }

                    // Stores the serialized placeholder values on the label; if the text is not a
                    // format wrapper, this attribute is never set.
                    this._spnMenu_Content_ManualSignup_Icon_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataDict5);
                }
            }
        }
    }
}
