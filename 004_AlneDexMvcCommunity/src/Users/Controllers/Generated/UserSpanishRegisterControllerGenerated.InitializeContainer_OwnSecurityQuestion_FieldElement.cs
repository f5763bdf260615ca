/*
 * Builds, on demand, the view elements for part of a user registration form: the
 * own-security-question text box and its mandatory marker, the security-answer block, and the
 * security-mobile-phone block with its label. Each Initialize method creates its element only
 * while the backing field is still null, sets id, CSS classes, texts and parent, and stores it in
 * that field, so a repeat call changes nothing. Container methods create a div, give it an empty
 * child collection, then call each child initializer and add that child's field in display order.
 * Text boxes bind to a property of Model.UserToRegister through a ValueNode delegate and a copied
 * Value, and tag that property with a node identifier named after the element. Labels and
 * mandatory spans expose their format values as a JSON data-sentencevalues attribute.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    
    
    /// <summary>
    /// Controller class for Area: CommunityUI; Controller: UserSpanishRegister.
    /// </summary>
    public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel> {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Method <c>InitializeContainer_OwnSecurityQuestion_FieldElement</c>
        /// <para>Initializes the value of the UI element corresponding to the Container model node, with name OwnSecurityQuestion.Field.</para>
        /// <para>Documentation property: 'DefaultHelpText': This is the question that we’ll ask you if you ever need to recover your password</para>
        /// </summary>
        public virtual void InitializeContainer_OwnSecurityQuestion_FieldElement() {
            // The null guard makes creation one-time: once the field is set, later calls keep the
            // existing text box, including the parent and value it captured when it was built.
            if ((this._txtContainer_OwnSecurityQuestion_Field == null)) {
                // This single empty wrapper is assigned to both HelpText and Title below, so the
                // two properties refer to the same object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                UserSpanishRegisterControllerGenerated thisElement = this;
                // The constructor receives a dotted key made of area, controller and element id,
                // while Id and Name below both hold only the element id.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox currentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserSpanishRegister.txtContainer_OwnSecurityQuestion_Field");
                currentElement.Controller = this;
                currentElement.Id = "txtContainer_OwnSecurityQuestion_Field";
                currentElement.Name = "txtContainer_OwnSecurityQuestion_Field";
                // The alias and currentElement point to the same text box, so the ValueNode set
                // through the alias is set on the element stored in the field.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _lobrireToble0;
                _lobrireToble0 = currentElement;
                // The delegate reads the model when it is invoked, so it follows whatever
                // SecurityQuestion the model holds at that time, whereas Value below is read once
                // during initialization.
                _lobrireToble0.ValueNode = (() => {
                            return this.Model.UserToRegister.Value.SecurityQuestion;
                        });
                currentElement.CssClass = "Field Width60 AlignLeft formLabelField IWantToJoin_form_input";
                // The help sentence goes into Alt, while HelpText and Title receive the shared
                // empty wrapper.
                currentElement.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This is the question that we’ll ask you if you ever need to recover your password");
                // The parent is read from _divContainer_OwnSecurityQuestion as it is now; if this
                // runs before that div is assigned, the text box keeps a null parent, because the
                // guard stops it from being rebuilt later.
                currentElement.ParentElement = this._divContainer_OwnSecurityQuestion;
                currentElement.HelpText = emptyStringValueWrapper;
                currentElement.Title = emptyStringValueWrapper;
                currentElement.Value = this.Model.UserToRegister.Value.SecurityQuestion;
                currentElement.MaxLength = ((int)(100));
                // The field is stored before the node-identifier step, so the text box exists even
                // when that step is skipped.
                thisElement._txtContainer_OwnSecurityQuestion_Field = currentElement;
                // An identifier is attached only when a user to register is present,
                // SecurityQuestion is non-null and IsEnabled is true; the && chain short-circuits,
                // so IsEnabled is never read on a null property.
                if ((this.Model.UserToRegister.HasValue 
                            && (!(this.Model.UserToRegister.Value.SecurityQuestion == null)
                            && this.Model.UserToRegister.Value.SecurityQuestion.IsEnabled))) {
                    // The identifier wraps the model property, takes the same name as the element
                    // Id, and is stored back on the property's NodeId, so the model property
                    // carries the name "txtContainer_OwnSecurityQuestion_Field".
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier propertyNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.UserToRegister.Value.SecurityQuestion);
                    propertyNodeIdentifier.Name = "txtContainer_OwnSecurityQuestion_Field";
                    this.Model.UserToRegister.Value.SecurityQuestion.NodeId = propertyNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Method <c>InitializeContainer_OwnSecurityQuestion_MandatoryElement</c>
        /// <para>Initializes the value of the UI element corresponding to the Container model node, with name OwnSecurityQuestion.Mandatory.</para>
        /// </summary>
        public virtual void InitializeContainer_OwnSecurityQuestion_MandatoryElement() {
            if ((this._spnContainer_OwnSecurityQuestion_Mandatory == null)) {
                // Text is not assigned in this initializer, so whether the branch below runs
                // depends on what the span's Text holds right after construction.
                this._spnContainer_OwnSecurityQuestion_Mandatory = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
                        Controller = this,
                        Id = "spnContainer_OwnSecurityQuestion_Mandatory",
                        CssClass = "Validation formLabelField",
                        ParentElement = this._divContainer_OwnSecurityQuestion};
                // The sentence-values attribute is written only when Text is a format wrapper; any
                // other Text leaves Attributes untouched.
                if ((this._spnContainer_OwnSecurityQuestion_Mandatory.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> attributeList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._spnContainer_OwnSecurityQuestion_Mandatory.Text));
                    // Each format value becomes a pair with an empty key, and a value without
                    // HasValue becomes an empty string; values ":" and an unset one would give
                    // [("", ":"), ("", "")].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values) {
                        attributeList.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<string, string>(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                    }
                    // The serialized list is stored under data-sentencevalues and replaces any
                    // earlier entry under that key.
                    this._spnContainer_OwnSecurityQuestion_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeList);
                }
            }
        }
        
        /// <summary>
        /// Method <c>InitializeContainer_SecurityAnswerElement</c>
        /// </summary>
        public virtual void InitializeContainer_SecurityAnswerElement() {
            if ((this._divContainer_SecurityAnswer == null)) {
                // The div's parent is _divContainer_Main_Left as it stands at this call, so the
                // main-left container should be assigned first.
                this._divContainer_SecurityAnswer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() {
                        Controller = this,
                        Id = "divContainer_SecurityAnswer",
                        CssClass = "FullWidth IWantToJoin_ValidBox",
                        ParentElement = this._divContainer_Main_Left};
                // A fresh collection is created before the adds, and the children appear in call
                // order: label, text box, then mandatory span.
                this._divContainer_SecurityAnswer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child initializer runs after the div field is set, so the child's
                // ParentElement reads this new div; a child built earlier is left as it is, and
                // the Add that follows inserts that existing instance.
                this.InitializeContainer_SecurityAnswer_LabelElement();
                this._divContainer_SecurityAnswer.ChildElements.Add(this._lblContainer_SecurityAnswer_Label);
                this.InitializeContainer_SecurityAnswer_FieldElement();
                this._divContainer_SecurityAnswer.ChildElements.Add(this._txtContainer_SecurityAnswer_Field);
                this.InitializeContainer_SecurityAnswer_MandatoryElement();
                this._divContainer_SecurityAnswer.ChildElements.Add(this._spnContainer_SecurityAnswer_Mandatory);
            }
        }
        
        /// <summary>
        /// Method <c>InitializeContainer_SecurityAnswer_LabelElement</c>
        /// <para>Initializes the value of the UI element corresponding to the Container model node, with name SecurityAnswer.Label.</para>
        /// <para>Documentation property: 'DefaultLabelText': Security Answer{0}</para>
        /// </summary>
        public virtual void InitializeContainer_SecurityAnswer_LabelElement() {
            if ((this._lblContainer_SecurityAnswer_Label == null)) {
                // The label format is "Security Answer{0}" with one value ":", which yields
                // "Security Answer:" when the placeholder is filled in string.Format style.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper labelFormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                        FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Security Answer{0}", null),
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":", null)})};
                // HelpText and Title share the single labelFormatString instance, while Text gets
                // its own wrapper with the same format and value, so a change to one wrapper does
                // not reach the other.
                this._lblContainer_SecurityAnswer_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserSpanishRegister.lblContainer_SecurityAnswer_Label") {
                        Controller = this,
                        Id = "lblContainer_SecurityAnswer_Label",
                        CssClass = "Bold Label Width30 AlignRight formLabelField",
                        ParentElement = this._divContainer_SecurityAnswer,
                        HelpText = labelFormatString,
                        Title = labelFormatString,
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Security Answer{0}", null),
                                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                        new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":", null)})}};
                // Text was set to a format wrapper just above, so the attribute step runs for the
                // label as built here.
                if ((this._lblContainer_SecurityAnswer_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> attributeList = new System.Collections.Generic.List<object>();
                    // The pair is built from a new ":" wrapper that matches the value inside Text,
                    // so the list holds the single pair ("", ":").
                    attributeList.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<string, string>(string.Empty, (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":", null).HasValue ? new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":", null).Value.ToString() : string.Empty)));
                    // The one-pair list is serialized for an HTML attribute and stored as
                    // data-sentencevalues on the label.
                    this._lblContainer_SecurityAnswer_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeList);
                }
            }
        }
        
        /// <summary>
        /// Method <c>InitializeContainer_SecurityAnswer_FieldElement</c>
        /// <para>Initializes the value of the UI element corresponding to the Container model node, with name SecurityAnswer.Field.</para>
        /// <para>Documentation property: 'DefaultHelpText': This is the answer that you'll have to give us if you ever need to recover your password</para>
        /// </summary>
        public virtual void InitializeContainer_SecurityAnswer_FieldElement() {
            // A one-time guard, as for the security-question box: after the first call, this field
            // and its captured parent and value stay fixed.
            if ((this._txtContainer_SecurityAnswer_Field == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                UserSpanishRegisterControllerGenerated thisElement = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox currentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserSpanishRegister.txtContainer_SecurityAnswer_Field");
                currentElement.Controller = this;
                currentElement.Id = "txtContainer_SecurityAnswer_Field";
                currentElement.Name = "txtContainer_SecurityAnswer_Field";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _lobrireToble1;
                _lobrireToble1 = currentElement;
                // The delegate reads SecurityAnswer on each call, whereas the Value assignment
                // below copies it once.
                _lobrireToble1.ValueNode = (() => {
                            return this.Model.UserToRegister.Value.SecurityAnswer;
                        });
                currentElement.CssClass = "Field Width60 AlignLeft formLabelField IWantToJoin_form_input";
                // The help sentence for the answer is placed in Alt, and HelpText and Title again
                // share the empty wrapper.
                currentElement.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This is the answer that you\'ll have to give us if you ever need to recover your password");
                // The parent is _divContainer_SecurityAnswer, which
                // InitializeContainer_SecurityAnswerElement assigns before it calls this method.
                currentElement.ParentElement = this._divContainer_SecurityAnswer;
                currentElement.HelpText = emptyStringValueWrapper;
                currentElement.Title = emptyStringValueWrapper;
                currentElement.Value = this.Model.UserToRegister.Value.SecurityAnswer;
                // MaxLength is 100, the same limit used for the security-question box.
                currentElement.MaxLength = ((int)(100));
                thisElement._txtContainer_SecurityAnswer_Field = currentElement;
                // The node identifier is attached only for a present user with a non-null, enabled
                // SecurityAnswer; in every other case NodeId is left as it was.
                if ((this.Model.UserToRegister.HasValue 
                            && (!(this.Model.UserToRegister.Value.SecurityAnswer == null)
                            && this.Model.UserToRegister.Value.SecurityAnswer.IsEnabled))) {
                    // The identifier name equals the element Id, so the model property and the
                    // text box share the name "txtContainer_SecurityAnswer_Field".
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier propertyNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.UserToRegister.Value.SecurityAnswer);
                    propertyNodeIdentifier.Name = "txtContainer_SecurityAnswer_Field";
                    this.Model.UserToRegister.Value.SecurityAnswer.NodeId = propertyNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Method <c>InitializeContainer_SecurityAnswer_MandatoryElement</c>
        /// <para>Initializes the value of the UI element corresponding to the Container model node, with name SecurityAnswer.Mandatory.</para>
        /// </summary>
        public virtual void InitializeContainer_SecurityAnswer_MandatoryElement() {
            if ((this._spnContainer_SecurityAnswer_Mandatory == null)) {
                // Only Controller, Id, CssClass and parent are set, so Text is whatever the span
                // starts with after construction.
                this._spnContainer_SecurityAnswer_Mandatory = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
                        Controller = this,
                        Id = "spnContainer_SecurityAnswer_Mandatory",
                        CssClass = "Validation formLabelField",
                        ParentElement = this._divContainer_SecurityAnswer};
                // As with the question's span, the attribute is written only when Text is a format
                // wrapper, with one empty-keyed pair per value and unset values mapped to empty
                // strings.
                if ((this._spnContainer_SecurityAnswer_Mandatory.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> attributeList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._spnContainer_SecurityAnswer_Mandatory.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values) {
                        attributeList.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<string, string>(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                    }
                    this._spnContainer_SecurityAnswer_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeList);
                }
            }
        }
        
        /// <summary>
        /// Method <c>InitializeContainer_SecurityMobilePhoneElement</c>
        /// </summary>
        public virtual void InitializeContainer_SecurityMobilePhoneElement() {
            // A one-time guard: the phone block and its children are assembled only on the first
            // call.
            if ((this._divContainer_SecurityMobilePhone == null)) {
                this._divContainer_SecurityMobilePhone = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() {
                        Controller = this,
                        Id = "divContainer_SecurityMobilePhone",
                        CssClass = "FullWidth IWantToJoin_ValidBox",
                        ParentElement = this._divContainer_Main_Left};
                // A new collection is created, and the five adds below fix the display order:
                // label, calling-code field, phone text box, mandatory span, then
                // _scrLimitInputChars.
                this._divContainer_SecurityMobilePhone.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeContainer_SecurityMobilePhone_LabelElement();
                this._divContainer_SecurityMobilePhone.ChildElements.Add(this._lblContainer_SecurityMobilePhone_Label);
                // The calling-code element goes before the number box, so it appears to its left
                // in child order.
                this.InitializeContainer_SecurityMobilePhone_CallingCode_FieldElement();
                this._divContainer_SecurityMobilePhone.ChildElements.Add(this._selContainer_SecurityMobilePhone_CallingCode_Field);
                this.InitializeContainer_SecurityMobilePhone_FieldElement();
                this._divContainer_SecurityMobilePhone.ChildElements.Add(this._txtContainer_SecurityMobilePhone_Field);
                this.InitializeContainer_SecurityMobilePhone_MandatoryElement();
                this._divContainer_SecurityMobilePhone.ChildElements.Add(this._spnContainer_SecurityMobilePhone_Mandatory);
                // InitializeLimitInputCharsElement is called from this block as well; if
                // _scrLimitInputChars is already set, its guard leaves it and the existing
                // instance is added here.
                this.InitializeLimitInputCharsElement();
                this._divContainer_SecurityMobilePhone.ChildElements.Add(this._scrLimitInputChars);
            }
        }
        
        /// <summary>
        /// Method <c>InitializeContainer_SecurityMobilePhone_LabelElement</c>
        /// <para>Initializes the value of the UI element corresponding to the Container model node, with name SecurityMobilePhone.Label.</para>
        /// <para>Documentation property: 'DefaultLabelText': Security Mobile Phone{0}</para>
        /// </summary>
        public virtual void InitializeContainer_SecurityMobilePhone_LabelElement() {
            // The label is created once; later calls keep the existing instance and its parent.
            if ((this._lblContainer_SecurityMobilePhone_Label == null)) {
                // The format "Security Mobile Phone{0}" with the single value ":" yields "Security
                // Mobile Phone:" when filled in string.Format style.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper labelFormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                        FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Security Mobile Phone{0}", null),
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":", null)})};
                // HelpText and Title share labelFormatString, while Text gets a separate wrapper
                // with the same format and ":" value, and the parent is the phone div assigned
                // just before this call.
                this._lblContainer_SecurityMobilePhone_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserSpanishRegister.lblContainer_SecurityMobilePhone_Label") {
                        Controller = this,
                        Id = "lblContainer_SecurityMobilePhone_Label",
                        CssClass = "Bold Label Width30 AlignRight formLabelField",
                        ParentElement = this._divContainer_SecurityMobilePhone,
                        HelpText = labelFormatString,
                        Title = labelFormatString,
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Security Mobile Phone{0}", null),
                                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                        new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":", null)})}};
                // Text was set to a format wrapper in the initializer above, so the attribute step
                // runs for this label.
                if ((this._lblContainer_SecurityMobilePhone_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> attributeList = new System.Collections.Generic.List<object>();
                    // A fresh ":" wrapper supplies the value, giving a list with the single pair
                    // ("", ":"), which is then serialized into data-sentencevalues.
                    attributeList.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<string, string>(string.Empty, (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":", null).HasValue ? new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":", null).Value.ToString() : string.Empty)));
                    this._lblContainer_SecurityMobilePhone_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeList);
                }
            }
        }
    }
}
