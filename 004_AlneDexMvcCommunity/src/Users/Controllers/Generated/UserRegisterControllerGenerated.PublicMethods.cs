/*
 * Builds, on first request, the view elements for the security part of the user registration form:
 * the own-security-question text box and its mandatory span, the security-answer container with
 * its label, text box and span, and the security-mobile-phone container. Each Initialize method
 * creates its element only while the backing field is still null, so later calls reuse the same
 * instance. Container methods create their div first and then run each child initializer in
 * display order, appending the result. The children read the div's field as their parent, which is
 * why the div must exist before them. Text boxes bind to properties of Model.UserToRegister.Value.
 * Elements whose text is a format wrapper get a data-sentencevalues attribute built from that
 * format's values.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// UserRegisterController
    /// </summary>
    public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
    {
        #region Protected fields

        #endregion

        #region Public methods
        #region Container_OwnSecurityQuestion_Field
        /// <summary>
        /// Creates the text box bound to the model's SecurityQuestion node. It also registers a
        /// node identifier on that node so the field name, label and sentence code travel with the
        /// model value.
        /// </summary>
        public virtual void InitializeContainer_OwnSecurityQuestion_FieldElement()
        {
            if (_txtContainer_OwnSecurityQuestion_Field == null)
            {
                // A single empty-string wrapper is reused for both HelpText and Title.
                var defaultValue = new StringValueWrapper("");
                var element = new MVCViewTextBox("Community.Users.UserRegister.txtContainer_OwnSecurityQuestion_Field");
                element.Controller = this;
                element.Id = "txtContainer_OwnSecurityQuestion_Field";
                element.Name = "txtContainer_OwnSecurityQuestion_Field";
                // ValueNode is a lambda, so it reads Model each time it is invoked, whereas Value
                // below captures the node at creation time.
                element.ValueNode = () => Model.UserToRegister.Value.SecurityQuestion;
                element.CssClass = "Field Width60 AlignLeft IWantToJoin_form_input";
                element.Alt = new StringValueWrapper("This is the question that we’ll ask you if you ever need to recover your password");
                element.ParentElement = _divContainer_OwnSecurityQuestion;
                element.HelpText = defaultValue;
                element.Title = defaultValue;
                element.Value = Model.UserToRegister.Value.SecurityQuestion;
                // Input is capped at 200 characters.
                element.MaxLength = 200;
                _txtContainer_OwnSecurityQuestion_Field = element;
                // Links the field to the label field's current content; if the label has not been
                // initialized before this call, the field is linked to null.
                _txtContainer_OwnSecurityQuestion_Field.AssociatedLabel = _lblContainer_OwnSecurityQuestion_Label;
                // The node identifier is attached only when a user is present, the
                // SecurityQuestion node exists and it is enabled. Otherwise the node's NodeId is
                // left as it was.
                if(Model.UserToRegister.HasValue && (Model.UserToRegister.Value.SecurityQuestion != null) && Model.UserToRegister.Value.SecurityQuestion.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.UserToRegister.Value.SecurityQuestion);
                    nodeId.Name = "txtContainer_OwnSecurityQuestion_Field";
                    // The label is a format string with one {0} placeholder, filled from a
                    // one-item list holding ":".
                    nodeId.Label = new StringFormatValueWrapper(){FormatString = new StringValueWrapper("Own question{0}"), Values = new CustomList<IValueWrapper<string> >(new IValueWrapper<string>[]{new StringValueWrapper(":")})};
                    nodeId.SentenceCode = new StringValueWrapper("Community.Users.UserRegister.lblContainer_OwnSecurityQuestion_Label");
                    Model.UserToRegister.Value.SecurityQuestion.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// Creates the span next to the own-question field, using the "Validation" CSS class.
        /// </summary>
        public virtual void InitializeContainer_OwnSecurityQuestion_MandatoryElement()
        {
            if (_spnContainer_OwnSecurityQuestion_Mandatory == null)
            {
                // The span is created with a null sentence code and no Text of its own.
                _spnContainer_OwnSecurityQuestion_Mandatory = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnContainer_OwnSecurityQuestion_Mandatory",
                    CssClass = "Validation formLabelField",
                    ParentElement = _divContainer_OwnSecurityQuestion
                };
                // This method never assigns Text, so the branch runs only if the span's Text is
                // already a StringFormatValueWrapper after construction.
                if (_spnContainer_OwnSecurityQuestion_Mandatory.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var format = _spnContainer_OwnSecurityQuestion_Mandatory.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values)
                    {
                        // Each format value becomes a pair with an empty Value and the wrapped
                        // string as Label, or an empty Label when the wrapper has no value.
                        values.Add(new { Value = string.Empty, Label = value.HasValue? value.Value : string.Empty });
                    }
                    _spnContainer_OwnSecurityQuestion_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values.ToList());
                }
            }
        }
                                #endregion

                                #region Container_SecurityAnswer
        /// <summary>
        /// Builds the security-answer container under the main left column and fills it with label,
        /// text box and mandatory span in that order.
        /// </summary>
        public virtual void InitializeContainer_SecurityAnswerElement()
        {
            if (_divContainer_SecurityAnswer == null)
            {
                _divContainer_SecurityAnswer = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divContainer_SecurityAnswer",
                    CssClass = "FullWidth IWantToJoin_ValidBox",
                    ParentElement = _divContainer_Main_Left
                };
                // The collection is created before any Add, so each rebuild of this container
                // starts from an empty child list.
                _divContainer_SecurityAnswer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is initialized before the field so that the field's AssociatedLabel,
                // set inside its initializer, is not null.
                InitializeContainer_SecurityAnswer_LabelElement();
                _divContainer_SecurityAnswer.ChildElements.Add(_lblContainer_SecurityAnswer_Label);
                InitializeContainer_SecurityAnswer_FieldElement();
                _divContainer_SecurityAnswer.ChildElements.Add(_txtContainer_SecurityAnswer_Field);
                InitializeContainer_SecurityAnswer_MandatoryElement();
                _divContainer_SecurityAnswer.ChildElements.Add(_spnContainer_SecurityAnswer_Mandatory);
            }
        }
        
        /// <summary>
        /// Creates the label for the security answer and points it at the text box through
        /// AssociatedElementId, which must match the text box's Id.
        /// </summary>
        public virtual void InitializeContainer_SecurityAnswer_LabelElement()
        {
            if (_lblContainer_SecurityAnswer_Label == null)
            {
                _lblContainer_SecurityAnswer_Label = new MVCViewLabel("Community.Users.UserRegister.lblContainer_SecurityAnswer_Label")
                {
                    Controller = this,
                    Id = "lblContainer_SecurityAnswer_Label",
                    CssClass = "Bold Label Width30 AlignRight formLabelField",
                    ParentElement = _divContainer_SecurityAnswer,
                    AssociatedElementId = "txtContainer_SecurityAnswer_Field",
                };
                // Text is the format "Security answer{0}" with the single value ":".
                _lblContainer_SecurityAnswer_Label.Text = new StringFormatValueWrapper(){FormatString = new StringValueWrapper("Security answer{0}"), Values = new CustomList<IValueWrapper<string> >(new IValueWrapper<string>[]{new StringValueWrapper(":")})};
                // Text was just assigned a format wrapper, so this branch always runs here. Traced
                // through the loop, it yields one entry: Value "" and Label ":".
                if (_lblContainer_SecurityAnswer_Label.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var format = _lblContainer_SecurityAnswer_Label.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values)
                    {
                        values.Add(new { Value = string.Empty, Label = value.HasValue? value.Value : string.Empty });
                    }
                    // The entries are serialized into the data-sentencevalues attribute by
                    // JsonHelper.SerializeToHtmlAttribute.
                    _lblContainer_SecurityAnswer_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values.ToList());
                }
            }
        }
        
        /// <summary>
        /// Mirrors the own-question field, but binds to SecurityAnswer and uses the answer label's
        /// sentence code.
        /// </summary>
        public virtual void InitializeContainer_SecurityAnswer_FieldElement()
        {
            if (_txtContainer_SecurityAnswer_Field == null)
            {
                var defaultValue = new StringValueWrapper("");
                var element = new MVCViewTextBox("Community.Users.UserRegister.txtContainer_SecurityAnswer_Field");
                element.Controller = this;
                element.Id = "txtContainer_SecurityAnswer_Field";
                element.Name = "txtContainer_SecurityAnswer_Field";
                element.ValueNode = () => Model.UserToRegister.Value.SecurityAnswer;
                element.CssClass = "Field Width60 AlignLeft IWantToJoin_form_input";
                element.Alt = new StringValueWrapper("This is the answer that you'll have to give us if you ever need to recover your password");
                element.ParentElement = _divContainer_SecurityAnswer;
                element.HelpText = defaultValue;
                element.Title = defaultValue;
                // Value dereferences Model.UserToRegister.Value directly, before the HasValue test
                // below.
                element.Value = Model.UserToRegister.Value.SecurityAnswer;
                element.MaxLength = 200;
                _txtContainer_SecurityAnswer_Field = element;
                // Takes the label created by the preceding call in
                // InitializeContainer_SecurityAnswerElement.
                _txtContainer_SecurityAnswer_Field.AssociatedLabel = _lblContainer_SecurityAnswer_Label;
                // As with the question field, the identifier is set only for a present, non-null,
                // enabled SecurityAnswer node.
                if(Model.UserToRegister.HasValue && (Model.UserToRegister.Value.SecurityAnswer != null) && Model.UserToRegister.Value.SecurityAnswer.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.UserToRegister.Value.SecurityAnswer);
                    nodeId.Name = "txtContainer_SecurityAnswer_Field";
                    // The identifier's label repeats the visible label text, "Security answer{0}"
                    // with ":", so the two stay consistent only if both are edited together.
                    nodeId.Label = new StringFormatValueWrapper(){FormatString = new StringValueWrapper("Security answer{0}"), Values = new CustomList<IValueWrapper<string> >(new IValueWrapper<string>[]{new StringValueWrapper(":")})};
                    nodeId.SentenceCode = new StringValueWrapper("Community.Users.UserRegister.lblContainer_SecurityAnswer_Label");
                    Model.UserToRegister.Value.SecurityAnswer.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// Same pattern as the own-question mandatory span, parented to the security-answer div.
        /// </summary>
        public virtual void InitializeContainer_SecurityAnswer_MandatoryElement()
        {
            if (_spnContainer_SecurityAnswer_Mandatory == null)
            {
                _spnContainer_SecurityAnswer_Mandatory = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnContainer_SecurityAnswer_Mandatory",
                    CssClass = "Validation formLabelField",
                    ParentElement = _divContainer_SecurityAnswer
                };
                // No Text is set here either, so serialization happens only if construction leaves
                // a format wrapper in Text.
                if (_spnContainer_SecurityAnswer_Mandatory.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var format = _spnContainer_SecurityAnswer_Mandatory.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values)
                    {
                        // Missing wrapper values become empty labels, so the attribute always has
                        // one entry per format value.
                        values.Add(new { Value = string.Empty, Label = value.HasValue? value.Value : string.Empty });
                    }
                    _spnContainer_SecurityAnswer_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values.ToList());
                }
            }
        }
                                #endregion

                                #region Container_SecurityMobilePhone
        /// <summary>
        /// Builds the mobile-phone security container under the main left column. It appends six
        /// children in order: label, calling-code select, calling-code script, phone text box,
        /// mandatory span and input-limiting script.
        /// </summary>
        public virtual void InitializeContainer_SecurityMobilePhoneElement()
        {
            if (_divContainer_SecurityMobilePhone == null)
            {
                // The div must be assigned before the child initializers run, because they use
                // this field as their ParentElement.
                _divContainer_SecurityMobilePhone = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divContainer_SecurityMobilePhone",
                    CssClass = "FullWidth IWantToJoin_ValidBox",
                    ParentElement = _divContainer_Main_Left
                };
                _divContainer_SecurityMobilePhone.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContainer_SecurityMobilePhone_LabelElement();
                _divContainer_SecurityMobilePhone.ChildElements.Add(_lblContainer_SecurityMobilePhone_Label);
                // The calling-code select is added before the phone text box, which sets its
                // position in the rendered child order.
                InitializeContainer_SecurityMobilePhone_CallingCode_FieldElement();
                _divContainer_SecurityMobilePhone.ChildElements.Add(_selContainer_SecurityMobilePhone_CallingCode_Field);
                // This script element sits directly after the select in the child list.
                InitializeRemoveInvalidCallingCodesElement();
                _divContainer_SecurityMobilePhone.ChildElements.Add(_scrRemoveInvalidCallingCodes);
                InitializeContainer_SecurityMobilePhone_FieldElement();
                _divContainer_SecurityMobilePhone.ChildElements.Add(_txtContainer_SecurityMobilePhone_Field);
                InitializeContainer_SecurityMobilePhone_MandatoryElement();
                _divContainer_SecurityMobilePhone.ChildElements.Add(_spnContainer_SecurityMobilePhone_Mandatory);
                // The input-limiting script is appended last, after every field element in this
                // container.
                InitializeLimitInputCharsElement();
                _divContainer_SecurityMobilePhone.ChildElements.Add(_scrLimitInputChars);
            }
        }
                                #endregion
        #endregion
    }
}
