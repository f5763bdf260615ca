/*
 * Lazily builds the password part of the user-registration create view as a tree of view elements
 * held in fields of this partial controller class. It has a validation div with a label, a
 * password input and a mandatory marker for both the password and its confirmation, plus a
 * password-meter div. Each Initialize method creates its element only while its field is null, so
 * repeat calls reuse the same instance. Container methods create the div first and then call their
 * children's initializers in order, adding each result to the div's ChildElements. The two
 * password inputs bind to Model.Password and Model.RepeatPassword and, when enabled, write a node
 * identifier back onto that model node.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.Domain;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Session;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Data;

using AlneDex.Mvc.Community.Users.Models;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    // Actions Controller Base
    #region UserRegister  Controller
    
    public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
    {
    
    
        #region Elements declaration of UserRegister

    
    
    
    
    
    
    
    
    
    
    
    

    	#endregion  

  
        
        #region Create action view elements

        /// <summary>
        /// Builds the password validation container and its six children. It must run after
        /// _divContainer_Main_Left has been set, or this div's ParentElement is null.
        /// </summary>
        public virtual void InitializeContainer_PasswordValidationElement()
        {

            // The null check makes the method idempotent, so a second call neither rebuilds the
            // div nor adds its children twice.
            if (_divContainer_PasswordValidation == null)
            {
                // The div is assigned to its field before any child initializer runs, because each
                // child reads _divContainer_PasswordValidation as its ParentElement.
                _divContainer_PasswordValidation = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divContainer_PasswordValidation",
                    CssClass = @"FullWidth IWantToJoin_ValidBox",
                    ParentElement = _divContainer_Main_Left,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The label is initialized before the field because the field initializer copies
                // _lblContainer_Password_Label into its AssociatedLabel; reversing the order would
                // leave that link null.
                InitializeContainer_Password_LabelElement();
                _divContainer_PasswordValidation.ChildElements.Add(_lblContainer_Password_Label);

                InitializeContainer_Password_FieldElement();
                _divContainer_PasswordValidation.ChildElements.Add(_pwdContainer_Password_Field);

                // The children are added in this order, so the container holds label, input and
                // marker for Password, then the same three for the confirmation.
                InitializeContainer_Password_MandatoryElement();
                _divContainer_PasswordValidation.ChildElements.Add(_spnContainer_Password_Mandatory);

                // The confirm-password label likewise precedes its field so that the field's
                // AssociatedLabel is set.
                InitializeContainer_ConfirmPassword_LabelElement();
                _divContainer_PasswordValidation.ChildElements.Add(_lblContainer_ConfirmPassword_Label);

                InitializeContainer_ConfirmPassword_FieldElement();
                _divContainer_PasswordValidation.ChildElements.Add(_pwdContainer_ConfirmPassword_Field);

                InitializeContainer_ConfirmPassword_MandatoryElement();
                _divContainer_PasswordValidation.ChildElements.Add(_spnContainer_ConfirmPassword_Mandatory);

            }
        }

		/// <summary>
		/// Creates the Password label. Its AssociatedElementId is a literal that must match the Id
		/// given to the password input.
		/// </summary>
		public virtual void InitializeContainer_Password_LabelElement()
        {
            if (_lblContainer_Password_Label == null)
            {
                // The constructor argument is the sentence key; the same key is reused as the
                // SentenceCode on the model node identifier.
                _lblContainer_Password_Label = new MVCViewLabel("Community.Users.UserRegister.lblContainer_Password_Label"){
                    Controller = this,
                    Id = "lblContainer_Password_Label",
                    CssClass = @"Bold Label Width30 AlignRight formLabelField",
                    ParentElement = _divContainer_PasswordValidation,
                    AssociatedElementId = @"pwdContainer_Password_Field"
                };
                ((MVCViewSpan)_lblContainer_Password_Label).Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Password{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) };
                // Text was just set to a format wrapper, so this branch runs and passes the format
                // arguments to the client as JSON.
                if (((MVCViewSpan)_lblContainer_Password_Label).Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    StringFormatValueWrapper textFormatWrapper = ((MVCViewSpan)_lblContainer_Password_Label).Text as StringFormatValueWrapper;
                    // Each format argument becomes one object; with the single ":" value, the list
                    // is [{valueTypeFullname:"", value:":"}], and "Password{0}" formats to
                    // "Password:".
                    foreach (IValueWrapper<string> value in textFormatWrapper.Values)
                    {
                        // A wrapper without a value is sent as an empty string instead of being
                        // dropped, so argument positions stay aligned with the {n} placeholders.
                        values.Add(new { valueTypeFullname = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The serialized list is stored on the label's data-sentencevalues attribute.
                    _lblContainer_Password_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

		/// <summary>
		/// Creates the password input bound to Model.Password, capped at 100 characters, with the
		/// policy text in Alt.
		/// </summary>
		public virtual void InitializeContainer_Password_FieldElement()
        {
           
            if (_pwdContainer_Password_Field == null)
            {
                // A single empty wrapper instance is shared by HelpText and Title.
                var emptyHelpText = new StringValueWrapper("");
                // ValueNode is a lambda that reads Model.Password each time it is invoked. Value
                // holds whatever Model.Password was at creation and may be null.
                _pwdContainer_Password_Field = new MVCViewPassword("Community.Users.UserRegister.pwdContainer_Password_Field")
                {
                    Controller = this,
                    Id = "pwdContainer_Password_Field",
                    Name = "pwdContainer_Password_Field",
                    ValueNode = () => { return Model.Password; },
                    CssClass = "Field AlignLeft IWantToJoin_form_input",
                    Width = new System.Web.UI.WebControls.Unit("20%"),
                    Alt = new StringValueWrapper("The password must have at least 8 characters lenght and must contain at least 3 of this 4 groups of characters: Uppercase letters, Lowercase letters, Numbers and Symbols."),
                    ParentElement = _divContainer_PasswordValidation,
                    HelpText = emptyHelpText,
                    Title = emptyHelpText,
                    Value = Model.Password,
                    MaxLength = 100
                };
                
                // This links to whatever the label field holds now, so the label initializer must
                // have run first.
                _pwdContainer_Password_Field.AssociatedLabel = _lblContainer_Password_Label;

                // A node identifier is attached only to an existing, enabled model node; a null or
                // disabled Password is left untouched.
                if (Model.Password != null && Model.Password.IsEnabled)
                {
                    // Set the nodeidentifier for this node
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Password);

                    // The identifier's Name equals the input's Id and Name, which ties the model
                    // node to this input.
                    nodeIdentifier.Name = "pwdContainer_Password_Field";
                    // The label repeats the visible label's format, "Password{0}" with ":", giving
                    // "Password:".
                    nodeIdentifier.Label = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Password{0}"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) };
                    
					// Set a code to be resolved in the client side
					
					nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Users.UserRegister.lblContainer_Password_Label");
					
                     
                    // Writing NodeId mutates the model node itself, so the identifier travels with
                    // Model.Password.
                    Model.Password.NodeId = nodeIdentifier;
                }
            }
           
        }

        /// <summary>
        /// Creates the empty span that sits beside the password input with the Validation class.
        /// </summary>
        public virtual void InitializeContainer_Password_MandatoryElement()
        {
            if (_spnContainer_Password_Mandatory == null)
            {
                // Init the span
                _spnContainer_Password_Mandatory = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnContainer_Password_Mandatory",
                    CssClass = @"Validation formLabelField",
                    ParentElement = _divContainer_PasswordValidation
                };

				// This block runs only when Text is a format wrapper; the initializer above sets
				// no Text, so the attribute depends on what the span's constructor assigns.
				if (_spnContainer_Password_Mandatory.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    StringFormatValueWrapper textFormatWrapper = _spnContainer_Password_Mandatory.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in textFormatWrapper.Values)
                    {
                        values.Add(new { valueTypeFullname = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnContainer_Password_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
    
        }

		/// <summary>
		/// Creates the Confirm password label in the same way as the Password label, pointing at
		/// the confirmation input's Id.
		/// </summary>
		public virtual void InitializeContainer_ConfirmPassword_LabelElement()
        {
            if (_lblContainer_ConfirmPassword_Label == null)
            {
                _lblContainer_ConfirmPassword_Label = new MVCViewLabel("Community.Users.UserRegister.lblContainer_ConfirmPassword_Label"){
                    Controller = this,
                    Id = "lblContainer_ConfirmPassword_Label",
                    CssClass = @"Bold Label AlignRight formLabelField",
                    ParentElement = _divContainer_PasswordValidation,
                    AssociatedElementId = @"pwdContainer_ConfirmPassword_Field"
                };
                ((MVCViewSpan)_lblContainer_ConfirmPassword_Label).Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Confirm password{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) };
                // Text was just assigned, so the JSON here is also [{valueTypeFullname:"",
                // value:":"}], for "Confirm password:".
                if (((MVCViewSpan)_lblContainer_ConfirmPassword_Label).Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    StringFormatValueWrapper textFormatWrapper = ((MVCViewSpan)_lblContainer_ConfirmPassword_Label).Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in textFormatWrapper.Values)
                    {
                        values.Add(new { valueTypeFullname = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblContainer_ConfirmPassword_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

		/// <summary>
		/// Creates the confirmation input bound to Model.RepeatPassword. Unlike the password input,
		/// it sets no Alt text.
		/// </summary>
		public virtual void InitializeContainer_ConfirmPassword_FieldElement()
        {
           
            if (_pwdContainer_ConfirmPassword_Field == null)
            {
                var emptyHelpText = new StringValueWrapper("");
                _pwdContainer_ConfirmPassword_Field = new MVCViewPassword("Community.Users.UserRegister.pwdContainer_ConfirmPassword_Field")
                {
                    Controller = this,
                    Id = "pwdContainer_ConfirmPassword_Field",
                    Name = "pwdContainer_ConfirmPassword_Field",
                    ValueNode = () => { return Model.RepeatPassword; },
                    CssClass = "Field AlignLeft IWantToJoin_form_input",
                    Width = new System.Web.UI.WebControls.Unit("20%"),
                    ParentElement = _divContainer_PasswordValidation,
                    HelpText = emptyHelpText,
                    Title = emptyHelpText,
                    Value = Model.RepeatPassword,
                    MaxLength = 100
                };
                
                // This requires InitializeContainer_ConfirmPassword_LabelElement to have run, as
                // the container guarantees.
                _pwdContainer_ConfirmPassword_Field.AssociatedLabel = _lblContainer_ConfirmPassword_Label;

                // As with Password, only a non-null, enabled RepeatPassword node gets an
                // identifier.
                if (Model.RepeatPassword != null && Model.RepeatPassword.IsEnabled)
                {
                    // Set the nodeidentifier for this node
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.RepeatPassword);

                    nodeIdentifier.Name = "pwdContainer_ConfirmPassword_Field";
                    nodeIdentifier.Label = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Confirm password{0}"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) };
                    
					// Set a code to be resolved in the client side
					
					nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Users.UserRegister.lblContainer_ConfirmPassword_Label");
					
                     
                    // The identifier's Name and SentenceCode point at the confirmation input and
                    // its label key.
                    Model.RepeatPassword.NodeId = nodeIdentifier;
                }
            }
           
        }

        /// <summary>
        /// Creates the empty marker span beside the confirmation input.
        /// </summary>
        public virtual void InitializeContainer_ConfirmPassword_MandatoryElement()
        {
            if (_spnContainer_ConfirmPassword_Mandatory == null)
            {
                // Init the span
                _spnContainer_ConfirmPassword_Mandatory = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnContainer_ConfirmPassword_Mandatory",
                    CssClass = @"Validation formLabelField",
                    ParentElement = _divContainer_PasswordValidation
                };

				// The JSON attribute is written only if the span's Text is a format wrapper.
				if (_spnContainer_ConfirmPassword_Mandatory.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    StringFormatValueWrapper textFormatWrapper = _spnContainer_ConfirmPassword_Mandatory.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in textFormatWrapper.Values)
                    {
                        values.Add(new { valueTypeFullname = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnContainer_ConfirmPassword_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
    
        }

        /// <summary>
        /// Builds the password-strength meter container, a sibling of the validation div under
        /// _divContainer_Main_Left, so the same precondition applies.
        /// </summary>
        public virtual void InitializeContainer_PasswordMeterElement()
        {

            // The guard keeps the meter's two children from being added twice on repeat calls.
            if (_divContainer_PasswordMeter == null)
            {
                _divContainer_PasswordMeter = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divContainer_PasswordMeter",
                    CssClass = @"FullWidth",
                    ParentElement = _divContainer_Main_Left,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The children are added as label div first, then meter, and both initializers
                // read _divContainer_PasswordMeter as their parent, so the div must be assigned
                // first.
                InitializeContainer_PasswordMeter_LabelElement();
                _divContainer_PasswordMeter.ChildElements.Add(_divContainer_PasswordMeter_Label);

                InitializeContainer_PasswordMeter_ValueElement();
                _divContainer_PasswordMeter.ChildElements.Add(_pmContainer_PasswordMeter_Value);

            }
        }

        /// <summary>
        /// The label div gets no text and no child collection here; it supplies the same
        /// label-column classes as the password label so the meter lines up with the fields.
        /// </summary>
        public virtual void InitializeContainer_PasswordMeter_LabelElement()
        {
            if (_divContainer_PasswordMeter_Label == null)
            {
                _divContainer_PasswordMeter_Label = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divContainer_PasswordMeter_Label",
                    CssClass = @"Bold Label Width30 AlignRight formLabelField",
                    ParentElement = _divContainer_PasswordMeter
                };
            }
        }

        /// <summary>
        /// Creates the meter control, which has no model binding of its own.
        /// </summary>
        public virtual void InitializeContainer_PasswordMeter_ValueElement()
        {
            if (_pmContainer_PasswordMeter_Value == null)
            {
                var emptyHelpText = new StringValueWrapper("");
                // PasswordTextbox names the input whose content is measured, as a plain string;
                // Level0Text to Level5Text give six captions, from "Too Short" to "Outstanding".
                _pmContainer_PasswordMeter_Value = new MVCViewPasswordMeter("Community.Users.UserRegister.pmContainer_PasswordMeter_Value")
                {
                    Controller = this,
                    Id = "pmContainer_PasswordMeter_Value",
                    CssClass = "Field Width60 AlignLeft formLabelField",
                    ParentElement = _divContainer_PasswordMeter,
                    HelpText = emptyHelpText,
                    Title = emptyHelpText,
                    PasswordTextbox = "Container_Password_Field",
                    Level0Text = "Too Short",
                    Level1Text = "Very Weak",
                    Level2Text = "Weak",
                    Level3Text = "Acceptable",
                    Level4Text = "Good",
                    Level5Text = "Outstanding"
                };
            }
        }

    	#endregion Create action view elements


    }
    #endregion  // End of UserRegister Controller
}
