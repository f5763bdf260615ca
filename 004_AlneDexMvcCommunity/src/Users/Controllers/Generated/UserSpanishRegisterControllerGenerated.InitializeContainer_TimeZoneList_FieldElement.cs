/*
 * Builds, on first call, the view elements for part of the registration form: a time-zone select
 * list, and the identification-document and ID-number rows. Each Initialize method checks its
 * backing field for null, creates and configures one element, and stores it, so a repeat call
 * leaves the existing element as it is. A row container creates its label, field and
 * mandatory-marker children by calling the matching child initializers in order and adding each
 * result. The select takes its current value from Model.UserToRegister and its options from
 * Model.TimeZoneList, and links the model's time-zone code node to itself through NodeId.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Helpers;
    
    
    public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel> {
        
        /// <summary>
        /// Creates the time-zone select once and leaves it unchanged on later calls.
        /// </summary>
        public virtual void InitializeContainer_TimeZoneList_FieldElement() {
            if ((this._selContainer_TimeZoneList_Field == null)) {
                // One wrapper instance is shared by HelpText and Title below, so a change to one
                // shows in both.
                StringValueWrapper helpText = new StringValueWrapper("");
                UserSpanishRegisterControllerGenerated _this = this;
                MVCViewSelect _tmp_selContainer_TimeZoneList_Field = new MVCViewSelect("Community.Users.UserSpanishRegister." +
                        "selContainer_TimeZoneList_Field");
                _tmp_selContainer_TimeZoneList_Field.Controller = this;
                _tmp_selContainer_TimeZoneList_Field.Id = "selContainer_TimeZoneList_Field";
                _tmp_selContainer_TimeZoneList_Field.Name = "selContainer_TimeZoneList_Field";
                // The delegate is run each time the value is needed, so it reads the model's
                // current time-zone code rather than a copy taken at initialization.
                _tmp_selContainer_TimeZoneList_Field.ValueNode = delegate() {
                    return this.Model.UserToRegister.Value.TimeZoneRefDataCode;
                };
                _tmp_selContainer_TimeZoneList_Field.CssClass = "IWantToJoin_form_select";
                _tmp_selContainer_TimeZoneList_Field.Alt = new StringValueWrapper("The time-zone in which you want to see information in the platform.");
                // Reads the parent div field now, so the time-zone row container should already
                // exist; otherwise the select stores a null parent.
                _tmp_selContainer_TimeZoneList_Field.ParentElement = this._divContainer_TimeZoneList;
                _tmp_selContainer_TimeZoneList_Field.HelpText = helpText;
                _tmp_selContainer_TimeZoneList_Field.Title = helpText;
                _tmp_selContainer_TimeZoneList_Field.LoadMSDropdownScript = false;
                _tmp_selContainer_TimeZoneList_Field.DropDownOrientation = MVCViewEnumDropDownOrientation.Auto;
                // Each TimeZoneList item becomes one option: Description as text, Code as value,
                // and selected only when the user's code has a value equal to the item's code. For
                // example, if the user's code matches the third item's Code.Value, only that
                // option is marked selected; if the user's code has no value, no option is
                // selected.
                _tmp_selContainer_TimeZoneList_Field.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModel>(this.Model.TimeZoneList, new MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModel>(delegate(Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNode item) {
                            return new MVCViewOption(null) {
                                Text = item.Value.Description,
                                Value = item.Value.Code,
                                Selected = (this.Model.UserToRegister.Value.TimeZoneRefDataCode.HasValue && this.Model.UserToRegister.Value.TimeZoneRefDataCode.Value.Equals(item.Value.Code.Value))};
                        }));
                // The field is set only after every property is configured, so the null check at
                // the top keeps routing to this builder until the element is complete.
                _this._selContainer_TimeZoneList_Field = _tmp_selContainer_TimeZoneList_Field;
                // The link back from the model is made only when a user is present, the code node
                // exists and it is enabled; a disabled code node gets no NodeId.
                if ((this.Model.UserToRegister.HasValue && (!object.ReferenceEquals(this.Model.UserToRegister.Value.TimeZoneRefDataCode, null) && this.Model.UserToRegister.Value.TimeZoneRefDataCode.IsEnabled))) {
                    MVCViewElementNodeIdentifier selContainer_TimeZoneList_FieldNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.UserToRegister.Value.TimeZoneRefDataCode);
                    selContainer_TimeZoneList_FieldNodeIdentifier.Name = "selContainer_TimeZoneList_Field";
                    // The identifier wraps the model node and carries the select's name, so the
                    // model node can be matched to this element by that name.
                    this.Model.UserToRegister.Value.TimeZoneRefDataCode.NodeId = selContainer_TimeZoneList_FieldNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the marker span shown beside the time-zone select under the same parent div.
        /// </summary>
        public virtual void InitializeContainer_TimeZoneList_MandatoryElement() {
            if ((this._spnContainer_TimeZoneList_Mandatory == null)) {
                this._spnContainer_TimeZoneList_Mandatory = new MVCViewSpan(null) {
                        Controller = this,
                        Id = "spnContainer_TimeZoneList_Mandatory",
                        CssClass = "Validation formLabelField",
                        ParentElement = this._divContainer_TimeZoneList};
                // Runs only when the span's Text is a format wrapper; nothing in this initializer
                // assigns Text, so it depends on what the constructor supplies.
                if ((this._spnContainer_TimeZoneList_Mandatory.Text is StringFormatValueWrapper)) {
                    List<object> _tmp_attributeValuesToAppend_1 = new List<object>();
                    StringFormatValueWrapper text = this._spnContainer_TimeZoneList_Mandatory.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> i in text.Values) {
                        // Each format value becomes an entry with an empty Key and its string, or
                        // an empty string when HasValue is false; values ":" and an unset value
                        // give entries ":" and "".
                        _tmp_attributeValuesToAppend_1.Add(new { Key = string.Empty,
                                Value = i.HasValue ? i.Value : string.Empty});
                    }
                    // The entries are serialized into the data-sentencevalues attribute, in the
                    // same order as the format values.
                    this._spnContainer_TimeZoneList_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tmp_attributeValuesToAppend_1);
                }
            }
        }
        
        /// <summary>
        /// Builds the identification-document row and its three children in one pass.
        /// </summary>
        public virtual void InitializeContainer_IDElement() {
            if ((this._divContainer_ID == null)) {
                this._divContainer_ID = new MVCViewDiv(null) {
                        Controller = this,
                        Id = "divContainer_ID",
                        CssClass = "FullWidth IWantToJoin_ValidBox",
                        ParentElement = this._divContainer_Main_Left};
                // Adds a fixed 35px height as an inline style attribute, keyed by an
                // attribute-name wrapper.
                this._divContainer_ID.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("height: 35px;");
                // A new collection is assigned here, and only on the first call, so the children
                // are added once and never duplicated.
                this._divContainer_ID.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer must run before its Add, because Add passes the field,
                // which stays null until the initializer sets it.
                this.InitializeContainer_ID_LabelElement();
                // The Add order sets the child order: label first, then field container, then
                // mandatory marker.
                this._divContainer_ID.ChildElements.Add(this._lblContainer_ID_Label);
                this.InitializeContainer_ID_Field_ContainerElement();
                this._divContainer_ID.ChildElements.Add(this._spnContainer_ID_Field_Container);
                this.InitializeContainer_ID_MandatoryElement();
                this._divContainer_ID.ChildElements.Add(this._spnContainer_ID_Mandatory);
            }
        }
        
        public virtual void InitializeContainer_ID_LabelElement() {
            if ((this._lblContainer_ID_Label == null)) {
                // HelpText and Title share this wrapper, while Text below gets its own, equal
                // wrapper, so changing one does not change the other.
                StringFormatValueWrapper helpText = new StringFormatValueWrapper() {
                        FormatString = new StringValueWrapper("Identification Document{0}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                new StringValueWrapper(":")})};
                this._lblContainer_ID_Label = new MVCViewLabel("Community.Users.UserSpanishRegister.lblContainer_ID_Label") {
                        Controller = this,
                        Id = "lblContainer_ID_Label",
                        CssClass = "Bold Label Width30 AlignRight formLabelField",
                        ParentElement = this._divContainer_ID,
                        HelpText = helpText,
                        Title = helpText,
                        Text = new StringFormatValueWrapper() {
                                FormatString = new StringValueWrapper("Identification Document{0}"),
                                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                        new StringValueWrapper(":")})}};
                // The list is built from a literal ":" rather than from Text.Values, so it has to
                // be kept matching the values given to Text above: one entry, empty Key, Value
                // ":".
                if ((this._lblContainer_ID_Label.Text is StringFormatValueWrapper)) {
                    List<object> _tmp_attributeValuesToAppend_1 = new List<object>() {
                            new { Key = string.Empty,
                                    Value = new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value : string.Empty}};
                    this._lblContainer_ID_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tmp_attributeValuesToAppend_1);
                }
            }
        }
        
        /// <summary>
        /// Builds an empty span that sits between the label and the mandatory marker in the
        /// identification-document row.
        /// </summary>
        public virtual void InitializeContainer_ID_Field_ContainerElement() {
            if ((this._spnContainer_ID_Field_Container == null)) {
                this._spnContainer_ID_Field_Container = new MVCViewSpan(null) {
                        Controller = this,
                        Id = "spnContainer_ID_Field_Container",
                        CssClass = "PaddingLeft10px",
                        ParentElement = this._divContainer_ID};
                // Same pattern as the other spans: format values, if present, become
                // data-sentencevalues entries, and an unset value turns into an empty string.
                if ((this._spnContainer_ID_Field_Container.Text is StringFormatValueWrapper)) {
                    List<object> _tmp_attributeValuesToAppend_1 = new List<object>();
                    StringFormatValueWrapper text = this._spnContainer_ID_Field_Container.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> i in text.Values) {
                        _tmp_attributeValuesToAppend_1.Add(new { Key = string.Empty,
                                Value = i.HasValue ? i.Value : string.Empty});
                    }
                    this._spnContainer_ID_Field_Container.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tmp_attributeValuesToAppend_1);
                }
            }
        }
        
        /// <summary>
        /// Builds the identification-document row's marker span with the same classes as the
        /// time-zone marker.
        /// </summary>
        public virtual void InitializeContainer_ID_MandatoryElement() {
            if ((this._spnContainer_ID_Mandatory == null)) {
                this._spnContainer_ID_Mandatory = new MVCViewSpan(null) {
                        Controller = this,
                        Id = "spnContainer_ID_Mandatory",
                        CssClass = "Validation formLabelField",
                        ParentElement = this._divContainer_ID};
                if ((this._spnContainer_ID_Mandatory.Text is StringFormatValueWrapper)) {
                    List<object> _tmp_attributeValuesToAppend_1 = new List<object>();
                    StringFormatValueWrapper text = this._spnContainer_ID_Mandatory.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> i in text.Values) {
                        _tmp_attributeValuesToAppend_1.Add(new { Key = string.Empty,
                                Value = i.HasValue ? i.Value : string.Empty});
                    }
                    this._spnContainer_ID_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tmp_attributeValuesToAppend_1);
                }
            }
        }
        
        /// <summary>
        /// Builds the ID-number row the same way as the identification-document row, under the same
        /// left-column parent.
        /// </summary>
        public virtual void InitializeContainer_IDNumberElement() {
            if ((this._divContainer_IDNumber == null)) {
                this._divContainer_IDNumber = new MVCViewDiv(null) {
                        Controller = this,
                        Id = "divContainer_IDNumber",
                        CssClass = "FullWidth IWantToJoin_ValidBox",
                        ParentElement = this._divContainer_Main_Left};
                // Uses the same fixed 35px inline height as the identification-document row.
                this._divContainer_IDNumber.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("height: 35px;");
                this._divContainer_IDNumber.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is created and added first, then the field span and the marker; each
                // field is read only after its initializer has set it.
                this.InitializeContainer_IDNumber_LabelElement();
                this._divContainer_IDNumber.ChildElements.Add(this._lblContainer_IDNumber_Label);
                this.InitializeContainer_IDNumber_FieldElement();
                this._divContainer_IDNumber.ChildElements.Add(this._spnContainer_IDNumber_Field);
                this.InitializeContainer_IDNumber_MandatoryElement();
                this._divContainer_IDNumber.ChildElements.Add(this._spnContainer_IDNumber_Mandatory);
            }
        }
        
        public virtual void InitializeContainer_IDNumber_LabelElement() {
            if ((this._lblContainer_IDNumber_Label == null)) {
                // The format string's {0} pairs with the single ":" value, the same shape as the
                // identification-document label.
                StringFormatValueWrapper helpText = new StringFormatValueWrapper() {
                        FormatString = new StringValueWrapper("ID Number{0}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                new StringValueWrapper(":")})};
                this._lblContainer_IDNumber_Label = new MVCViewLabel("Community.Users.UserSpanishRegister.lblContainer_IDNumber_Label") {
                        Controller = this,
                        Id = "lblContainer_IDNumber_Label",
                        CssClass = "Bold Label Width30 AlignRight formLabelField",
                        ParentElement = this._divContainer_IDNumber,
                        HelpText = helpText,
                        Title = helpText,
                        Text = new StringFormatValueWrapper() {
                                FormatString = new StringValueWrapper("ID Number{0}"),
                                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                        new StringValueWrapper(":")})}};
                // As in the other label, the entry list is written out from a literal ":" and has
                // to be kept matching the Values of Text.
                if ((this._lblContainer_IDNumber_Label.Text is StringFormatValueWrapper)) {
                    List<object> _tmp_attributeValuesToAppend_1 = new List<object>() {
                            new { Key = string.Empty,
                                    Value = new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value : string.Empty}};
                    this._lblContainer_IDNumber_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tmp_attributeValuesToAppend_1);
                }
            }
        }
        
        /// <summary>
        /// Builds the ID-number row's field span; the row container adds it second, between the
        /// label and the marker.
        /// </summary>
        public virtual void InitializeContainer_IDNumber_FieldElement() {
            if ((this._spnContainer_IDNumber_Field == null)) {
                this._spnContainer_IDNumber_Field = new MVCViewSpan(null) {
                        Controller = this,
                        Id = "spnContainer_IDNumber_Field",
                        CssClass = "PaddingLeft10px",
                        ParentElement = this._divContainer_IDNumber};
                // Adds the data-sentencevalues attribute only when Text is a format wrapper, with
                // one entry for each format value.
                if ((this._spnContainer_IDNumber_Field.Text is StringFormatValueWrapper)) {
                    List<object> _tmp_attributeValuesToAppend_1 = new List<object>();
                    StringFormatValueWrapper text = this._spnContainer_IDNumber_Field.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> i in text.Values) {
                        _tmp_attributeValuesToAppend_1.Add(new { Key = string.Empty,
                                Value = i.HasValue ? i.Value : string.Empty});
                    }
                    this._spnContainer_IDNumber_Field.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tmp_attributeValuesToAppend_1);
                }
            }
        }
    }
}
