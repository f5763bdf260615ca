/*
 * Builds the view elements for the skin header section of the skin edition form: a header color
 * picker with its label and a red required marker, plus a container that holds a label and a radio
 * group for the header labels style. Each Initialize method creates its element once, so repeated
 * calls reuse the cached field. Elements read the controller's Model: CurrentPerspective sets
 * enabled state and marker visibility, and CurrentSkin's value nodes supply values and receive
 * node identifiers that tie them to a field name and label. The color elements read
 * _divSkinHeaderColor_Container as their parent, so it has to be assigned before they are built or
 * their ParentElement stays null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Logging;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
	{
			/// <summary>
			/// Cached elements of this section; a null field means that element has not been built
			/// yet.
			/// </summary>
			protected MVCViewFieldSet _fdsSkinHeaderDefinition;  
			protected MVCViewDiv _divSkinHeaderColor_Container;
			protected MVCViewLabel _lblSkinHeaderColor_Label;
			protected MVCViewColor _colorSkinHeaderColor_Field;
			protected MVCViewSpan _spnSkinHeaderColorFieldRequiredIndicator;
			protected MVCViewDiv _divSkinHeaderLabelsStyle_Container;
			protected MVCViewLabel _lblSkinHeaderLabelsStyle_Label;
			protected MVCViewRadioButtonGroup _rdbgSkinHeaderLabelsStyle_Field;


		public virtual void InitializeSkinHeaderColor_LabelElement()
		{
			// The null guard makes the method idempotent, so later calls keep the first label and
			// its settings.
			if (_lblSkinHeaderColor_Label == null)
			{	
				var label = new StringValueWrapper("Color of the header:");
				
				this._lblSkinHeaderColor_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinHeaderColor_Label") {
					Controller = this,
					Id = "lblSkinHeaderColor_Label", 
					CssClass = "Bold Label Width30 AlignRight formLabelField",
					ParentElement = _divSkinHeaderColor_Container, 
					HelpText = label, 
					Title = label, 
					Text = label, 
					AssociatedElementId = "colorSkinHeaderColor_Field"
				}; 
				// Runs only when Text is a StringFormatValueWrapper. Each of its values becomes an
				// entry with an empty Parameter1 and the value, or an empty string when it has
				// none, as Parameter2. For example, values "a" and one without a value give [{"",
				// "a"}, {"", ""}] in data-sentencevalues.
				if (_lblSkinHeaderColor_Label.Text is StringFormatValueWrapper)
				{
					var sentenceParameters = new List<object>();
					var sentenceValuesWrapper = _lblSkinHeaderColor_Label.Text as StringFormatValueWrapper;
					foreach(var sentenceValue in sentenceValuesWrapper.Values)
					{
						sentenceParameters.Add(new { Parameter1 = string.Empty, Parameter2 = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
					}
					_lblSkinHeaderColor_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
				}
			}
		}

		public virtual void InitializeSkinHeaderColor_FieldElement()
		{	
			if (_colorSkinHeaderColor_Field == null)
			{	
				// The empty wrapper leaves the picker without its own help text or title; the
				// visible caption comes from the associated label.
				var label = new StringValueWrapper("");
				
				this._colorSkinHeaderColor_Field = new MVCViewColor("Community.Administration.SkinEdition.colorSkinHeaderColor_Field") 
				{
					Controller = this, 
					Id = "colorSkinHeaderColor_Field", 
					Name = "colorSkinHeaderColor_Field",
					ValueNode = (() => Model.CurrentSkin.Value.HeaderBackgroundColor),
					IsEnabled = !object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View),
					ParentElement = this._divSkinHeaderColor_Container,
					HelpText = label,
					Title = label,
					Value = Model.CurrentSkin.Value.HeaderBackgroundColor,
					MaxLength= (int)9
				};
		
		// The identifier links the HeaderBackgroundColor node to the form field name and a
		// readable label, and is stored as the node's NodeId.
		var fieldIdHeaderBackgroundColor = new MVCViewElementNodeIdentifier(Model.CurrentSkin.Value.HeaderBackgroundColor);
		fieldIdHeaderBackgroundColor.Name = "colorSkinHeaderColor_Field";
			Model.CurrentSkin.Value.HeaderBackgroundColor.NodeId = fieldIdHeaderBackgroundColor;
			fieldIdHeaderBackgroundColor.Label = new StringValueWrapper("Color of the header:");
			
			// This second label shares the picker's sentence code and gets its own id. It is
			// attached as AssociatedLabel and is separate from _lblSkinHeaderColor_Label.
			var associatedLabel = new MVCViewLabel("Community.Administration.SkinEdition.colorSkinHeaderColor_Field"){Id = "SkinHeaderColor_FieldLabel", Controller = this, Text= fieldIdHeaderBackgroundColor.Label };
			this._colorSkinHeaderColor_Field.AssociatedLabel = associatedLabel;

			}
		}

		public virtual void InitializeSkinHeaderColorFieldRequiredIndicatorElement()
		{	
			if (_spnSkinHeaderColorFieldRequiredIndicator == null)
			{	
				// IsVisible is a delegate, so the asterisk follows the current perspective each
				// time it is read and shows only in Update.
				this._spnSkinHeaderColorFieldRequiredIndicator = new MVCViewSpan(null) {
					Controller = this,
					Id = "spnSkinHeaderColorFieldRequiredIndicator",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.Update)),
					ParentElement = this._divSkinHeaderColor_Container};
					_spnSkinHeaderColorFieldRequiredIndicator.Text = new StringValueWrapper("*");
					if (_spnSkinHeaderColorFieldRequiredIndicator.Text is StringFormatValueWrapper)
					{
						var sentenceParameters = new List<object>();
						var sentenceValuesWrapper = _spnSkinHeaderColorFieldRequiredIndicator.Text as StringFormatValueWrapper;
						foreach(var sentenceValue in sentenceValuesWrapper.Values)
						{
							sentenceParameters.Add(new { Parameter1 = string.Empty, Parameter2 = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
						}
						_spnSkinHeaderColorFieldRequiredIndicator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
					}
					// Inline styling colors the marker red and pads it from the field.
					_spnSkinHeaderColorFieldRequiredIndicator.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("color: red; padding-left: 3px;");
			}
		}

		public virtual void InitializeSkinHeaderLabelsStyle_ContainerElement()
		{	
			if (_divSkinHeaderLabelsStyle_Container == null)
			{	
				this._divSkinHeaderLabelsStyle_Container = new MVCViewDiv(null) {
					Controller = this,
					Id = "divSkinHeaderLabelsStyle_Container",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentSkin.Value.HeaderStyle.Value, (StyleDefinitionDataContract)StyleDefinitionDataContract.FILLED)),
					ParentElement = this._fdsSkinHeaderDefinition};
					// The label is built and added before the radio group. That order sets the
					// child order and also lets the radio group pick up the already created label
					// as its AssociatedLabel.
					_divSkinHeaderLabelsStyle_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeSkinHeaderLabelsStyle_LabelElement();
					_divSkinHeaderLabelsStyle_Container.ChildElements.Add(_lblSkinHeaderLabelsStyle_Label);
					InitializeSkinHeaderLabelsStyle_FieldElement();
					_divSkinHeaderLabelsStyle_Container.ChildElements.Add(_rdbgSkinHeaderLabelsStyle_Field);
			}
		}

		public virtual void InitializeSkinHeaderLabelsStyle_LabelElement()
		{
			if (_lblSkinHeaderLabelsStyle_Label == null)
			{	
				var label = new StringValueWrapper("Style of the icons Messages and Tasks:");
				
				this._lblSkinHeaderLabelsStyle_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinHeaderLabelsStyle_Label") {
					Controller = this,
					Id = "lblSkinHeaderLabelsStyle_Label", 
					CssClass = "Bold Label Width30 AlignRight formLabelField",
					ParentElement = _divSkinHeaderLabelsStyle_Container, 
					HelpText = label, 
					Title = label, 
					Text = label, 
					AssociatedElementId = "rdbgSkinHeaderLabelsStyle_Field"
				}; 
				if (_lblSkinHeaderLabelsStyle_Label.Text is StringFormatValueWrapper)
				{
					var sentenceParameters = new List<object>();
					var sentenceValuesWrapper = _lblSkinHeaderLabelsStyle_Label.Text as StringFormatValueWrapper;
					foreach(var sentenceValue in sentenceValuesWrapper.Values)
					{
						sentenceParameters.Add(new { Parameter1 = string.Empty, Parameter2 = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
					}
					_lblSkinHeaderLabelsStyle_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
				}
			}
		}

		public virtual void InitializeSkinHeaderLabelsStyle_FieldElement()
		{	
			if (_rdbgSkinHeaderLabelsStyle_Field == null)
			{	
				// Enabled state is fixed at creation from the perspective, as with the color
				// picker.
				this._rdbgSkinHeaderLabelsStyle_Field = new MVCViewRadioButtonGroup(null) 
				{
					Controller = this,
					Id = "rdbgSkinHeaderLabelsStyle_Field",
					Name = "rdbgSkinHeaderLabelsStyle_Field",
					ValueNode = (() => Model.CurrentSkin.Value.HeaderLabelsStyle),
					CssClass = "DisplayInline",
					IsEnabled = !object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View),
					ParentElement = this._divSkinHeaderLabelsStyle_Container};
				// This is null if the label initializer has not run yet.
				_rdbgSkinHeaderLabelsStyle_Field.AssociatedLabel = _lblSkinHeaderLabelsStyle_Label;
				
				// The radio options come from the model's IWantToStylesDefinition collection.
				var items = Model.IWantToStylesDefinition;
				// Each item becomes a radio button whose sentence code and text use the enum name,
				// whose posted value is the enum's integer, and which is checked when it equals
				// the current HeaderLabelsStyle. For example, FILLED gives the code
				// "CommonLibrary.Common.StyleDefinition.FILLED" and the text "FILLED".
				_rdbgSkinHeaderLabelsStyle_Field.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<StyleDefinitionValueNode, StyleDefinitionDataContract?>(items, (itemSkinHeaderLabelsStyle_Field) => {
					return new MVCViewRadioButton("CommonLibrary.Common.StyleDefinition." + itemSkinHeaderLabelsStyle_Field.Value.ToString())
			                                      {
														Text = new StringValueWrapper(itemSkinHeaderLabelsStyle_Field.Value.ToString()),
														Value = new StringValueWrapper(((int)itemSkinHeaderLabelsStyle_Field.Value).ToString()),
														Checked = Model.CurrentSkin.Value.HeaderLabelsStyle.HasValue && (Model.CurrentSkin.Value.HeaderLabelsStyle.Value.Equals(itemSkinHeaderLabelsStyle_Field.Value))
													};
				});
				// Registers the StyleDefinition screen code once so the option captions built from
				// it are available.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.StyleDefinition");
					
		// The node identifier is set only for a present skin whose HeaderLabelsStyle node exists
		// and is enabled. Otherwise NodeId is left unchanged.
		if (Model.CurrentSkin.HasValue && !ReferenceEquals(Model.CurrentSkin.Value.HeaderLabelsStyle, null) && Model.CurrentSkin.Value.HeaderLabelsStyle.IsEnabled)
		{
		var fieldIdHeaderLabelsStyle = new MVCViewElementNodeIdentifier(Model.CurrentSkin.Value.HeaderLabelsStyle);
		fieldIdHeaderLabelsStyle.Name = "rdbgSkinHeaderLabelsStyle_Field";
		fieldIdHeaderLabelsStyle.Label = new StringValueWrapper("Style of the icons Messages and Tasks:");
		// Unlike the color field, this identifier also carries the label's sentence code.
		fieldIdHeaderLabelsStyle.SentenceCode = new StringValueWrapper("Community.Administration.SkinEdition.lblSkinHeaderLabelsStyle_Label");
			Model.CurrentSkin.Value.HeaderLabelsStyle.NodeId = fieldIdHeaderLabelsStyle;
			}

			}
		}

	}
	}
