/*
 * Lazily builds part of a registration page's view-element tree, one method per element. Each
 * Initialize method creates its element only while its backing field is still null, so a second
 * call changes nothing. Each element gets this controller, an Id, CSS classes and a ParentElement
 * read from an already-assigned parent field. Container methods create a child collection, call
 * each child's initializer, then add that child's field, so the call order sets the child order.
 * Elements whose Text is a format wrapper also get a "data-sentencevalues" attribute holding JSON
 * built from the format arguments.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Renderers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using c = AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Constants;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<c>
    {

        /// <summary>
        /// Builds the page title span. Its resource-key string is passed to the constructor, and
        /// one plain string wrapper serves as help text, title and text.
        /// </summary>
        public virtual void InitializeContent_Title_ValueElement()
        { if (_spnContent_Title_Value == null) {
              
    StringValueWrapper text3;
    // One wrapper instance is shared by HelpText, Title and Text, so changing it here changes all
    // three.
    text3 = (new StringValueWrapper("Signup with DNI"));

    _spnContent_Title_Value = new MVCViewSpan("Community.Users.UserSpanishRegister.spnContent_Title_Value")
            {
                Controller = this,
                Id="spnContent_Title_Value",
                ParentElement = _divContent_Title,
				HelpText = text3,
			Title = text3,
			Text = text3
		    };
    // Takes effect only when Text is a format wrapper. A null Text or any other wrapper type makes
    // the `is` test false, and no attribute is written.
    if(_spnContent_Title_Value.Text is StringFormatValueWrapper) {
        var sentenceValues = new List<object>();
        var stringFormatValueWrapper = _spnContent_Title_Value.Text as StringFormatValueWrapper;
        foreach(var valueWrapper in stringFormatValueWrapper.Values) {
            // Each format argument becomes an entry with an empty Text. Value falls back to an
            // empty string when the argument's HasValue is false, so the JSON never carries a
            // missing value.
            sentenceValues.Add(new { Text = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
        }
        _spnContent_Title_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
    }
    
            }}

        /// <summary>
        /// Builds the left column under _divUserRegister_Content. The field is assigned before any
        /// child initializer runs, so each child reads a non-null parent.
        /// </summary>
        public virtual void InitializeContainer_Main_LeftElement()
        { if (_divContainer_Main_Left == null) {
              _divContainer_Main_Left = new MVCViewDiv(null) {
   Controller = this,
   Id="divContainer_Main_Left",
   CssClass="Width80 DisplayInlineBlock",
         ParentElement = _divUserRegister_Content
                };
                    // A fresh collection is made only inside the null guard. Children are
                    // therefore never appended twice to the same collection.
                    _divContainer_Main_Left.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    // Each initializer-then-Add pair must stay in this order. Adding first would insert a null
    // field for a child not yet built. If a child was already built elsewhere, its guard skips and
    // the existing instance is added here.
    InitializeContainer_FullNameElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_FullName);InitializeContainer_FirstLastNameElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_FirstLastName);InitializeContainer_CountryElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_Country);InitializeContainer_CompanyNameElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_CompanyName);InitializeContainer_SelectedCompanyInfoContainerElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_SelectedCompanyInfoContainer);InitializeContainer_EmailElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_Email);InitializeContainer_UsernameElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_Username);InitializeContainer_PasswordValidationElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_PasswordValidation);InitializeContainer_PasswordMeterElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_PasswordMeter);InitializeContainer_SecurityQuestionElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_SecurityQuestion);InitializeContainer_OwnSecurityQuestionElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_OwnSecurityQuestion);InitializeContainer_SecurityAnswerElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_SecurityAnswer);InitializeContainer_SecurityMobilePhoneElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_SecurityMobilePhone);InitializeContainer_TimeZoneListElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_TimeZoneList);InitializeContainer_IDElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_ID);InitializeContainer_IDNumberElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_IDNumber);InitializeContainer_IssueDateElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_IssueDate);InitializeContainer_ExpirationDateElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_ExpirationDate);InitializeContainer_AssoAuthCertUserElement();
    _divContainer_Main_Left.ChildElements.Add(_divContainer_AssoAuthCertUser);InitializeResizeScriptFixElement();
    // The script element is added last, after all form rows.
    _divContainer_Main_Left.ChildElements.Add(_scrResizeScriptFix);            }}

        /// <summary>
        /// Full-name row: a label, a field span and a mandatory-marker span, in that order.
        /// </summary>
        public virtual void InitializeContainer_FullNameElement()
        { if (_divContainer_FullName == null) {
              _divContainer_FullName = new MVCViewDiv(null) {
   Controller = this,
   Id="divContainer_FullName",
   CssClass="FullWidth IWantToJoin_ValidBox",
         ParentElement = _divContainer_Main_Left
                };
                                // AddAttributes is keyed by a string wrapper. This entry pins the
                                // row's inline style to a 35px height, which the
                                // first-and-last-name row below does not get.
                                _divContainer_FullName.AddAttributes[(new StringValueWrapper("style"))] = (new StringValueWrapper("height: 35px;"));
                    // The row's children go into a new collection only on first initialization.
                    _divContainer_FullName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    InitializeContainer_FullName_LabelElement();
    _divContainer_FullName.ChildElements.Add(_lblContainer_FullName_Label);InitializeContainer_FullName_FieldElement();
    _divContainer_FullName.ChildElements.Add(_spnContainer_FullName_Field);InitializeContainer_FullName_MandatoryElement();
    _divContainer_FullName.ChildElements.Add(_spnContainer_FullName_Mandatory);            }}

        /// <summary>
        /// Builds the full-name label from a format string whose {0} placeholder takes the single
        /// argument ":".
        /// </summary>
        public virtual void InitializeContainer_FullName_LabelElement()
        { if (_lblContainer_FullName_Label == null) {
              
    StringFormatValueWrapper text45;
    // text45 is shared by HelpText and Title. Text below receives a separate wrapper built the
    // same way, so editing one does not change the other.
    text45 = (new StringFormatValueWrapper() { FormatString = (new StringValueWrapper("Full Name{0}")), Values = new CustomList<IValueWrapper<string>>( new IValueWrapper<string>[] { (new StringValueWrapper(":")) }) });

    _lblContainer_FullName_Label = new MVCViewLabel("Community.Users.UserSpanishRegister.lblContainer_FullName_Label")
            {
                Controller = this,
                Id="lblContainer_FullName_Label",
                CssClass="Bold Label Width30 AlignRight formLabelField",
                ParentElement = _divContainer_FullName,
				HelpText = text45,
			Title = text45,
			Text = (new StringFormatValueWrapper() { FormatString = (new StringValueWrapper("Full Name{0}")), Values = new CustomList<IValueWrapper<string>>( new IValueWrapper<string>[] { (new StringValueWrapper(":")) }) })
		    };
    if(_lblContainer_FullName_Label.Text is StringFormatValueWrapper) {
        // The attribute list is not read from Text.Values. It is built from a new ":" wrapper,
        // giving exactly one entry {Text: "", Value: ":"}. If the label's format arguments change,
        // this list must be changed to match.
        var sentenceValues = new List<object>{new { Text = string.Empty, Value = new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : string.Empty }};
        _lblContainer_FullName_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
    }
    
            }}

        /// <summary>
        /// Field span for the full name. It is created without Text, so the format check below only
        /// has an effect if Text is assigned elsewhere before this point.
        /// </summary>
        public virtual void InitializeContainer_FullName_FieldElement()
        { if (_spnContainer_FullName_Field == null) {
              _spnContainer_FullName_Field = new MVCViewSpan(null) {
   Controller = this,
   Id="spnContainer_FullName_Field",
   CssClass="PaddingLeft10px",
         ParentElement = _divContainer_FullName
                };
    // Loops over the format arguments the same way as the title span. A Text with no Values
    // entries would serialize an empty list.
    if(_spnContainer_FullName_Field.Text is StringFormatValueWrapper) {
        var sentenceValues = new List<object>();
        var stringFormatValueWrapper = _spnContainer_FullName_Field.Text as StringFormatValueWrapper;
        foreach(var valueWrapper in stringFormatValueWrapper.Values) {
            sentenceValues.Add(new { Text = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
        }
        _spnContainer_FullName_Field.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
    }
    
            }}

        /// <summary>
        /// Mandatory-marker span with validation styling, attached to the full-name row.
        /// </summary>
        public virtual void InitializeContainer_FullName_MandatoryElement()
        { if (_spnContainer_FullName_Mandatory == null) {
              _spnContainer_FullName_Mandatory = new MVCViewSpan(null) {
   Controller = this,
   Id="spnContainer_FullName_Mandatory",
   CssClass="Validation formLabelField",
         ParentElement = _divContainer_FullName
                };
    // Same attribute logic as the field span. With no format Text set, the span ends up with no
    // "data-sentencevalues" attribute.
    if(_spnContainer_FullName_Mandatory.Text is StringFormatValueWrapper) {
        var sentenceValues = new List<object>();
        var stringFormatValueWrapper = _spnContainer_FullName_Mandatory.Text as StringFormatValueWrapper;
        foreach(var valueWrapper in stringFormatValueWrapper.Values) {
            sentenceValues.Add(new { Text = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
        }
        _spnContainer_FullName_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
    }
    
            }}

        /// <summary>
        /// First-and-last-name row: label, field and mandatory marker, added in that order. Unlike
        /// the full-name row, it sets no inline height.
        /// </summary>
        public virtual void InitializeContainer_FirstLastNameElement()
        { if (_divContainer_FirstLastName == null) {
              _divContainer_FirstLastName = new MVCViewDiv(null) {
   Controller = this,
   Id="divContainer_FirstLastName",
   CssClass="FullWidth IWantToJoin_ValidBox",
         ParentElement = _divContainer_Main_Left
                };
                    _divContainer_FirstLastName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    InitializeContainer_FirstLastName_LabelElement();
    _divContainer_FirstLastName.ChildElements.Add(_lblContainer_FirstLastName_Label);InitializeContainer_FirstLastName_FieldElement();
    // Each child initializer reads _divContainer_FirstLastName as its parent, which is already
    // assigned at this point.
    _divContainer_FirstLastName.ChildElements.Add(_txtContainer_FirstLastName_Field);InitializeContainer_FirstLastName_MandatoryElement();
    _divContainer_FirstLastName.ChildElements.Add(_spnContainer_FirstLastName_Mandatory);            }}

        /// <summary>
        /// Label for the first-and-last-name row. It uses the same pattern as the full-name label,
        /// with ":" as the only format argument.
        /// </summary>
        public virtual void InitializeContainer_FirstLastName_LabelElement()
        { if (_lblContainer_FirstLastName_Label == null) {
              
    StringFormatValueWrapper text51;
    // text51 is shared by HelpText and Title only. Text gets its own identically built wrapper.
    text51 = (new StringFormatValueWrapper() { FormatString = (new StringValueWrapper("Your first and last name{0}")), Values = new CustomList<IValueWrapper<string>>( new IValueWrapper<string>[] { (new StringValueWrapper(":")) }) });

    _lblContainer_FirstLastName_Label = new MVCViewLabel("Community.Users.UserSpanishRegister.lblContainer_FirstLastName_Label")
            {
                Controller = this,
                Id="lblContainer_FirstLastName_Label",
                CssClass="Bold Label Width30 AlignRight formLabelField",
                ParentElement = _divContainer_FirstLastName,
				HelpText = text51,
			Title = text51,
			Text = (new StringFormatValueWrapper() { FormatString = (new StringValueWrapper("Your first and last name{0}")), Values = new CustomList<IValueWrapper<string>>( new IValueWrapper<string>[] { (new StringValueWrapper(":")) }) })
		    };
    if(_lblContainer_FirstLastName_Label.Text is StringFormatValueWrapper) {
        // Holds one hard-coded entry with Value ":", mirroring the single format argument above.
        // Both must be edited together to keep the attribute in step with the label.
        var sentenceValues = new List<object>{new { Text = string.Empty, Value = new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : string.Empty }};
        _lblContainer_FirstLastName_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
    }
    
            }}
    }

}
