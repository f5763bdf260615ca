/*
 * Builds part of the skin-edition view's element tree: the required marker and filler inside the
 * logo container, and the high-contrast logo block with its label, image zone, filler and add
 * button. Each Initialize method creates its element only when its backing field is null, sets the
 * controller and id, links it to a parent field and stores it back in the field. Container methods
 * call each child's Initialize method before adding that child's field to their ChildElements.
 * This ensures each child exists when it is added, so callers only need to call the outermost
 * container method.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Community.Administration.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
    {
        public virtual void InitializeSkinHeaderLogoImageFieldRequiredIndicatorElement()
        {
            // The null check makes repeated calls do nothing once the field has been set, so
            // several containers can call the same initializer without creating duplicate
            // elements.
            if (_spnSkinHeaderLogoImageFieldRequiredIndicator == null)
            {
                var spnSkinHeaderLogoImageFieldRequiredIndicator = new MVCViewSpan();
                spnSkinHeaderLogoImageFieldRequiredIndicator.Controller = this;
                spnSkinHeaderLogoImageFieldRequiredIndicator.Id = "spnSkinHeaderLogoImageFieldRequiredIndicator";
                // The lambda reads Model.CurrentPerspective each time it is invoked, not once
                // here. The asterisk is visible only while the perspective equals Update, so it
                // hides when the perspective changes to View.
                spnSkinHeaderLogoImageFieldRequiredIndicator.IsVisible = new DelegateValueWrapper<bool?>(() => (Equals(Model.CurrentPerspective, SkinEditionPerspectiveEnum.Update)));
                spnSkinHeaderLogoImageFieldRequiredIndicator.ParentElement = _divSkinLogo_Container;
                // The field is set before Text and the style are applied, so the later lines
                // configure the stored instance.
                _spnSkinHeaderLogoImageFieldRequiredIndicator = spnSkinHeaderLogoImageFieldRequiredIndicator;
                _spnSkinHeaderLogoImageFieldRequiredIndicator.Text = new StringValueWrapper("*");
                // This branch runs only if Text is a StringFormatValueWrapper. It then serializes
                // each format value into the data-sentencevalues attribute.
                if (_spnSkinHeaderLogoImageFieldRequiredIndicator.Text is StringFormatValueWrapper)
                {
                    List<object> _valueForSentenceAttribute5 = new List<object>();
                    StringFormatValueWrapper _normalizedSentenceKey5 = _spnSkinHeaderLogoImageFieldRequiredIndicator.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in _normalizedSentenceKey5.Values)
                    {
                        // Each format value becomes an entry with an empty phraseKey. A value
                        // without HasValue becomes an empty string, so an unset argument still
                        // keeps its position in the list.
                        _valueForSentenceAttribute5.Add(new { phraseKey = string.Empty, value = (item.HasValue ? item.Value : string.Empty) });
                    }

                    _spnSkinHeaderLogoImageFieldRequiredIndicator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_valueForSentenceAttribute5);
                }

                // The inline style is added through AddAttributes, keyed by a wrapped attribute
                // name, rather than through CssClass.
                _spnSkinHeaderLogoImageFieldRequiredIndicator.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("color: red; padding-left: 3px;");
            }
        }

        public virtual void InitializeFiller2Element()
        {
            if (_divFiller2 == null)
            {
                var divFiller2 = new MVCViewDiv();
                divFiller2.Controller = this;
                divFiller2.Id = "divFiller2";
                // HeightPixel140 is the only setting that sets this filler apart from the others;
                // it adds vertical spacing inside the logo container.
                divFiller2.CssClass = "HeightPixel140";
                divFiller2.ParentElement = _divSkinLogo_Container;
                _divFiller2 = divFiller2;
            }
        }

        public virtual void InitializeSkinHCLogo_ContainerElement()
        {
            if (_divSkinHCLogo_Container == null)
            {
                var divSkinHCLogo_Container = new MVCViewDiv();
                divSkinHCLogo_Container.Controller = this;
                divSkinHCLogo_Container.Id = "divSkinHCLogo_Container";
                divSkinHCLogo_Container.ParentElement = _fdsSkinHeaderDefinition;
                // A new collection is created before any child is added, so the Add calls below
                // never run against an unset collection.
                divSkinHCLogo_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in the order label, image container, filler, and that order
                // is kept in ChildElements.
                InitializeSkinHCLogo_LabelElement();
                divSkinHCLogo_Container.ChildElements.Add(_lblSkinHCLogo_Label);
                InitializeSkinHCLogoImageContainerElement();
                divSkinHCLogo_Container.ChildElements.Add(_divSkinHCLogoImageContainer);
                InitializeFiller4Element();
                divSkinHCLogo_Container.ChildElements.Add(_divFiller4);
                _divSkinHCLogo_Container = divSkinHCLogo_Container;
            }
        }

        public virtual void InitializeSkinHCLogo_LabelElement()
        {
            if (_lblSkinHCLogo_Label == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show "High
                // Contrast Logo:" unless the keyed constructor argument changes them.
                StringValueWrapper _defaultItemValue = new StringValueWrapper("High Contrast Logo:");
                var lblSkinHCLogo_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinHCLogo_Label");
                lblSkinHCLogo_Label.Controller = this;
                lblSkinHCLogo_Label.Id = "lblSkinHCLogo_Label";
                lblSkinHCLogo_Label.CssClass = "Bold Label Width30 AlignRight formLabelField FloatLeft";
                lblSkinHCLogo_Label.ParentElement = _divSkinHCLogo_Container;
                lblSkinHCLogo_Label.HelpText = _defaultItemValue;
                lblSkinHCLogo_Label.Title = _defaultItemValue;
                lblSkinHCLogo_Label.Text = _defaultItemValue;
                // This id equals the id given to the image container in
                // InitializeSkinHCLogoImageContainerElement, which ties the label to that div.
                // Both strings must change together.
                lblSkinHCLogo_Label.AssociatedElementId = "divSkinHCLogoImageContainer";
                _lblSkinHCLogo_Label = lblSkinHCLogo_Label;
                // This block is the same sentence-values serialization as for the required
                // indicator, applied to the label's Text.
                if (_lblSkinHCLogo_Label.Text is StringFormatValueWrapper)
                {
                    List<object> _valueForSentenceAttribute5 = new List<object>();
                    StringFormatValueWrapper _normalizedSentenceKey5 = _lblSkinHCLogo_Label.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in _normalizedSentenceKey5.Values)
                    {
                        _valueForSentenceAttribute5.Add(new { phraseKey = string.Empty, value = (item.HasValue ? item.Value : string.Empty) });
                    }

                    _lblSkinHCLogo_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_valueForSentenceAttribute5);
                }
            }
        }

        public virtual void InitializeSkinHCLogoImageContainerElement()
        {
            if (_divSkinHCLogoImageContainer == null)
            {
                var divSkinHCLogoImageContainer = new MVCViewDiv();
                divSkinHCLogoImageContainer.Controller = this;
                divSkinHCLogoImageContainer.Id = "divSkinHCLogoImageContainer";
                divSkinHCLogoImageContainer.CssClass = "positionRelative marginLeftAuto marginRightAuto FloatLeft";
                divSkinHCLogoImageContainer.ParentElement = _divSkinHCLogo_Container;
                // The children are, in order, the content zone showing the image, a 22-pixel
                // filler, the add button and the change button.
                divSkinHCLogoImageContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHCLogoImageElement();
                divSkinHCLogoImageContainer.ChildElements.Add(_ctzHCLogoImage);
                InitializeFiller3Element();
                divSkinHCLogoImageContainer.ChildElements.Add(_divFiller3);
                InitializeButtonAddPhotoForHCLogoElement();
                divSkinHCLogoImageContainer.ChildElements.Add(_btnButtonAddPhotoForHCLogo);
                InitializeButtonChangePhotoForHCLogoElement();
                divSkinHCLogoImageContainer.ChildElements.Add(_btnButtonChangePhotoForHCLogo);
                _divSkinHCLogoImageContainer = divSkinHCLogoImageContainer;
            }
        }

        public virtual void InitializeHCLogoImageElement()
        {
            if (_ctzHCLogoImage == null)
            {
                var ctzHCLogoImage = new MVCViewContentZone();
                ctzHCLogoImage.Controller = this;
                ctzHCLogoImage.Id = "ctzHCLogoImage";
                ctzHCLogoImage.ParentElement = _divSkinHCLogoImageContainer;
                // The content zone is configured to load on ready from the GetPhoto action named
                // below.
                ctzHCLogoImage.Mode = ContentZoneModeEnum.OnReady;
                // The client instance name joins ControllerClientPart and "SkinEdition" with a
                // dot. For example, "Admin" gives "Admin.SkinEdition".
                ctzHCLogoImage.MVCInstance = string.Format("{0}.{1}", this.ControllerClientPart, "SkinEdition");
                ctzHCLogoImage.ActionName = "GetPhoto";
                // Image, file id and crop data are read from Model.CurrentSkin.Value when this
                // method runs. Language and culture are wrapped as their current string values.
                // The argument names must match what GetPhoto expects.
                ctzHCLogoImage.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument { Name = "photoImage", Value = Model.CurrentSkin.Value.HCLogoImage },
                new MVCViewArgument { Name = "imageHash", Value = Model.CurrentSkin.Value.HCLogoFileId },
                new MVCViewArgument { Name = "cropData", Value = Model.CurrentSkin.Value.HCLogoCropData },
                new MVCViewArgument { Name = "currentLanguage", Value = new StringValueWrapper(this.CurrentLanguage) },
                new MVCViewArgument { Name = "currentCulture", Value = new StringValueWrapper(this.CultureCode) });
                // The action key "SkinEdition.GetPhoto" follows the same Controller.Action form
                // used for the uploader button below.
                base.GetServiceActionConfiguration(new List<string>() { "SkinEdition.GetPhoto" }, ctzHCLogoImage);
                _ctzHCLogoImage = ctzHCLogoImage;
            }
        }

        public virtual void InitializeFiller3Element()
        {
            if (_divFiller3 == null)
            {
                var divFiller3 = new MVCViewDiv();
                divFiller3.Controller = this;
                divFiller3.Id = "divFiller3";
                divFiller3.CssClass = "HeightPixel22";
                divFiller3.ParentElement = _divSkinHCLogoImageContainer;
                _divFiller3 = divFiller3;
            }
        }

        public virtual void InitializeButtonAddPhotoForHCLogoElement()
        {
            if (_btnButtonAddPhotoForHCLogo == null)
            {
                // The keyed constructor receives a resource-style name, and "Add Logo" is the
                // value wrapped for help text, title and text.
                var _defaultItemValue = new StringValueWrapper("Add Logo");
                var btnButtonAddPhotoForHCLogo = new MVCViewButton("Community.Administration.SkinEdition.btnButtonAddPhotoForHCLogo");
                btnButtonAddPhotoForHCLogo.Controller = this;
                btnButtonAddPhotoForHCLogo.Id = "btnButtonAddPhotoForHCLogo";
                btnButtonAddPhotoForHCLogo.CssClass = "btn btn-sm btn-main btn-above FullWidth MinWidth100";
                // The button is shown only when the skin has no high-contrast logo image and the
                // perspective is not View. For example, Update with no image gives true, and View
                // gives false whether or not an image exists.
                btnButtonAddPhotoForHCLogo.IsVisible = new DelegateValueWrapper<bool?>(() => (!Model.CurrentSkin.Value.HCLogoImage.HasValue && !Equals(Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)));
                // Alt comes from the model's tooltip value rather than from the default text.
                btnButtonAddPhotoForHCLogo.Alt = Model.AddPhotoToolTip;
                btnButtonAddPhotoForHCLogo.ParentElement = _divSkinHCLogoImageContainer;
                btnButtonAddPhotoForHCLogo.HelpText = _defaultItemValue;
                btnButtonAddPhotoForHCLogo.Title = _defaultItemValue;
                btnButtonAddPhotoForHCLogo.Text = _defaultItemValue;
                _btnButtonAddPhotoForHCLogo = btnButtonAddPhotoForHCLogo;
                // The sentence-values serialization is repeated here for the button text with the
                // same logic as the other elements.
                if (_btnButtonAddPhotoForHCLogo.Text is StringFormatValueWrapper)
                {
                    List<object> _valueForSentenceAttribute5 = new List<object>();
                    StringFormatValueWrapper _normalizedSentenceKey5 = _btnButtonAddPhotoForHCLogo.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in _normalizedSentenceKey5.Values)
                    {
                        _valueForSentenceAttribute5.Add(new { phraseKey = string.Empty, value = (item.HasValue ? item.Value : string.Empty) });
                    }

                    _btnButtonAddPhotoForHCLogo.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_valueForSentenceAttribute5);
                }

                // A click opens a 745 by 680 modal dialog with id SkinHCLogoUploader. Escape and
                // the modal-close setting are both turned off, so those routes do not close the
                // dialog.
                MVCViewElementOpenPageInModalDialogBoxTrigger _viewTrigger5 = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                _viewTrigger5.ModalDialogId = "SkinHCLogoUploader";
                _viewTrigger5.DialogHeight = 680;
                _viewTrigger5.DialogWidth = 745;
                _viewTrigger5.Title = Model.TitleImageUploader;
                _viewTrigger5.ScrollBar = false;
                _viewTrigger5.EscClose = false;
                _viewTrigger5.ModalClose = false;
                _viewTrigger5.ShowTitle = true;
                // The outer dialog scroll bar is off while the iframe scroll bar is on, so any
                // scrolling happens inside the uploader page.
                _viewTrigger5.IframeScrollBar = true;
                _viewTrigger5.AreaName = AREA_NAME;
                // The format produces the controller name "SkinLogoUploader", with "Index" as the
                // action.
                _viewTrigger5.ControllerName = string.Format("{0}Uploader", "SkinLogo");
                _viewTrigger5.ActionName = "Index";
                // The callback URL is built from the model key, this area, the SkinEdition
                // controller and SelectSkinImageForHCLogo. It is the action that receives the
                // chosen high-contrast logo image.
                _viewTrigger5.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SkinEdition", "SelectSkinImageForHCLogo", false);
                // The trigger is appended to OnClick, so any other triggers already on the list
                // stay in place.
                _btnButtonAddPhotoForHCLogo.OnClick.Add(_viewTrigger5);
                // The key is built from the same two format calls as the trigger, giving
                // "SkinLogoUploader.Index". The key and the trigger target must stay in step.
                base.GetServiceActionConfiguration(new List<string>() { string.Format("{0}.{1}", string.Format("{0}Uploader", "SkinLogo"), "Index") }, _btnButtonAddPhotoForHCLogo);
            }
        }
    }
}
