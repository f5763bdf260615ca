/*
 * Builds the view elements for two colour settings of the skin's "I Want to" menu: its background
 * colour and its title colour. Each container initializer creates a div under _fdsSkinMenuIWantTo.
 * It then calls the label, colour field and required-indicator initializers in that order and
 * appends each result to the div's children. Every initializer returns at once when its backing
 * field is already set, so repeated calls never build or add an element twice. A child built
 * before its container takes its ParentElement from the still-null container field. The field
 * initializers read Model.CurrentSkin.Value and Model.CurrentPerspective while building and attach
 * node identifiers to the model's colour nodes.
 */
using AlneDex.Mvc.Community.Administration.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinEditionControllerGenerated
    {
        /// <summary>
        /// Does nothing when the div already exists, so its children are neither rebuilt nor
        /// re-added. Otherwise it creates the div first and then the children, which lets each
        /// child pick up the new div as its ParentElement.
        /// </summary>
        public virtual void InitializeSkinIWantToBackgroundColor_ContainerElement()
        {
            if (_divSkinIWantToBackgroundColor_Container == null)
            {
                _divSkinIWantToBackgroundColor_Container = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divSkinIWantToBackgroundColor_Container",
                    ParentElement = _fdsSkinMenuIWantTo
                };
                // Starts a fresh child collection before the adds. The children are rendered in
                // insertion order: label, colour field, then the asterisk.
                _divSkinIWantToBackgroundColor_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer call must come before its Add. Without the call, the backing
                // field could still be null and a null child would be added. If the element was
                // built earlier, that existing instance is added.
                InitializeSkinIWantToBackgroundColor_LabelElement();
                _divSkinIWantToBackgroundColor_Container.ChildElements.Add(_lblSkinIWantToBackgroundColor_Label);
                InitializeSkinIWantToBackgroundColor_FieldElement();
                _divSkinIWantToBackgroundColor_Container.ChildElements.Add(_colorSkinIWantToBackgroundColor_Field);
                InitializeSkinMenuIWantToBackgroundColorFieldRequiredIndicatorElement();
                _divSkinIWantToBackgroundColor_Container.ChildElements.Add(_spnSkinMenuIWantToBackgroundColorFieldRequiredIndicator);
            }
        }
        /// <summary>
        /// Creates the visible caption for the background colour field. Text, Title and HelpText
        /// all point to one wrapper instance, so changing that wrapper changes all three.
        /// </summary>
        public virtual void InitializeSkinIWantToBackgroundColor_LabelElement()
        {
            if (_lblSkinIWantToBackgroundColor_Label == null)
            {
                {
                    StringValueWrapper textFormat = new StringValueWrapper("Background color of the option 'I Want to':");
                    // AssociatedElementId must equal the colour field's Id set below. Renaming one
                    // without the other breaks the link between the label and its input.
                    _lblSkinIWantToBackgroundColor_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinIWantToBackgroundColor_Label")
                    {
                        Controller = this,
                        Id = "lblSkinIWantToBackgroundColor_Label",
                        CssClass = "Bold Label Width30 AlignRight formLabelField",
                        ParentElement = _divSkinIWantToBackgroundColor_Container,
                        HelpText = textFormat,
                        Title = textFormat,
                        AssociatedElementId = "colorSkinIWantToBackgroundColor_Field",
                        Text = textFormat
                    };
                    // This branch runs only when Text holds a StringFormatValueWrapper. It then
                    // stores the format values as JSON in data-sentencevalues, one object per
                    // value with an empty Key. A value without HasValue becomes an empty string,
                    // so the values "blue" and an unset value give two objects with Values "blue"
                    // and "".
                    if (_lblSkinIWantToBackgroundColor_Label.Text is StringFormatValueWrapper)
                    {
                        List<object> values = new List<object>();
                        StringFormatValueWrapper stringFormatValueWrapper = _lblSkinIWantToBackgroundColor_Label.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                        {
                            values.Add(new { Key = string.Empty, Value = (value.HasValue) ? value.Value : string.Empty });
                        }
                        _lblSkinIWantToBackgroundColor_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
                }
            }
        }
        /// <summary>
        /// Creates the colour input bound to the skin's IWantToBackgroundColor node. It also
        /// registers a node identifier and a label for that node.
        /// </summary>
        public virtual void InitializeSkinIWantToBackgroundColor_FieldElement()
        {
            if (_colorSkinIWantToBackgroundColor_Field == null)
            {
                StringValueWrapper helpTextFormat = new StringValueWrapper("");
                SkinEditionControllerGenerated controller = this;
                {
                    // Value is read from the model now, while the ValueNode lambda reads the node
                    // again each time it is invoked. IsEnabled is worked out once, here: the input
                    // is disabled in the View perspective and stays as built even if the
                    // perspective changes later. HelpText and Title share one wrapper.
                    _colorSkinIWantToBackgroundColor_Field = new MVCViewColor("Community.Administration.SkinEdition.colorSkinIWantToBackgroundColor_Field")
                    {
                        Controller = this,
                        Id = "colorSkinIWantToBackgroundColor_Field",
                        Name = "colorSkinIWantToBackgroundColor_Field",
                        ValueNode = () => Model.CurrentSkin.Value.IWantToBackgroundColor,
                        IsEnabled = !object.Equals(Model.CurrentPerspective, SkinEditionPerspectiveEnum.View),
                        ParentElement = _divSkinIWantToBackgroundColor_Container,
                        HelpText = helpTextFormat,
                        Title = helpTextFormat,
                        Value = Model.CurrentSkin.Value.IWantToBackgroundColor,
                        MaxLength = 9
                    };
                    controller._colorSkinIWantToBackgroundColor_Field = _colorSkinIWantToBackgroundColor_Field;
                    MVCViewElementNodeIdentifier IWantToBackgroundColorNodeIdentifier = null;
                    // The identifier wraps the model's colour node. It is stored on that node's
                    // NodeId, replacing any identifier set before, and its Name repeats the
                    // field's Id and Name string.
                    IWantToBackgroundColorNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentSkin.Value.IWantToBackgroundColor);
                    IWantToBackgroundColorNodeIdentifier.Name = "colorSkinIWantToBackgroundColor_Field";
                    Model.CurrentSkin.Value.IWantToBackgroundColor.NodeId = IWantToBackgroundColorNodeIdentifier;
                    // This label text is held on the node identifier and shared with the
                    // associated label below. Its wording is separate from the visible caption's
                    // wording.
                    IWantToBackgroundColorNodeIdentifier.Label = new StringValueWrapper("Background color of the option 'I Want to'");
                    // This label is reached only through AssociatedLabel and is never added to the
                    // container's ChildElements. Its Id differs from the visible caption's Id, so
                    // the two do not clash.
                    MVCViewLabel IWantToBackgroundColorLabel = new MVCViewLabel("Community.Administration.SkinEdition.colorSkinIWantToBackgroundColor_Field")
                    {
                        Id = "SkinIWantToBackgroundColor_FieldLabel",
                        Controller = this,
                        Text = IWantToBackgroundColorNodeIdentifier.Label
                    };
                    _colorSkinIWantToBackgroundColor_Field.AssociatedLabel = IWantToBackgroundColorLabel;
                }
            }
        }
        /// <summary>
        /// Builds the red asterisk shown next to the background colour field.
        /// </summary>
        public virtual void InitializeSkinMenuIWantToBackgroundColorFieldRequiredIndicatorElement()
        {
            if (_spnSkinMenuIWantToBackgroundColorFieldRequiredIndicator == null)
            {
                SkinEditionControllerGenerated controller = this;
                {
                    // IsVisible is a delegate read on each evaluation. The asterisk therefore
                    // tracks Model.CurrentPerspective and shows only in the Update perspective.
                    // This differs from the field's IsEnabled, which is fixed when the field is
                    // built.
                    _spnSkinMenuIWantToBackgroundColorFieldRequiredIndicator = new MVCViewSpan()
                    {
                        Controller = this,
                        Id = "spnSkinMenuIWantToBackgroundColorFieldRequiredIndicator",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, SkinEditionPerspectiveEnum.Update)),
                        ParentElement = _divSkinIWantToBackgroundColor_Container
                    };
                    controller._spnSkinMenuIWantToBackgroundColorFieldRequiredIndicator = _spnSkinMenuIWantToBackgroundColorFieldRequiredIndicator;
                    // Text is set after construction, so the data-sentencevalues check that
                    // follows sees this wrapper.
                    _spnSkinMenuIWantToBackgroundColorFieldRequiredIndicator.Text = new StringValueWrapper("*");
                    if (_spnSkinMenuIWantToBackgroundColorFieldRequiredIndicator.Text is StringFormatValueWrapper)
                    {
                        List<object> values = new List<object>();
                        StringFormatValueWrapper stringFormatValueWrapper = _spnSkinMenuIWantToBackgroundColorFieldRequiredIndicator.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                        {
                            values.Add(new { Key = string.Empty, Value = (value.HasValue) ? value.Value : string.Empty });
                        }
                        _spnSkinMenuIWantToBackgroundColorFieldRequiredIndicator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
                    // The inline style goes through AddAttributes, keyed by a wrapped attribute
                    // name, rather than through the Attributes dictionary used for
                    // data-sentencevalues.
                    _spnSkinMenuIWantToBackgroundColorFieldRequiredIndicator.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("color: red; padding-left: 3px;");
                }
            }
        }
        /// <summary>
        /// Works like the background colour container but for the title colour, again under
        /// _fdsSkinMenuIWantTo. Its field binds to the model's IWantToColor node and its asterisk
        /// is the IWantToColor required indicator.
        /// </summary>
        public virtual void InitializeSkinIWantToTitleColor_ContainerElement()
        {
            if (_divSkinIWantToTitleColor_Container == null)
            {
                _divSkinIWantToTitleColor_Container = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divSkinIWantToTitleColor_Container",
                    ParentElement = _fdsSkinMenuIWantTo
                };
                _divSkinIWantToTitleColor_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSkinIWantToTitleColor_LabelElement();
                _divSkinIWantToTitleColor_Container.ChildElements.Add(_lblSkinIWantToTitleColor_Label);
                InitializeSkinIWantToTitleColor_FieldElement();
                _divSkinIWantToTitleColor_Container.ChildElements.Add(_colorSkinIWantToTitleColor_Field);
                InitializeSkinMenuIWantToColorFieldRequiredIndicatorElement();
                _divSkinIWantToTitleColor_Container.ChildElements.Add(_spnSkinMenuIWantToColorFieldRequiredIndicator);
            }
        }
        /// <summary>
        /// Visible caption for the title colour field. One wrapper backs Text, Title and HelpText,
        /// and AssociatedElementId must match the title colour field's Id.
        /// </summary>
        public virtual void InitializeSkinIWantToTitleColor_LabelElement()
        {
            if (_lblSkinIWantToTitleColor_Label == null)
            {
                {
                    StringValueWrapper textFormat = new StringValueWrapper("Color of the title 'I Want to':");
                    _lblSkinIWantToTitleColor_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinIWantToTitleColor_Label")
                    {
                        Controller = this,
                        Id = "lblSkinIWantToTitleColor_Label",
                        CssClass = "Bold Label Width30 AlignRight formLabelField",
                        ParentElement = _divSkinIWantToTitleColor_Container,
                        HelpText = textFormat,
                        Title = textFormat,
                        AssociatedElementId = "colorSkinIWantToTitleColor_Field",
                        Text = textFormat
                    };
                    // Same serialization as the background caption: each format value becomes an
                    // object with an empty Key, and an unset value becomes an empty string.
                    if (_lblSkinIWantToTitleColor_Label.Text is StringFormatValueWrapper)
                    {
                        List<object> values = new List<object>();
                        StringFormatValueWrapper stringFormatValueWrapper = _lblSkinIWantToTitleColor_Label.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                        {
                            values.Add(new { Key = string.Empty, Value = (value.HasValue) ? value.Value : string.Empty });
                        }
                        _lblSkinIWantToTitleColor_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
                }
            }
        }
        /// <summary>
        /// Creates the title colour input. It reads and binds Model.CurrentSkin.Value.IWantToColor,
        /// so CurrentSkin must hold a value before this runs.
        /// </summary>
        public virtual void InitializeSkinIWantToTitleColor_FieldElement()
        {
            if (_colorSkinIWantToTitleColor_Field == null)
            {
                StringValueWrapper helpTextFormat = new StringValueWrapper("");
                SkinEditionControllerGenerated controller = this;
                {
                    // Value is copied from the model at build time and ValueNode is re-read on
                    // demand. The input is disabled only in the View perspective, as decided at
                    // this moment.
                    _colorSkinIWantToTitleColor_Field = new MVCViewColor("Community.Administration.SkinEdition.colorSkinIWantToTitleColor_Field")
                    {
                        Controller = this,
                        Id = "colorSkinIWantToTitleColor_Field",
                        Name = "colorSkinIWantToTitleColor_Field",
                        ValueNode = () => Model.CurrentSkin.Value.IWantToColor,
                        IsEnabled = !object.Equals(Model.CurrentPerspective, SkinEditionPerspectiveEnum.View),
                        ParentElement = _divSkinIWantToTitleColor_Container,
                        HelpText = helpTextFormat,
                        Title = helpTextFormat,
                        Value = Model.CurrentSkin.Value.IWantToColor,
                        MaxLength = 9
                    };
                    controller._colorSkinIWantToTitleColor_Field = _colorSkinIWantToTitleColor_Field;
                    MVCViewElementNodeIdentifier IWantToColorNodeIdentifier = null;
                    // The node identifier is attached to IWantToColor's NodeId, replacing any
                    // earlier one. Its Name is the field's Id and Name string.
                    IWantToColorNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentSkin.Value.IWantToColor);
                    IWantToColorNodeIdentifier.Name = "colorSkinIWantToTitleColor_Field";
                    Model.CurrentSkin.Value.IWantToColor.NodeId = IWantToColorNodeIdentifier;
                    IWantToColorNodeIdentifier.Label = new StringValueWrapper("Color of the title 'I Want To'");
                    // A detached label used only as the field's AssociatedLabel. It shares its
                    // Text wrapper with the node identifier's Label.
                    MVCViewLabel IWantToColorLabel = new MVCViewLabel("Community.Administration.SkinEdition.colorSkinIWantToTitleColor_Field")
                    {
                        Id = "SkinIWantToTitleColor_FieldLabel",
                        Controller = this,
                        Text = IWantToColorNodeIdentifier.Label
                    };
                    _colorSkinIWantToTitleColor_Field.AssociatedLabel = IWantToColorLabel;
                }
            }
        }
        /// <summary>
        /// Builds the title colour asterisk. Like the background one, it is visible only while the
        /// perspective is Update, checked on each evaluation.
        /// </summary>
        public virtual void InitializeSkinMenuIWantToColorFieldRequiredIndicatorElement()
        {
            if (_spnSkinMenuIWantToColorFieldRequiredIndicator == null)
            {
                SkinEditionControllerGenerated controller = this;
                {
                    _spnSkinMenuIWantToColorFieldRequiredIndicator = new MVCViewSpan()
                    {
                        Controller = this,
                        Id = "spnSkinMenuIWantToColorFieldRequiredIndicator",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, SkinEditionPerspectiveEnum.Update)),
                        ParentElement = _divSkinIWantToTitleColor_Container
                    };
                    controller._spnSkinMenuIWantToColorFieldRequiredIndicator = _spnSkinMenuIWantToColorFieldRequiredIndicator;
                    _spnSkinMenuIWantToColorFieldRequiredIndicator.Text = new StringValueWrapper("*");
                    // Runs only when Text holds a StringFormatValueWrapper. It writes the format
                    // values into data-sentencevalues with empty keys, and unset values become
                    // empty strings.
                    if (_spnSkinMenuIWantToColorFieldRequiredIndicator.Text is StringFormatValueWrapper)
                    {
                        List<object> values = new List<object>();
                        StringFormatValueWrapper stringFormatValueWrapper = _spnSkinMenuIWantToColorFieldRequiredIndicator.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                        {
                            values.Add(new { Key = string.Empty, Value = (value.HasValue) ? value.Value : string.Empty });
                        }
                        _spnSkinMenuIWantToColorFieldRequiredIndicator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
                    // Adds the red inline style with left padding through AddAttributes, just like
                    // the background colour asterisk.
                    _spnSkinMenuIWantToColorFieldRequiredIndicator.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("color: red; padding-left: 3px;");
                }
            }
        }
    }
}
