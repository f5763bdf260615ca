using System.Collections.Generic;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Controller for the UserPortugueseRegisterView.
    /// This specific file contains the lazy-load accessors of elements on the view, and their respective state.
    /// For business and control logic use the <see cref="UserPortugueseRegisterController"/> extended class.
    /// </summary>
    public abstract partial class UserPortugueseRegisterControllerGenerated : CommunityControllerBase<UserPortugueseRegisterModel>
    {
        #region Lazy-load elements accessors
        
        /// <summary>
        /// <see cref="MVCViewDiv"/> used to represent the element 
        /// on the page with the path "divContainer_Main_Right".
        /// </summary>
        public virtual void InitializeContainer_Main_RightElement()
        {
            // The null check makes this initializer idempotent, so repeated calls reuse one div
            // and the photo table is added to its children only once.
            if (_divContainer_Main_Right == null)
            {
                // The field is assigned before any child is initialized because the children read
                // this field as their ParentElement. Building the children first would leave them
                // with a null parent.
                _divContainer_Main_Right = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divContainer_Main_Right",
                    CssClass = "Width20 VerticalAlignTop DisplayInlineBlock",
                    ParentElement = _divUserRegister_Content
                }
                ;
                // The collection has to exist before the Add calls below. The order of the Add
                // calls is the order in which the children are listed.
                _divContainer_Main_Right.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // This must run before the Add so that _divtablePhoto is no longer null when it is
                // placed in the collection.
                InitializetablePhotoElement();
                _divContainer_Main_Right.ChildElements.Add(_divtablePhoto);

             }
        }
        
        /// <summary>
        /// <see cref="MVCViewSpan"/> used to represent the element 
        /// on the page with the path "divUserRegister_Content -> divContainer_Main_Left -> divContainer_IssueIn -> divContainer_IssueIn_Mandatory".
        /// <para />
    	/// Use this instance to perform changes during the runtime execution phase.
    	/// </summary>
        public virtual void InitializeContainer_IssueIn_MandatoryElement()
        {
            // A span that already exists is kept as it is, so changes made to it at runtime
            // survive later calls.
            if (_spnContainer_IssueIn_Mandatory == null)
            {
                _spnContainer_IssueIn_Mandatory = new MVCViewSpan
                {
                    Controller = this,
                    Id = "spnContainer_IssueIn_Mandatory", 
                    CssClass = "Validation formLabelField",    
                    ParentElement = _divContainer_IssueIn
                }
                ;

                // The data-sentencevalues attribute is written only when Text holds a
                // StringFormatValueWrapper. For any other kind of Text, or none, no attribute is
                // set.
                if (_spnContainer_IssueIn_Mandatory.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = _spnContainer_IssueIn_Mandatory.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> wrappedValue in valueWrapper.Values)
                    {
                        // Each format value becomes a pair with an empty token, and a value with
                        // no content becomes "". For example, values [":"] serialize as
                        // [{"token":"","value":":"}].
                        sentenceValues.Add(new { token = "", value = wrappedValue.HasValue ? wrappedValue.Value : "" });
					}

                    // The attribute carries the same values in the same order as the format
                    // arguments of Text, so position i in the JSON matches {i} in the format
                    // string.
                    _spnContainer_IssueIn_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
        }
        
        /// <summary>
        /// <see cref="MVCViewDiv"/> used to represent the element 
        /// on the page with the path "divUserRegister_Content -> divContainer_Main_Left -> divContainer_ExpirationDate".
        /// <para />
    	/// Use this instance to perform changes during the runtime execution phase.
    	/// </summary>
        public virtual void InitializeContainer_ExpirationDateElement()
        {
            // The expiration-date row and its three children are created together once. Later
            // calls leave the existing tree untouched.
            if (_divContainer_ExpirationDate == null)
            {
                _divContainer_ExpirationDate = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divContainer_ExpirationDate", 
                    CssClass = "FullWidth IWantToJoin_ValidBox",    
                    ParentElement = _divContainer_Main_Left
                }
                ;
                // The fixed 35px height goes in as an added style attribute rather than a CSS
                // class. It lines this row up with the certificate row, which uses the same value.
                _divContainer_ExpirationDate.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("height: 35px;");
                // The collection is created before the label, field and mandatory marker are
                // added. Those three calls fix their left-to-right order.
                _divContainer_ExpirationDate.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Each child is initialized before it is added, so the collection never receives a
                // null entry.
                InitializeContainer_ExpirationDate_LabelElement();
                _divContainer_ExpirationDate.ChildElements.Add(_lblContainer_ExpirationDate_Label);
                
                InitializeContainer_ExpirationDate_FieldElement();
                _divContainer_ExpirationDate.ChildElements.Add(_spnContainer_ExpirationDate_Field);
                
                InitializeContainer_ExpirationDate_MandatoryElement();
                _divContainer_ExpirationDate.ChildElements.Add(_spnContainer_ExpirationDate_Mandatory);
             }
        }
        
        /// <summary>
        /// <see cref="MVCViewLabel"/> used to represent the element 
        /// on the page with the path "divUserRegister_Content -> divContainer_Main_Left -> divContainer_ExpirationDate -> divContainer_ExpirationDate_Label".
        /// <para />
    	/// Use this instance to perform changes during the runtime execution phase.
    	/// </summary>
        public virtual void InitializeContainer_ExpirationDate_LabelElement()
        {
            if (_lblContainer_ExpirationDate_Label == null)
            {
                // HelpText and Title share this one wrapper instance. Text gets its own instance
                // with the same format, so replacing Text later does not change the tooltip.
                StringFormatValueWrapper wrap1 = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Expiration Date{0}"),
                    Values = new CustomList<IValueWrapper<string>>(
                        new []
                        {
                            new StringValueWrapper(":"), 
                        }
                    )
                };
                // The string passed to the constructor is the label's resource key. The literal
                // text below is used with it.
                _lblContainer_ExpirationDate_Label = new MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_ExpirationDate_Label")
                {
                    Controller = this,
                    Id = "lblContainer_ExpirationDate_Label", 
                    CssClass = "Bold Label Width30 AlignRight formLabelField",    
                    ParentElement = _divContainer_ExpirationDate,
                    HelpText = wrap1,
                    Title = wrap1,
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Expiration Date{0}"),
                        Values = new CustomList<IValueWrapper<string>>(
                            new []
                            {
                                new StringValueWrapper(":"), 
                            }
                        )
                    }
                }
                ;

                // Text is assigned a StringFormatValueWrapper just above, so this block runs on
                // every first initialization.
                if (_lblContainer_ExpirationDate_Label.Text is StringFormatValueWrapper)
                {
                    // These sentence values repeat the literal ":" instead of reading Text.Values.
                    // If the format values of Text are changed, this list must be changed the same
                    // way, or the attribute will disagree with the label. The result is
                    // [{"token":"","value":":"}].
                    List<object> sentenceValues = new List<object>()
                        {
                            new { token = "", value = new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : "" }
                        };

                    _lblContainer_ExpirationDate_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
        }
        
        /// <summary>
        /// <see cref="MVCViewSpan"/> used to represent the element 
        /// on the page with the path "divUserRegister_Content -> divContainer_Main_Left -> divContainer_ExpirationDate -> divContainer_ExpirationDate_Field".
        /// <para />
    	/// Use this instance to perform changes during the runtime execution phase.
    	/// </summary>
        public virtual void InitializeContainer_ExpirationDate_FieldElement()
        {
            if (_spnContainer_ExpirationDate_Field == null)
            {
                // The field span is created without Text, and its value is filled in elsewhere.
                // The PaddingLeft10px class separates it from the right-aligned label.
                _spnContainer_ExpirationDate_Field = new MVCViewSpan
                {
                    Controller = this,
                    Id = "spnContainer_ExpirationDate_Field", 
                    CssClass = "PaddingLeft10px",    
                    ParentElement = _divContainer_ExpirationDate
                }
                ;

                // This block runs only if Text already holds a StringFormatValueWrapper at this
                // point.
                if (_spnContainer_ExpirationDate_Field.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = _spnContainer_ExpirationDate_Field.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> wrappedValue in valueWrapper.Values)
                    {
                        sentenceValues.Add(new { token = "", value = wrappedValue.HasValue ? wrappedValue.Value : "" });
					}

                    _spnContainer_ExpirationDate_Field.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
        }
        
        /// <summary>
        /// <see cref="MVCViewSpan"/> used to represent the element 
        /// on the page with the path "divUserRegister_Content -> divContainer_Main_Left -> divContainer_ExpirationDate -> divContainer_ExpirationDate_Mandatory".
        /// <para />
    	/// Use this instance to perform changes during the runtime execution phase.
    	/// </summary>
        public virtual void InitializeContainer_ExpirationDate_MandatoryElement()
        {
            if (_spnContainer_ExpirationDate_Mandatory == null)
            {
                // The "Validation" class marks this span as the required-field slot of the
                // expiration-date row.
                _spnContainer_ExpirationDate_Mandatory = new MVCViewSpan
                {
                    Controller = this,
                    Id = "spnContainer_ExpirationDate_Mandatory", 
                    CssClass = "Validation formLabelField",    
                    ParentElement = _divContainer_ExpirationDate
                }
                ;

                if (_spnContainer_ExpirationDate_Mandatory.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = _spnContainer_ExpirationDate_Mandatory.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> wrappedValue in valueWrapper.Values)
                    {
                        sentenceValues.Add(new { token = "", value = wrappedValue.HasValue ? wrappedValue.Value : "" });
					}

                    _spnContainer_ExpirationDate_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
        }
        
        /// <summary>
        /// <see cref="MVCViewDiv"/> used to represent the element 
        /// on the page with the path "divUserRegister_Content -> divContainer_Main_Left -> divContainer_AssoAuthCertUser".
        /// <para />
    	/// Use this instance to perform changes during the runtime execution phase.
    	/// </summary>
        public virtual void InitializeContainer_AssoAuthCertUserElement()
        {
            if (_divContainer_AssoAuthCertUser == null)
            {
                // The certificate row follows the same lazy pattern and uses the same 35px height
                // as the expiration-date row.
                _divContainer_AssoAuthCertUser = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divContainer_AssoAuthCertUser", 
                    CssClass = "FullWidth",    
                    ParentElement = _divContainer_Main_Left
                }
                ;
                _divContainer_AssoAuthCertUser.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("height: 35px;");
                _divContainer_AssoAuthCertUser.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The initialize and add order here fixes the row as label, then field, then
                // mandatory marker.
                InitializeContainer_AssoAuthCertUser_LabelElement();
                _divContainer_AssoAuthCertUser.ChildElements.Add(_lblContainer_AssoAuthCertUser_Label);
                
                InitializeContainer_AssoAuthCertUser_FieldElement();
                _divContainer_AssoAuthCertUser.ChildElements.Add(_divContainer_AssoAuthCertUser_Field);
                
                InitializeContainer_AssoAuthCertUser_MandatoryElement();
                _divContainer_AssoAuthCertUser.ChildElements.Add(_spnContainer_AssoAuthCertUser_Mandatory);
             }
        }
        
        /// <summary>
        /// <see cref="MVCViewLabel"/> used to represent the element 
        /// on the page with the path "divUserRegister_Content -> divContainer_Main_Left -> divContainer_AssoAuthCertUser -> divContainer_AssoAuthCertUser_Label".
        /// <para />
    	/// Use this instance to perform changes during the runtime execution phase.
    	/// </summary>
        public virtual void InitializeContainer_AssoAuthCertUser_LabelElement()
        {
            if (_lblContainer_AssoAuthCertUser_Label == null)
            {
                // This label has no resource key and no Text, so the sentence-values block below
                // depends on Text being set before it runs.
                _lblContainer_AssoAuthCertUser_Label = new MVCViewLabel
                {
                    Controller = this,
                    Id = "lblContainer_AssoAuthCertUser_Label", 
                    CssClass = "Bold Label Width30 AlignRight formLabelField",   
                    ParentElement = _divContainer_AssoAuthCertUser
                }
                ;

                if (_lblContainer_AssoAuthCertUser_Label.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = _lblContainer_AssoAuthCertUser_Label.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> wrappedValue in valueWrapper.Values)
                    {
                        sentenceValues.Add(new { token = "", value = wrappedValue.HasValue ? wrappedValue.Value : "" });
					}

                    _lblContainer_AssoAuthCertUser_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
        }
        
        /// <summary>
        /// <see cref="MVCViewDiv"/> used to represent the element 
        /// on the page with the path "divUserRegister_Content -> divContainer_Main_Left -> divContainer_AssoAuthCertUser -> divContainer_AssoAuthCertUser_Field".
        /// <para />
    	/// Use this instance to perform changes during the runtime execution phase.
    	/// </summary>
        public virtual void InitializeContainer_AssoAuthCertUser_FieldElement()
        {
            if (_divContainer_AssoAuthCertUser_Field == null)
            {
                // The field div groups the checkbox with its own inline label, separate from the
                // row's right-aligned label.
                _divContainer_AssoAuthCertUser_Field = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divContainer_AssoAuthCertUser_Field", 
                    CssClass = "Field AlignLeft formLabelField",    
                    ParentElement = _divContainer_AssoAuthCertUser
                }
                ;
                _divContainer_AssoAuthCertUser_Field.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The checkbox is added before its label, so the box is rendered to the left of
                // the text.
                InitializeContainer_AssoAuthCertUser_Field_ValueElement();
                _divContainer_AssoAuthCertUser_Field.ChildElements.Add(_chkContainer_AssoAuthCertUser_Field_Value);
                
                InitializeContainer_AssoAuthCertUser_Field_LabelElement();
                _divContainer_AssoAuthCertUser_Field.ChildElements.Add(_lblContainer_AssoAuthCertUser_Field_Label);
             }
        }
        
        /// <summary>
        /// <see cref="MVCViewCheckBox"/> used to represent the element 
        /// on the page with the path "divUserRegister_Content -> divContainer_Main_Left -> divContainer_AssoAuthCertUser -> divContainer_AssoAuthCertUser_Field -> chkContainer_AssoAuthCertUser_Field_Value".
        /// <para />
    	/// Use this instance to perform changes during the runtime execution phase.
    	/// </summary>
    	/// <remarks>
    	/// Property in the model - AssociateDigitalCertificate 
    	/// </remarks>
        public virtual void InitializeContainer_AssoAuthCertUser_Field_ValueElement()
        {
            if (_chkContainer_AssoAuthCertUser_Field_Value == null)
            {
                 // An empty wrapper is shared by HelpText and Title, so the checkbox itself shows
                 // no tooltip text. The descriptive text is carried by Alt and the adjacent label.
                 StringValueWrapper wrap1 = new StringValueWrapper("");
                // The string passed to the constructor is the checkbox's resource key. Name
                // matches Id so that the posted field carries the same identifier.
                _chkContainer_AssoAuthCertUser_Field_Value = new MVCViewCheckBox("Community.Users.UserPortugueseRegister.chkContainer_AssoAuthCertUser_Field_Value")
                {
                    Controller = this,
                    Id = "chkContainer_AssoAuthCertUser_Field_Value", 
                    Name = "chkContainer_AssoAuthCertUser_Field_Value",     
                    ValueNode = () => Model.AssociateDigitalCertificate, 
                    Alt = new StringValueWrapper("Associate authentication certificate to the user"), 
                    ParentElement = _divContainer_AssoAuthCertUser_Field,
                    HelpText = wrap1,
                    Title = wrap1
                }
                ;
                
                // Binding happens only when the model property exists and is enabled. A null or
                // disabled property keeps whatever NodeId it already had, and accessing a null
                // property is avoided.
                if (Model.AssociateDigitalCertificate != null && Model.AssociateDigitalCertificate.IsEnabled)
                {
                    // The identifier wraps the model property. Its Name must equal the checkbox
                    // Name set above so that the posted value can be matched back to
                    // AssociateDigitalCertificate.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.AssociateDigitalCertificate);
                    identifier.Name = "chkContainer_AssoAuthCertUser_Field_Value";
                    Model.AssociateDigitalCertificate.NodeId = identifier;
                }
            }
        }
        
        /// <summary>
        /// <see cref="MVCViewLabel"/> used to represent the element 
        /// on the page with the path "divUserRegister_Content -> divContainer_Main_Left -> divContainer_AssoAuthCertUser -> divContainer_AssoAuthCertUser_Field -> lblContainer_AssoAuthCertUser_Field_Label".
        /// <para />
    	/// Use this instance to perform changes during the runtime execution phase.
    	/// </summary>
        public virtual void InitializeContainer_AssoAuthCertUser_Field_LabelElement()
        {
            if (_lblContainer_AssoAuthCertUser_Field_Label == null)
            {
                // One wrapper serves as HelpText, Title and Text, so the three always show the
                // same sentence. Changing the wrapper's content changes all three.
                StringValueWrapper wrap1 = new StringValueWrapper("Associate authentication certificate to the user");
                _lblContainer_AssoAuthCertUser_Field_Label = new MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_AssoAuthCertUser_Field_Label")
                {
                    Controller = this,
                    Id = "lblContainer_AssoAuthCertUser_Field_Label", 
                    CssClass = "Field AlignLeft formLabelField",    
                    ParentElement = _divContainer_AssoAuthCertUser_Field,
                    HelpText = wrap1,
                    Title = wrap1,
                    Text = wrap1
                }
                ;

                // Text here is a StringValueWrapper, so this block writes the attribute only if
                // that object is also a StringFormatValueWrapper.
                if (_lblContainer_AssoAuthCertUser_Field_Label.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = _lblContainer_AssoAuthCertUser_Field_Label.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> wrappedValue in valueWrapper.Values)
                    {
                        sentenceValues.Add(new { token = "", value = wrappedValue.HasValue ? wrappedValue.Value : "" });
					}

                    _lblContainer_AssoAuthCertUser_Field_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
        }
        
        /// <summary>
        /// <see cref="MVCViewSpan"/> used to represent the element 
        /// on the page with the path "divUserRegister_Content -> divContainer_Main_Left -> divContainer_AssoAuthCertUser -> divContainer_AssoAuthCertUser_Mandatory".
        /// <para />
    	/// Use this instance to perform changes during the runtime execution phase.
    	/// </summary>
        public virtual void InitializeContainer_AssoAuthCertUser_MandatoryElement()
        {
            if (_spnContainer_AssoAuthCertUser_Mandatory == null)
            {
                // This is the required-field slot of the certificate row, styled the same as the
                // expiration-date marker.
                _spnContainer_AssoAuthCertUser_Mandatory = new MVCViewSpan
                {
                    Controller = this,
                    Id = "spnContainer_AssoAuthCertUser_Mandatory", 
                    CssClass = "Validation formLabelField",    
                    ParentElement = _divContainer_AssoAuthCertUser
                }
                ;

                if (_spnContainer_AssoAuthCertUser_Mandatory.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = _spnContainer_AssoAuthCertUser_Mandatory.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> wrappedValue in valueWrapper.Values)
                    {
                        sentenceValues.Add(new { token = "", value = wrappedValue.HasValue ? wrappedValue.Value : "" });
					}

                    _spnContainer_AssoAuthCertUser_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
        }
        
        /// <summary>
        /// <see cref="MVCViewScript"/> used to represent the element 
        /// on the page with the path "divUserRegister_Content -> divContainer_Main_Left -> scrResizeScriptFix".
        /// <para />
    	/// Use this instance to perform changes during the runtime execution phase.
    	/// </summary>
        public virtual void InitializeResizeScriptFixElement()
        {
            if (_scrResizeScriptFix == null)
            {
                // The script element gets an Id and a parent only. Its content is supplied
                // elsewhere, and it is created once like the other elements.
                _scrResizeScriptFix = new MVCViewScript
                {
                    Controller = this,
                    Id = "scrResizeScriptFix",    
                    ParentElement = _divContainer_Main_Left
                }
                ;
             }
        }
#endregion
    }
    
}
