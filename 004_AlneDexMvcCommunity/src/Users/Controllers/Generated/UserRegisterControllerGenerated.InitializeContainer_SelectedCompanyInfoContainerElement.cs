/*
 * Builds the view-element objects for part of a user registration form: a selected-company info
 * block, an e-mail row and an e-mail validation row. Each Initialize method creates its element
 * only when the backing field is still null, so repeated calls reuse the existing object.
 * Container methods create the child collection, then call each child's initializer and add the
 * resulting field, so children appear in call order. Each element's ParentElement is read from the
 * parent field at call time, so the parent container should be built before its children or the
 * link stays null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Users.Models;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using AlneDex.Mvc.Community.Common;
using AlneDex.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Services.Community.Contracts.Companies.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// 
    /// Represents the generated part of the UI controller class. Contains all the
    /// initialization logic for all the view elements. Should not be modified.
    /// 
    /// </summary>
    public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
    {
        /// <summary>
        /// Initializes the Container_SelectedCompanyInfoContainer element.
        /// </summary>
        public virtual void InitializeContainer_SelectedCompanyInfoContainerElement()
        {
            // The null check makes this idempotent: a second call neither rebuilds the div nor
            // adds its children again.
            if (this._divContainer_SelectedCompanyInfoContainer == null)
            {
                // The field is assigned before the child initializers run, because those
                // initializers read it for their own ParentElement.
                this._divContainer_SelectedCompanyInfoContainer = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divContainer_SelectedCompanyInfoContainer",
                    CssClass = "FullWidth",
                    ParentElement = this._divContainer_Main_Left
                };
                // A fresh collection is created here, and the order of the Add calls below sets
                // the rendering order: the label div comes first, then the info div.
                this._divContainer_SelectedCompanyInfoContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSelectedCompanyInfoContainer_LabelElement();
                // Adds whatever the field holds after the initializer call; if that child was
                // built earlier by a direct call, the same instance is reused here.
                this._divContainer_SelectedCompanyInfoContainer.ChildElements.Add(this._divSelectedCompanyInfoContainer_Label);
                this.InitializeSelectedCompanyInfoContainerElement();
                this._divContainer_SelectedCompanyInfoContainer.ChildElements.Add(this._divSelectedCompanyInfoContainer);
            }
        }
        
                    
        /// <summary>
        /// Initializes the SelectedCompanyInfoContainer_Label element.
        /// </summary>
        public virtual void InitializeSelectedCompanyInfoContainer_LabelElement()
        {
            if (this._divSelectedCompanyInfoContainer_Label == null)
            {
                // The div gets no text, only CSS classes and inline display, and sits beside the
                // info div in the same container.
                this._divSelectedCompanyInfoContainer_Label = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divSelectedCompanyInfoContainer_Label",
                    CssClass = "Bold Label Width30 AlignRight formLabelField autocompleteSelectedNoText",
                    Display = MVCViewElementDisplay.Inline,
                    ParentElement = this._divContainer_SelectedCompanyInfoContainer
                };
            }
        }
        
                    
        /// <summary>
        /// Initializes the SelectedCompanyInfoContainer element.
        /// </summary>
        public virtual void InitializeSelectedCompanyInfoContainerElement()
        {
            if (this._divSelectedCompanyInfoContainer == null)
            {
                // Like the label div, this is an empty inline div whose ParentElement is the
                // selected-company container field.
                this._divSelectedCompanyInfoContainer = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divSelectedCompanyInfoContainer",
                    CssClass = "Field Width60 AlignLeft MainColor4 companyInfoContainer autocompleteSelected",
                    Display = MVCViewElementDisplay.Inline,
                    ParentElement = this._divContainer_SelectedCompanyInfoContainer
                };
            }
        }
        
        /// <summary>
        /// Initializes the Container_Email element.
        /// </summary>
        public virtual void InitializeContainer_EmailElement()
        {
            if (this._divContainer_Email == null)
            {
                // Same pattern as the company container: the field is set first so the label, text
                // box and span initializers can use it as their parent.
                this._divContainer_Email = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divContainer_Email",
                    CssClass = "FullWidth IWantToJoin_ValidBox",
                    ParentElement = this._divContainer_Main_Left
                };
                // The children are added as label, text box, then mandatory span, and that is the
                // order they render in.
                this._divContainer_Email.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label must be built before the text box, because the field initializer
                // copies the label field into AssociatedLabel.
                this.InitializeContainer_Email_LabelElement();
                this._divContainer_Email.ChildElements.Add(this._lblContainer_Email_Label);
                this.InitializeContainer_Email_FieldElement();
                this._divContainer_Email.ChildElements.Add(this._txtContainer_Email_Field);
                this.InitializeContainer_Email_MandatoryElement();
                this._divContainer_Email.ChildElements.Add(this._spnContainer_Email_Mandatory);
            }
        }
        
                    
        /// <summary>
        /// Initializes the Container_Email_Label element.
        /// </summary>
        public virtual void InitializeContainer_Email_LabelElement()
        {
            if (this._lblContainer_Email_Label == null)
            {
                // The constructor argument is a sentence code, and Text supplies the format
                // "E-mail{0}" with a single value ":", which fills {0} to give "E-mail:".
                this._lblContainer_Email_Label = new MVCViewLabel("Community.Users.UserRegister.lblContainer_Email_Label")
                {
                    Controller = this,
                    Id = "lblContainer_Email_Label",
                    CssClass = "Bold Label Width30 AlignRight formLabelField",
                    ParentElement = this._divContainer_Email,
                    AssociatedElementId = "txtContainer_Email_Field",
                    Text = new StringFormatValueWrapper(){ FormatString = new StringValueWrapper("E-mail{0}"),Values = new CustomList<IValueWrapper<String>>(new StringValueWrapper[] { new StringValueWrapper(":") })  }
                };
                // This check is true for the Text assigned just above, so the branch always runs
                // for this label.
                if (this._lblContainer_Email_Label.Text is StringFormatValueWrapper)
                {
                    List<Object> parameters = new List<Object>();
                    StringFormatValueWrapper temp = this._lblContainer_Email_Label.Text as StringFormatValueWrapper;
                    // Each entry in Values is cast to StringValueWrapper by the foreach, so any
                    // other IValueWrapper<String> implementation in the list would throw
                    // InvalidCastException here.
                    foreach (StringValueWrapper wrapper in temp.Values)
                    {
                        // A wrapper without a value contributes an empty string instead of null.
                        // For this label the list gets one entry with an empty path and the value
                        // ":".
                        parameters.Add(new { path = "", value = (wrapper.HasValue ? wrapper.Value : String.Empty)});
                    }
                    // The format arguments are serialized into a data-sentencevalues HTML
                    // attribute, so the rendered label carries the values that fill the {0}
                    // placeholders.
                    this._lblContainer_Email_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }
            }
        }
        
                    
        /// <summary>
        /// Initializes the Container_Email_Field element.
        /// </summary>
        public virtual void InitializeContainer_Email_FieldElement()
        {
            if (this._txtContainer_Email_Field == null)
            {
                 // One wrapper instance serves as both HelpText and Title, so the two always show
                 // the same text, empty here.
                 var helpText = new StringValueWrapper("");

                 UserRegisterControllerGenerated c = this;
                 MVCViewTextBox temp = new MVCViewTextBox("Community.Users.UserRegister.txtContainer_Email_Field"){
                        Controller = this,
                        Id = "txtContainer_Email_Field",
                        Name   = "txtContainer_Email_Field",
                        ValueNode = () => base.Model.UserToRegister.Value.Contact.Value.EmailAddress,
                        CssClass = "Field Width60 AlignLeft IWantToJoin_form_input",
                        Alt = new StringValueWrapper("Your personal or professional e-mail. You should not type distribution groups emails."),
                        ParentElement = this._divContainer_Email,
                        HelpText = helpText,
                        Title = helpText,
                        Value = base.Model.UserToRegister.Value.Contact.Value.EmailAddress,
                        MaxLength = 256,
                 };
                 c._txtContainer_Email_Field = temp;
                // If this method runs before the label initializer, the label field is still null
                // and the text box gets no associated label.
                this._txtContainer_Email_Field.AssociatedLabel = this._lblContainer_Email_Label;
                // Changing the e-mail posts back to CheckIfUnusedEmail on this controller's area
                // and controller through AJAX. The post includes the form because BypassFormSubmit
                // is false, and the form stays usable because BlockForm is false.
                this._txtContainer_Email_Field.OnChange.Add(new MVCViewElementPostBackTrigger(){
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "CheckIfUnusedEmail",
                        UseAjax = true,
                        BlockForm = false,
						    });
                
                // The checks run in order and short-circuit, so EmailAddress is only tested for
                // IsEnabled once the user, the contact and the node itself are known to exist.
                if (base.Model.UserToRegister.HasValue && base.Model.UserToRegister.Value.Contact.HasValue && base.Model.UserToRegister.Value.Contact.Value.EmailAddress != null && base.Model.UserToRegister.Value.Contact.Value.EmailAddress.IsEnabled)
                {
                // The identifier gets the same name as the text box, plus the same label format
                // and sentence code as the label. This lets the model node be matched to the
                // on-screen field and its caption.
                var labelIdentifier = new MVCViewElementNodeIdentifier(base.Model.UserToRegister.Value.Contact.Value.EmailAddress);
                labelIdentifier.Name = "txtContainer_Email_Field";
                labelIdentifier.Label = new StringFormatValueWrapper(){ FormatString = new StringValueWrapper("E-mail{0}"),Values = new CustomList<IValueWrapper<String>>(new StringValueWrapper[] { new StringValueWrapper(":") })  };
                labelIdentifier.SentenceCode = new StringValueWrapper("Community.Users.UserRegister.lblContainer_Email_Label");
                    base.Model.UserToRegister.Value.Contact.Value.EmailAddress.NodeId = labelIdentifier;

                }
                // The action key passed here matches the ActionName of the OnChange trigger above,
                // and it is passed together with the text box that triggers it.
                GetServiceActionConfiguration(new String[] { "UserRegister.CheckIfUnusedEmail" }, this._txtContainer_Email_Field);
            }
        }
        
                    
        /// <summary>
        /// Initializes the Container_Email_Mandatory element.
        /// </summary>
        public virtual void InitializeContainer_Email_MandatoryElement()
        {
            // The span gets no Text and no sentence code (null), so it carries only its classes
            // and its parent link.
            if (this._spnContainer_Email_Mandatory == null)
            {
                this._spnContainer_Email_Mandatory = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnContainer_Email_Mandatory",
                    CssClass = "Validation formLabelField",
                    ParentElement = this._divContainer_Email
                };
                
                // No Text is assigned in the initializer above, so this branch runs only if
                // MVCViewSpan starts with a StringFormatValueWrapper in Text.
                if (this._spnContainer_Email_Mandatory.Text is StringFormatValueWrapper)
                {
                    List<Object> parameters = new List<Object>();
                    StringFormatValueWrapper temp = this._spnContainer_Email_Mandatory.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper wrapper in temp.Values)
                    {
                        parameters.Add(new { path = "", value = (wrapper.HasValue ? wrapper.Value : String.Empty)});
                    }
                    // When the branch runs, the attribute is built the same way as for the e-mail
                    // label: one entry per format value, with an empty path.
                    this._spnContainer_Email_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }
            }
        }
        
        /// <summary>
        /// Initializes the Container_EmailValidation element.
        /// </summary>
        public virtual void InitializeContainer_EmailValidationElement()
        {
            // Same container pattern as the e-mail row, with the same CSS classes and the same
            // parent. The two rows therefore sit side by side in the left main container.
            if (this._divContainer_EmailValidation == null)
            {
                this._divContainer_EmailValidation = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divContainer_EmailValidation",
                    CssClass = "FullWidth IWantToJoin_ValidBox",
                    ParentElement = this._divContainer_Main_Left
                };
                // The children are added as label, validation text box, then mandatory span, so
                // the label initializer runs first here as well.
                this._divContainer_EmailValidation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContainer_EmailValidation_LabelElement();
                this._divContainer_EmailValidation.ChildElements.Add(this._lblContainer_EmailValidation_Label);
                this.InitializeContainer_EmailValidation_FieldElement();
                this._divContainer_EmailValidation.ChildElements.Add(this._txtContainer_EmailValidation_Field);
                this.InitializeContainer_EmailValidation_MandatoryElement();
                this._divContainer_EmailValidation.ChildElements.Add(this._spnContainer_EmailValidation_Mandatory);
            }
        }
        
                    
        /// <summary>
        /// Initializes the Container_EmailValidation_Label element.
        /// </summary>
        public virtual void InitializeContainer_EmailValidation_LabelElement()
        {
            if (this._lblContainer_EmailValidation_Label == null)
            {
                // The caption format is "E-mail validation{0}" with the single value ":", giving
                // "E-mail validation:". It points at the validation text box through
                // AssociatedElementId.
                this._lblContainer_EmailValidation_Label = new MVCViewLabel("Community.Users.UserRegister.lblContainer_EmailValidation_Label")
                {
                    Controller = this,
                    Id = "lblContainer_EmailValidation_Label",
                    CssClass = "Bold Label Width30 AlignRight formLabelField",
                    ParentElement = this._divContainer_EmailValidation,
                    AssociatedElementId = "txtContainer_EmailValidation_Field",
                    Text = new StringFormatValueWrapper(){ FormatString = new StringValueWrapper("E-mail validation{0}"),Values = new CustomList<IValueWrapper<String>>(new StringValueWrapper[] { new StringValueWrapper(":") })  }
                };
                // True for the Text assigned above, so the attribute is always written for this
                // label.
                if (this._lblContainer_EmailValidation_Label.Text is StringFormatValueWrapper)
                {
                    List<Object> parameters = new List<Object>();
                    StringFormatValueWrapper temp = this._lblContainer_EmailValidation_Label.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper wrapper in temp.Values)
                    {
                        // As with the e-mail label, this yields a single entry with an empty path
                        // and the value ":". Entries with no value contribute an empty string.
                        parameters.Add(new { path = "", value = (wrapper.HasValue ? wrapper.Value : String.Empty)});
                    }
                    // The attribute name and serializer are the same as for the e-mail label, so
                    // client code can read both labels the same way.
                    this._lblContainer_EmailValidation_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }
            }
        }
        
        }

}
