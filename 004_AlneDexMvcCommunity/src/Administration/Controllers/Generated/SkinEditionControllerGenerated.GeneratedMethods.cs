/*
 * Lazily builds the view elements for the logo part of the skin edition form: a container div
 * holding a label, an image container, a required-field indicator and a filler. Each Initialize
 * method creates its element only while its backing field is still null, so repeated calls return
 * without rebuilding. Container methods assign their own field first and then call each child
 * initializer before adding that child's field to ChildElements, which fixes both render order and
 * each child's ParentElement. The image container holds a content zone that posts the current
 * skin's logo data to GetPhoto, plus Add and Change buttons that open the logo uploader in the
 * same modal dialog and call back to SelectSkinImage.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Mvc.Community.Administration.Models;

using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
	{
		#region Generated Methods
		
		/// <summary>
		/// ParentElement is read from _fdsSkinHeaderDefinition at the moment this div is created,
		/// so that field has to be initialized before this method runs or the div gets a null
		/// parent.
		/// </summary>
		public virtual void InitializeSkinLogo_ContainerElement()
		{			
			// The null guard makes the method idempotent: a second call keeps the existing div and
			// its children rather than building a new tree.
			if (_divSkinLogo_Container == null)
			{
				// Initialize Div
				_divSkinLogo_Container = new MVCViewDiv()
				{
					Controller = this,
					Id = @"divSkinLogo_Container",
					ParentElement = this._fdsSkinHeaderDefinition
				};
				// Child Elements
				_divSkinLogo_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child initializer runs after _divSkinLogo_Container is assigned, because
				// the children read that field as their ParentElement; calling Add before its
				// initializer would insert null.
				this.InitializeSkinLogo_LabelElement();
				_divSkinLogo_Container.ChildElements.Add(this._lblSkinLogo_Label);
				this.InitializeSkinLogoImageContainerElement();
				_divSkinLogo_Container.ChildElements.Add(this._divSkinLogoImageContainer);
				this.InitializeSkinHeaderLogoImageFieldRequiredIndicatorElement();
				_divSkinLogo_Container.ChildElements.Add(this._spnSkinHeaderLogoImageFieldRequiredIndicator);
				this.InitializeFiller2Element();
				_divSkinLogo_Container.ChildElements.Add(this._divFiller2);
			}
		}
		
		/// <summary>
		/// The literal "Logo:" is one wrapper instance shared by HelpText, Title and Text; the
		/// localization key passed to the constructor identifies this label, and
		/// AssociatedElementId ties it to the image container div rather than to an input.
		/// </summary>
		public virtual void InitializeSkinLogo_LabelElement()
		{			
			if (_lblSkinLogo_Label == null)
			{
				// Value Wrappres
				StringValueWrapper staticValueWrapper = new StringValueWrapper(@"Logo:");
				
				// Initialize Label
				_lblSkinLogo_Label = new MVCViewLabel(@"Community.Administration.SkinEdition.lblSkinLogo_Label")
				{
					Controller = this,
					Id = @"lblSkinLogo_Label",
					CssClass = @"Bold Label Width30 AlignRight formLabelField FloatLeft",
					ParentElement = this._divSkinLogo_Container,
					HelpText = staticValueWrapper,
					Title = staticValueWrapper,
					Text = staticValueWrapper,
					AssociatedElementId = @"divSkinLogoImageContainer"
				};
				
				// Set localization atributes
				StringFormatValueWrapper lblSkinLogo_LabelText = _lblSkinLogo_Label.Text as StringFormatValueWrapper;
				// This block runs only when Text is a StringFormatValueWrapper; a plain wrapper
				// skips it and no data-sentencevalues attribute is written.
				if(lblSkinLogo_LabelText != null)
				{
					List<object> sentenceParts = new List<object>();
					// Each format value becomes one entry with an empty Attr and its value, or an
					// empty string when the wrapper has no value, so the entry count always equals
					// the number of values.
					foreach(IValueWrapper<string> wordParentaces in lblSkinLogo_LabelText.Values)
					{
						sentenceParts.Add(new
						{
							Attr = string.Empty,
							Val = wordParentaces.HasValue ? wordParentaces.Value : string.Empty
						});
					}
					
					// For example, values "Acme" and one unset value serialize as two entries:
					// Attr "" with Val "Acme", then Attr "" with Val "".
					_lblSkinLogo_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParts);
				}
			}
		}
		
		/// <summary>
		/// Children are added as logo zone, filler, Add button, Change button; at most one of the
		/// two buttons is visible at a time because their visibility conditions are opposite on
		/// LogoImage.HasValue.
		/// </summary>
		public virtual void InitializeSkinLogoImageContainerElement()
		{			
			if (_divSkinLogoImageContainer == null)
			{
				// Initialize Div
				_divSkinLogoImageContainer = new MVCViewDiv()
				{
					Controller = this,
					Id = @"divSkinLogoImageContainer",
					CssClass = @"positionRelative marginLeftAuto marginRightAuto FloatLeft",
					ParentElement = this._divSkinLogo_Container
				};
				// Child Elements
				_divSkinLogoImageContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeLogoImageElement();
				_divSkinLogoImageContainer.ChildElements.Add(this._ctzLogoImage);
				this.InitializeFiller1Element();
				_divSkinLogoImageContainer.ChildElements.Add(this._divFiller1);
				this.InitializeButtonAddPhotoElement();
				_divSkinLogoImageContainer.ChildElements.Add(this._btnButtonAddPhoto);
				this.InitializeButtonChangePhotoElement();
				_divSkinLogoImageContainer.ChildElements.Add(this._btnButtonChangePhoto);
			}
		}
		
		/// <summary>
		/// The zone uses Post mode against the GetPhoto action of this controller instance, so the
		/// logo preview is fetched by a separate request that carries the arguments below.
		/// </summary>
		public virtual void InitializeLogoImageElement()
		{			
			if (_ctzLogoImage == null)
			{
				// Initialize ContentZone
				_ctzLogoImage = new MVCViewContentZone()
				{
					Controller = this,
					Id = @"ctzLogoImage",
					ParentElement = this._divSkinLogoImageContainer,
					Mode = ContentZoneModeEnum.Post,
					MVCInstance = @"Community.Administration.SkinEdition",
					ActionName = @"GetPhoto",
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument()
						{
							// These three values are read from Model.CurrentSkin.Value once, when
							// the zone is created, so CurrentSkin must already hold the skin being
							// edited.
							Name = @"photoImage",
							Value = this.Model.CurrentSkin.Value.LogoImage
						},
						new MVCViewArgument()
						{
							Name = @"imageHash",
							Value = this.Model.CurrentSkin.Value.LogoFileId
						},
						new MVCViewArgument()
						{
							Name = @"cropData",
							Value = this.Model.CurrentSkin.Value.LogoCropData
						},
						new MVCViewArgument()
						{
							Name = @"currentLanguage",
							Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
						},
						new MVCViewArgument()
						{
							Name = @"currentCulture",
							Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
						}
					}
				};
				// Get Service Configurations
				this.GetServiceActionConfiguration(new List<string>() {
					@"SkinEdition.GetPhoto"
				}, this._ctzLogoImage);
			}
		}
		
		/// <summary>
		/// Sits between the logo zone and the buttons; its HeightPixel22 class supplies only
		/// vertical spacing and it has no children.
		/// </summary>
		public virtual void InitializeFiller1Element()
		{			
			if (_divFiller1 == null)
			{
				// Initialize Div
				_divFiller1 = new MVCViewDiv()
				{
					Controller = this,
					Id = @"divFiller1",
					CssClass = @"HeightPixel22",
					ParentElement = this._divSkinLogoImageContainer
				};
			}
		}
		
		/// <summary>
		/// Add Logo is visible only when the skin has no logo and the perspective is not View; the
		/// lambda reads the model each time it is evaluated, so the result tracks later model
		/// changes. Clicking opens the SkinLogoUploader Index page in a 745 by 680 dialog that Esc
		/// or a backdrop click cannot close, with no arguments, and the uploader returns through
		/// the SelectSkinImage callback URL built from the model key.
		/// </summary>
		public virtual void InitializeButtonAddPhotoElement()
		{
			if (_btnButtonAddPhoto == null)
			{
				// Value Wrappres
				StringValueWrapper staticValueWrapper = new StringValueWrapper(@"Add Logo");
				
				// Initialize Link
				_btnButtonAddPhoto = new MVCViewButton(@"Community.Administration.SkinEdition.btnButtonAddPhoto")
				{
					Controller = this,
					Id = @"btnButtonAddPhoto",
					CssClass = @"btn btn-sm btn-main btn-above FullWidth MinWidth100",
					IsVisible = new DelegateValueWrapper<bool?>(()=>!Model.CurrentSkin.Value.LogoImage.HasValue && !object.Equals(Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)),
					Alt = Model.AddPhotoToolTip,
					ParentElement = this._divSkinLogoImageContainer,
					HelpText = staticValueWrapper,
					Title = staticValueWrapper,
					Text = staticValueWrapper
				};
				
				// Set localization atributes
				StringFormatValueWrapper btnButtonAddPhotoText = _btnButtonAddPhoto.Text as StringFormatValueWrapper;
				// Same sentence-values serialization as the label; it writes the attribute only
				// when Text is a StringFormatValueWrapper.
				if(btnButtonAddPhotoText != null)
				{
					List<object> sentenceParts = new List<object>();
					foreach(IValueWrapper<string> wordParentaces in btnButtonAddPhotoText.Values)
					{
						sentenceParts.Add(new
						{
							Attr = string.Empty,
							Val = wordParentaces.HasValue ? wordParentaces.Value : string.Empty
						});
					}
					
					_btnButtonAddPhoto.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParts);
				}
				
				// Add Triggers
				_btnButtonAddPhoto.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = @"SkinLogoUploader",
					DialogHeight = 680,
					DialogWidth = 745,
					Title = (string)Model.TitleImageUploader,
					ScrollBar = false,
					EscClose = false,
					ModalClose = false,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = @"SkinLogoUploader",
					ActionName = @"Index",
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, @"SkinEdition", @"SelectSkinImage", false)
				});
				// Get Service Configurations
				this.GetServiceActionConfiguration(new List<string>() {
					@"SkinLogoUploader.Index"
				}, this._btnButtonAddPhoto);
			}
		}
		
		/// <summary>
		/// Change Logo uses the inverse condition on LogoImage: with a logo and perspective Edit it
		/// shows while Add Logo hides; in View both hide.
		/// </summary>
		public virtual void InitializeButtonChangePhotoElement()
		{
			// The trigger reuses the Add button's dialog id, size, flags and callback, but targets
			// the Change action instead of Index.
			if (_btnButtonChangePhoto == null)
			{
				// Value Wrappres
				StringValueWrapper staticValueWrapper = new StringValueWrapper(@"Change Logo");
				
				// Initialize Link
				_btnButtonChangePhoto = new MVCViewButton(@"Community.Administration.SkinEdition.btnButtonChangePhoto")
				{
					Controller = this,
					Id = @"btnButtonChangePhoto",
					CssClass = @"btn btn-sm btn-main btn-above FullWidth MinWidth100",
					IsVisible = new DelegateValueWrapper<bool?>(()=>Model.CurrentSkin.Value.LogoImage.HasValue && !object.Equals(Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)),
					Alt = Model.AddPhotoToolTip,
					ParentElement = this._divSkinLogoImageContainer,
					HelpText = staticValueWrapper,
					Title = staticValueWrapper,
					Text = staticValueWrapper
				};
				
				// Set localization atributes
				StringFormatValueWrapper btnButtonChangePhotoText = _btnButtonChangePhoto.Text as StringFormatValueWrapper;
				if(btnButtonChangePhotoText != null)
				{
					List<object> sentenceParts = new List<object>();
					foreach(IValueWrapper<string> wordParentaces in btnButtonChangePhotoText.Values)
					{
						sentenceParts.Add(new
						{
							Attr = string.Empty,
							Val = wordParentaces.HasValue ? wordParentaces.Value : string.Empty
						});
					}
					
					_btnButtonChangePhoto.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParts);
				}
				
				// Add Triggers
				_btnButtonChangePhoto.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = @"SkinLogoUploader",
					DialogHeight = 680,
					DialogWidth = 745,
					Title = (string)Model.TitleImageUploader,
					ScrollBar = false,
					EscClose = false,
					ModalClose = false,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = @"SkinLogoUploader",
					ActionName = @"Change",
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument()
						{
							// Unlike Add, this trigger sends the current image, file id and crop
							// data, captured at creation, under the names logoImage, logoFileId
							// and logoCropData, which differ from the names the content zone uses.
							Name = @"logoImage",
							Value = this.Model.CurrentSkin.Value.LogoImage
						},
						new MVCViewArgument()
						{
							Name = @"logoFileId",
							Value = this.Model.CurrentSkin.Value.LogoFileId
						},
						new MVCViewArgument()
						{
							Name = @"logoCropData",
							Value = this.Model.CurrentSkin.Value.LogoCropData
						}
					},
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, @"SkinEdition", @"SelectSkinImage", false)
				});
				// Get Service Configurations
				this.GetServiceActionConfiguration(new List<string>() {
					@"SkinLogoUploader.Change"
				}, this._btnButtonChangePhoto);
			}
		}
		
		#endregion
	}
}
