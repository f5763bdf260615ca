/*
 * Builds, once and on demand, the view elements for the disability questions of a user
 * registration form, covering the Physical, Intellectual and Multiple answers. Each answer has a
 * div container under _divContainer_Disabilities that holds a label, a Yes/No radio button group
 * bound to the matching flag in Model.UserToRegister.Value.Disabilities, and a span. Every element
 * is cached in an instance field and built only while that field is null. The container method
 * creates the div first and then calls each child initializer in turn, so the children can read
 * the div as their ParentElement.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;

    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Mvc.Community.Users.Models;

    
public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserRegisterModel>
{
    #region Physical element

    /// <summary>
    /// Builds the Yes/No radio group for the Physical disability answer. Call it only after
    /// _divContainer_Physical exists, because ParentElement reads that field at construction and
    /// would stay null otherwise.
    /// </summary>
    public virtual void InitializePhysicalFieldElement()
    {
        // The null check makes repeated calls do nothing, so the group, its item creator and the
        // node id are set up only once per controller instance.
        if (_rdbgPhysicalField == null)
        {
            // One empty wrapper instance serves as both HelpText and Title.
            var helpText = new StringValueWrapper("");
            // ValueNode is a lambda, so the model path is read each time the group evaluates it
            // rather than now.
            _rdbgPhysicalField = new MVCViewRadioButtonGroup("Community.Users.UserRegister.rdbgPhysicalFieldFalseText")
                                {
                                    Controller = this,
                                    Id = "rdbgPhysicalField",
                                    Name = "rdbgPhysicalField",
                                    ValueNode = () => this.Model.UserToRegister.Value.Disabilities.Value.Physical,
                                    CssClass = "IWantToJoin_form_radio",
                                    ParentElement = _divContainer_Physical,
                                    HelpText = helpText,
                                    Title = helpText
                                };
            
            _rdbgPhysicalField.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                _rdbgPhysicalField, 
                this.Model.UserToRegister.Value.Disabilities.Value.Physical,
                new StringValueWrapper("Yes"),
                new StringValueWrapper("No"),
                "Community.Users.UserRegister.rdbgPhysicalFieldTrueText",
                "Community.Users.UserRegister.rdbgPhysicalFieldFalseText");

            // A node identifier is attached only when the user and the disabilities are both
            // present and Physical is non-null and enabled. A disabled or missing node keeps
            // whatever NodeId it already had.
            if(this.Model.UserToRegister.HasValue && this.Model.UserToRegister.Value.Disabilities.HasValue && this.Model.UserToRegister.Value.Disabilities.Value.Physical != null && this.Model.UserToRegister.Value.Disabilities.Value.Physical.IsEnabled)
            {
                // The identifier wraps the model node and takes the radio group's name, which ties
                // the model value to the element with Id and Name "rdbgPhysicalField".
                var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.UserToRegister.Value.Disabilities.Value.Physical);
                nodeIdentifier.Name = "rdbgPhysicalField";
                this.Model.UserToRegister.Value.Disabilities.Value.Physical.NodeId = nodeIdentifier;
            }
        }
    }

    /// <summary>
    /// Builds the span that sits beside the Physical radio group inside _divContainer_Physical.
    /// </summary>
    public virtual void InitializeContainer_Physical_MandatoryElement()
    {
        if (_spnContainer_Physical_Mandatory == null)
        {
            // No Text is assigned here, so the sentence-values block below runs only if
            // MVCViewSpan supplies a StringFormatValueWrapper as its Text.
            _spnContainer_Physical_Mandatory = new MVCViewSpan()
            {
                Controller = this,
                Id = "spnContainer_Physical_Mandatory",
                CssClass = "formLabelField",
                ParentElement = _divContainer_Physical
            };
            
            // For format-based text, each format argument is exposed to the page through a
            // data-sentencevalues attribute.
            if (_spnContainer_Physical_Mandatory.Text is StringFormatValueWrapper)
            {
                var sentenceInput = new List<object>();
                var sentenceValue = _spnContainer_Physical_Mandatory.Text as StringFormatValueWrapper;
                // Each format argument becomes one entry with an empty data_value and the
                // argument's text as data_text. A wrapper with no value contributes an empty
                // string, so the entry count always matches Values.
                foreach (IValueWrapper<string> value in sentenceValue.Values)
                {
                    sentenceInput.Add(new
                    {
                        data_value = string.Empty,
                        data_text = value.HasValue ? value.Value : string.Empty
                    });
                }
                _spnContainer_Physical_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceInput);
            }
        }
    }

    #endregion


    #region Intellectual element

    /// <summary>
    /// Creates the Intellectual container and fills it with its label, radio group and span. Its
    /// guard covers the whole body, so the children are added only once.
    /// </summary>
    public virtual void InitializeContainer_IntellectualElement()
    {
        if (_divContainer_Intellectual == null)
        {
            // The div is assigned to its field before the child initializers run, because each
            // child reads _divContainer_Intellectual for its ParentElement.
            _divContainer_Intellectual = new MVCViewDiv()
            {
                Controller = this,
                Id = "divContainer_Intellectual",
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "FullWidth IWantToJoin_ValidBox",
                ParentElement = _divContainer_Disabilities
            };

            // Each child is initialized and then added straight away, which keeps ChildElements in
            // the order label, radio group, span. If a child initializer had already run, it does
            // nothing here and the cached element is added.
            InitializeIntellectualElement();
            _divContainer_Intellectual.ChildElements.Add(_lblIntellectual);
            InitializeIntellectualFieldElement();
            _divContainer_Intellectual.ChildElements.Add(_rdbgIntellectualField);
            InitializeContainer_Intellectual_MandatoryElement();
            _divContainer_Intellectual.ChildElements.Add(_spnContainer_Intellectual_Mandatory);
        }
    }

    /// <summary>
    /// Builds the bold, right-aligned label for the Intellectual answer. Its ParentElement is set
    /// only if the container was created first.
    /// </summary>
    public virtual void InitializeIntellectualElement()
    {
        if (_lblIntellectual == null)
        {
            // The text is a format "Intellectual{0}" with one argument ":", so it reads
            // "Intellectual:" when formatted.
            _lblIntellectual = new MVCViewLabel("Community.Users.UserRegister.lblIntellectual")
            {
                Controller = this,
                Id = "lblIntellectual",
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Intellectual{0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") })
                },
                CssClass = "Bold Width30 AlignRight formLabelField",
                ParentElement = _divContainer_Intellectual
            };

            // This branch always runs for this label, because Text was just set to a
            // StringFormatValueWrapper.
            if (_lblIntellectual.Text is StringFormatValueWrapper)
            {
                var sentenceInput = new List<object>();
                var sentenceValue = _lblIntellectual.Text as StringFormatValueWrapper;
                // Worked example: Values holds only ":", so sentenceInput ends up with one entry
                // whose data_value is empty and whose data_text is ":".
                foreach (IValueWrapper<string> value in sentenceValue.Values)
                {
                    sentenceInput.Add(new
                    {
                        data_value = string.Empty,
                        data_text = value.HasValue ? value.Value : string.Empty
                    });
                }
                // The serialized list is written into an attribute, so the format arguments can be
                // read on the page apart from the rendered text.
                _lblIntellectual.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceInput);
            }
        }
    }

    /// <summary>
    /// Builds the Intellectual radio group in the same way as the Physical one, binding it to
    /// Disabilities.Value.Intellectual under the id and name "rdbgIntellectualField".
    /// </summary>
    public virtual void InitializeIntellectualFieldElement()
    {
        if (_rdbgIntellectualField == null)
        {
            var helpText = new StringValueWrapper("");
            _rdbgIntellectualField = new MVCViewRadioButtonGroup("Community.Users.UserRegister.rdbgIntellectualFieldFalseText")
                                {
                                    Controller = this,
                                    Id = "rdbgIntellectualField",
                                    Name = "rdbgIntellectualField",
                                    ValueNode = () => this.Model.UserToRegister.Value.Disabilities.Value.Intellectual,
                                    CssClass = "IWantToJoin_form_radio",
                                    ParentElement = _divContainer_Intellectual,
                                    HelpText = helpText,
                                    Title = helpText
                                };

            // The creator receives the Intellectual node evaluated now, while ValueNode above
            // re-reads it on each call.
            _rdbgIntellectualField.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                _rdbgIntellectualField,
                this.Model.UserToRegister.Value.Disabilities.Value.Intellectual,
                new StringValueWrapper("Yes"),
                new StringValueWrapper("No"),
                "Community.Users.UserRegister.rdbgIntellectualFieldTrueText",
                "Community.Users.UserRegister.rdbgIntellectualFieldFalseText");

            // The NodeId is set only for a present, non-null and enabled Intellectual node, and it
            // links that node to the radio group's name.
            if (this.Model.UserToRegister.HasValue && this.Model.UserToRegister.Value.Disabilities.HasValue && this.Model.UserToRegister.Value.Disabilities.Value.Intellectual != null && this.Model.UserToRegister.Value.Disabilities.Value.Intellectual.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.UserToRegister.Value.Disabilities.Value.Intellectual);
                nodeIdentifier.Name = "rdbgIntellectualField";
                this.Model.UserToRegister.Value.Disabilities.Value.Intellectual.NodeId = nodeIdentifier;
            }
        }
    }

    /// <summary>
    /// Builds the span for the Intellectual row. As with the Physical span, no Text is set here, so
    /// the attribute block depends on the span's own default Text.
    /// </summary>
    public virtual void InitializeContainer_Intellectual_MandatoryElement()
    {
        if (_spnContainer_Intellectual_Mandatory == null)
        {
            _spnContainer_Intellectual_Mandatory = new MVCViewSpan()
            {
                Controller = this,
                Id = "spnContainer_Intellectual_Mandatory",
                CssClass = "formLabelField",
                ParentElement = _divContainer_Intellectual
            };

            if (_spnContainer_Intellectual_Mandatory.Text is StringFormatValueWrapper)
            {
                var sentenceInput = new List<object>();
                var sentenceValue = _spnContainer_Intellectual_Mandatory.Text as StringFormatValueWrapper;
                // Each format argument maps to one entry, and a valueless argument yields an empty
                // data_text.
                foreach (IValueWrapper<string> value in sentenceValue.Values)
                {
                    sentenceInput.Add(new
                    {
                        data_value = string.Empty,
                        data_text = value.HasValue ? value.Value : string.Empty
                    });
                }
                _spnContainer_Intellectual_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceInput);
            }
        }
    }

    #endregion


    #region Multiple element

    /// <summary>
    /// Creates the Multiple container under _divContainer_Disabilities and adds its label, radio
    /// group and span in that order. The whole body is skipped once the div exists.
    /// </summary>
    public virtual void InitializeContainer_MultipleElement()
    {
        if (_divContainer_Multiple == null)
        {
            // The field is assigned before the child initializers run, so they see this div as
            // their parent.
            _divContainer_Multiple = new MVCViewDiv()
            {
                Controller = this,
                Id = "divContainer_Multiple",
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "FullWidth IWantToJoin_ValidBox",
                ParentElement = _divContainer_Disabilities
            };

            // Each element is added right after its initializer, so an initializer that leaves its
            // field null would add null to ChildElements.
            InitializeMultipleElement();
            _divContainer_Multiple.ChildElements.Add(_lblMultiple);
            InitializeMultipleFieldElement();
            _divContainer_Multiple.ChildElements.Add(_rdbgMultipleField);
            InitializeContainer_Multiple_MandatoryElement();
            _divContainer_Multiple.ChildElements.Add(_spnContainer_Multiple_Mandatory);
        }
    }

    /// <summary>
    /// Builds the label for the Multiple answer. It has the same styling and format pattern as the
    /// Intellectual label.
    /// </summary>
    public virtual void InitializeMultipleElement()
    {
        if (_lblMultiple == null)
        {
            // The format "Multiple{0}" with the single argument ":" reads "Multiple:".
            _lblMultiple = new MVCViewLabel("Community.Users.UserRegister.lblMultiple")
            {
                Controller = this,
                Id = "lblMultiple",
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Multiple{0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") })
                },
                CssClass = "Bold Width30 AlignRight formLabelField",
                ParentElement = _divContainer_Multiple
            };

            // This is always true here, since Text was assigned a StringFormatValueWrapper just
            // above.
            if (_lblMultiple.Text is StringFormatValueWrapper)
            {
                var sentenceInput = new List<object>();
                var sentenceValue = _lblMultiple.Text as StringFormatValueWrapper;
                // With the one ":" argument, the loop adds a single entry with an empty data_value
                // and ":" as data_text.
                foreach (IValueWrapper<string> value in sentenceValue.Values)
                {
                    sentenceInput.Add(new
                    {
                        data_value = string.Empty,
                        data_text = value.HasValue ? value.Value : string.Empty
                    });
                }
                // The one-entry list is serialized by JsonHelper into the label's
                // data-sentencevalues attribute.
                _lblMultiple.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceInput);
            }
        }
    }
    #endregion
}
}
