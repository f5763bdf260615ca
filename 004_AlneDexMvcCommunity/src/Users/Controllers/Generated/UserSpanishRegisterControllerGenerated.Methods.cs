/*
 * Builds part of a registration form's view-element tree for this controller: a display-name text
 * box with its mandatory marker, plus labelled rows for country and company name. Each initializer
 * is lazy and creates its element only while the backing field is null, so repeat calls keep the
 * first instance. Each new element takes a parent div field as its ParentElement, so that div must
 * already exist. Container initializers create the div first, then call the label, field and
 * mandatory initializers in a fixed order and add each result to the div's children. Elements
 * whose text is a format wrapper also copy its parameters into a data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using AlneDex.Archive.Client.Models;
using AlneDex.CommonBusiness.Security;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using TypeCode=System.TypeCode;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    //Base class for community Controller 
    public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<Models.UserSpanishRegisterModel>
    {
        #region Methods

        /// <summary>
        /// Initializer for FirstLastName_Field textbox element
        /// </summary>
        public virtual void InitializeContainer_FirstLastName_FieldElement()
        {
            // Lazy guard: the box is built once, and later calls keep the first instance even if
            // the model has changed since.
            if (this._txtContainer_FirstLastName_Field == null)
            {
                // One empty wrapper serves as both HelpText and Title, so the box gets no help or
                // title text.
                var helpText = new StringValueWrapper("");

                // ParentElement reads _divContainer_FirstLastName now, so if that div has not been
                // created yet the box gets a null parent, and the guard above stops it from being
                // rebuilt later. ValueNode is a lambda that reads DisplayName each time it is
                // invoked, while Value holds the node read at this moment. MaxLength caps input at
                // 80 characters.
                this._txtContainer_FirstLastName_Field = new MVCViewTextBox("Community.Users.UserSpanishRegister.txtContainer_FirstLastName_Field")
                {
                    Controller = this,
                    Id = "txtContainer_FirstLastName_Field",
                    Name = "txtContainer_FirstLastName_Field",
                    ValueNode = () => { return base.Model.UserToRegister.Value.DisplayName; },
                    CssClass = "Field Width60 AlignLeft formLabelField IWantToJoin_form_input",
                    Alt = new StringValueWrapper("The name you would like to be known in the platform"),
                    ParentElement = _divContainer_FirstLastName,
                    HelpText = helpText,
                    Title = helpText,
                    Value = base.Model.UserToRegister.Value.DisplayName,
                    MaxLength = 80
                };

                // Only an existing, enabled DisplayName node is linked back. When UserToRegister
                // has no value, or DisplayName is null or disabled, the node keeps whatever NodeId
                // it already had.
                if (base.Model.UserToRegister.HasValue && base.Model.UserToRegister.Value.DisplayName != null && base.Model.UserToRegister.Value.DisplayName.IsEnabled)
                {
                    // The identifier wraps the DisplayName node and carries the text box's name,
                    // which ties the model node to the input named
                    // txtContainer_FirstLastName_Field.
                    MVCViewElementNodeIdentifier txtContainer_FirstLastName_FieldIdentifier = new MVCViewElementNodeIdentifier(base.Model.UserToRegister.Value.DisplayName);
                    txtContainer_FirstLastName_FieldIdentifier.Name="txtContainer_FirstLastName_Field";

                    base.Model.UserToRegister.Value.DisplayName.NodeId = txtContainer_FirstLastName_FieldIdentifier;
                }
            }
        }
        /// <summary>
        /// Initializer for FirstLastName_Mandatory element
        /// </summary>
        public virtual void InitializeContainer_FirstLastName_MandatoryElement()
        {
            // Same lazy pattern as the text box: the span is built only while the field is null.
            if (_spnContainer_FirstLastName_Mandatory == null)
            {

                // The span is created without setting Text. Its parent is the FirstLastName div,
                // which must exist before this call.
                this._spnContainer_FirstLastName_Mandatory = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnContainer_FirstLastName_Mandatory",
                    CssClass = "Validation formLabelField",
                    ParentElement = this._divContainer_FirstLastName
                };

                // Only a format-wrapper text has parameters to expose. For any other text, no
                // data-sentencevalues attribute is written.
                if (this._spnContainer_FirstLastName_Mandatory.Text is StringFormatValueWrapper)
                {
                    var listOfParams = new List<dynamic>();
                    var val = this._spnContainer_FirstLastName_Mandatory.Text as StringFormatValueWrapper;
                    foreach (var item in val.Values)
                    {
                        // Each parameter becomes an entry with an empty Key, and a parameter
                        // without a value is sent as an empty string, so the list has exactly one
                        // entry per item in Values. For example, a value "a" followed by a
                        // valueless wrapper gives [{Key:"",Value:"a"},{Key:"",Value:""}].
                        listOfParams.Add(new { Key = "", Value = item.HasValue ? item.Value : "" });
                    }
                    this._spnContainer_FirstLastName_Mandatory.Attributes["data-sentencevalues"] = listOfParams.SerializeToHtmlAttribute();
                }
            }
        }
        /// <summary>
        /// Initializer for Container_Country container element. <br/>
        /// Contains MVCViewLabel: "Container_Country_Label" <br/>
        /// Contains MVCViewSpan: "Container_Country_Field" <br/>
        /// Contains MVCViewSpan: "Container_Country_Mandatory" <br/>
        /// </summary>		
        public virtual void InitializeContainer_CountryElement()
        {
            // The div is assigned to its field before the child initializers run, because each
            // child takes this field as its ParentElement.
            if (this._divContainer_Country == null)
            {
                // The row's parent is _divContainer_Main_Left, so that div must exist before this
                // call or the row gets a null parent.
                this._divContainer_Country = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divContainer_Country",
                    CssClass = "FullWidth IWantToJoin_ValidBox",
                    ParentElement = this._divContainer_Main_Left
                };
                {
                    // Only the Country row gets a fixed inline height of 35px; the CompanyName row
                    // sets no style. The extra braces only scope this statement.
                    this._divContainer_Country.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("height: 35px;");
                }
                // A new child collection is assigned here, and the Add calls below fill it in the
                // order label, field, mandatory.
                this._divContainer_Country.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each initializer must fill its field before the following Add reads it. Calling
                // Add first would add null unless that element already existed.
                this.InitializeContainer_Country_LabelElement();
                this._divContainer_Country.ChildElements.Add(this._lblContainer_Country_Label);

                this.InitializeContainer_Country_FieldElement();
                this._divContainer_Country.ChildElements.Add(this._spnContainer_Country_Field);
                this.InitializeContainer_Country_MandatoryElement();
                this._divContainer_Country.ChildElements.Add(this._spnContainer_Country_Mandatory);
            }
        }
        /// <summary>
        /// Initializer for Container_Country_Label element
        /// </summary>
        public virtual void InitializeContainer_Country_LabelElement()
        {
            if (this._lblContainer_Country_Label == null)
            {
                // Help text and title share one wrapper built from the format "Country{0}", with
                // ":" as the single parameter for its {0} placeholder.
                StringFormatValueWrapper helpText_Title = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Country{0}"),
                    Values = new CustomList<IValueWrapper<string>>(new[] { new StringValueWrapper(":") })
                };
                // Text is a separate wrapper with the same format and parameter, so changing one
                // of help text and label text leaves the other untouched.
                this._lblContainer_Country_Label = new MVCViewLabel("Community.Users.UserSpanishRegister.lblContainer_Country_Label")
                {
                    Controller = this,
                    Id = "lblContainer_Country_Label",
                    CssClass = "Bold Label Width30 AlignRight formLabelField",
                    ParentElement = _divContainer_Country,
                    HelpText = helpText_Title,
                    Title = helpText_Title,
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Country{0}"),
                        Values = new CustomList<IValueWrapper<string>>(new[] { new StringValueWrapper(":") })
                    }
                };
                //add param if sentence is StringFormatValueWrapper
                if (this._lblContainer_Country_Label.Text is StringFormatValueWrapper)
                {
                    var listOfParams = new List<dynamic>();
                    // The parameter list comes from a new ":" wrapper rather than from
                    // Text.Values, so this literal must change along with the label's parameter.
                    // The result is always the single entry [{Key:"",Value:":"}].
                    listOfParams.Add(new { Key = "", Value = (((StringValueWrapper)new StringValueWrapper(":")).HasValue ? ((StringValueWrapper)new StringValueWrapper(":")).Value.ToString() : "") });

                    this._lblContainer_Country_Label.Attributes["data-sentencevalues"] = listOfParams.SerializeToHtmlAttribute();
                }
            }
        }
        /// <summary>
        /// Initializer for Container_Country_Field element
        /// </summary>
        public virtual void InitializeContainer_Country_FieldElement()
        {
            // Lazy guard, as for the other elements. This span sits between the Country label and
            // its mandatory marker and only sets a left-padding class.
            if (this._spnContainer_Country_Field == null)
            {

                // No text is set here, and the parent is the Country div, which must already
                // exist.
                this._spnContainer_Country_Field = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnContainer_Country_Field",
                    CssClass = "PaddingLeft10px",
                    ParentElement = this._divContainer_Country
                };

                if (this._spnContainer_Country_Field.Text is StringFormatValueWrapper)
                {
                    var listOfParams = new List<dynamic>();
                    var val = this._spnContainer_Country_Field.Text as StringFormatValueWrapper;
                    // Copies each format parameter with an empty Key, turning a missing value into
                    // an empty string, as for the FirstLastName mandatory span.
                    foreach (var item in val.Values)
                    {
                        listOfParams.Add(new { Key = "", Value = item.HasValue ? item.Value : "" });
                    }
                    this._spnContainer_Country_Field.Attributes["data-sentencevalues"] = listOfParams.SerializeToHtmlAttribute();
                }
            }
        }
        /// <summary>
        /// Initializer for Container_Country_Mandatory element
        /// </summary>
        public virtual void InitializeContainer_Country_MandatoryElement()
        {
            // Built once, like the other spans in the Country row.
            if (_spnContainer_Country_Mandatory == null)
            {

                // No text is set, and the parent is the Country div, so this must run after that
                // div is created.
                this._spnContainer_Country_Mandatory = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnContainer_Country_Mandatory",
                    CssClass = "Validation formLabelField",
                    ParentElement = this._divContainer_Country
                };

                if (this._spnContainer_Country_Mandatory.Text is StringFormatValueWrapper)
                {
                    var listOfParams = new List<dynamic>();
                    var val = this._spnContainer_Country_Mandatory.Text as StringFormatValueWrapper;
                    // The same parameter copy as the other spans: one entry per value, with an
                    // empty string where a value is missing.
                    foreach (var item in val.Values)
                    {
                        listOfParams.Add(new { Key = "", Value = item.HasValue ? item.Value : "" });
                    }
                    this._spnContainer_Country_Mandatory.Attributes["data-sentencevalues"] = listOfParams.SerializeToHtmlAttribute();
                }
            }
        }
        /// <summary>
        /// Initializer for Container_CompanyName container element. <br/>
        /// Contains MVCViewLabel: "Container_CompanyName_Label" <br/>
        /// Contains MVCViewLookup: "CompanyName" <br/>
        /// Contains MVCViewSpan: "Container_CompanyName_Mandatory" <br/>
        /// </summary>		
        public virtual void InitializeContainer_CompanyNameElement()
        {
            // The CompanyName row follows the same steps as the Country row, minus the inline
            // height.
            if (this._divContainer_CompanyName == null)
            {
                // The div is stored before its children are initialized, because they read this
                // field as their parent.
                this._divContainer_CompanyName = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divContainer_CompanyName",
                    CssClass = "FullWidth IWantToJoin_ValidBox",
                    ParentElement = this._divContainer_Main_Left
                };
                // Children are added in the order label, lookup, mandatory marker.
                this._divContainer_CompanyName.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeContainer_CompanyName_LabelElement();
                this._divContainer_CompanyName.ChildElements.Add(this._lblContainer_CompanyName_Label);

                // InitializeCompanyNameElement fills _lkpCompanyName, which the next line adds as
                // the row's lookup element.
                this.InitializeCompanyNameElement();
                this._divContainer_CompanyName.ChildElements.Add(this._lkpCompanyName);
                this.InitializeContainer_CompanyName_MandatoryElement();
                this._divContainer_CompanyName.ChildElements.Add(this._spnContainer_CompanyName_Mandatory);
            }
        }
        /// <summary>
        /// Initializer for Container_CompanyName_Label element
        /// </summary>
        public virtual void InitializeContainer_CompanyName_LabelElement()
        {
            // Lazy guard, as for the Country label.
            if (this._lblContainer_CompanyName_Label == null)
            {
                // Help text and title share one wrapper using the format "Company Name{0}" with
                // ":" as its only parameter.
                StringFormatValueWrapper helpText_Title = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Company Name{0}"),
                    Values = new CustomList<IValueWrapper<string>>(new[] { new StringValueWrapper(":") })
                };
                // As with the Country label, Text is its own wrapper with the same format, so it
                // and the help text can be changed separately.
                this._lblContainer_CompanyName_Label = new MVCViewLabel("Community.Users.UserSpanishRegister.lblContainer_CompanyName_Label")
                {
                    Controller = this,
                    Id = "lblContainer_CompanyName_Label",
                    CssClass = "Bold Label Width30 AlignRight formLabelField",
                    ParentElement = _divContainer_CompanyName,
                    HelpText = helpText_Title,
                    Title = helpText_Title,
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Company Name{0}"),
                        Values = new CustomList<IValueWrapper<string>>(new[] { new StringValueWrapper(":") })
                    }
                };
                //add param if sentence is StringFormatValueWrapper
                if (this._lblContainer_CompanyName_Label.Text is StringFormatValueWrapper)
                {
                    var listOfParams = new List<dynamic>();
                    // Built from a fresh ":" literal instead of Text.Values, so it always yields
                    // one entry [{Key:"",Value:":"}] and must be edited together with the label's
                    // parameter.
                    listOfParams.Add(new { Key = "", Value = (((StringValueWrapper)new StringValueWrapper(":")).HasValue ? ((StringValueWrapper)new StringValueWrapper(":")).Value.ToString() : "") });

                    this._lblContainer_CompanyName_Label.Attributes["data-sentencevalues"] = listOfParams.SerializeToHtmlAttribute();
                }
            }
        }
        #endregion Methods
    }
}
