/*
 * Lazily builds a tree of view elements for one section of a registration form: an outer block div
 * that holds seven child divs, where the auditory and physical divs each hold a label, a yes/no
 * radio group bound to a model node, and a span. Every Initialize method creates its element only
 * while its backing field is null, takes the element's parent from another field, and for
 * containers creates a child collection, calls each child's initializer and adds the resulting
 * field. Because each child reads its parent's field, a container's field must be assigned before
 * its children's initializers run, and the container methods keep that order.
 */
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Users.Models;
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts.Communication;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
    {
        public virtual void InitializeContainer_DisabilitiesElement()
        {
            // The null guard makes repeated calls do nothing, so the container is built once and
            // its children are never added twice.
            if (_divContainer_Disabilities == null)
            {
                _divContainer_Disabilities = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divContainer_Disabilities",
                    CssClass = "FullWidth",
                    Display = MVCViewElementDisplay.Block
                };
                // The parent is whatever the main-left container field holds at the moment this
                // runs.
                _divContainer_Disabilities.ParentElement = _divContainer_Main_Left;
                // The child collection is created before any child is added, and children are
                // appended in the order of the calls below.
                this._divContainer_Disabilities.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // _divContainer_Disabilities is already assigned here, so each child initializer
                // can set it as the child's parent; each call fills the field that the next line
                // then adds.
                InitializeContainer_AuditoryElement();
                _divContainer_Disabilities.ChildElements.Add(_divContainer_Auditory);

                InitializeContainer_PhysicalElement();
                _divContainer_Disabilities.ChildElements.Add(_divContainer_Physical);

                InitializeContainer_IntellectualElement();
                _divContainer_Disabilities.ChildElements.Add(_divContainer_Intellectual);

                InitializeContainer_MultipleElement();
                _divContainer_Disabilities.ChildElements.Add(_divContainer_Multiple);

                InitializeContainer_PsychosocialElement();
                _divContainer_Disabilities.ChildElements.Add(_divContainer_Psychosocial);

                InitializeContainer_DeafblindnessElement();
                _divContainer_Disabilities.ChildElements.Add(_divContainer_Deafblindness);

                InitializeContainer_VisualElement();
                _divContainer_Disabilities.ChildElements.Add(_divContainer_Visual);
            }
        }

        public virtual void InitializeContainer_AuditoryElement()
        {
            if (_divContainer_Auditory == null)
            {
                // Unlike the outer container, this div sets no Display value and carries the
                // validation-box style class.
                _divContainer_Auditory = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divContainer_Auditory",
                    CssClass = "FullWidth IWantToJoin_ValidBox"
                };
                _divContainer_Auditory.ParentElement = _divContainer_Disabilities;
                this._divContainer_Auditory.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The children are added as label, radio group, mandatory span, so the
                // initializers run in that order.
                InitializeAuditoryElement();
                _divContainer_Auditory.ChildElements.Add(_lblAuditory);

                InitializeAuditoryFieldElement();
                _divContainer_Auditory.ChildElements.Add(_rdbgAuditoryField);

                InitializeContainer_Auditory_MandatoryElement();
                _divContainer_Auditory.ChildElements.Add(_spnContainer_Auditory_Mandatory);
            }
        }

        public virtual void InitializeAuditoryElement()
        {
            if (_lblAuditory == null)
            {
                // The text is a format wrapper rather than a plain string, so the trailing colon
                // is kept as a separate value that the branch below records.
                _lblAuditory = new MVCViewLabel("Community.Users.UserRegister.lblAuditory")
                {
                    Controller = this,
                    Id = "lblAuditory",
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Auditory{0}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") })
                    },
                    CssClass = "Bold Width30 AlignRight formLabelField"
                };
                _lblAuditory.ParentElement = _divContainer_Auditory;
                // Text was set to a format wrapper just above, so this branch runs for this label.
                if (_lblAuditory.Text is StringFormatValueWrapper) //Handling Sentences
                {
                    List<object> items = new List<object>();
                    StringFormatValueWrapper formatWrapper = _lblAuditory.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry with an empty translation; a value whose
                    // HasValue is false is stored as an empty string.
                    foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
                    {
                        items.Add(new {
                            Translation = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    // For "Auditory{0}" with the single value ":", the attribute holds the
                    // serialized list [{Translation: "", Value: ":"}].
                    _lblAuditory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }
            }
        }

        public virtual void InitializeAuditoryFieldElement()
        {
            if (_rdbgAuditoryField == null)
            {
                // HelpText and Title below get this same wrapper instance.
                StringValueWrapper nullString = new StringValueWrapper(String.Empty);
                _rdbgAuditoryField = new MVCViewRadioButtonGroup("Community.Users.UserRegister.rdbgAuditoryFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgAuditoryField",
                    Name = "rdbgAuditoryField",
                    ValueNode = () => { return Model.UserToRegister.Value.Disabilities.Value.Auditory; },
                    CssClass = "IWantToJoin_form_radio"
                };
                _rdbgAuditoryField.ParentElement = _divContainer_Auditory;
                _rdbgAuditoryField.HelpText = nullString;
                _rdbgAuditoryField.Title = nullString;

                // The creator gets the group, the current auditory node, "Yes" and "No" wrappers,
                // and separate keys for the true and false texts.
                _rdbgAuditoryField.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                    _rdbgAuditoryField,
                    Model.UserToRegister.Value.Disabilities.Value.Auditory,
                    new StringValueWrapper("Yes"),
                    new StringValueWrapper("No"),
                    "Community.Users.UserRegister.rdbgAuditoryFieldTrueText",
                    "Community.Users.UserRegister.rdbgAuditoryFieldFalseText");
                // The && chain checks HasValue before each Value read, so the identifier is set
                // only when the user, its disabilities and a non-null, enabled auditory node are
                // all present.
                if (Model.UserToRegister.HasValue && Model.UserToRegister.Value.Disabilities.HasValue && Model.UserToRegister.Value.Disabilities.Value.Auditory != null && Model.UserToRegister.Value.Disabilities.Value.Auditory.IsEnabled)
                {
                    // The identifier is built from the node and named after the group's Name,
                    // "rdbgAuditoryField", then stored back on the node, which links the model
                    // node to the radio group's form field name.
                    MVCViewElementNodeIdentifier mvcNodeIdentifier = new MVCViewElementNodeIdentifier(Model.UserToRegister.Value.Disabilities.Value.Auditory);
                    mvcNodeIdentifier.Name = _rdbgAuditoryField.Name;
                    Model.UserToRegister.Value.Disabilities.Value.Auditory.NodeId = mvcNodeIdentifier;
                }
            }
        }

        public virtual void InitializeContainer_Auditory_MandatoryElement()
        {
            if (_spnContainer_Auditory_Mandatory == null)
            {
                _spnContainer_Auditory_Mandatory = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnContainer_Auditory_Mandatory",
                    CssClass = "formLabelField"
                };
                _spnContainer_Auditory_Mandatory.ParentElement = _divContainer_Auditory;

                // The span's Text is not set in this method, so whether this branch runs depends
                // on the value the span already holds.
                if (_spnContainer_Auditory_Mandatory.Text is StringFormatValueWrapper) //Handling Sentences
                {
                    List<object> items = new List<object>();
                    StringFormatValueWrapper formatWrapper = _spnContainer_Auditory_Mandatory.Text as StringFormatValueWrapper;
                    // As with the label, each value becomes an entry with an empty translation and
                    // its value or an empty string.
                    foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
                    {
                        items.Add(new
                        {
                            Translation = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    _spnContainer_Auditory_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }
            }
        }

        public virtual void InitializeContainer_PhysicalElement()
        {
            if (_divContainer_Physical == null)
            {
                // Built the same way as the auditory container, with the same style classes and no
                // Display value.
                _divContainer_Physical = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divContainer_Physical",
                    CssClass = "FullWidth IWantToJoin_ValidBox"
                };
                // Its parent is the outer disabilities div, which is already assigned when the
                // outer initializer calls this method.
                _divContainer_Physical.ParentElement = _divContainer_Disabilities;
                this._divContainer_Physical.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label, radio group and mandatory span are added in that order, mirroring the
                // auditory container.
                InitializePhysicalElement();
                _divContainer_Physical.ChildElements.Add(_lblPhysical);

                InitializePhysicalFieldElement();
                _divContainer_Physical.ChildElements.Add(_rdbgPhysicalField);

                InitializeContainer_Physical_MandatoryElement();
                _divContainer_Physical.ChildElements.Add(_spnContainer_Physical_Mandatory);
            }
        }

        public virtual void InitializePhysicalElement()
        {
            if (_lblPhysical == null)
            {
                // The colon again travels as a format value: "Physical{0}" with ":" gives one
                // entry, {Translation: "", Value: ":"}.
                _lblPhysical = new MVCViewLabel("Community.Users.UserRegister.lblPhysical")
                {
                    Controller = this,
                    Id = "lblPhysical",
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Physical{0}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") })
                    },
                    CssClass = "Bold Width30 AlignRight formLabelField"
                };
                _lblPhysical.ParentElement = _divContainer_Physical;
                // Text was just set to a format wrapper, so the sentence values are always written
                // for this label.
                if (_lblPhysical.Text is StringFormatValueWrapper) //Handling Sentences
                {
                    List<object> items = new List<object>();
                    StringFormatValueWrapper formatWrapper = _lblPhysical.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
                    {
                        items.Add(new
                        {
                            Translation = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    // The serialized list is stored under the same data-sentencevalues attribute
                    // name that the other labels use.
                    _lblPhysical.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }
            }
        }
    }
}
