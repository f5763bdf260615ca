/*
 * Builds the left column of the user-registration form as a tree of view elements, created lazily.
 * Each Initialize method creates its element only while its field is null and sets ParentElement
 * from the parent's field. A container method then initializes each child and adds it to its
 * ChildElements, so the order of the calls is the order of the children. Labels and spans copy
 * their text's format arguments into a data-sentencevalues attribute. The name text box ties its
 * model node back to the label's text and sentence code.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Xml.Serialization;
    using AlneDex.Mvc.Community.Users.Controllers;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;

    public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
    {
		/// <summary>
		/// Creates the left column under _divUserRegister_Content and adds its twenty child
		/// containers in a fixed order, from the name fields through the security fields to the
		/// time zone list.
		/// </summary>
		public virtual void InitializeContainer_Main_LeftElement()
		{
			// The null guard makes a second call do nothing, so children are never added twice;
			// the same guard in every child initializer means a child built earlier is reused as
			// it stands.
			if (_divContainer_Main_Left == null)
			{
				// ParentElement is read from the field at this moment, so _divUserRegister_Content
				// must already be built or the column keeps a null parent.
				_divContainer_Main_Left = new MVCViewDiv()
				{
					Controller = this,
					Id = "divContainer_Main_Left",
					CssClass = "Width80 DisplayInlineBlock",
					ParentElement = _divUserRegister_Content,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				{
					// Each child initializer runs just before its Add so the field is non-null
					// when added; a child initialized before this column existed captured a null
					// ParentElement and keeps it, because its own guard skips rebuilding.
					InitializeContainer_FirstLastNameElement();
					_divContainer_Main_Left.ChildElements.Add(_divContainer_FirstLastName);
					InitializeContainer_SurnameElement();
					_divContainer_Main_Left.ChildElements.Add(_divContainer_Surname);
					InitializeContainer_BirthDateElement();
					_divContainer_Main_Left.ChildElements.Add(_divContainer_BirthDate);
					InitializeYoungGroupInfoElement();
					_divContainer_Main_Left.ChildElements.Add(_divYoungGroupInfo);
					InitializeContainer_EducationalLevelElement();
					_divContainer_Main_Left.ChildElements.Add(_divContainer_EducationalLevel);
					InitializeContainer_GenderElement();
					_divContainer_Main_Left.ChildElements.Add(_divContainer_Gender);
					InitializeContainer_HasDisabilitiesElement();
					_divContainer_Main_Left.ChildElements.Add(_divContainer_HasDisabilities);
					InitializeContainer_DisabilitiesElement();
					_divContainer_Main_Left.ChildElements.Add(_divContainer_Disabilities);
					InitializeContainer_CountryElement();
					_divContainer_Main_Left.ChildElements.Add(_divContainer_Country);
					InitializeContainer_CompanyNameElement();
					_divContainer_Main_Left.ChildElements.Add(_divContainer_CompanyName);
					InitializeContainer_SelectedCompanyInfoContainerElement();
					_divContainer_Main_Left.ChildElements.Add(_divContainer_SelectedCompanyInfoContainer);
					InitializeContainer_EmailElement();
					_divContainer_Main_Left.ChildElements.Add(_divContainer_Email);
					InitializeContainer_EmailValidationElement();
					_divContainer_Main_Left.ChildElements.Add(_divContainer_EmailValidation);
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
				}
			}
        }

		/// <summary>
		/// Groups the name label, text box and mandatory marker; the label is built first because
		/// the text box initializer links back to it.
		/// </summary>
		public virtual void InitializeContainer_FirstLastNameElement()
		{
			if (_divContainer_FirstLastName == null)
			{
				_divContainer_FirstLastName = new MVCViewDiv()
				{
					Controller = this,
					Id = "divContainer_FirstLastName",
					CssClass = "FullWidth IWantToJoin_ValidBox",
					ParentElement = _divContainer_Main_Left,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				{
					InitializeContainer_FirstLastName_LabelElement();
					_divContainer_FirstLastName.ChildElements.Add(_lblContainer_FirstLastName_Label);
					InitializeContainer_FirstLastName_FieldElement();
					_divContainer_FirstLastName.ChildElements.Add(_txtContainer_FirstLastName_Field);
					InitializeContainer_FirstLastName_MandatoryElement();
					_divContainer_FirstLastName.ChildElements.Add(_spnContainer_FirstLastName_Mandatory);
				}
			}
        }

		public virtual void InitializeContainer_FirstLastName_LabelElement()
		{
			if (_lblContainer_FirstLastName_Label == null)
			{
				// The constructor argument is the sentence code for this label;
				// AssociatedElementId names the text box by its id string, and formatting "First
				// Name{0}" with its single argument ":" in the usual {0} way gives "First Name:".
				_lblContainer_FirstLastName_Label = new MVCViewLabel(@"Community.Users.UserRegister.lblContainer_FirstLastName_Label")
				{
					Controller = this,
					Id = "lblContainer_FirstLastName_Label",
					CssClass = "Bold Label Width30 AlignRight formLabelField",
					ParentElement = _divContainer_FirstLastName,
					AssociatedElementId = "txtContainer_FirstLastName_Field",
					Text = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("First Name{0}"),
						Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[]
						{
							new StringValueWrapper(":")
						})
					}
				};
				// Always true here because Text was just set to a StringFormatValueWrapper; each
				// format argument becomes an entry with an empty Name, and an argument without a
				// value becomes an empty string.
				if (_lblContainer_FirstLastName_Label.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper wrapper = _lblContainer_FirstLastName_Label.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> value in wrapper.Values)
					{
						sentenceValues.Add(new
						{
							Name = String.Empty,
							Value = value.HasValue ? value.Value : String.Empty
						});
					}
					// For this label the list holds one entry, Name "" and Value ":", serialized
					// for use inside an HTML attribute.
					_lblContainer_FirstLastName_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
        }

		public virtual void InitializeContainer_FirstLastName_FieldElement()
		{
			if (_txtContainer_FirstLastName_Field == null)
			{
				// One empty wrapper serves as both help text and title, so both stay blank unless
				// it is replaced.
				StringValueWrapper helptext = new StringValueWrapper("");
				// ValueNode is a lambda read whenever it is called, while Value takes the
				// CompleteName node once, at construction; MaxLength caps the input at 80
				// characters.
				_txtContainer_FirstLastName_Field = new MVCViewTextBox(@"Community.Users.UserRegister.txtContainer_FirstLastName_Field")
				{
					Controller = this,
					Id = "txtContainer_FirstLastName_Field",
					Name = "txtContainer_FirstLastName_Field",
					ValueNode = () => Model.UserToRegister.Value.CompleteName,
					CssClass = "Field Width60 AlignLeft IWantToJoin_form_input",
					Alt = new StringValueWrapper("The name you would like to be known in the platform"),
					ParentElement = _divContainer_FirstLastName,
					HelpText = helptext,
					Title = helptext,
					Value = Model.UserToRegister.Value.CompleteName,
					MaxLength = 80,
				};
				// Sets the object link from text box to label, which relies on the label having
				// been initialized by the container beforehand.
				_txtContainer_FirstLastName_Field.AssociatedLabel = _lblContainer_FirstLastName_Label;
				// Only a present user with a non-null, enabled CompleteName gets a node
				// identifier; otherwise the model node is left without one.
				if (Model.UserToRegister.HasValue && ((Model.UserToRegister.Value.CompleteName != null)) && ((Model.UserToRegister.Value.CompleteName).IsEnabled))
				{
					// The identifier carries the same name, format text and sentence code as the
					// field and its label, so the model node can be reported under the label's
					// caption.
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.UserToRegister.Value.CompleteName);
					nodeId.Name = "txtContainer_FirstLastName_Field";
					nodeId.Label = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("First Name{0}"),
						Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[]
						{
							new StringValueWrapper(":")
						})
					};
					nodeId.SentenceCode = new StringValueWrapper("Community.Users.UserRegister.lblContainer_FirstLastName_Label");
					// Stores the identifier on the model node itself, which means it stays on that
					// node after this controller element is built.
					Model.UserToRegister.Value.CompleteName.NodeId = nodeId;
				}
			}
        }

		public virtual void InitializeContainer_FirstLastName_MandatoryElement()
		{
			if (_spnContainer_FirstLastName_Mandatory == null)
			{
				// Text is not set here, so the block below writes data-sentencevalues only if the
				// span's own default Text is a StringFormatValueWrapper.
				_spnContainer_FirstLastName_Mandatory = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnContainer_FirstLastName_Mandatory",
					CssClass = "Validation formLabelField",
					ParentElement = _divContainer_FirstLastName
				};
				if (_spnContainer_FirstLastName_Mandatory.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper wrapper = _spnContainer_FirstLastName_Mandatory.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> value in wrapper.Values)
					{
						sentenceValues.Add(new
						{
							Name = String.Empty,
							Value = value.HasValue ? value.Value : String.Empty
						});
					}
					_spnContainer_FirstLastName_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
        }

		/// <summary>
		/// Groups the surname label, field and mandatory marker in the same shape and order as the
		/// name container, under the left column.
		/// </summary>
		public virtual void InitializeContainer_SurnameElement()
		{
			if (_divContainer_Surname == null)
			{
				_divContainer_Surname = new MVCViewDiv()
				{
					Controller = this,
					Id = "divContainer_Surname",
					CssClass = "FullWidth IWantToJoin_ValidBox",
					ParentElement = _divContainer_Main_Left,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				{
					// Label first, then field, then marker; the field initializer may rely on the
					// label already existing, as the name field does.
					InitializeContainer_Surname_LabelElement();
					_divContainer_Surname.ChildElements.Add(_lblContainer_Surname_Label);
					InitializeContainer_Surname_FieldElement();
					_divContainer_Surname.ChildElements.Add(_txtContainer_Surname_Field);
					InitializeContainer_Surname_MandatoryElement();
					_divContainer_Surname.ChildElements.Add(_spnContainer_Surname_Mandatory);
				}
			}
        }
		}
    }
