/*
 * Builds part of a registration page's view-element tree on demand. Each Initialize…Element method
 * creates its element only while the backing field is still null. It sets Controller, Id, CSS
 * classes and ParentElement on the element. Container methods then call their children's
 * initializers in a fixed order and append each result to ChildElements. Labels and spans whose
 * Text is a StringFormatValueWrapper also get a data-sentencevalues attribute, holding their
 * format values serialized as JSON.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Providers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.ViewElements;
using Fenlalio.CommonLibrary.Common.Json;
using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using Fenlalio.ReferenceData.Services.Contracts.Requests;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserPortugueseRegisterControllerGenerated : CommunityControllerBase<UserPortugueseRegisterModel>
    { 

        /// <summary>
        /// Creates the page-title span under _divContent_Title. That field is read when this runs,
        /// so the title div should already exist for ParentElement to be non-null.
        /// </summary>
        public virtual void InitializeContent_Title_ValueElement()
        {
            // The null guard keeps this idempotent: later calls keep the first span and don't
            // rebuild its attributes.
            if (_spnContent_Title_Value == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same fixed sentence.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Signup with citizen card");
                _spnContent_Title_Value = new MVCViewSpan("Community.Users.UserPortugueseRegister.spnContent_Title_Value") {Controller = this, Id = "spnContent_Title_Value", ParentElement = _divContent_Title, HelpText = stringValueWrapper, Title = stringValueWrapper, Text = stringValueWrapper}; 
                // Only a format wrapper has per-slot values to expose, so plain text gets no
                // data-sentencevalues attribute.
                if (_spnContent_Title_Value.Text is StringFormatValueWrapper)
                {
                    List<object>  data_sentencevalues_spnContent_Title_Value = new List<object>();
                    StringFormatValueWrapper stringValueWrapper_spnContent_Title_Value = _spnContent_Title_Value.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry in slot order, so entry n matches
                    // placeholder {n}.
                    foreach (var value_spnContent_Title_Value in stringValueWrapper_spnContent_Title_Value.Values)
                    {
                        // Item1 is always empty. Item2 carries the value, or an empty string when
                        // HasValue is false, so the JSON array never holds null. For example,
                        // values [":"] give [{Item1:"", Item2:":"}].
                        data_sentencevalues_spnContent_Title_Value.Add(new { Item1 = String.Empty, Item2 = value_spnContent_Title_Value.HasValue ? value_spnContent_Title_Value.Value : String.Empty });
                    }
                    // Uses the indexer, so a second assignment would overwrite rather than
                    // duplicate the attribute.
                    _spnContent_Title_Value.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(data_sentencevalues_spnContent_Title_Value);
                }
            }
        }
        /// <summary>
        /// Builds the left column of the register content. The field is assigned before any child
        /// initializer runs, so every child's ParentElement resolves to this div. Children are
        /// appended in call order, from full name down to the resize script.
        /// </summary>
        public virtual void InitializeContainer_Main_LeftElement()
        {
            if (_divContainer_Main_Left == null)
            {
                _divContainer_Main_Left = new MVCViewDiv(null) {Controller = this, Id = "divContainer_Main_Left", CssClass = "Width80 DisplayInlineBlock", ParentElement = _divUserRegister_Content}; 
                // A fresh collection is created here, so children are only ever added once per div
                // instance, guarded by the null check above.
                _divContainer_Main_Left.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // Each initializer runs before its Add, so the child field is non-null when added.
                // If the child already existed, the existing instance is added as is.
                InitializeContainer_FullNameElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_FullName);
                InitializeContainer_FirstLastNameElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_FirstLastName);
                InitializeContainer_CountryElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_Country);
                InitializeContainer_CompanyNameElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_CompanyName);
                InitializeContainer_SelectedCompanyInfoContainerElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_SelectedCompanyInfoContainer);
                InitializeContainer_EmailElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_Email);
                InitializeContainer_UsernameElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_Username);
                InitializeContainer_PasswordValidationElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_PasswordValidation);
                InitializeContainer_PasswordMeterElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_PasswordMeter);
                InitializeContainer_SecurityQuestionElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_SecurityQuestion);
                InitializeContainer_OwnSecurityQuestionElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_OwnSecurityQuestion);
                InitializeContainer_SecurityAnswerElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_SecurityAnswer);
                InitializeContainer_SecurityMobilePhoneElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_SecurityMobilePhone);
                InitializeContainer_TimeZoneListElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_TimeZoneList);
                InitializeContainer_GenderElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_Gender);
                InitializeContainer_IDElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_ID);
                InitializeContainer_IDNumberElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_IDNumber);
                InitializeContainer_IssueDateElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_IssueDate);
                InitializeContainer_IssueInElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_IssueIn);
                InitializeContainer_ExpirationDateElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_ExpirationDate);
                InitializeContainer_AssoAuthCertUserElement();
                _divContainer_Main_Left.ChildElements.Add(_divContainer_AssoAuthCertUser);
                // The script element is appended last, after all field containers.
                InitializeResizeScriptFixElement();
                _divContainer_Main_Left.ChildElements.Add(_scrResizeScriptFix);
            }
        }
        /// <summary>
        /// Full-name row with label, value span and mandatory marker. The row div is assigned
        /// before its children are built so they can point back to it.
        /// </summary>
        public virtual void InitializeContainer_FullNameElement()
        {
            if (_divContainer_FullName == null)
            {
                _divContainer_FullName = new MVCViewDiv(null) {Controller = this, Id = "divContainer_FullName", CssClass = "FullWidth IWantToJoin_ValidBox", ParentElement = _divContainer_Main_Left}; 
                // AddAttributes is keyed by value wrappers and stays separate from the Attributes
                // dictionary used for data-sentencevalues. This row gets a fixed inline height of
                // 35px.
                _divContainer_FullName.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("height: 35px;");
                _divContainer_FullName.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                InitializeContainer_FullName_LabelElement();
                _divContainer_FullName.ChildElements.Add(_lblContainer_FullName_Label);
                InitializeContainer_FullName_FieldElement();
                _divContainer_FullName.ChildElements.Add(_spnContainer_FullName_Field);
                InitializeContainer_FullName_MandatoryElement();
                _divContainer_FullName.ChildElements.Add(_spnContainer_FullName_Mandatory);
            }
        }
        public virtual void InitializeContainer_FullName_LabelElement()
        {
            if (_lblContainer_FullName_Label == null)
            {
                // This wrapper is used for HelpText and Title. Text receives a second wrapper with
                // identical content, so changing the caption means editing both. The format has
                // one placeholder, {0}, paired with the single value ":".
                StringFormatValueWrapper stringValueWrapper = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Full Name{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) }; 
                _lblContainer_FullName_Label = new MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_FullName_Label") {Controller = this, Id = "lblContainer_FullName_Label", CssClass = "Bold Label Width30 AlignRight formLabelField", ParentElement = _divContainer_FullName, HelpText = stringValueWrapper, Title = stringValueWrapper, Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Full Name{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) }}; 
                if (_lblContainer_FullName_Label.Text is StringFormatValueWrapper)
                {
                    // The list is built directly with one entry instead of iterating Text.Values,
                    // so it yields [{Item1:"", Item2:":"}]. It must be kept in step by hand if the
                    // values in the Text wrapper change.
                    List<object>  data_sentencevalues_lblContainer_FullName_Label = new List<object> { new { Item1 = String.Empty, Item2 = new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : String.Empty } };
                    _lblContainer_FullName_Label.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(data_sentencevalues_lblContainer_FullName_Label);
                }
            }
        }
        /// <summary>
        /// Span that holds the full-name value, indented by PaddingLeft10px and not bound to a
        /// resource key (null).
        /// </summary>
        public virtual void InitializeContainer_FullName_FieldElement()
        {
            if (_spnContainer_FullName_Field == null)
            {
                _spnContainer_FullName_Field = new MVCViewSpan(null) {Controller = this, Id = "spnContainer_FullName_Field", CssClass = "PaddingLeft10px", ParentElement = _divContainer_FullName}; 
                // Text is not assigned in the initializer. This block runs only if MVCViewSpan's
                // own default Text is a StringFormatValueWrapper, and otherwise the span gets no
                // data-sentencevalues attribute.
                if (_spnContainer_FullName_Field.Text is StringFormatValueWrapper)
                {
                    List<object>  data_sentencevalues_spnContainer_FullName_Field = new List<object>();
                    StringFormatValueWrapper stringValueWrapper_spnContainer_FullName_Field = _spnContainer_FullName_Field.Text as StringFormatValueWrapper;
                    // When the block runs, empty Values produce an empty JSON array rather than no
                    // attribute.
                    foreach (var value_spnContainer_FullName_Field in stringValueWrapper_spnContainer_FullName_Field.Values)
                    {
                        data_sentencevalues_spnContainer_FullName_Field.Add(new { Item1 = String.Empty, Item2 = value_spnContainer_FullName_Field.HasValue ? value_spnContainer_FullName_Field.Value : String.Empty });
                    }
                    _spnContainer_FullName_Field.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(data_sentencevalues_spnContainer_FullName_Field);
                }
            }
        }
        /// <summary>
        /// Marker span for the required-field indicator, styled with the Validation class, and
        /// given no text here.
        /// </summary>
        public virtual void InitializeContainer_FullName_MandatoryElement()
        {
            if (_spnContainer_FullName_Mandatory == null)
            {
                _spnContainer_FullName_Mandatory = new MVCViewSpan(null) {Controller = this, Id = "spnContainer_FullName_Mandatory", CssClass = "Validation formLabelField", ParentElement = _divContainer_FullName}; 
                // The same attribute logic as the value span applies. Any text must come from the
                // span's defaults or be set later.
                if (_spnContainer_FullName_Mandatory.Text is StringFormatValueWrapper)
                {
                    List<object>  data_sentencevalues_spnContainer_FullName_Mandatory = new List<object>();
                    StringFormatValueWrapper stringValueWrapper_spnContainer_FullName_Mandatory = _spnContainer_FullName_Mandatory.Text as StringFormatValueWrapper;
                    foreach (var value_spnContainer_FullName_Mandatory in stringValueWrapper_spnContainer_FullName_Mandatory.Values)
                    {
                        data_sentencevalues_spnContainer_FullName_Mandatory.Add(new { Item1 = String.Empty, Item2 = value_spnContainer_FullName_Mandatory.HasValue ? value_spnContainer_FullName_Mandatory.Value : String.Empty });
                    }
                    _spnContainer_FullName_Mandatory.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(data_sentencevalues_spnContainer_FullName_Mandatory);
                }
            }
        }
        /// <summary>
        /// First-and-last-name row, built like the full-name row. It has no fixed inline height,
        /// and its field is a text box rather than a span.
        /// </summary>
        public virtual void InitializeContainer_FirstLastNameElement()
        {
            if (_divContainer_FirstLastName == null)
            {
                // Assigned before the three child initializers so their ParentElement references
                // this div, not null.
                _divContainer_FirstLastName = new MVCViewDiv(null) {Controller = this, Id = "divContainer_FirstLastName", CssClass = "FullWidth IWantToJoin_ValidBox", ParentElement = _divContainer_Main_Left}; 
                _divContainer_FirstLastName.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                InitializeContainer_FirstLastName_LabelElement();
                _divContainer_FirstLastName.ChildElements.Add(_lblContainer_FirstLastName_Label);
                InitializeContainer_FirstLastName_FieldElement();
                // The text-box field sits between the label and the mandatory marker, matching the
                // full-name row's order.
                _divContainer_FirstLastName.ChildElements.Add(_txtContainer_FirstLastName_Field);
                InitializeContainer_FirstLastName_MandatoryElement();
                _divContainer_FirstLastName.ChildElements.Add(_spnContainer_FirstLastName_Mandatory);
            }
        }
        /// <summary>
        /// Label for the first-and-last-name row, keyed by its own resource name so the caption can
        /// be looked up separately from full name.
        /// </summary>
        public virtual void InitializeContainer_FirstLastName_LabelElement()
        {
            if (_lblContainer_FirstLastName_Label == null)
            {
                // The format has one placeholder, {0}, filled by the single value ":". This
                // wrapper feeds HelpText and Title.
                StringFormatValueWrapper stringValueWrapper = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("First and Last Name{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) }; 
                // Text gets its own copy of the same format and value, so HelpText, Title and Text
                // start equal but are separate objects.
                _lblContainer_FirstLastName_Label = new MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_FirstLastName_Label") {Controller = this, Id = "lblContainer_FirstLastName_Label", CssClass = "Bold Label Width30 AlignRight formLabelField", ParentElement = _divContainer_FirstLastName, HelpText = stringValueWrapper, Title = stringValueWrapper, Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("First and Last Name{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) }}; 
                if (_lblContainer_FirstLastName_Label.Text is StringFormatValueWrapper)
                {
                    // Hard-coded to the one ":" value, producing [{Item1:"", Item2:":"}]. It
                    // doesn't read Text.Values, so it must be edited alongside the wrapper above.
                    List<object>  data_sentencevalues_lblContainer_FirstLastName_Label = new List<object> { new { Item1 = String.Empty, Item2 = new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : String.Empty } };
                    // Stored as an HTML-safe JSON string under data-sentencevalues, in the same
                    // shape used by the other labels and spans.
                    _lblContainer_FirstLastName_Label.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(data_sentencevalues_lblContainer_FirstLastName_Label);
                }
            }
        }
    }

}
