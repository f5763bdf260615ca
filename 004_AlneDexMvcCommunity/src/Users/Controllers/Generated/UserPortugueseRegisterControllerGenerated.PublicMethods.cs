/*
 * Builds the view-element tree for a registration page's photo area and its no-card content area.
 * Each Initialize method creates its element only while the backing field is still null, sets its
 * parent from a field that should already hold the parent element, then calls its child
 * initializers and adds each child in turn. The photo area holds an image content zone and two
 * buttons, Add and Change, whose visibility flips on whether the model's user image has a value.
 * Both buttons open the image uploader in a modal dialog whose callback URL points at this page's
 * SelectUserPhoto action.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.Users.Models;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserPortugueseRegisterControllerGenerated : CommunityControllerBase<UserPortugueseRegisterModel>
    {
        #region Public methods
        public virtual void InitializetablePhotoElement()
        {
            // The null check makes repeated calls do nothing, so the existing element and its
            // children are kept rather than rebuilt.
            if (this._divtablePhoto == null)
            {
                // ParentElement is read from _divContainer_Main_Right at this moment, so that
                // container has to be created first or the parent stays null.
                this._divtablePhoto = new MVCViewDiv(null) { Controller = this, Id = "divtablePhoto", CssClass = "PositionRelative", ParentElement = _divContainer_Main_Right };
                this._divtablePhoto.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                          
                // Each child initializer runs before its Add so the field it fills is set when
                // added; the collection order (image, Add button, Change button) is the order the
                // children are added.
                InitializetablePhotoUserImageElement();
                _divtablePhoto.ChildElements.Add(this._divtablePhotoCtzUserImage);
                InitializeButtonAddPhotoElement();
                _divtablePhoto.ChildElements.Add(this._btnButtonAddPhoto);
                InitializeButtonChangePhotoElement();
                _divtablePhoto.ChildElements.Add(this._btnButtonChangePhoto);
                              
            }
        }

        public virtual void InitializetablePhotoUserImageElement()
        {
            if (this._divtablePhotoCtzUserImage == null)
            {
                // The content zone calls the GetPhoto action with five arguments: the user image,
                // photo file id and crop data from the model, plus the current language and
                // culture, which are wrapped as fixed strings when this runs, so a later context
                // change is not reflected.
                this._divtablePhotoCtzUserImage = new MVCViewContentZone(null) { Controller = this, Id = "divtablePhoto_ctzUserImage", ParentElement = _divtablePhoto, Mode = ContentZoneModeEnum.Custom, MVCInstance = "Community.Users.UserPortugueseRegister", ActionName = "GetPhoto", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument { Name = "photoImage", Value = this.Model.UserToRegister.Value.UserImage }, new MVCViewArgument { Name = "imageHash", Value = this.Model.UserToRegister.Value.UserPhotoFileId }, new MVCViewArgument { Name = "cropData", Value = this.Model.UserToRegister.Value.UserImageDataCrop }, new MVCViewArgument { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, new MVCViewArgument { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }})
                };
                GetServiceActionConfiguration(new string[]{"UserPortugueseRegister.GetPhoto"}, this._divtablePhotoCtzUserImage);
            }
        }

        public virtual void InitializeButtonAddPhotoElement()
        {
            // Created on every call, even when the button already exists; one wrapper is shared by
            // HelpText, Title and Text.
            StringValueWrapper English_Value3 = new StringValueWrapper("Add Photo");
                      
            if (this._btnButtonAddPhoto == null)
            {
                // IsVisible is a delegate, so it is evaluated when read: the Add button shows only
                // while UserImage has no value, the exact reverse of the Change button's
                // condition. The Alt text fills {0} in its format string with ".".
                this._btnButtonAddPhoto = new MVCViewButton("Community.Users.UserPortugueseRegister.btnButtonAddPhoto") { Controller = this, Id = "btnButtonAddPhoto", CssClass = "btn btn-sm btn-main btn-above WidthPixel100", IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.UserToRegister.Value.UserImage.HasValue), Alt = new StringFormatValueWrapper { FormatString = new StringValueWrapper("Upload your photo to improve user experience when other users interact with you in the platform{0}"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{ new StringValueWrapper(".") }) }, ParentElement = _divtablePhoto, HelpText = English_Value3, Title = English_Value3, Text = English_Value3 };
                // When Text is a format wrapper, its values are serialized into a
                // data-sentencevalues attribute as objects with an empty Key; a value with no
                // content becomes an empty string. For example, values holding "." give one item
                // with Key "" and Value ".".
                if (this._btnButtonAddPhoto.Text is StringFormatValueWrapper)
                {
                    List<Object> items = new List<Object>();

                    StringFormatValueWrapper value = _btnButtonAddPhoto.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in value.Values)
                    {
                        items.Add(new {Key = "", Value = item.HasValue ? item.Value : string.Empty});
                    }

                    this._btnButtonAddPhoto.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
                // Clicking opens the Index action of UserImageUploader in the Documents area in a
                // 745 by 595 modal with inCommunity set to true; the callback URL is built from
                // the model key and targets SelectUserPhoto on this controller.
                this._btnButtonAddPhoto.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger { ModalDialogId = "UserImageUploader_Register1", DialogHeight = 595, DialogWidth = 745, Title = (string)Model.TitleImageUploader, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = "Documents", ControllerName = "UserImageUploader", ActionName = "Index", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument { Name = "inCommunity", Value = new BooleanValueWrapper(true) }}), CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "UserPortugueseRegister", "SelectUserPhoto", false)
                });
                GetServiceActionConfiguration(new string[]{"UserImageUploader.Index"}, this._btnButtonAddPhoto);
            }
        }

        public virtual void InitializeButtonChangePhotoElement()
        {
            // Like the Add button's text, this wrapper is built on every call but used only when
            // the button is created.
            StringValueWrapper English_ValueChange3 = new StringValueWrapper("Change Photo");
                      
            if (this._btnButtonChangePhoto == null)
            {
                // Visible only while UserImage has a value, so at any evaluation exactly one of
                // the Add and Change buttons is shown.
                this._btnButtonChangePhoto = new MVCViewButton("Community.Users.UserPortugueseRegister.btnButtonChangePhoto") { Controller = this, Id = "btnButtonChangePhoto", CssClass = "btn btn-sm btn-main btn-above WidthPixel100", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.UserToRegister.Value.UserImage.HasValue), Alt = new StringFormatValueWrapper { FormatString = new StringValueWrapper("Upload your photo to improve user experience when other users interact with you in the platform{0}"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{ new StringValueWrapper(".") }) }, ParentElement = _divtablePhoto, HelpText = English_ValueChange3, Title = English_ValueChange3, Text = English_ValueChange3 };
                if (this._btnButtonChangePhoto.Text is StringFormatValueWrapper)
                {
                    List<Object> items = new List<Object>();

                    StringFormatValueWrapper value = _btnButtonChangePhoto.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in value.Values)
                    {
                        items.Add(new {Key = "", Value = item.HasValue ? item.Value : string.Empty});
                    }

                    this._btnButtonChangePhoto.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }
                // Unlike the Add trigger, this one opens the Change action, sets no dialog size,
                // uses its own dialog id, and also passes the current image, file id and crop data
                // from the model alongside inCommunity.
                this._btnButtonChangePhoto.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger { ModalDialogId = "UserImageUploader_Register2", Title = (string)Model.TitleImageUploader, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = "Documents", ControllerName = "UserImageUploader", ActionName = "Change", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument { Name = "userImage", Value = this.Model.UserToRegister.Value.UserImage }, new MVCViewArgument { Name = "userPhotoFileId", Value = this.Model.UserToRegister.Value.UserPhotoFileId }, new MVCViewArgument { Name = "userImageCropData", Value = this.Model.UserToRegister.Value.UserImageDataCrop }, new MVCViewArgument { Name = "inCommunity", Value = new BooleanValueWrapper(true) }}), CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "UserPortugueseRegister", "SelectUserPhoto", false)
                });
                GetServiceActionConfiguration(new string[]{"UserImageUploader.Change"}, this._btnButtonChangePhoto);
            }
        }

        public virtual void InitializeUserRegister_Content_NoCardElement()
        {
            if (this._divUserRegister_Content_NoCard == null)
            {
                // The delegate reads CardInserted each time visibility is checked, so this div
                // shows only while no card is inserted; ParentElement needs
                // _divUserRegister_MainContent to be created before this runs.
                this._divUserRegister_Content_NoCard = new MVCViewDiv(null) { Controller = this, Id = "divUserRegister_Content_NoCard", CssClass = "pull-left Width70", IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CardInserted.Value), ParentElement = _divUserRegister_MainContent };
                // A fixed 300px height is added through AddAttributes rather than the CSS class.
                this._divUserRegister_Content_NoCard.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("height:300px");
                this._divUserRegister_Content_NoCard.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                       
                // The title block is added before the content block, which sets their order in the
                // collection.
                InitializeContent_Title_NoCardElement();
                _divUserRegister_Content_NoCard.ChildElements.Add(this._divContent_Title_NoCard);
                InitializeContent_NoCard_ContentElement();
                _divUserRegister_Content_NoCard.ChildElements.Add(this._divContent_NoCard_Content);
                              
            }
        }

        public virtual void InitializeContent_Title_NoCardElement()
        {
            if (_divContent_Title_NoCard == null)
            {
                // ParentElement reads _divUserRegister_Content_NoCard, which is set when this is
                // reached through InitializeUserRegister_Content_NoCardElement; calling this
                // method first would leave the parent null.
                _divContent_Title_NoCard = new MVCViewDiv(null) { Controller = this, Id = "divContent_Title_NoCard", CssClass = "HeaderLabel UpperCase IWantToJoin_SignupWay_Header", ParentElement = _divUserRegister_Content_NoCard };
                _divContent_Title_NoCard.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                          
                // The title div gets a single child, the span whose field the value initializer
                // fills.
                InitializeContent_Title_NoCard_ValueElement();
                _divContent_Title_NoCard.ChildElements.Add(this._spnContent_Title_NoCard_Value);
                           
            }
        }
        #endregion
    }
}
