/*
 * Lazily builds the view elements for the security mobile phone row of the user registration form:
 * a calling-code select, a phone number text box, its label, a mandatory span and two script
 * elements, all parented to _divContainer_SecurityMobilePhone. Each initializer creates its
 * element only while the backing field is null, so repeated calls keep the first instance. Fields
 * are read at the moment an element is built, so the container div, and for the text box also the
 * label, must be initialized before these methods run, or those references stay null. Where the
 * registered user's contact node exists and is enabled, the select and the text box give that
 * model node a NodeId that names their element.
 */
using AlneDex.Mvc.Community.Users.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.CommonObjects;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using System;
using Fenlalio.CommonLibrary.Common;
using System.Collections.Generic;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
    {
        public virtual void InitializeContainer_SecurityMobilePhone_CallingCode_FieldElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing select
            // and its option creator untouched.
            if (_selContainer_SecurityMobilePhone_CallingCode_Field == null)
            {
                // One empty wrapper instance serves as both HelpText and Title of the select.
                StringValueWrapper str1 = new StringValueWrapper("");
                UserRegisterControllerGenerated _controller = this;
                // ValueNode is a lambda, so the model path is read when the element asks for its
                // node, not here; the constructor argument is a sentence code built from the
                // element Id.
                MVCViewSelect vieSelect1 = new MVCViewSelect("Community.Users.UserRegister.selContainer_SecurityMobilePhone_CallingCode_Field")
                {
                    Controller = this,
                    Id = "selContainer_SecurityMobilePhone_CallingCode_Field",
                    Name = "selContainer_SecurityMobilePhone_CallingCode_Field",
                    ValueNode = (() => Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode),
                    Alt = new StringValueWrapper("Security Mobile Phone Calling Code"),
                    ParentElement = _divContainer_SecurityMobilePhone,
                    HelpText = str1,
                    Title = str1
                };
                vieSelect1.LoadMSDropdownScript = false;
                vieSelect1.DropDownOrientation = MVCViewEnumDropDownOrientation.Default;
                MVCViewSelect _selContainer_SecurityMobilePhone_CallingCode_Field1 = vieSelect1;
                // The locations collection is captured now, so the item creator below works from
                // this instance rather than re-reading Model.LocationsList.
                LocationRefDataModelValueNodeCollectionValueNode locationsList_0 = Model.LocationsList;
                // Maps one location node to an option whose text and value are both its calling
                // code. It is selected only when the model's calling code has a value equal to
                // that code: a model code "44" and a location code "44" select the option, while a
                // model code with no value selects none.
                Func<LocationRefDataModelValueNode, MVCViewOption> func = (item => new MVCViewOption(null)
                {
                    Text = (IValueWrapper<string>) item.Value.CallingCode,
                    Value = (IValueWrapper<string>) item.Value.CallingCode,
                    Selected = (Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode.HasValue && Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode.Value.Equals(item.Value.CallingCode.Value))
                });
                // The creator pairs the captured collection with func; the casts only widen to the
                // base types the constructor parameters take.
                _selContainer_SecurityMobilePhone_CallingCode_Field1.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<LocationRefDataModelValueNode, LocationRefDataModel>((MVCModelValueNodeCollectionBase<LocationRefDataModelValueNode, LocationRefDataModel>) locationsList_0, (MVCViewElementValueNodeCreator<LocationRefDataModelValueNode, LocationRefDataModel, MVCViewOption>) new MVCViewOptionValueNodeCreator<LocationRefDataModelValueNode, LocationRefDataModel>(func));
                // _controller is just this, so the built select is stored in the backing field
                // that the null check above tests.
                _controller._selContainer_SecurityMobilePhone_CallingCode_Field = _selContainer_SecurityMobilePhone_CallingCode_Field1;
                // The NodeId is set only when UserToRegister and Contact both have values and the
                // calling-code node exists and is enabled; otherwise the node keeps whatever
                // identifier it had.
                if (Model.UserToRegister.HasValue && Model.UserToRegister.Value.Contact.HasValue && !object.ReferenceEquals(Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode, null) && Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode.IsEnabled)
                {
                    MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode);
                    elementNodeIdentifier.Name = "selContainer_SecurityMobilePhone_CallingCode_Field";
                    Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode.NodeId = elementNodeIdentifier;
                }
            }
        }

        public virtual void InitializeRemoveInvalidCallingCodesElement()
        {
            // Same lazy pattern: the script element is created once under the phone container, and
            // this method gives it only a type attribute, no body.
            if (_scrRemoveInvalidCallingCodes == null)
            {
                _scrRemoveInvalidCallingCodes = new MVCViewScript(null)
                {
                    Controller = this,
                    Id = "scrRemoveInvalidCallingCodes",
                    ParentElement = _divContainer_SecurityMobilePhone
                };
                this._scrRemoveInvalidCallingCodes.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
            }
        }

        public virtual void InitializeContainer_SecurityMobilePhone_FieldElement()
        {
            if (_txtContainer_SecurityMobilePhone_Field == null)
            {
                StringValueWrapper str = new StringValueWrapper("");
                UserRegisterControllerGenerated _controller = this;
                // Unlike the select, the text box is configured by plain assignments; ValueNode is
                // again a lambda read later.
                MVCViewTextBox mvcViewTextBox = new MVCViewTextBox("Community.Users.UserRegister.txtContainer_SecurityMobilePhone_Field");
                mvcViewTextBox.Controller = this;
                mvcViewTextBox.Id = "txtContainer_SecurityMobilePhone_Field";
                mvcViewTextBox.Name = "txtContainer_SecurityMobilePhone_Field";
                MVCViewTextBox _viewElement = mvcViewTextBox;
                Func<INode> func = (() => Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber);
                _viewElement.ValueNode = func;
                mvcViewTextBox.CssClass = "Field Width49 AlignLeft IWantToJoin_form_input";
                // Alt carries the explanatory sentence, while HelpText and Title share the one
                // empty wrapper created above.
                mvcViewTextBox.Alt = new StringValueWrapper("Mobile phone number will allow us to send you a confirmation code if you ever need to recover your password.");
                mvcViewTextBox.ParentElement = _divContainer_SecurityMobilePhone;
                mvcViewTextBox.HelpText = str;
                mvcViewTextBox.Title = str;
                ((MVCViewTextBoxBase<IValueWrapper<string>>) mvcViewTextBox).Value = (IValueWrapper<string>) Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber;
                // Input is capped at 15 characters.
                mvcViewTextBox.MaxLength = new int?(15);
                _controller._txtContainer_SecurityMobilePhone_Field = mvcViewTextBox;
                this._txtContainer_SecurityMobilePhone_Field.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-left:1% !important");
                // The label field is read at this moment, so
                // InitializeContainer_SecurityMobilePhone_LabelElement must run first or
                // AssociatedLabel is left null.
                this._txtContainer_SecurityMobilePhone_Field.AssociatedLabel = _lblContainer_SecurityMobilePhone_Label;
                // This is the same guard as for the calling-code select, applied to the SMS number
                // node.
                if (Model.UserToRegister.HasValue && Model.UserToRegister.Value.Contact.HasValue && !object.ReferenceEquals(Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber, null) && Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber.IsEnabled)
                {
                    MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber);
                    elementNodeIdentifier.Name = "txtContainer_SecurityMobilePhone_Field";
                    // The {0} placeholder in "Security Mobile Phone{0}" takes the single value
                    // ":", which gives the same text as the label element; SentenceCode names that
                    // label's sentence code.
                    elementNodeIdentifier.Label = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Security Mobile Phone{0}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[1]
                        {
                            new StringValueWrapper(":")
                        })
                    };
                    elementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Users.UserRegister.lblContainer_SecurityMobilePhone_Label");
                    Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber.NodeId = elementNodeIdentifier;
                }
            }
        }

        public virtual void InitializeContainer_SecurityMobilePhone_LabelElement()
        {
            if (_lblContainer_SecurityMobilePhone_Label == null)
            {
                // AssociatedElementId is a plain Id string, so no text box instance is needed when
                // the label is built.
                _lblContainer_SecurityMobilePhone_Label = new MVCViewLabel("Community.Users.UserRegister.lblContainer_SecurityMobilePhone_Label")
                {
                    Controller = this,
                    Id = "lblContainer_SecurityMobilePhone_Label",
                    Text = (new StringFormatValueWrapper()
                    {
                        FormatString = (IValueWrapper<string>) new StringValueWrapper("Security Mobile Phone{0}"),
                        Values = new CustomList<IValueWrapper<string>>((IEnumerable<IValueWrapper<string>>) new IValueWrapper <string>[1]
                        {
                            (IValueWrapper<string>) new StringValueWrapper(":")
                        })
                    }),
                    CssClass = "Bold Label Width30 AlignRight formLabelField",
                    ParentElement = _divContainer_SecurityMobilePhone,
                    AssociatedElementId = "txtContainer_SecurityMobilePhone_Field"
                };
                // Text was just set to a format wrapper, so this branch runs here. Each format
                // value becomes a pair of an empty string and its text, or an empty string when
                // the value has none. The list is then serialized into a data-sentencevalues
                // attribute. For the single ":" value this yields one pair ("", ":").
                if (_lblContainer_SecurityMobilePhone_Label.Text is StringFormatValueWrapper)
                {
                    List<object> objectList = new List<object>();
                    foreach (IValueWrapper<string> value in (_lblContainer_SecurityMobilePhone_Label.Text as StringFormatValueWrapper).Values)
                        objectList.Add((object) new Pair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    _lblContainer_SecurityMobilePhone_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
                }
            }
        }

        public virtual void InitializeContainer_SecurityMobilePhone_MandatoryElement()
        {
            // The span is created once with validation CSS classes, and its initializer sets no
            // Text.
            if (_spnContainer_SecurityMobilePhone_Mandatory == null)
            {
                _spnContainer_SecurityMobilePhone_Mandatory = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnContainer_SecurityMobilePhone_Mandatory",
                    CssClass = "Validation formLabelField",
                    ParentElement = _divContainer_SecurityMobilePhone
                };
                // This is the same serialization as for the label, applied only if the span's Text
                // holds a format wrapper.
                if (_spnContainer_SecurityMobilePhone_Mandatory.Text is StringFormatValueWrapper)
                {
                    List<object> objectList = new List<object>();
                    foreach (IValueWrapper<string> value in (_spnContainer_SecurityMobilePhone_Mandatory.Text as StringFormatValueWrapper).Values)
                        objectList.Add((object) new Pair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    _spnContainer_SecurityMobilePhone_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
                }
            }
        }

        public virtual void InitializeLimitInputCharsElement()
        {
            // As with the other script element, this one is created once under the phone
            // container, with a type attribute and no content set here.
            if (_scrLimitInputChars == null)
            {
                _scrLimitInputChars = new MVCViewScript(null)
                {
                    Controller = this,
                    Id = "scrLimitInputChars",
                    ParentElement = _divContainer_SecurityMobilePhone
                };
                // The explicit casts to IValueWrapper<string> have the same effect as the implicit
                // conversions used for the other script element.
                this._scrLimitInputChars.AddAttributes[(IValueWrapper<string>) new StringValueWrapper("type")] = (IValueWrapper<string>) new StringValueWrapper("text/javascript");
            }
        }
    }
}
