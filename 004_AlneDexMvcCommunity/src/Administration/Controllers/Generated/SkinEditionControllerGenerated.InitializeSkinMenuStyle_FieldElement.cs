/*
 * Lazily builds the view elements for the menu part of a skin editing screen: a radio group that
 * picks the menu style, and containers that hold a color field, its label and a required marker.
 * Each Initialize method creates its element only while the backing field is null, so repeated
 * calls reuse the first instance. Fields read Model.CurrentSkin through ValueNode lambdas.
 * Container initializers create their div first, then call each child initializer and add the
 * field it set, so children can point back to an already assigned parent.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.Mvc;
using System.Drawing;
using System.Xml.Serialization;
using System.Resources;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Screens;
using Fenlalio.ReferenceData.Mvc.Helpers;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Common.Filters;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Validation;
using Resources;
using AlneDex.CommonBusiness.Services.Contracts.Resources;
using Fenlalio.Translator.Services.Contracts.Resources;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>
    {
        /// <summary>
        /// ParentElement and AssociatedLabel copy _divSkinMenuStyle_Container and
        /// _lblSkinMenuStyle_Label as they are at this moment, so those should be initialized first
        /// or the group keeps null references.
        /// </summary>
        public virtual void InitializeSkinMenuStyle_FieldElement()
        {
            if (_rdbgSkinMenuStyle_Field == null)
            {
    _rdbgSkinMenuStyle_Field = new MVCViewRadioButtonGroup(
    )
    {
        Controller = this,
        Id = "rdbgSkinMenuStyle_Field",
        Name = "rdbgSkinMenuStyle_Field",
        ValueNode = () => Model.CurrentSkin.Value.MenuStyle,
        CssClass = @"DisplayInline",
        IsEnabled = !object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Administration.Models.SkinEditionPerspectiveEnum.View),
        ParentElement = _divSkinMenuStyle_Container,
    };
_rdbgSkinMenuStyle_Field.AssociatedLabel = _lblSkinMenuStyle_Label;
#region OnClick Triggers
 // A click posts to the MenuStyleChanged action of this area and controller through Ajax, with
 // BlockForm set so the form is blocked during the request.
 _rdbgSkinMenuStyle_Field.OnClick.Add(new MVCViewElementPostBackTrigger()
{
     AreaName = AreaName,
     ControllerName = ControllerName,
     BypassFormSubmit = false,
     ActionName = "MenuStyleChanged",
     UseAjax = true,
    BlockForm = true,
});
#endregion
// One button per entry of Model.StylesDefinition: its code is the StyleDefinition prefix plus the
// enum name, its text is the enum name and its submitted value is the underlying integer, so a
// style whose number is 2 submits "2". A button is checked only when MenuStyle has a value equal
// to that item, so a menu style without a value leaves every button unchecked.
_rdbgSkinMenuStyle_Field.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<StyleDefinitionValueNode, StyleDefinitionDataContract?>(
	Model.StylesDefinition,
	(itemSkinMenuStyle_Field) => new
    MVCViewRadioButton(@"CommonLibrary.Common.StyleDefinition."+itemSkinMenuStyle_Field.Value.ToString())
    {
        Text = new StringValueWrapper(itemSkinMenuStyle_Field.Value.ToString()),
        Value = new StringValueWrapper(((int)itemSkinMenuStyle_Field.Value).ToString()),
        Checked= (Model.CurrentSkin.Value.MenuStyle.HasValue && Model.CurrentSkin.Value.MenuStyle.Value.Equals(itemSkinMenuStyle_Field.Value)),
    }
);
// Records the same StyleDefinition screen code prefix that the button codes above are built from.
IncludedScreenCodes.AddIfNew("CommonLibrary.Common.StyleDefinition");
#region Model Field Filter

// The node identifier is attached only when a skin is present and its MenuStyle node exists and is
// enabled; otherwise the node's NodeId is left untouched.
if (Model.CurrentSkin.HasValue && Model.CurrentSkin.Value.MenuStyle != null && Model.CurrentSkin.Value.MenuStyle.IsEnabled)
{
    MVCViewElementNodeIdentifier nodeIdentifier_rdbgSkinMenuStyle_Field = new MVCViewElementNodeIdentifier(Model.CurrentSkin.Value.MenuStyle);
    nodeIdentifier_rdbgSkinMenuStyle_Field.Name = "rdbgSkinMenuStyle_Field";
    nodeIdentifier_rdbgSkinMenuStyle_Field.Label = new StringValueWrapper(@"Style of the Menu:");
    // SentenceCode reuses the key of the style label, so the node and lblSkinMenuStyle_Label share
    // one sentence code.
    nodeIdentifier_rdbgSkinMenuStyle_Field.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Administration.SkinEdition." + "lblSkinMenuStyle_Label");
    Model.CurrentSkin.Value.MenuStyle.NodeId = nodeIdentifier_rdbgSkinMenuStyle_Field;
    
}
#endregion Model Field

// Passes the SkinEdition.MenuStyleChanged action name together with the group to
// GetServiceActionConfiguration.
GetServiceActionConfiguration(
    new[]{"SkinEdition.MenuStyleChanged" },
    _rdbgSkinMenuStyle_Field);
            }
        }

        /// <summary>
        /// The container shows only while the current menu style equals the
        /// StyleDefinitionDataContract value whose underlying number is 2; the comparison runs when
        /// the wrapper is evaluated, not here.
        /// </summary>
        public virtual void InitializeSkinMenuColors_ContainerElement()
        {
            if (_divSkinMenuColors_Container == null)
            {
    _divSkinMenuColors_Container = new MVCViewDiv(
    )
    {
        Controller = this,
        Id = @"divSkinMenuColors_Container",
        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentSkin.Value.MenuStyle.Value, (StyleDefinitionDataContract) 2)),
        ParentElement = _fdsSkinMenuDefinition,
    };
// A fresh collection replaces any earlier children; each child is added right after its
// initializer sets the field, giving the order label, color field, required marker.
_divSkinMenuColors_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    InitializeSkinMenuColors_LabelElement();
    _divSkinMenuColors_Container.ChildElements.Add(_lblSkinMenuColors_Label);
    InitializeSkinMenuColors_FieldElement();
    _divSkinMenuColors_Container.ChildElements.Add(_colorSkinMenuColors_Field);
    InitializeSkinMenuBackgroundColorFieldRequiredIndicatorElement();
    _divSkinMenuColors_Container.ChildElements.Add(_spnSkinMenuBackgroundColorFieldRequiredIndicator);
            }
        }

        public virtual void InitializeSkinMenuColors_LabelElement()
        {
            if (_lblSkinMenuColors_Label == null)
            {
// One wrapper instance serves as help text, title and text, so all three show the same string.
StringValueWrapper text_lblSkinMenuColors_Label = new StringValueWrapper(@"Color of the Menu:");
    _lblSkinMenuColors_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinMenuColors_Label")
    {
        Controller = this,
        Id = @"lblSkinMenuColors_Label",
        CssClass = @"Bold Label Width30 AlignRight formLabelField",
        ParentElement = _divSkinMenuColors_Container,
        HelpText = text_lblSkinMenuColors_Label,
        Title = text_lblSkinMenuColors_Label,
        Text = text_lblSkinMenuColors_Label,
        AssociatedElementId = "colorSkinMenuColors_Field"
    };
// Only taken when Text is a StringFormatValueWrapper: each format value becomes an object with an
// empty key, a value without content becomes an empty string, and the list is serialized into the
// data-sentencevalues attribute.
if (_lblSkinMenuColors_Label.Text is StringFormatValueWrapper)
{
	var list = new List<object>();
	var formatValue = _lblSkinMenuColors_Label.Text as StringFormatValueWrapper;
	foreach(var itemlblSkinMenuColors_Label in formatValue.Values)
	{
		list.Add(new {key = string.Empty,value= itemlblSkinMenuColors_Label.HasValue ? itemlblSkinMenuColors_Label.Value: string.Empty});
	}
	_lblSkinMenuColors_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
}
            }
        }

        public virtual void InitializeSkinMenuColors_FieldElement()
        {
            if (_colorSkinMenuColors_Field == null)
            {
// Help text and title are both set from an empty string.
StringValueWrapper helpAndTitle_colorSkinMenuColors_Field = new StringValueWrapper("");
    _colorSkinMenuColors_Field = new MVCViewColor("Community.Administration.SkinEdition.colorSkinMenuColors_Field")
    {
        Controller = this,
        Id = @"colorSkinMenuColors_Field",
        Name = @"colorSkinMenuColors_Field",
        ValueNode = () => Model.CurrentSkin.Value.MenuBackgroundColor,
        IsEnabled = !object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Administration.Models.SkinEditionPerspectiveEnum.View),
        ParentElement = _divSkinMenuColors_Container,
        HelpText = helpAndTitle_colorSkinMenuColors_Field,
        Title = helpAndTitle_colorSkinMenuColors_Field,
        Value = Model.CurrentSkin.Value.MenuBackgroundColor,
        MaxLength =  9,
    };
#region Model Field

    // Unlike the menu style field, no guard precedes this block, so it requires CurrentSkin to
    // have a value and MenuBackgroundColor to be non-null.
    MVCViewElementNodeIdentifier nodeIdentifier_colorSkinMenuColors_Field = new MVCViewElementNodeIdentifier(Model.CurrentSkin.Value.MenuBackgroundColor);
    nodeIdentifier_colorSkinMenuColors_Field.Name = "colorSkinMenuColors_Field";
    nodeIdentifier_colorSkinMenuColors_Field.Label = new StringValueWrapper(@"Color of the Menu");
    Model.CurrentSkin.Value.MenuBackgroundColor.NodeId = nodeIdentifier_colorSkinMenuColors_Field;
    // This label is built separately from _lblSkinMenuColors_Label, with its own Id, and takes its
    // text from the node identifier's label rather than the visible label text.
    var associatedLabel_colorSkinMenuColors_Field = new MVCViewLabel("Community.Administration.SkinEdition.colorSkinMenuColors_Field")
    {
		Id = @"SkinMenuColors_FieldLabel",
		Controller = this,
    	Text = nodeIdentifier_colorSkinMenuColors_Field.Label
	};
    _colorSkinMenuColors_Field.AssociatedLabel = associatedLabel_colorSkinMenuColors_Field;
#endregion Model Field
            }
        }

        /// <summary>
        /// Builds the red asterisk shown next to the menu color; it is visible only in the Update
        /// perspective, checked lazily through the delegate wrapper.
        /// </summary>
        public virtual void InitializeSkinMenuBackgroundColorFieldRequiredIndicatorElement()
        {
            if (_spnSkinMenuBackgroundColorFieldRequiredIndicator == null)
            {
    _spnSkinMenuBackgroundColorFieldRequiredIndicator = new MVCViewSpan(
    )
    {
        Controller = this,
        Id = @"spnSkinMenuBackgroundColorFieldRequiredIndicator",
        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Administration.Models.SkinEditionPerspectiveEnum.Update)),
        ParentElement = _divSkinMenuColors_Container,
    };
_spnSkinMenuBackgroundColorFieldRequiredIndicator.Text = new StringValueWrapper(@"*");
// Same formatted-text handling as for the color label; with the plain asterisk wrapper assigned
// just above, the attribute is written only if that wrapper is a StringFormatValueWrapper.
if (_spnSkinMenuBackgroundColorFieldRequiredIndicator.Text is StringFormatValueWrapper)
{
	var list = new List<object>();
	var formatValue = _spnSkinMenuBackgroundColorFieldRequiredIndicator.Text as StringFormatValueWrapper;
	foreach(var itemspnSkinMenuBackgroundColorFieldRequiredIndicator in formatValue.Values)
	{
		list.Add(new {key = string.Empty,value= itemspnSkinMenuBackgroundColorFieldRequiredIndicator.HasValue ? itemspnSkinMenuBackgroundColorFieldRequiredIndicator.Value: string.Empty});
	}
	_spnSkinMenuBackgroundColorFieldRequiredIndicator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
}
// The inline style is added through AddAttributes, keyed by a wrapped "style" name, to color the
// marker red and pad it from the field.
_spnSkinMenuBackgroundColorFieldRequiredIndicator.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("color: red; padding-left: 3px;");
            }
        }

        /// <summary>
        /// Same visibility rule as the menu colors container, so both divs appear and disappear
        /// together with the style choice.
        /// </summary>
        public virtual void InitializeSkinMenuTitlesColors_ContainerElement()
        {
            if (_divSkinMenuTitlesColors_Container == null)
            {
    _divSkinMenuTitlesColors_Container = new MVCViewDiv(
    )
    {
        Controller = this,
        Id = @"divSkinMenuTitlesColors_Container",
        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentSkin.Value.MenuStyle.Value, (StyleDefinitionDataContract) 2)),
        ParentElement = _fdsSkinMenuDefinition,
    };
// Children are added in the order label, titles color field, then the items color required marker,
// each after its own initializer has run.
_divSkinMenuTitlesColors_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    InitializeSkinMenuTitlesColors_LabelElement();
    _divSkinMenuTitlesColors_Container.ChildElements.Add(_lblSkinMenuTitlesColors_Label);
    InitializeSkinMenuTitlesColors_FieldElement();
    _divSkinMenuTitlesColors_Container.ChildElements.Add(_colorSkinMenuTitlesColors_Field);
    InitializeSkinMenuItemsColorFieldRequiredIndicatorElement();
    _divSkinMenuTitlesColors_Container.ChildElements.Add(_spnSkinMenuItemsColorFieldRequiredIndicator);
            }
        }
      }
}
