/*
 * Lazily builds the part of a skin-editing form's view-element tree that covers the menu-title
 * colour and the 'I Want to' shortcut. Each Initialize method creates its element only while the
 * backing field is still null, ties it to this controller and a parent element, and binds inputs
 * to nodes under Model.CurrentSkin. Container methods assign their own field first, then call each
 * child's initializer and add the child to ChildElements, so children can pick up that parent.
 * Model.CurrentPerspective controls behaviour: inputs are disabled in View, and the required
 * marker shows only in Update.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	
	public abstract partial class SkinEditionControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<Community.Administration.Models.SkinEditionModel>
	{
		
		/// <summary>
		/// Builds the bold, right-aligned label once. One wrapper serves as text, title and help
		/// text, and AssociatedElementId points at the id given to the colour input in
		/// InitializeSkinMenuTitlesColors_FieldElement.
		/// </summary>
		public virtual void InitializeSkinMenuTitlesColors_LabelElement() {
			if ((this._lblSkinMenuTitlesColors_Label == null)) {
		
				StringValueWrapper labelText = new StringValueWrapper("Colors of the Menu Titles:");
				this._lblSkinMenuTitlesColors_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinMenuTitlesColors_Label") {
						Controller = this,
						Id = "lblSkinMenuTitlesColors_Label",
						CssClass = "Bold Label Width30 AlignRight formLabelField",
						ParentElement = _divSkinMenuTitlesColors_Container,
						HelpText = labelText,
						Title = labelText,
						Text = labelText,
						AssociatedElementId = "colorSkinMenuTitlesColors_Field"};
				// For a format wrapper, each of its values becomes an object with an empty
				// IdButton and the value, or an empty string when it has none. Values "a" and an
				// empty one give two entries, IdButtonValue "a" and "", which are serialized into
				// the data-sentencevalues attribute.
				if ((this._lblSkinMenuTitlesColors_Label.Text is StringFormatValueWrapper)) {
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormatSender = (this._lblSkinMenuTitlesColors_Label.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> associatedItem in stringFormatSender.Values) {
						sentenceValues.Add(new {
									IdButton = string.Empty,
									IdButtonValue = (associatedItem.HasValue ? associatedItem.Value : string.Empty)});
					}
					this._lblSkinMenuTitlesColors_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// ParentElement is read from _divSkinMenuTitlesColors_Container at this moment, so if that
		/// container is not yet assigned the field keeps a null parent.
		/// </summary>
		public virtual void InitializeSkinMenuTitlesColors_FieldElement() {
			
			if ((this._colorSkinMenuTitlesColors_Field == null)) {
				StringValueWrapper helpText = new StringValueWrapper("");
				// ValueNode is a lambda that re-reads the model node each time it is called,
				// whereas Value and IsEnabled are fixed when the element is built. IsEnabled is
				// false only when the perspective is View at that point.
				this._colorSkinMenuTitlesColors_Field = new MVCViewColor("Community.Administration.SkinEdition.colorSkinMenuTitlesColors_Field") {
						Controller = this,
						Id = "colorSkinMenuTitlesColors_Field",
						Name = "colorSkinMenuTitlesColors_Field",
						ValueNode = () => Model.CurrentSkin.Value.MenuItemsColor,
						IsEnabled = !Object.Equals(Model.CurrentPerspective, Community.Administration.Models.SkinEditionPerspectiveEnum.View),
						ParentElement = _divSkinMenuTitlesColors_Container,
						HelpText = helpText,
						Title = helpText,
						Value = Model.CurrentSkin.Value.MenuItemsColor,
						MaxLength = 9};
				// Links the model node back to this input by its name, so the node and the element
				// share the identity "colorSkinMenuTitlesColors_Field".
				MVCViewElementNodeIdentifier colorSkinMenuTitlesColors_FieldNodeIdentifier = null;
				colorSkinMenuTitlesColors_FieldNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentSkin.Value.MenuItemsColor);
				colorSkinMenuTitlesColors_FieldNodeIdentifier.Name = "colorSkinMenuTitlesColors_Field";
				Model.CurrentSkin.Value.MenuItemsColor.NodeId = colorSkinMenuTitlesColors_FieldNodeIdentifier;
				colorSkinMenuTitlesColors_FieldNodeIdentifier.Label = new StringValueWrapper("Colors of Menu Titles");
				// This label is separate from _lblSkinMenuTitlesColors_Label. Its text is the node
				// identifier's own Label wrapper, which is shorter than the visible label's text.
				MVCViewLabel colorSkinMenuTitlesColors_FieldLabel = new MVCViewLabel("Community.Administration.SkinEdition.colorSkinMenuTitlesColors_Field") {
						Id = "SkinMenuTitlesColors_FieldLabel",
						Controller = this,
						Text = colorSkinMenuTitlesColors_FieldNodeIdentifier.Label};
				this._colorSkinMenuTitlesColors_Field.AssociatedLabel = colorSkinMenuTitlesColors_FieldLabel;
			}
			
		}
		
		/// <summary>
		/// Builds the red asterisk shown beside the menu-items colour input.
		/// </summary>
		public virtual void InitializeSkinMenuItemsColorFieldRequiredIndicatorElement() {
			
			if ((this._spnSkinMenuItemsColorFieldRequiredIndicator == null)) {
				// IsVisible is a DelegateValueWrapper, so unlike IsEnabled elsewhere it is worked
				// out each time it is read. It yields true only while the perspective is Update.
				this._spnSkinMenuItemsColorFieldRequiredIndicator = new MVCViewSpan(null) {
						Controller = this,
						Id = "spnSkinMenuItemsColorFieldRequiredIndicator",
						IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => {
							return new Nullable<bool>(Object.Equals(Model.CurrentPerspective, Community.Administration.Models.SkinEditionPerspectiveEnum.Update));
						}),
						ParentElement = _divSkinMenuTitlesColors_Container};
				this._spnSkinMenuItemsColorFieldRequiredIndicator.Text = new StringValueWrapper("*");
				if ((this._spnSkinMenuItemsColorFieldRequiredIndicator.Text is StringFormatValueWrapper)) {
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormatSender = (this._spnSkinMenuItemsColorFieldRequiredIndicator.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> associatedItem in stringFormatSender.Values) {
						sentenceValues.Add(new {
									IdButton = string.Empty,
									IdButtonValue = (associatedItem.HasValue ? associatedItem.Value : string.Empty)});
					}
					this._spnSkinMenuItemsColorFieldRequiredIndicator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The inline style goes in through AddAttributes, whose key and value are both
				// wrappers, not through the plain Attributes dictionary used for
				// data-sentencevalues.
				this._spnSkinMenuItemsColorFieldRequiredIndicator.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("color: red; padding-left: 3px;");
			}
		}
		
		/// <summary>
		/// Builds the fieldset that groups three containers for the 'I Want to' shortcut. The same
		/// wrapper supplies its legend, title and help text.
		/// </summary>
		public virtual void InitializeSkinMenuIWantToElement() {
			
			if ((this._fdsSkinMenuIWantTo == null)) {
				StringValueWrapper fieldsetText = new StringValueWrapper("Customize the shortcut \'I Want to\'");
				this._fdsSkinMenuIWantTo = new MVCViewFieldSet("Community.Administration.SkinEdition.fdsSkinMenuIWantTo") {
						Controller = this,
						Id = "fdsSkinMenuIWantTo",
						ParentElement = _stpSkinMenu,
						HelpText = fieldsetText,
						Title = fieldsetText,
						Legend = fieldsetText,
						SentenceCode = "Community.Administration.SkinEdition.fdsSkinMenuIWantTo.ScreenElementHelpText"};
				// Replaces any existing collection, so the children always appear in the order of
				// the Add calls below.
				this._fdsSkinMenuIWantTo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each initializer runs before its Add so that the child's field is set when
				// added. Because _fdsSkinMenuIWantTo is already assigned, the child takes it as
				// its parent.
				this.InitializeSkinIWantToBackStyle_ContainerElement();
				this._fdsSkinMenuIWantTo.ChildElements.Add(this._divSkinIWantToBackStyle_Container);
				this.InitializeSkinIWantToBackgroundColor_ContainerElement();
				this._fdsSkinMenuIWantTo.ChildElements.Add(this._divSkinIWantToBackgroundColor_Container);
				this.InitializeSkinIWantToTitleColor_ContainerElement();
				this._fdsSkinMenuIWantTo.ChildElements.Add(this._divSkinIWantToTitleColor_Container);
			}
		}
		
		/// <summary>
		/// Holds the style label and radio group for the icon. The label is initialized before the
		/// radio group because the group reuses it as AssociatedLabel.
		/// </summary>
		public virtual void InitializeSkinIWantToBackStyle_ContainerElement() {
			if ((this._divSkinIWantToBackStyle_Container == null)) {
				this._divSkinIWantToBackStyle_Container = new MVCViewDiv(null) {
						Controller = this,
						Id = "divSkinIWantToBackStyle_Container",
						ParentElement = _fdsSkinMenuIWantTo};
				this._divSkinIWantToBackStyle_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSkinIWantToStyle_LabelElement();
				this._divSkinIWantToBackStyle_Container.ChildElements.Add(this._lblSkinIWantToStyle_Label);
				this.InitializeSkinIWantToStyle_FieldElement();
				this._divSkinIWantToBackStyle_Container.ChildElements.Add(this._rdbgSkinIWantToStyle_Field);
			}
		}
		
		/// <summary>
		/// Same pattern as the menu-titles label, pointing at the radio group's id.
		/// </summary>
		public virtual void InitializeSkinIWantToStyle_LabelElement() {
			if ((this._lblSkinIWantToStyle_Label == null)) {
		
				StringValueWrapper labelText = new StringValueWrapper("Customize the style of the icon \'I Want to\':");
				this._lblSkinIWantToStyle_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinIWantToStyle_Label") {
						Controller = this,
						Id = "lblSkinIWantToStyle_Label",
						CssClass = "Bold Label Width30 AlignRight formLabelField",
						ParentElement = _divSkinIWantToBackStyle_Container,
						HelpText = labelText,
						Title = labelText,
						Text = labelText,
						AssociatedElementId = "rdbgSkinIWantToStyle_Field"};
				if ((this._lblSkinIWantToStyle_Label.Text is StringFormatValueWrapper)) {
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormatSender = (this._lblSkinIWantToStyle_Label.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> associatedItem in stringFormatSender.Values) {
						sentenceValues.Add(new {
									IdButton = string.Empty,
									IdButtonValue = (associatedItem.HasValue ? associatedItem.Value : string.Empty)});
					}
					this._lblSkinIWantToStyle_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Builds the radio group for the icon style; like the colour input, it is disabled in the
		/// View perspective.
		/// </summary>
		public virtual void InitializeSkinIWantToStyle_FieldElement() {
			
			if ((this._rdbgSkinIWantToStyle_Field == null)) {
				this._rdbgSkinIWantToStyle_Field = new MVCViewRadioButtonGroup(null) {
						Controller = this,
						Id = "rdbgSkinIWantToStyle_Field",
						Name = "rdbgSkinIWantToStyle_Field",
						ValueNode = () => Model.CurrentSkin.Value.IWantToStyle,
						CssClass = "DisplayInline",
						IsEnabled = !Object.Equals(Model.CurrentPerspective, Community.Administration.Models.SkinEditionPerspectiveEnum.View),
						ParentElement = _divSkinIWantToBackStyle_Container};
		
				// Reuses the visible label object instead of creating a new one as the colour
				// field does, so that label should already be built.
				this._rdbgSkinIWantToStyle_Field.AssociatedLabel = this._lblSkinIWantToStyle_Label;
				// Creates one radio button per entry of Model.IWantToStylesDefinition. Each
				// button's sentence code is the StyleDefinition prefix plus the enum name, its
				// Text is that name and its Value is the enum's integer. An entry whose value
				// converts to 2 posts "2". A button is checked only when the current skin's style
				// has a value equal to the entry.
				this._rdbgSkinIWantToStyle_Field.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<StyleDefinitionValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract>>(Model.IWantToStylesDefinition, (itemSkinIWantToStyle_Field => {
					return new MVCViewRadioButton(("CommonLibrary.Common.StyleDefinition." + itemSkinIWantToStyle_Field.Value.ToString())) {
										Text = new StringValueWrapper(itemSkinIWantToStyle_Field.Value.ToString()),
										Value = new StringValueWrapper(((int)(itemSkinIWantToStyle_Field.Value.Value)).ToString()),
										Checked = (Model.CurrentSkin.Value.IWantToStyle.HasValue && Model.CurrentSkin.Value.IWantToStyle.Value.Equals(itemSkinIWantToStyle_Field.Value))};
				}));
				// Registers the screen code that the buttons' sentence codes are built on;
				// AddIfNew stops repeated calls from adding it twice.
				this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.StyleDefinition");
				// The node identifier is attached only when a skin is loaded, its style node
				// exists and that node is enabled. Otherwise the node keeps whatever NodeId it
				// had.
				if (((Model.CurrentSkin.HasValue && (Model.CurrentSkin.Value.IWantToStyle != null)) 
							&& Model.CurrentSkin.Value.IWantToStyle.IsEnabled)) {
					MVCViewElementNodeIdentifier rdbgSkinIWantToStyle_FieldNodeIdentifier = null;
					rdbgSkinIWantToStyle_FieldNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentSkin.Value.IWantToStyle);
					rdbgSkinIWantToStyle_FieldNodeIdentifier.Name = "rdbgSkinIWantToStyle_Field";
					rdbgSkinIWantToStyle_FieldNodeIdentifier.Label = new StringValueWrapper("Customize the style of the icon \'I Want to\':");
					// Unlike the colour field, this identifier also carries the label's sentence
					// code, so the node can be described by the same localized text as the visible
					// label.
					rdbgSkinIWantToStyle_FieldNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Administration.SkinEdition.lblSkinIWantToStyle_Label");
					Model.CurrentSkin.Value.IWantToStyle.NodeId = rdbgSkinIWantToStyle_FieldNodeIdentifier;
				}
			}
		}
	}
}
