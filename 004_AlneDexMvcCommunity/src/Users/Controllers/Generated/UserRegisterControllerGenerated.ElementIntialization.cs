/*
 * Builds the controls of the user registration page on demand: the add-photo and change-photo
 * buttons, and the signup-type menu with its title and its manual option. Each Initialize method
 * creates its element only while the backing field is still null, so later calls keep the first
 * instance. A container method calls each child's initializer and then adds that child's field to
 * its ChildElements, and the order of those adds sets the order of the children. Each child copies
 * its parent's field into ParentElement when it is built, so the parent should be built before its
 * children. Both photo buttons open the UserImageUploader page of the Documents area in a modal
 * dialog, with a callback to SelectUserPhoto.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
    {
        #region Element Intialization

        /// <summary>
        /// Builds the button for a user who has no image yet, and gives it a click trigger that
        /// opens the uploader's Index action.
        /// </summary>
        public virtual void InitializeButtonAddPhotoElement()
        {
            // A single wrapper is shared by HelpText, Title and Text, so all three show the same
            // string.
            StringValueWrapper tooltip = new StringValueWrapper("Add Photo");

            // The null guard keeps the method idempotent: a repeated call adds no second OnClick
            // trigger and no second service registration.
            if (this._btnButtonAddPhoto == null)
            {
                // IsVisible is a lambda over the model, so it is worked out when read, not fixed
                // here; it is true only while UserImage has no value, the reverse of the Change
                // button's test.
                this._btnButtonAddPhoto = new MVCViewButton(@"Community.Users.UserRegister.btnButtonAddPhoto")
                {
                    Controller = this,
                    Id = "btnButtonAddPhoto",
                    CssClass = "btn btn-sm btn-main btn-above WidthPixel100",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.UserToRegister.Value.UserImage.HasValue),
                    Alt = Model.AddPhotoToolTip,
                    ParentElement = _divtablePhoto,
                    HelpText = tooltip,
                    Title = tooltip,
                    Text = tooltip
                };

                // Text was just set to a plain StringValueWrapper, so with the current setup this
                // check is false; if Text were a format wrapper, its arguments would be written
                // into a data attribute.
                if (_btnButtonAddPhoto.Text is StringFormatValueWrapper)
                {
                    List<object> inlineDataParams = new List<object>();

                    StringFormatValueWrapper stringValue = _btnButtonAddPhoto.Text as StringFormatValueWrapper;
                    foreach (var stringToFormat in stringValue.Values)
                    {
                        // Every entry gets an empty name, and an argument without a value becomes
                        // an empty string; for example, Values ["."] gives [{name:"", value:"."}].
                        inlineDataParams.Add(new { name = string.Empty, value = stringToFormat.HasValue ? stringToFormat.Value : string.Empty });
                    }

                    // The list is serialized by JsonHelper into a form meant for an HTML attribute
                    // value.
                    _btnButtonAddPhoto.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(inlineDataParams);
                }

                // The dialog has a fixed size of 745 by 595, closes through the modal but not with
                // Esc, and shows a title taken from the model.
                _btnButtonAddPhoto.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = @"UserImageUploader_Register1",
                    DialogHeight = 595,
                    DialogWidth = 745,
                    Title = (String)Model.TitleImageUploader,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Documents",
                    ControllerName = "UserImageUploader",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            // Index gets a single argument, inCommunity, set to true.
                            Name = "inCommunity",
                            Value = new BooleanValueWrapper(true)
                        }
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "UserRegister", "SelectUserPhoto", false)
                });


                // Registers "UserImageUploader.Index" (controller.action, the same pair as the
                // trigger's ControllerName and ActionName) with this button.
                this.GetServiceActionConfiguration(new List<string>
				{
					"UserImageUploader.Index"
				}, _btnButtonAddPhoto);
            }
        }

        /// <summary>
        /// Builds the button for a user who already has an image; it opens the uploader's Change
        /// action instead of Index.
        /// </summary>
        public virtual void InitializeButtonChangePhotoElement()
        {
            // Same shared-wrapper pattern as the Add button: HelpText, Title and Text all use this
            // one instance.
            StringValueWrapper tooltip = new StringValueWrapper("Change Photo");

            if (this._btnButtonChangePhoto == null)
            {
                // Alt is a format wrapper whose single value "." fills the {0} placeholder,
                // whereas the Add button takes its Alt from the model; only Text is checked below,
                // so these values never reach data-sentencevalues.
                this._btnButtonChangePhoto = new MVCViewButton(@"Community.Users.UserRegister.btnButtonChangePhoto")
                {
                    Controller = this,
                    Id = "btnButtonChangePhoto",
                    CssClass = "btn btn-sm btn-main btn-above WidthPixel100",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.UserToRegister.Value.UserImage.HasValue),
                    Alt = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Upload your photo to improve user experience when other users interact with you in the platform{0}"),
                        Values = new CustomList<IValueWrapper<string>>()
                        {
                            new StringValueWrapper(".")
                        }
                    },
                    ParentElement = _divtablePhoto,
                    HelpText = tooltip,
                    Title = tooltip,
                    Text = tooltip
                };

                // The same check as for the Add button; Text is a plain wrapper here too.
                if (_btnButtonChangePhoto.Text is StringFormatValueWrapper)
                {
                    List<object> inlineDataParams = new List<object>();

                    StringFormatValueWrapper stringValue = _btnButtonChangePhoto.Text as StringFormatValueWrapper;
                    foreach (var stringToFormat in stringValue.Values)
                    {
                        // Missing values become empty strings, so the JSON array always has one
                        // entry per format argument.
                        inlineDataParams.Add(new { name = string.Empty, value = stringToFormat.HasValue ? stringToFormat.Value : string.Empty });
                    }

                    _btnButtonChangePhoto.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(inlineDataParams);
                }

                // No DialogHeight or DialogWidth is set, so this dialog uses whatever size the
                // trigger class defaults to, unlike the fixed 745 by 595 of the Add button.
                _btnButtonChangePhoto.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = @"UserImageUploader_Register2",
                    Title = (String)Model.TitleImageUploader,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Documents",
                    ControllerName = "UserImageUploader",
                    ActionName = "Change",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            // Change receives the image, the photo file id and the crop data from
                            // UserToRegister, plus the same inCommunity flag that Index gets.
                            Name = "userImage",
                            Value = Model.UserToRegister.Value.UserImage
                        },new MVCViewArgument()
                        {
                            Name = "userPhotoFileId",
                            Value = Model.UserToRegister.Value.UserPhotoFileId
                        },new MVCViewArgument()
                        {
                            Name = "userImageCropData",
                            Value = Model.UserToRegister.Value.UserImageDataCrop
                        },new MVCViewArgument()
                        {
                            Name = "inCommunity",
                            Value = new BooleanValueWrapper(true)
                        }
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "UserRegister", "SelectUserPhoto", false)
                });

                // Registers "UserImageUploader.Change" with this button, matching the trigger's
                // controller and action.
                this.GetServiceActionConfiguration(new List<string>
				{
					"UserImageUploader.Change"
				}, _btnButtonChangePhoto);
            }
        }

        /// <summary>
        /// Root of the signup-type menu: a left-hand column inside the main content, from which the
        /// whole menu subtree is built.
        /// </summary>
        public virtual void InitializeUserRegister_SignupType_MenuElement()
        {
            if (this._divUserRegister_SignupType_Menu == null)
            {
                this._divUserRegister_SignupType_Menu = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divUserRegister_SignupType_Menu",
                    CssClass = "pull-left Width30",
                    ParentElement = _divUserRegister_MainContent,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The initializer fills _divSignupType_Menu_Container, so it must run before the
                // field is added; adding first would add null.
                InitializeSignupType_Menu_ContainerElement();
                this._divUserRegister_SignupType_Menu.ChildElements.Add(this._divSignupType_Menu_Container);
            }
        }

        /// <summary>
        /// Builds the menu container and adds its children in this order: title, manual,
        /// Portuguese, Spanish.
        /// </summary>
        public virtual void InitializeSignupType_Menu_ContainerElement()
        {
            if (this._divSignupType_Menu_Container == null)
            {
                this._divSignupType_Menu_Container = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divSignupType_Menu_Container",
                    CssClass = "FullWidth",
                    ParentElement = _divUserRegister_SignupType_Menu,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // Each pair of lines creates a child and then appends it; reordering the pairs
                // changes the order of the menu entries.
                InitializeMenu_Content_TitleElement();
                this._divSignupType_Menu_Container.ChildElements.Add(this._divMenu_Content_Title);

                InitializeMenu_Content_ManualSignupElement();
                this._divSignupType_Menu_Container.ChildElements.Add(this._divMenu_Content_ManualSignup);

                InitializeMenu_Content_PortugueseSignupElement();
                this._divSignupType_Menu_Container.ChildElements.Add(this._divMenu_Content_PortugueseSignup);

                InitializeMenu_Content_SpanishSignupElement();
                this._divSignupType_Menu_Container.ChildElements.Add(this._divMenu_Content_SpanishSignup);
            }
        }

        /// <summary>
        /// Header of the menu; it holds the span with the "Signup Type" text.
        /// </summary>
        public virtual void InitializeMenu_Content_TitleElement()
        {
            if (this._divMenu_Content_Title == null)
            {
                this._divMenu_Content_Title = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divMenu_Content_Title",
                    CssClass = "HeaderLabel UpperCase IWantToJoin_SignupWay_Header",
                    ParentElement = _divSignupType_Menu_Container,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The span's ParentElement reads _divMenu_Content_Title, which is assigned just
                // above, so the link is set on the first build.
                InitializeMenu_Content_Title_ValueElement();
                this._divMenu_Content_Title.ChildElements.Add(this._spnMenu_Content_Title_Value);
            }
        }

        /// <summary>
        /// Builds the header text span; the same wrapper serves as HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeMenu_Content_Title_ValueElement()
        {
            if (this._spnMenu_Content_Title_Value == null)
            {
                var spnMenu_Content_Title_ValueTooltip = new StringValueWrapper("Signup Type");

                this._spnMenu_Content_Title_Value = new MVCViewSpan(@"Community.Users.UserRegister.spnMenu_Content_Title_Value")
                {
                    Controller = this,
                    Id = "spnMenu_Content_Title_Value",
                    CssClass = "AlignTextLeft",
                    ParentElement = _divMenu_Content_Title,
                    HelpText = spnMenu_Content_Title_ValueTooltip,
                    Title = spnMenu_Content_Title_ValueTooltip,
                    Text = spnMenu_Content_Title_ValueTooltip
                };

                // The same format-wrapper export as the buttons; with a plain "Signup Type"
                // wrapper the branch is skipped.
                if (this._spnMenu_Content_Title_Value.Text is StringFormatValueWrapper)
                {
                    List<object> inlineDataParams = new List<object>();

                    StringFormatValueWrapper stringValue = this._spnMenu_Content_Title_Value.Text as StringFormatValueWrapper;
                    foreach (var stringToFormat in stringValue.Values)
                    {
                        inlineDataParams.Add(new { name = string.Empty, value = stringToFormat.HasValue ? stringToFormat.Value : string.Empty });
                    }

                    this._spnMenu_Content_Title_Value.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(inlineDataParams);
                }
            }
        }

        /// <summary>
        /// The manual option carries SignupTypeActive, and its icon and label carry the _Active
        /// classes, so this entry starts out styled as the selected one.
        /// </summary>
        public virtual void InitializeMenu_Content_ManualSignupElement()
        {
            if (this._divMenu_Content_ManualSignup == null)
            {
                this._divMenu_Content_ManualSignup = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divMenu_Content_ManualSignup",
                    CssClass = "ClearBoth FullWidth AlignTextLeftSetPointer SignupTypeActive",
                    ParentElement = _divSignupType_Menu_Container,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The icon is added before the label, so the image comes first in the option.
                InitializeMenu_Content_ManualSignup_IconElement();
                this._divMenu_Content_ManualSignup.ChildElements.Add(this._imgMenu_Content_ManualSignup_Icon);

                InitializeMenu_Content_ManualSignup_Icon_LabelElement();
                this._divMenu_Content_ManualSignup.ChildElements.Add(this._spnMenu_Content_ManualSignup_Icon_Label);
            }
        }

        /// <summary>
        /// Builds the manual option's icon; pull-left floats it beside the label.
        /// </summary>
        public virtual void InitializeMenu_Content_ManualSignup_IconElement()
        {
            if (this._imgMenu_Content_ManualSignup_Icon == null)
            {
                // The source is resolved once, at build time, through GenerateContentUrl from a
                // relative content path.
                this._imgMenu_Content_ManualSignup_Icon = new MVCViewImage()
                {
                    Controller = this,
                    Id = "imgMenu_Content_ManualSignup_Icon",
                    CssClass = "pull-left IWantToJoin_SignupWay_Icon IWantToJoin_SignupWay_Icon_Active",
                    ParentElement = _divMenu_Content_ManualSignup,
                    Source = new StringValueWrapper(GenerateContentUrl("Images\\manual.png"))
                };
            }
        }

        /// <summary>
        /// Builds the "Manual" label; its CSS classes include the active label style, which matches
        /// the icon's active style.
        /// </summary>
        public virtual void InitializeMenu_Content_ManualSignup_Icon_LabelElement()
        {
            if (this._spnMenu_Content_ManualSignup_Icon_Label == null)
            {
                var spnMenu_Content_ManualSignup_Icon_LabelTooltip = new StringValueWrapper("Manual");

                this._spnMenu_Content_ManualSignup_Icon_Label = new MVCViewSpan(@"Community.Users.UserRegister.spnMenu_Content_ManualSignup_Icon_Label")
                {
                    Controller = this,
                    Id = "spnMenu_Content_ManualSignup_Icon_Label",
                    CssClass = "pull-left Bold LeftSpacer IWantToJoin_SignupWay_Label_Active",
                    ParentElement = _divMenu_Content_ManualSignup,
                    HelpText = spnMenu_Content_ManualSignup_Icon_LabelTooltip,
                    Title = spnMenu_Content_ManualSignup_Icon_LabelTooltip,
                    Text = spnMenu_Content_ManualSignup_Icon_LabelTooltip
                };

                // As with the other text elements, only a format-wrapper Text would produce the
                // data-sentencevalues attribute.
                if (this._spnMenu_Content_ManualSignup_Icon_Label.Text is StringFormatValueWrapper)
                {
                    List<object> inlineDataParams = new List<object>();

                    StringFormatValueWrapper stringValue = this._spnMenu_Content_ManualSignup_Icon_Label.Text as StringFormatValueWrapper;
                    foreach (var stringToFormat in stringValue.Values)
                    {
                        // Argument names are always empty here, so only the position of each value
                        // in the array tells them apart.
                        inlineDataParams.Add(new { name = string.Empty, value = stringToFormat.HasValue ? stringToFormat.Value : string.Empty });
                    }

                    this._spnMenu_Content_ManualSignup_Icon_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(inlineDataParams);
                }
            }
        }

        #endregion Element Intialization
    }
}
