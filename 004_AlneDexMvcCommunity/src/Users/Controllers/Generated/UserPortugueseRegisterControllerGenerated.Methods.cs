/*
 * Builds, on first request, the view elements for part of a registration form: a text box bound to
 * the model's display name, label and marker spans, and container divs that hold a label, a field
 * and a mandatory marker. Each Initialize method checks its backing field for null and constructs
 * the element only then, so later calls leave the existing instance untouched. Container methods
 * assign their own field first, then create a child collection and call the child initializers in
 * order, adding each resulting field. Children point back to their container through
 * ParentElement. Elements whose Text is a StringFormatValueWrapper get a data-sentencevalues HTML
 * attribute serialized from the format values.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using global::Fenlalio.CommonLibrary.Attributes;
    using global::Fenlalio.CommonLibrary.Collections;
    using global::Fenlalio.CommonLibrary.Common;
    using global::Fenlalio.CommonLibrary.CommonObjects;
    using global::Fenlalio.CommonLibrary.Helpers;
    using global::Fenlalio.CommonLibrary.Localization;
    using global::Fenlalio.CommonLibrary.MvcLib.Context;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
    using global::Fenlalio.CommonLibrary.MvcLib.Results;
    using global::Fenlalio.CommonLibrary.MvcLib.ServiceManagement;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.ReferenceData;
    using global::AlneDex.Mvc.Community.Users.Models;
    
    /// <summary>
    /// Classe que implementa o Controller UserPortugueseRegisterController 
    /// </summary>
    public abstract partial class UserPortugueseRegisterControllerGenerated : global::AlneDex.Mvc.Community.CommunityControllerBase<global::AlneDex.Mvc.Community.Users.Models.UserPortugueseRegisterModel>
    {
        #region "Fields"
        
        #endregion
        
        #region "Methods"
        /// <summary>
        /// Initializes the elements from the View Container_FirstLastName_Field
        /// </summary>
        public virtual void InitializeContainer_FirstLastName_FieldElement()
        {
            // The null guard makes construction happen once per controller instance; to rebuild
            // the text box the field must be reset to null first. After construction, if the model
            // has a user and its DisplayName node exists and is enabled, a node identifier named
            // after this text box's id is attached to DisplayName. That links the model value back
            // to this field by name for validation.
            if (this._txtContainer_FirstLastName_Field == null)
            {
                #region "Element Construction"
                // Variable Declaration
                StringValueWrapper vHelpText; // View Field HelpText 
                // Variable Initialization
                vHelpText = new StringValueWrapper("");
                // View Field Initialization 
                this._txtContainer_FirstLastName_Field = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserPortugueseRegister.txtContainer_FirstLastName_Field")
                {
                    // ValueNode is a lambda, so DisplayName is read each time it is evaluated,
                    // while Value is read once here at construction. HelpText and Title share the
                    // same empty wrapper instance. ParentElement reads _divContainer_FirstLastName
                    // as it is at this moment, so it is null unless that container was assigned
                    // before this call.
                    Controller = this
					,Id = "txtContainer_FirstLastName_Field"
					,Name = "txtContainer_FirstLastName_Field"
					,ValueNode = () => this.Model.UserToRegister.Value.DisplayName
					,CssClass = "Field Width60 AlignLeft formLabelField IWantToJoin_form_input"
					,Alt = new StringValueWrapper("The name you would like to be known in the platform")
					,ParentElement = _divContainer_FirstLastName
					,HelpText = vHelpText
 					,Title = vHelpText
 					,Value = this.Model.UserToRegister.Value.DisplayName
					,MaxLength = 80
                 };
                #region "Label Assignment to Value Nodes"
                // Is there a label NodeIdentifer to assign?
                if ( this.Model.UserToRegister.HasValue 
                     && this.Model.UserToRegister.Value.DisplayName != null 
                     && this.Model.UserToRegister.Value.DisplayName.IsEnabled
                     )
                {
                    // Create a new identifier for the label?
                    MVCViewElementNodeIdentifier cMVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.UserToRegister.Value.DisplayName);
                    // Assign the name of the Label for validation purposes
                    cMVCViewElementNodeIdentifier.Name = "txtContainer_FirstLastName_Field";
                    // Assign the Identifier to the value node
                    this.Model.UserToRegister.Value.DisplayName.NodeId = cMVCViewElementNodeIdentifier;
                }
                #endregion
                #endregion
            }
        }
        /// <summary>
        /// Initializes the elements from the View Container_FirstLastName_Mandatory
        /// </summary>
        public virtual void InitializeContainer_FirstLastName_MandatoryElement()
        {
            // The span is constructed with a null argument and the initializer sets no Text, so
            // the format-string branch below runs only if the span's own construction yields a
            // StringFormatValueWrapper. In that branch each format value becomes a pair with an
            // empty key, and values without HasValue become an empty string. This keeps list
            // positions aligned with the placeholders: values [":"] give one pair ("", ":").
            if (this._spnContainer_FirstLastName_Mandatory == null)
            {
                #region "Element Construction"
                // View Field Initialization 
                this._spnContainer_FirstLastName_Mandatory = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    // Only id, CSS classes and the parent link are set here, with no text or model
                    // binding. ParentElement is taken from _divContainer_FirstLastName when this
                    // runs.
                    Controller = this
					,Id = "spnContainer_FirstLastName_Mandatory"
					,CssClass = "Validation formLabelField"
					,ParentElement = _divContainer_FirstLastName
                 };
                // Check if Text is a Formated String
                if (this._spnContainer_FirstLastName_Mandatory.Text is StringFormatValueWrapper)
                {
                    // Initialize the list object
                    List<object> cJSONSentenceValuesList = new List<object>();
                    #region "Cast Text Object to a Specific Type"
                    // Initialize a local text with the correct type
                    StringFormatValueWrapper vText = this._spnContainer_FirstLastName_Mandatory.Text as StringFormatValueWrapper;
                    #endregion
                    #region "Iterate Text Values"
                    // Iterate each StringFormat Value
                    foreach (IValueWrapper<string> vStringFormatValue in vText.Values)
                    {
                        // Create a key:value pair
                        cJSONSentenceValuesList.Add(new Pair<string, string>(String.Empty, vStringFormatValue.HasValue ? vStringFormatValue.Value : String.Empty));
                    }
                    #endregion
					// Append the HTML Attribute with the JSON from text
					this._spnContainer_FirstLastName_Mandatory.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(cJSONSentenceValuesList);
                }
                #endregion
            }
        }
        /// <summary>
        /// Initializes the elements from the View Container_Country
        /// </summary>
        public virtual void InitializeContainer_CountryElement()
        {
            // The guard covers the whole subtree: if the div already exists, none of the child
            // initializers below are called. This method is the entry point for building the
            // country label, field and marker together.
            if (this._divContainer_Country == null)
            {
                #region "Element Construction"
                // View Field Initialization 
                this._divContainer_Country = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    // AddAttributes is filled through a collection initializer with one style
                    // entry, fixing the div's inline height at 35px. The company-name container
                    // below has no such attribute.
                    Controller = this
					,Id = "divContainer_Country"
					,CssClass = "FullWidth IWantToJoin_ValidBox"
					,ParentElement = _divContainer_Main_Left
					,AddAttributes = { { new StringValueWrapper("style"), new StringValueWrapper("height: 35px;") }
                    }
                };
                // Populate the Child Elements
                this._divContainer_Country.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div field is already assigned at this point, so each child's ParentElement
                // picks up this div rather than null.
                InitializeContainer_Country_LabelElement();
                // Each Add must follow its initializer, otherwise the collection would receive the
                // field's previous value, null on first build. The call order here also sets the
                // child order: label, field, marker.
                this._divContainer_Country.ChildElements.Add(this._lblContainer_Country_Label);
                // The field span builds its own element independently of the label.
                InitializeContainer_Country_FieldElement();
                // Added second so the field span sits between the label and the mandatory marker
                // in ChildElements.
                this._divContainer_Country.ChildElements.Add(this._spnContainer_Country_Field);
                // The marker initializer is last, matching the label, field, marker order used by
                // the other containers.
                InitializeContainer_Country_MandatoryElement();
                // After this line the collection holds exactly the three country children.
                this._divContainer_Country.ChildElements.Add(this._spnContainer_Country_Mandatory);
                #endregion
            }
        }
        /// <summary>
        /// Initializes the elements from the View Container_Country_Label
        /// </summary>
        public virtual void InitializeContainer_Country_LabelElement()
        {
            // The label text is the format "Country{0}" with the single value ":", which gives
            // "Country:". HelpText and Title share vHelpText, while Text gets a separate wrapper
            // with the same content. The JSON pairs for data-sentencevalues are built from a fresh
            // literal ":" rather than by iterating Text.Values. If the format values change, that
            // literal must be changed to match, or the attribute and the text will disagree. As
            // written it produces one pair ("", ":").
            if (this._lblContainer_Country_Label == null)
            {
                #region "Element Construction"
                // Variable Declaration
                StringFormatValueWrapper vHelpText; // View Field HelpText 
                // Variable Initialization
                vHelpText = new StringFormatValueWrapper() 
                {
                            FormatString = new StringValueWrapper("Country{0}"),
                            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                                    new StringValueWrapper(":")}
                            )
                };
                // View Field Initialization 
                this._lblContainer_Country_Label = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_Country_Label")
                {
                    // The constructor argument is a dotted key combining the area, controller and
                    // element id, and Id repeats the last segment. ParentElement resolves to
                    // _divContainer_Country, which is already set when this is called from the
                    // container method.
                    Controller = this
					,Id = "lblContainer_Country_Label"
					,CssClass = "Bold Label Width30 AlignRight formLabelField"
					,ParentElement = _divContainer_Country
					,HelpText = vHelpText
 					,Title = vHelpText
 					,Text = new StringFormatValueWrapper() 
                     {
                             FormatString = new StringValueWrapper("Country{0}"),
                             Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                                     new StringValueWrapper(":")}
                             )
                     }
                 };
                // Check if Text is a Formated String
                if (this._lblContainer_Country_Label.Text is StringFormatValueWrapper)
                {
                    // Initialize the list object
                    List<object> cJSONSentenceValuesList = new List<object>();
							// Create a key:value pair
							cJSONSentenceValuesList.Add(new Pair<string, string>(String.Empty, new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : String.Empty));
					// Append the HTML Attribute with the JSON from text
					this._lblContainer_Country_Label.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(cJSONSentenceValuesList);
                }
                #endregion
            }
        }
        /// <summary>
        /// Initializes the elements from the View Container_Country_Field
        /// </summary>
        public virtual void InitializeContainer_Country_FieldElement()
        {
            // As with the other spans, Text is not set in the initializer, so the
            // data-sentencevalues attribute is written only if construction alone produces a
            // StringFormatValueWrapper. Without one, the span carries no sentence-values
            // attribute.
            if (this._spnContainer_Country_Field == null)
            {
                #region "Element Construction"
                // View Field Initialization 
                this._spnContainer_Country_Field = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    // CssClass gives horizontal padding only. The field has no ValueNode or model
                    // binding here, unlike the display-name text box.
                    Controller = this
					,Id = "spnContainer_Country_Field"
					,CssClass = "PaddingLeft10px"
					,ParentElement = _divContainer_Country
                 };
                // Check if Text is a Formated String
                if (this._spnContainer_Country_Field.Text is StringFormatValueWrapper)
                {
                    // Initialize the list object
                    List<object> cJSONSentenceValuesList = new List<object>();
                    #region "Cast Text Object to a Specific Type"
                    // Initialize a local text with the correct type
                    StringFormatValueWrapper vText = this._spnContainer_Country_Field.Text as StringFormatValueWrapper;
                    #endregion
                    #region "Iterate Text Values"
                    // Iterate each StringFormat Value
                    foreach (IValueWrapper<string> vStringFormatValue in vText.Values)
                    {
                        // Create a key:value pair
                        cJSONSentenceValuesList.Add(new Pair<string, string>(String.Empty, vStringFormatValue.HasValue ? vStringFormatValue.Value : String.Empty));
                    }
                    #endregion
					// Append the HTML Attribute with the JSON from text
					this._spnContainer_Country_Field.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(cJSONSentenceValuesList);
                }
                #endregion
            }
        }
        /// <summary>
        /// Initializes the elements from the View Container_Country_Mandatory
        /// </summary>
        public virtual void InitializeContainer_Country_MandatoryElement()
        {
            // Its shape matches the first-last-name mandatory span, but it hangs under the country
            // container. Values lacking HasValue serialize as empty strings in the pair list, not
            // as missing entries.
            if (this._spnContainer_Country_Mandatory == null)
            {
                #region "Element Construction"
                // View Field Initialization 
                this._spnContainer_Country_Mandatory = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    // Same CSS classes as the other mandatory spans. The parent is
                    // _divContainer_Country, read at construction time.
                    Controller = this
					,Id = "spnContainer_Country_Mandatory"
					,CssClass = "Validation formLabelField"
					,ParentElement = _divContainer_Country
                 };
                // Check if Text is a Formated String
                if (this._spnContainer_Country_Mandatory.Text is StringFormatValueWrapper)
                {
                    // Initialize the list object
                    List<object> cJSONSentenceValuesList = new List<object>();
                    #region "Cast Text Object to a Specific Type"
                    // Initialize a local text with the correct type
                    StringFormatValueWrapper vText = this._spnContainer_Country_Mandatory.Text as StringFormatValueWrapper;
                    #endregion
                    #region "Iterate Text Values"
                    // Iterate each StringFormat Value
                    foreach (IValueWrapper<string> vStringFormatValue in vText.Values)
                    {
                        // Create a key:value pair
                        cJSONSentenceValuesList.Add(new Pair<string, string>(String.Empty, vStringFormatValue.HasValue ? vStringFormatValue.Value : String.Empty));
                    }
                    #endregion
					// Append the HTML Attribute with the JSON from text
					this._spnContainer_Country_Mandatory.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(cJSONSentenceValuesList);
                }
                #endregion
            }
        }
        /// <summary>
        /// Initializes the elements from the View Container_CompanyName
        /// </summary>
        public virtual void InitializeContainer_CompanyNameElement()
        {
            // The same guard pattern applies: if the company-name div already exists, the label,
            // lookup and marker initializers are skipped entirely.
            if (this._divContainer_CompanyName == null)
            {
                #region "Element Construction"
                // View Field Initialization 
                this._divContainer_CompanyName = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    // No inline style is added here, unlike the country container. Its parent is
                    // the same left-hand main container as the country div.
                    Controller = this
					,Id = "divContainer_CompanyName"
					,CssClass = "FullWidth IWantToJoin_ValidBox"
					,ParentElement = _divContainer_Main_Left
                 };
                // Populate the Child Elements
                this._divContainer_CompanyName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div field is assigned above, so the label's ParentElement refers to this
                // container.
                InitializeContainer_CompanyName_LabelElement();
                // The label must already be built before it is added, which the preceding call
                // ensures.
                this._divContainer_CompanyName.ChildElements.Add(this._lblContainer_CompanyName_Label);
                // The middle child is built by InitializeCompanyNameElement and stored in
                // _lkpCompanyName, not by a Container_CompanyName_Field method. Edits to the field
                // slot therefore belong in that method.
                InitializeCompanyNameElement();
                // The lookup is added second, keeping the label, field, marker order used by the
                // country container.
                this._divContainer_CompanyName.ChildElements.Add(this._lkpCompanyName);
                // The marker is initialized last, after the lookup.
                InitializeContainer_CompanyName_MandatoryElement();
                // With this line the company-name container holds its three children in order.
                this._divContainer_CompanyName.ChildElements.Add(this._spnContainer_CompanyName_Mandatory);
                #endregion
            }
        }
        /// <summary>
        /// Initializes the elements from the View Container_CompanyName_Label
        /// </summary>
        public virtual void InitializeContainer_CompanyName_LabelElement()
        {
            // The label text is the format "Company Name{0}" with the single value ":", which
            // gives "Company Name:". As in the country label, the JSON pair list uses a hard-coded
            // ":" instead of reading Text.Values, producing one pair ("", ":"). Both must be kept
            // in step when the format changes.
            if (this._lblContainer_CompanyName_Label == null)
            {
                #region "Element Construction"
                // Variable Declaration
                StringFormatValueWrapper vHelpText; // View Field HelpText 
                // Variable Initialization
                vHelpText = new StringFormatValueWrapper() 
                {
                            FormatString = new StringValueWrapper("Company Name{0}"),
                            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                                    new StringValueWrapper(":")}
                            )
                };
                // View Field Initialization 
                this._lblContainer_CompanyName_Label = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_CompanyName_Label")
                {
                    // HelpText and Title reference the same vHelpText instance, while Text is a
                    // separate wrapper with identical format and value. Changing one does not
                    // affect the other.
                    Controller = this
					,Id = "lblContainer_CompanyName_Label"
					,CssClass = "Bold Label Width30 AlignRight formLabelField"
					,ParentElement = _divContainer_CompanyName
					,HelpText = vHelpText
 					,Title = vHelpText
 					,Text = new StringFormatValueWrapper() 
                     {
                             FormatString = new StringValueWrapper("Company Name{0}"),
                             Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                                     new StringValueWrapper(":")}
                             )
                     }
                 };
                // Check if Text is a Formated String
                if (this._lblContainer_CompanyName_Label.Text is StringFormatValueWrapper)
                {
                    // Initialize the list object
                    List<object> cJSONSentenceValuesList = new List<object>();
							// Create a key:value pair
							cJSONSentenceValuesList.Add(new Pair<string, string>(String.Empty, new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : String.Empty));
					// Append the HTML Attribute with the JSON from text
					this._lblContainer_CompanyName_Label.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(cJSONSentenceValuesList);
                }
                #endregion
            }
        }
        #endregion
    }
}
