/*
 * Builds the view elements for the security mobile phone and time-zone parts of a registration
 * form. Each method runs its body only while its controller field is null, so the first call
 * creates the element and later calls reuse it. The calling-code select and phone text box bind to
 * model nodes and, when those nodes exist and are enabled, stamp them with an identifier carrying
 * the element's Name. The time-zone container creates its label, select and mandatory span in a
 * fixed order and adds each one as a child. Elements whose text is a format wrapper expose its
 * values as JSON in a data-sentencevalues attribute.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Mvc.Community.Users.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class UserPortugueseRegisterControllerGenerated : CommunityControllerBase<UserPortugueseRegisterModel>
    {
        /// <summary>
        /// Creates the calling-code select with one option per location node in
        /// Model.LocationsList, using the location's calling code as both the option text and its
        /// value. An option is preselected only when the model's calling code has a value equal to
        /// that location's code. For example, if the stored code matches the code of one location,
        /// that location's option renders as selected.
        /// </summary>
        public virtual void InitializeContainer_SecurityMobilePhone_CallingCode_FieldElement()
        {
            if (_selContainer_SecurityMobilePhone_CallingCode_Field == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both render the
                // same empty text.
                StringValueWrapper tooltip = new StringValueWrapper(string.Empty);

                // ValueNode is a lambda, so the model path is read only when the lambda is
                // invoked, while Model.LocationsList is read right away when the item creator is
                // built.
                _selContainer_SecurityMobilePhone_CallingCode_Field =
                    new MVCViewSelect("Community.Users.UserPortugueseRegister.selContainer_SecurityMobilePhone_CallingCode_Field")
                        {
                            Controller = this,
                            Id = "selContainer_SecurityMobilePhone_CallingCode_Field",
                            Name = "selContainer_SecurityMobilePhone_CallingCode_Field",
                            ValueNode = () => Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode,
                            Alt =
                                new StringValueWrapper(
                                    "Security Mobile Phone Calling Code"),
                            ParentElement = _divContainer_SecurityMobilePhone,
                            HelpText = tooltip,
                            Title = tooltip,
                            LoadMSDropdownScript = false,
                            DropDownOrientation = MVCViewEnumDropDownOrientation.None,
                            ItemCreator = new MVCViewOptionValueNodeCollectionCreator<LocationRefDataModelValueNode, LocationRefDataModel>(Model.LocationsList, new MVCViewOptionValueNodeCreator<LocationRefDataModelValueNode, LocationRefDataModel>((LocationRefDataModelValueNode item) => new MVCViewOption {
                            Text = (item.Value.CallingCode),
                            Value = (item.Value.CallingCode),
                            Selected = ((Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode.HasValue) && (Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode.Value.Equals(item.Value.CallingCode.Value)))}))
                        };

                // Each link in the chain is checked before the node is touched, so the identifier
                // is attached only when the user, the contact and the calling-code node all exist
                // and the node is enabled. A disabled node keeps whatever NodeId it already had.
                if (Model.UserToRegister.HasValue && Model.UserToRegister.Value.Contact.HasValue && Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode != null && Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode);
                    // The name matches the select's Id and Name, which ties the model node to the
                    // element rendered for it.
                    nodeIdentifier.Name = "selContainer_SecurityMobilePhone_CallingCode_Field";

                    Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Creates the phone number text box, which is limited to 20 characters. Value is filled
        /// directly from the node while the element is being built, so the user and contact chain
        /// is dereferenced here, before the HasValue checks further down.
        /// </summary>
        public virtual void InitializeContainer_SecurityMobilePhone_FieldElement()
        {
            if (_txtContainer_SecurityMobilePhone_Field == null)
            {
                StringValueWrapper tooltip = new StringValueWrapper(string.Empty);

                _txtContainer_SecurityMobilePhone_Field =
                    new MVCViewTextBox("Community.Users.UserPortugueseRegister.txtContainer_SecurityMobilePhone_Field")
                        {
                            Controller = this,
                            Id = "txtContainer_SecurityMobilePhone_Field",
                            Name = "txtContainer_SecurityMobilePhone_Field",
                            ValueNode = () => Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber,
                            CssClass = "Field Width49 AlignLeft formLabelField IWantToJoin_form_input",
                            Alt =
                                new StringValueWrapper(
                                    "Mobile phone number will allow us to send you a confirmation code if you ever need to recover your password."),
                            ParentElement = _divContainer_SecurityMobilePhone,
                            HelpText = tooltip,
                            Title = tooltip,
                            Value = Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber,
                            MaxLength = 20,
                        };

                // The inline margin is added through AddAttributes with !important, so it applies
                // on top of the CSS classes set above.
                _txtContainer_SecurityMobilePhone_Field.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-left:1% !important");

                // Uses the same existence-and-enabled guard as the calling-code select, this time
                // applied to the phone number node.
                if (Model.UserToRegister.HasValue && Model.UserToRegister.Value.Contact.HasValue && Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber != null && Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber);
                    nodeIdentifier.Name = "txtContainer_SecurityMobilePhone_Field";

                    Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Creates the mandatory-marker span for the phone row. Its Text is not set in the
        /// initializer, so the JSON block below runs only if the span's default Text is already a
        /// format wrapper.
        /// </summary>
        public virtual void InitializeContainer_SecurityMobilePhone_MandatoryElement()
        {
            if (_spnContainer_SecurityMobilePhone_Mandatory == null)
            {
                _spnContainer_SecurityMobilePhone_Mandatory =
                    new MVCViewSpan
                        {
                            Controller = this,
                            Id = "spnContainer_SecurityMobilePhone_Mandatory",
                            CssClass = "Validation formLabelField",
                            ParentElement = _divContainer_SecurityMobilePhone,
                        };

                if (_spnContainer_SecurityMobilePhone_Mandatory.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();

                    StringFormatValueWrapper textAsSFVW = _spnContainer_SecurityMobilePhone_Mandatory.Text as StringFormatValueWrapper;

                    // Each format value becomes a pair with an empty key. A value without content
                    // becomes an empty string, so the list keeps one entry per placeholder in the
                    // same order.
                    foreach (IValueWrapper<string> sentenceValue in textAsSFVW.Values)
                    {
                        sentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }

                    // The list is serialized through JsonHelper's HTML-attribute method because
                    // the result is written into an element attribute.
                    _spnContainer_SecurityMobilePhone_Mandatory.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates a script element inside the phone container and sets its type attribute to
        /// text/javascript. No script body is assigned here.
        /// </summary>
        public virtual void InitializeLimitInputCharsElement()
        {
            if (_scrLimitInputChars == null)
            {
                _scrLimitInputChars =
                    new MVCViewScript
                        {
                            Controller = this,
                            Id = "scrLimitInputChars",
                            ParentElement = _divContainer_SecurityMobilePhone,
                        };

                _scrLimitInputChars.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
            }
        }

        /// <summary>
        /// Creates the time-zone row under the main left container. It gives the row a fresh child
        /// collection, then fills it with the label, the select and the mandatory span. Each
        /// Initialize call has to come before its Add, because the field stays null until it is
        /// initialized. The order of the Add calls sets the order of the children.
        /// </summary>
        public virtual void InitializeContainer_TimeZoneListElement()
        {
            if (_divContainer_TimeZoneList == null)
            {
                _divContainer_TimeZoneList =
                    new MVCViewDiv
                        {
                            Controller = this,
                            Id = "divContainer_TimeZoneList",
                            CssClass = "FullWidth IWantToJoin_ValidBox",
                            ParentElement = _divContainer_Main_Left,
                        };

                // Replaces any existing child collection, so the row holds only the three elements
                // added below.
                _divContainer_TimeZoneList.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeContainer_TimeZoneList_LabelElement();

                _divContainer_TimeZoneList.ChildElements.Add(_lblContainer_TimeZoneList_Label);

                InitializeContainer_TimeZoneList_FieldElement();

                _divContainer_TimeZoneList.ChildElements.Add(_selContainer_TimeZoneList_Field);

                InitializeContainer_TimeZoneList_MandatoryElement();

                _divContainer_TimeZoneList.ChildElements.Add(_spnContainer_TimeZoneList_Mandatory);
            }
        }

        /// <summary>
        /// Creates the time-zone label. Its format string "Time-Zone{0}" has a single value ":", so
        /// the text renders as "Time-Zone:".
        /// </summary>
        public virtual void InitializeContainer_TimeZoneList_LabelElement()
        {
            if (_lblContainer_TimeZoneList_Label == null)
            {
                _lblContainer_TimeZoneList_Label =
                    new MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_TimeZoneList_Label")
                        {
                            Controller = this,
                            Id = "lblContainer_TimeZoneList_Label",
                            CssClass = "Bold Label Width30 AlignRight formLabelField",
                            Text =  new StringFormatValueWrapper {FormatString = new StringValueWrapper("Time-Zone{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") })} ,
                            ParentElement = _divContainer_TimeZoneList,
                        };

                // Text was just assigned a format wrapper, so this branch always runs here. With
                // the single ":" value, the attribute receives a one-entry list whose key is empty
                // and whose value is ":".
                if (_lblContainer_TimeZoneList_Label.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();

                    StringFormatValueWrapper textAsSFVW = _lblContainer_TimeZoneList_Label.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> sentenceValue in textAsSFVW.Values)
                    {
                        sentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }

                    _lblContainer_TimeZoneList_Label.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    }
}
