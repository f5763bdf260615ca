/*
 * Builds the view elements of a skin editing screen on first use: a button that opens a logo
 * uploader in a modal dialog, a filler div, and the header style and header colour containers with
 * their labels and fields. Each Initialize method runs its setup only while its backing field is
 * null, so repeated calls reuse the element. A container method assigns its div first, then
 * initializes each child and appends it to ChildElements, because the children read the container
 * field as their ParentElement. Visibility, enablement and dialog arguments are taken from
 * Model.CurrentSkin and Model.CurrentPerspective.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using AlneDex.Mvc.Community.Administration.Models;
	using AlneDex.Mvc.Community.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Mvc.Community.Administration.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System;
	using Fenlalio.CommonLibrary.DataContracts;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Tables;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using AlneDex.CommonBusiness.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;

	/// <summary>
	/// Provides SkinEdition functionality for all human interaction channels and implements business rules on modules level.
	/// </summary>
	public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
	{
		/// <summary>
		/// Used to initialize _btnButtonChangePhotoForHCLogo field
		/// </summary>
		public virtual void InitializeButtonChangePhotoForHCLogoElement()
		{
			// The null check makes the method idempotent; _control and the field refer to the same
			// button, so settings through either apply to the field.
			if (this._btnButtonChangePhotoForHCLogo == null)
			{
				StringValueWrapper label = new StringValueWrapper("Change Logo");
				MVCViewButton _control;
				this._btnButtonChangePhotoForHCLogo = _control = new MVCViewButton("Community.Administration.SkinEdition.btnButtonChangePhotoForHCLogo");
				_control.Controller = this;
				_control.Id = "btnButtonChangePhotoForHCLogo";
				_control.CssClass = "btn btn-sm btn-main btn-above FullWidth MinWidth100";
				// The delegate is evaluated whenever visibility is read, not now: the button shows
				// only when the current skin has an HC logo image and the perspective is not View.
				_control.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (bool?)(this.Model.CurrentSkin.Value.HCLogoImage.HasValue && !object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)));
				// Unlike IsVisible, the tooltip is read once here, so later changes to
				// AddPhotoToolTip do not reach this button.
				_control.Alt = this.Model.AddPhotoToolTip;
				_control.ParentElement = this._divSkinHCLogoImageContainer;
				_control.HelpText = label;
				_control.Title = label;
				_control.Text = label;
				// When the text is a format wrapper, each of its values becomes a pair with an
				// empty key, and a value with no content becomes an empty string; for values "a"
				// and an empty wrapper the attribute holds two pairs with values "a" and "".
				if (_btnButtonChangePhotoForHCLogo.Text is StringFormatValueWrapper)
				{
					List<object> _valByKeys = new List<object>();
					StringFormatValueWrapper sentenceValues = (_btnButtonChangePhotoForHCLogo.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> v in sentenceValues.Values)
					{
						_valByKeys.Add(new { key = string.Empty, value = v.HasValue ? v.Value : string.Empty });
					}
					_btnButtonChangePhotoForHCLogo.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_valByKeys);
				}
				// On click, SkinLogoUploader.Change opens in the SkinHCLogoUploader dialog, 745 by
				// 680, with the current logo image, file id and crop data as arguments. These
				// values are read now, when the button is built. The callback URL targets
				// SelectSkinImageForHCLogo on SkinEdition, keyed by the model key.
				this._btnButtonChangePhotoForHCLogo.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() { ModalDialogId = "SkinHCLogoUploader", DialogHeight = 680, DialogWidth = 745, Title = (string)Model.TitleImageUploader, ScrollBar = false, EscClose = false, ModalClose = false, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "SkinLogoUploader", ActionName = "Change", Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "logoImage", Value = this.Model.CurrentSkin.Value.HCLogoImage }, new MVCViewArgument() { Name = "logoFileId", Value = this.Model.CurrentSkin.Value.HCLogoFileId }, new MVCViewArgument() { Name = "logoCropData", Value = this.Model.CurrentSkin.Value.HCLogoCropData }), CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SkinEdition", "SelectSkinImageForHCLogo", false) });
				// Passes the SkinLogoUploader.Change action name with the button to the base
				// class's service action configuration.
				base.GetServiceActionConfiguration(new string[] {"SkinLogoUploader.Change"}, this._btnButtonChangePhotoForHCLogo);
			}
		}

		/// <summary>
		/// Used to initialize _divFiller4 field
		/// </summary>
		public virtual void InitializeFiller4Element()
		{
			// The filler div has no children; its CSS class fixes its height inside the HC logo
			// container.
			if (_divFiller4 == null)
				this._divFiller4 = new MVCViewDiv() { Controller = this, Id = "divFiller4", CssClass = "HeightPixel140", ParentElement = _divSkinHCLogo_Container };
		}

		/// <summary>
		/// Used to initialize _divSkinHeaderStyle_Container field
		/// </summary>
		public virtual void InitializeSkinHeaderStyle_ContainerElement()
		{
			if (this._divSkinHeaderStyle_Container == null)
			{
				// The container is assigned before its children are initialized because each child
				// reads this field as its ParentElement; the label is appended before the radio
				// group, which sets their order.
				this._divSkinHeaderStyle_Container = new MVCViewDiv() { Controller = this, Id = "divSkinHeaderStyle_Container", ParentElement = this._fdsSkinHeaderDefinition, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				this.InitializeSkinHeaderStyle_LabelElement();
				this._divSkinHeaderStyle_Container.ChildElements.Add(this._lblSkinHeaderStyle_Label);
				this.InitializeSkinHeaderStyle_FieldElement();
				this._divSkinHeaderStyle_Container.ChildElements.Add(this._rdbgSkinHeaderStyle_Field);
			}
		}

		/// <summary>
		/// Used to initialize _lblSkinHeaderStyle_Label field
		/// </summary>
		public virtual void InitializeSkinHeaderStyle_LabelElement()
		{
			if (this._lblSkinHeaderStyle_Label == null)
			{
				StringValueWrapper label = new StringValueWrapper("Style of the header:");
				// AssociatedElementId points the label at the radio group's id, and the radio
				// group points back through AssociatedLabel.
				_lblSkinHeaderStyle_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinHeaderStyle_Label") { Controller = this, Id = "lblSkinHeaderStyle_Label", CssClass = "Bold Label Width30 AlignRight formLabelField", ParentElement = this._divSkinHeaderStyle_Container, HelpText = label, Title = label, Text = label, AssociatedElementId = "rdbgSkinHeaderStyle_Field" };
				if (_lblSkinHeaderStyle_Label.Text is StringFormatValueWrapper)
				{
					List<object> _valByKeys = new List<object>();
					StringFormatValueWrapper sentenceValues = (_lblSkinHeaderStyle_Label.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> v in sentenceValues.Values)
					{
						_valByKeys.Add(new { key = string.Empty, value = v.HasValue ? v.Value : string.Empty });
					}
					_lblSkinHeaderStyle_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_valByKeys);
				}
			}
		}

		/// <summary>
		/// Used to initialize _rdbgSkinHeaderStyle_Field field
		/// </summary>
		public virtual void InitializeSkinHeaderStyle_FieldElement()
		{
			if (this._rdbgSkinHeaderStyle_Field == null)
			{
				MVCViewRadioButtonGroup _control;
				// ValueNode is a lambda, so the bound header style is read on demand, while
				// IsEnabled is computed once here and is false in the View perspective.
				this._rdbgSkinHeaderStyle_Field = _control = new MVCViewRadioButtonGroup() { Controller = this, Id = "rdbgSkinHeaderStyle_Field", Name = "rdbgSkinHeaderStyle_Field", ValueNode = () => this.Model.CurrentSkin.Value.HeaderStyle, CssClass = "DisplayInline", IsEnabled = !object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View), ParentElement = this._divSkinHeaderStyle_Container };
				_rdbgSkinHeaderStyle_Field.AssociatedLabel = this._lblSkinHeaderStyle_Label;
				// A click posts back through Ajax to HeaderStyleChanged on this controller,
				// blocking the form while the request runs.
				_rdbgSkinHeaderStyle_Field.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "HeaderStyleChanged", UseAjax = true, BlockForm = true });
				// One radio button is created per StyleDefinitionValueNode in
				// Model.StylesDefinition: its sentence code and text use the enum member name, its
				// value is the member's integer, and it is checked only when the current header
				// style has a value equal to that member.
				_control.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<StyleDefinitionValueNode, StyleDefinitionDataContract?>(this.Model.StylesDefinition, (StyleDefinitionValueNode itemSkinHeaderStyle_Field) => new MVCViewRadioButton("CommonLibrary.Common.StyleDefinition." + itemSkinHeaderStyle_Field.Value.ToString())
				{
					Text = new StringValueWrapper(itemSkinHeaderStyle_Field.Value.ToString()),
					Value = new StringValueWrapper(((int)itemSkinHeaderStyle_Field.Value).ToString()),
					Checked = this.Model.CurrentSkin.Value.HeaderStyle.HasValue && this.Model.CurrentSkin.Value.HeaderStyle.Value.Equals(itemSkinHeaderStyle_Field.Value)
				});
				// AddIfNew keeps the shared screen-code prefix from being registered twice when
				// several fields use StyleDefinition.
				this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.StyleDefinition");
				// The identifier is attached only when a skin is loaded and its header style node
				// exists and is enabled.
				if (this.Model.CurrentSkin.HasValue && this.Model.CurrentSkin.Value.HeaderStyle != null && this.Model.CurrentSkin.Value.HeaderStyle.IsEnabled)
				{
					// The identifier gives the header style node the field name plus the same
					// label text and sentence code as the label element.
					MVCViewElementNodeIdentifier _identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentSkin.Value.HeaderStyle);
					_identifier.Name = "rdbgSkinHeaderStyle_Field";
					_identifier.Label = new StringValueWrapper("Style of the header:");
					_identifier.SentenceCode = new StringValueWrapper("Community.Administration.SkinEdition.lblSkinHeaderStyle_Label");
					this.Model.CurrentSkin.Value.HeaderStyle.NodeId = _identifier;
				}
				// Passes the HeaderStyleChanged action name with the radio group to the base
				// class's service action configuration.
				base.GetServiceActionConfiguration(new string[] {"SkinEdition.HeaderStyleChanged"}, this._rdbgSkinHeaderStyle_Field);
			}
		}

		/// <summary>
		/// Used to initialize _divSkinHeaderColor_Container field
		/// </summary>
		public virtual void InitializeSkinHeaderColor_ContainerElement()
		{
			if (this._divSkinHeaderColor_Container == null)
			{
				// The colour container is visible only when the header style equals
				// ImageLogoAndColor; the delegate re-evaluates this at each read, so it follows
				// the current model state.
				this._divSkinHeaderColor_Container = new MVCViewDiv() { Controller = this, Id = "divSkinHeaderColor_Container", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (bool?)object.Equals(this.Model.CurrentSkin.Value.HeaderStyle.Value, StyleDefinitionDataContract.ImageLogoAndColor)), ParentElement = this._fdsSkinHeaderDefinition, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				this.InitializeSkinHeaderColor_LabelElement();
				this._divSkinHeaderColor_Container.ChildElements.Add(this._lblSkinHeaderColor_Label);
				this.InitializeSkinHeaderColor_FieldElement();
				this._divSkinHeaderColor_Container.ChildElements.Add(this._colorSkinHeaderColor_Field);
				// The required indicator span is initialized and appended last, so it follows the
				// colour field among the container's children.
				this.InitializeSkinHeaderColorFieldRequiredIndicatorElement();
				this._divSkinHeaderColor_Container.ChildElements.Add(this._spnSkinHeaderColorFieldRequiredIndicator);
			}
		}
	}
}
