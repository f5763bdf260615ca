/*
 * Builds, on first use, the view elements for part of a registration form held in this controller:
 * the span marking ID number as mandatory, the issue-date and expiration-date rows, and the row
 * with a checkbox and its label. Each initializer fills its backing field only while that field is
 * null, so later calls reuse the same element. A row container assigns its own field before
 * calling its children's initializers, so each child's ParentElement points at the new container,
 * and it then adds the children to ChildElements in a fixed order. Where an element's Text is a
 * StringFormatValueWrapper, its format values are serialized into a data-sentencevalues HTML
 * attribute.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Security;
using AlneDex.CommonBusiness.Common;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.Proxy;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
using Fenlalio.Logging;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Dynamic;
using System.Web.Routing;
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    /// <summary>
    /// Controller class for Area: Users.</summary>
    public abstract partial class UserSpanishRegisterControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel>
    {
        #region InitializeElementsMethods
        /// <summary>
        /// Initializes the view element _spnContainer_IDNumber_Mandatory, with its respective Layout View Elements.
        /// </summary>
        public virtual void InitializeContainer_IDNumber_MandatoryElement()
        {
            // The null guard makes this idempotent: the span is built once per controller instance
            // and never rebuilt or re-parented by a second call.
            if (_spnContainer_IDNumber_Mandatory == null)
            {
                // ParentElement takes whatever _divContainer_IDNumber holds at this moment; if
                // this runs before that container is assigned, the span keeps a null parent.
                _spnContainer_IDNumber_Mandatory = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this,                     Id = "spnContainer_IDNumber_Mandatory", CssClass = "Validation formLabelField", ParentElement = _divContainer_IDNumber};

                // Text is not set in the initializer above, so this branch runs only if the span's
                // own default Text is a StringFormatValueWrapper; otherwise no data-sentencevalues
                // attribute is written.
                if (_spnContainer_IDNumber_Mandatory.Text is StringFormatValueWrapper) 
                {
                    // Collects one entry per format value, in the same order as
                    // sentenceWrapper.Values, for the data-sentencevalues attribute.
                    List<dynamic> parameters = new List<dynamic>();
                    StringFormatValueWrapper sentenceWrapper = (_spnContainer_IDNumber_Mandatory.Text as StringFormatValueWrapper);
                    // A value with no content becomes an empty KeyValue rather than being skipped,
                    // so the list length always equals the Values count; KeyReference is always
                    // empty here.
                    foreach (var s in sentenceWrapper.Values)
                    {
                        parameters.Add(new 
                        {
                            KeyReference = string.Empty, KeyValue = s.HasValue ? s.Value : string.Empty
                        
                        });
                    }

                    // Overwrites any earlier data-sentencevalues entry on this element with the
                    // serialized list.
                    _spnContainer_IDNumber_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }

            }
        }
        /// <summary>
        /// Initializes the view element _divContainer_IssueDate, with its respective Layout View Elements.
        /// </summary>
        public virtual void InitializeContainer_IssueDateElement()
        {
            // Assigning the container before the child initializers run is what lets each child
            // capture this div as its ParentElement.
            if (_divContainer_IssueDate == null)
            {
                // AddAttributes = { [...] = ... } is a nested object initializer, so it calls the
                // indexer on the instance AddAttributes already returns and does not create a new
                // one; that property must be non-null after construction. ChildElements gets a
                // fresh collection for the Add calls below.
                _divContainer_IssueDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() { Controller = this,                     Id = "divContainer_IssueDate", CssClass = "FullWidth IWantToJoin_ValidBox", ParentElement = _divContainer_Main_Left 
                    , AddAttributes = 
                    { 
                        [new StringValueWrapper("style")] = new StringValueWrapper("height: 35px;") 
                    }
                    ,                     ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()                    
                };
                // Each child is initialized and then added right away, so the collection holds
                // label, field, mandatory marker in that order. A child initialized earlier, while
                // this div's field was still null, is added here but keeps its null ParentElement.
                InitializeContainer_IssueDate_LabelElement();
                _divContainer_IssueDate.ChildElements.Add(_lblContainer_IssueDate_Label);
                // The field span gets no Text at construction.
                InitializeContainer_IssueDate_FieldElement();
                _divContainer_IssueDate.ChildElements.Add(_spnContainer_IssueDate_Field);
                // Same mandatory-marker pattern as the ID number span, parented to this row.
                InitializeContainer_IssueDate_MandatoryElement();
                _divContainer_IssueDate.ChildElements.Add(_spnContainer_IssueDate_Mandatory);
            }
        }
        /// <summary>
        /// Initializes the view element _lblContainer_IssueDate_Label, with its respective Layout View Elements.
        /// </summary>
        public virtual void InitializeContainer_IssueDate_LabelElement()
        {
            // Built once; the tmpValue and Text wrappers below are created only on this first
            // pass.
            if (_lblContainer_IssueDate_Label == null)
            {
                // The single entry in Values, ":", is the argument for the {0} placeholder, so
                // together they spell Issue Date followed by a colon.
                var tmpValue = new StringFormatValueWrapper() {                     FormatString=new StringValueWrapper("Issue Date{0}")                    ,                     Values=new CustomList<IValueWrapper<string>>{ new StringValueWrapper(":") }                    
                };
                // The string passed to the constructor is a dotted key specific to this label.
                // HelpText and Title both refer to the same tmpValue object, so changing one
                // changes the other, while Text gets its own separate wrapper with the same format
                // string and value.
                _lblContainer_IssueDate_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserSpanishRegister.lblContainer_IssueDate_Label") { Controller = this,                     Id = "lblContainer_IssueDate_Label", CssClass = "Bold Label Width30 AlignRight formLabelField", ParentElement = _divContainer_IssueDate, HelpText = tmpValue, Title = tmpValue, Text = new StringFormatValueWrapper() {                     FormatString=new StringValueWrapper("Issue Date{0}")                    ,                     Values=new CustomList<IValueWrapper<string>>{ new StringValueWrapper(":") }                    
                }                };

                // Text was just set to a StringFormatValueWrapper, so this test always passes for
                // a newly built label.
                if (_lblContainer_IssueDate_Label.Text is StringFormatValueWrapper) 
                {
                    // Instead of walking Text.Values, the list is built directly with one entry
                    // that mirrors the one value given above; adding a value to Text would not add
                    // an entry here.
                    List<dynamic> parameters = new List<dynamic>() {new 
                    {
                        // A new StringValueWrapper(":") is made for both the HasValue test and the
                        // value, so KeyValue is the colon and KeyReference is empty, giving a
                        // one-element list.
                        KeyReference = string.Empty, KeyValue = (new StringValueWrapper(":")).HasValue? (new StringValueWrapper(":")).Value.ToString() : string.Empty
                    
                    }};

                    // The attribute carries the same colon that fills {0} in Text.
                    _lblContainer_IssueDate_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }

            }
        }
        /// <summary>
        /// Initializes the view element _spnContainer_IssueDate_Field, with its respective Layout View Elements.
        /// </summary>
        public virtual void InitializeContainer_IssueDate_FieldElement()
        {
            // Once assigned, the span is kept for the controller's lifetime.
            if (_spnContainer_IssueDate_Field == null)
            {
                // Only Id, CssClass and parent are set; the span's text comes from its defaults.
                _spnContainer_IssueDate_Field = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this,                     Id = "spnContainer_IssueDate_Field", CssClass = "PaddingLeft10px", ParentElement = _divContainer_IssueDate};

                // Depends on the span's default Text; with no StringFormatValueWrapper nothing is
                // serialized.
                if (_spnContainer_IssueDate_Field.Text is StringFormatValueWrapper) 
                {
                    List<dynamic> parameters = new List<dynamic>();
                    StringFormatValueWrapper sentenceWrapper = (_spnContainer_IssueDate_Field.Text as StringFormatValueWrapper);
                    // One entry per format value, with missing values serialized as empty strings.
                    foreach (var s in sentenceWrapper.Values)
                    {
                        parameters.Add(new 
                        {
                            KeyReference = string.Empty, KeyValue = s.HasValue ? s.Value : string.Empty
                        
                        });
                    }

                    // Attribute is written only inside this branch.
                    _spnContainer_IssueDate_Field.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }

            }
        }
        /// <summary>
        /// Initializes the view element _spnContainer_IssueDate_Mandatory, with its respective Layout View Elements.
        /// </summary>
        public virtual void InitializeContainer_IssueDate_MandatoryElement()
        {
            // Guard keeps the marker a single instance even if the row initializer runs more than
            // once.
            if (_spnContainer_IssueDate_Mandatory == null)
            {
                // The marker's CssClass matches the ID number marker, so both use the same
                // styling.
                _spnContainer_IssueDate_Mandatory = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this,                     Id = "spnContainer_IssueDate_Mandatory", CssClass = "Validation formLabelField", ParentElement = _divContainer_IssueDate};

                if (_spnContainer_IssueDate_Mandatory.Text is StringFormatValueWrapper) 
                {
                    List<dynamic> parameters = new List<dynamic>();
                    StringFormatValueWrapper sentenceWrapper = (_spnContainer_IssueDate_Mandatory.Text as StringFormatValueWrapper);
                    // Same mapping as the other spans: order kept, empty KeyValue for missing
                    // values.
                    foreach (var s in sentenceWrapper.Values)
                    {
                        parameters.Add(new 
                        {
                            KeyReference = string.Empty, KeyValue = s.HasValue ? s.Value : string.Empty
                        
                        });
                    }

                    // Stores the serialized values for this marker.
                    _spnContainer_IssueDate_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }

            }
        }
        /// <summary>
        /// Initializes the view element _divContainer_ExpirationDate, with its respective Layout View Elements.
        /// </summary>
        public virtual void InitializeContainer_ExpirationDateElement()
        {
            // This row follows the same shape as the issue-date row: container first, then label,
            // field and mandatory marker.
            if (_divContainer_ExpirationDate == null)
            {
                // The style attribute gives this row the same fixed 35px height as the issue-date
                // row; the element is parented to _divContainer_Main_Left as captured now.
                _divContainer_ExpirationDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() { Controller = this,                     Id = "divContainer_ExpirationDate", CssClass = "FullWidth IWantToJoin_ValidBox", ParentElement = _divContainer_Main_Left 
                    , AddAttributes = 
                    { 
                        [new StringValueWrapper("style")] = new StringValueWrapper("height: 35px;") 
                    }
                    ,                     ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()                    
                };
                // The label initializer reads _divContainer_ExpirationDate, which the line above
                // has already assigned.
                InitializeContainer_ExpirationDate_LabelElement();
                _divContainer_ExpirationDate.ChildElements.Add(_lblContainer_ExpirationDate_Label);
                // Field span added second, between label and marker.
                InitializeContainer_ExpirationDate_FieldElement();
                _divContainer_ExpirationDate.ChildElements.Add(_spnContainer_ExpirationDate_Field);
                // Marker added last, so it follows the field in ChildElements.
                InitializeContainer_ExpirationDate_MandatoryElement();
                _divContainer_ExpirationDate.ChildElements.Add(_spnContainer_ExpirationDate_Mandatory);
            }
        }
        /// <summary>
        /// Initializes the view element _lblContainer_ExpirationDate_Label, with its respective Layout View Elements.
        /// </summary>
        public virtual void InitializeContainer_ExpirationDate_LabelElement()
        {
            // Label and its wrappers are created only when the field is still null.
            if (_lblContainer_ExpirationDate_Label == null)
            {
                // ":" fills {0}, giving Expiration Date followed by a colon.
                var tmpValue = new StringFormatValueWrapper() {                     FormatString=new StringValueWrapper("Expiration Date{0}")                    ,                     Values=new CustomList<IValueWrapper<string>>{ new StringValueWrapper(":") }                    
                };
                // As with the issue-date label, HelpText and Title share the tmpValue instance,
                // and Text is a separate but equal wrapper; the constructor string is this label's
                // own key.
                _lblContainer_ExpirationDate_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserSpanishRegister.lblContainer_ExpirationDate_Label") { Controller = this,                     Id = "lblContainer_ExpirationDate_Label", CssClass = "Bold Label Width30 AlignRight formLabelField", ParentElement = _divContainer_ExpirationDate, HelpText = tmpValue, Title = tmpValue, Text = new StringFormatValueWrapper() {                     FormatString=new StringValueWrapper("Expiration Date{0}")                    ,                     Values=new CustomList<IValueWrapper<string>>{ new StringValueWrapper(":") }                    
                }                };

                // Always true for a newly built label, since Text was set as a
                // StringFormatValueWrapper.
                if (_lblContainer_ExpirationDate_Label.Text is StringFormatValueWrapper) 
                {
                    // One entry built from a fresh colon wrapper, not from Text.Values, so the two
                    // must be kept in step by hand.
                    List<dynamic> parameters = new List<dynamic>() {new 
                    {
                        // Produces KeyValue ":" with an empty KeyReference.
                        KeyReference = string.Empty, KeyValue = (new StringValueWrapper(":")).HasValue? (new StringValueWrapper(":")).Value.ToString() : string.Empty
                    
                    }};

                    // Stores the single-entry list on the label's attributes.
                    _lblContainer_ExpirationDate_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }

            }
        }
        /// <summary>
        /// Initializes the view element _spnContainer_ExpirationDate_Field, with its respective Layout View Elements.
        /// </summary>
        public virtual void InitializeContainer_ExpirationDate_FieldElement()
        {
            // Lazy single construction, like the other fields in this row.
            if (_spnContainer_ExpirationDate_Field == null)
            {
                // Parent is the expiration-date row, which must already be assigned for the link
                // to be non-null.
                _spnContainer_ExpirationDate_Field = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this,                     Id = "spnContainer_ExpirationDate_Field", CssClass = "PaddingLeft10px", ParentElement = _divContainer_ExpirationDate};

                // Runs only if the span's default Text is a StringFormatValueWrapper.
                if (_spnContainer_ExpirationDate_Field.Text is StringFormatValueWrapper) 
                {
                    List<dynamic> parameters = new List<dynamic>();
                    StringFormatValueWrapper sentenceWrapper = (_spnContainer_ExpirationDate_Field.Text as StringFormatValueWrapper);
                    // Preserves value order and maps absent values to empty strings.
                    foreach (var s in sentenceWrapper.Values)
                    {
                        parameters.Add(new 
                        {
                            KeyReference = string.Empty, KeyValue = s.HasValue ? s.Value : string.Empty
                        
                        });
                    }

                    // Attribute is set only in the branch above.
                    _spnContainer_ExpirationDate_Field.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }

            }
        }
        /// <summary>
        /// Initializes the view element _spnContainer_ExpirationDate_Mandatory, with its respective Layout View Elements.
        /// </summary>
        public virtual void InitializeContainer_ExpirationDate_MandatoryElement()
        {
            // Guard prevents a second marker instance.
            if (_spnContainer_ExpirationDate_Mandatory == null)
            {
                // Same classes as the other mandatory markers, parented to the expiration-date
                // row.
                _spnContainer_ExpirationDate_Mandatory = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this,                     Id = "spnContainer_ExpirationDate_Mandatory", CssClass = "Validation formLabelField", ParentElement = _divContainer_ExpirationDate};

                if (_spnContainer_ExpirationDate_Mandatory.Text is StringFormatValueWrapper) 
                {
                    List<dynamic> parameters = new List<dynamic>();
                    StringFormatValueWrapper sentenceWrapper = (_spnContainer_ExpirationDate_Mandatory.Text as StringFormatValueWrapper);
                    // One parameter object per value, in order.
                    foreach (var s in sentenceWrapper.Values)
                    {
                        parameters.Add(new 
                        {
                            KeyReference = string.Empty, KeyValue = s.HasValue ? s.Value : string.Empty
                        
                        });
                    }

                    // Serialized list replaces any existing attribute value.
                    _spnContainer_ExpirationDate_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }

            }
        }
        /// <summary>
        /// Initializes the view element _divContainer_AssoAuthCertUser, with its respective Layout View Elements.
        /// </summary>
        public virtual void InitializeContainer_AssoAuthCertUserElement()
        {
            // Container is created before its three children so they can link to it.
            if (_divContainer_AssoAuthCertUser == null)
            {
                // Unlike the date rows, CssClass here is only FullWidth, though the 35px height
                // style is the same.
                _divContainer_AssoAuthCertUser = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() { Controller = this,                     Id = "divContainer_AssoAuthCertUser", CssClass = "FullWidth", ParentElement = _divContainer_Main_Left 
                    , AddAttributes = 
                    { 
                        [new StringValueWrapper("style")] = new StringValueWrapper("height: 35px;") 
                    }
                    ,                     ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()                    
                };
                // The label built here has no Text or key, unlike the date labels.
                InitializeContainer_AssoAuthCertUser_LabelElement();
                _divContainer_AssoAuthCertUser.ChildElements.Add(_lblContainer_AssoAuthCertUser_Label);
                // The second child is a nested div rather than a span; it holds the checkbox and
                // its own label.
                InitializeContainer_AssoAuthCertUser_FieldElement();
                _divContainer_AssoAuthCertUser.ChildElements.Add(_divContainer_AssoAuthCertUser_Field);
                // The marker is added last, after the nested field div.
                InitializeContainer_AssoAuthCertUser_MandatoryElement();
                _divContainer_AssoAuthCertUser.ChildElements.Add(_spnContainer_AssoAuthCertUser_Mandatory);
            }
        }
        /// <summary>
        /// Initializes the view element _lblContainer_AssoAuthCertUser_Label, with its respective Layout View Elements.
        /// </summary>
        public virtual void InitializeContainer_AssoAuthCertUser_LabelElement()
        {
            // Built once per controller instance.
            if (_lblContainer_AssoAuthCertUser_Label == null)
            {
                // Uses the parameterless constructor and sets no Text, HelpText or Title, so
                // anything shown comes from the label's defaults.
                _lblContainer_AssoAuthCertUser_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel() { Controller = this,                     Id = "lblContainer_AssoAuthCertUser_Label", CssClass = "Bold Label Width30 AlignRight formLabelField", ParentElement = _divContainer_AssoAuthCertUser};

                // With no Text assigned, whether this runs depends on the label's default Text.
                if (_lblContainer_AssoAuthCertUser_Label.Text is StringFormatValueWrapper) 
                {
                    List<dynamic> parameters = new List<dynamic>();
                    StringFormatValueWrapper sentenceWrapper = (_lblContainer_AssoAuthCertUser_Label.Text as StringFormatValueWrapper);
                    // Missing values become empty KeyValue entries so the count matches Values.
                    foreach (var s in sentenceWrapper.Values)
                    {
                        parameters.Add(new 
                        {
                            KeyReference = string.Empty, KeyValue = s.HasValue ? s.Value : string.Empty
                        
                        });
                    }

                    // Written only when the default Text is a format wrapper.
                    _lblContainer_AssoAuthCertUser_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }

            }
        }
        /// <summary>
        /// Initializes the view element _divContainer_AssoAuthCertUser_Field, with its respective Layout View Elements.
        /// </summary>
        public virtual void InitializeContainer_AssoAuthCertUser_FieldElement()
        {
            // Nested container created once and parented to the AssoAuthCertUser row.
            if (_divContainer_AssoAuthCertUser_Field == null)
            {
                // The trailing comma before ChildElements is valid initializer syntax; the fresh
                // collection receives the checkbox and its label below.
                _divContainer_AssoAuthCertUser_Field = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() { Controller = this,                     Id = "divContainer_AssoAuthCertUser_Field", CssClass = "Field AlignLeft formLabelField", ParentElement = _divContainer_AssoAuthCertUser,  
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()                    
                };
                // The checkbox is initialized and added before its label, so it comes first in
                // ChildElements.
                InitializeContainer_AssoAuthCertUser_Field_ValueElement();
                _divContainer_AssoAuthCertUser_Field.ChildElements.Add(_chkContainer_AssoAuthCertUser_Field_Value);
                // The inner label is added second and, if it reads
                // _divContainer_AssoAuthCertUser_Field like the other children do, is linked to
                // the div assigned above.
                InitializeContainer_AssoAuthCertUser_Field_LabelElement();
                _divContainer_AssoAuthCertUser_Field.ChildElements.Add(_lblContainer_AssoAuthCertUser_Field_Label);
            }
        }
        #endregion

    }
}
#pragma warning restore 1591
