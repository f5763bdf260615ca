namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Mvc.Community.Users.Models;
	/// <summary>
	/// Controller Base that should be inherited by all Generated and Non Generated Controllers related with Users
	/// </summary>
	public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<UserSpanishRegisterModel>
	{
		/// <summary>
		/// Node InitializeContainer_PasswordMeter
		/// </summary>
		public virtual void InitializeContainer_PasswordMeterElement()
		{
		
			// Node Create Element divContainer_PasswordMeter
			if(_divContainer_PasswordMeter == null)
			{
				// Node Create Element divContainer_PasswordMeter
				_divContainer_PasswordMeter = new MVCViewDiv()
				{
					Controller = this,
					Id = "divContainer_PasswordMeter",
					CssClass = "FullWidth IWantToJoin_ValidBox",
					ParentElement = this._divContainer_Main_Left
				};
				
				// Initialize natural child elements. Natural child elements is the child elements order specified as the user has defined in the node children.
				_divContainer_PasswordMeter.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Node InitializeContainer_PasswordMeter_Label
				InitializeContainer_PasswordMeter_LabelElement();
				// Each Initialize call runs just before its Add so the field is created first and
				// is non-null when added. The Add order sets the child order: label first, then
				// the meter.
				_divContainer_PasswordMeter.ChildElements.Add(this._divContainer_PasswordMeter_Label);
				// Node InitializeContainer_PasswordMeter_Value
				InitializeContainer_PasswordMeter_ValueElement();
				// The meter comes after its label.
				_divContainer_PasswordMeter.ChildElements.Add(this._pmContainer_PasswordMeter_Value);
			}
			
			
			
			
		}

		/// <summary>
		/// Node InitializeContainer_PasswordMeter_Label
		/// </summary>
		public virtual void InitializeContainer_PasswordMeter_LabelElement()
		{
		
			// Node Create Element Label
			if(_divContainer_PasswordMeter_Label == null)
			{
				// Node Create Element Label
				_divContainer_PasswordMeter_Label = new MVCViewDiv()
				{
					Controller = this,
					Id = "divContainer_PasswordMeter_Label",
					CssClass = "Bold Label Width30 AlignRight formLabelField",
					ParentElement = this._divContainer_PasswordMeter
				};
				
				
				
				
				
			}
			
			
			
			
		}

		/// <summary>
		/// Node InitializeContainer_PasswordMeter_Value
		/// </summary>
		public virtual void InitializeContainer_PasswordMeter_ValueElement()
		{
		
			// Node Create Element Field
			if(_pmContainer_PasswordMeter_Value == null)
			{
				// The empty help text serves as both HelpText and Title. The meter is linked to
				// the element named Container_Password_Field and has six labels, level 0 ("Too
				// Short") up to level 5 ("Very Strong").
				StringValueWrapper helpText = new StringValueWrapper("");
				// Node Create Element Field
				_pmContainer_PasswordMeter_Value = new MVCViewPasswordMeter("Community.Users.UserSpanishRegister.pmContainer_PasswordMeter_Value")
				{
					Controller = this,
					Id = "pmContainer_PasswordMeter_Value",
					CssClass = "Field Width60 AlignLeft formLabelField",
					ParentElement = this._divContainer_PasswordMeter,
					HelpText = helpText,
					Title = helpText,
					PasswordTextbox = "Container_Password_Field",
					Level0Text = "Too Short",
					Level1Text = "Very Weak",
					Level2Text = "Weak",
					Level3Text = "Medium",
					Level4Text = "Strong",
					Level5Text = "Very Strong"
				};
				
				
				
				
				
			}
			
			
			
			
		}

		/// <summary>
		/// Node InitializeContainer_SecurityQuestion
		/// </summary>
		public virtual void InitializeContainer_SecurityQuestionElement()
		{
		
			// Node Create Element divContainer_SecurityQuestion
			if(_divContainer_SecurityQuestion == null)
			{
				// Node Create Element divContainer_SecurityQuestion
				_divContainer_SecurityQuestion = new MVCViewDiv()
				{
					Controller = this,
					Id = "divContainer_SecurityQuestion",
					CssClass = "FullWidth IWantToJoin_ValidBox",
					ParentElement = this._divContainer_Main_Left
				};
				
				// Initialize natural child elements. Natural child elements is the child elements order specified as the user has defined in the node children.
				_divContainer_SecurityQuestion.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Node InitializeContainer_SecurityQuestion_Label
				InitializeContainer_SecurityQuestion_LabelElement();
				// Children are added in this order: label, select, script, mandatory span.
				_divContainer_SecurityQuestion.ChildElements.Add(this._lblContainer_SecurityQuestion_Label);
				// Node InitializeContainer_SecurityQuestion_Field
				InitializeContainer_SecurityQuestion_FieldElement();
				// The select is built after the label and before the script.
				_divContainer_SecurityQuestion.ChildElements.Add(this._selContainer_SecurityQuestion_Field);
				// Node InitializeShowHideOwnSecurityQuestion
				InitializeShowHideOwnSecurityQuestionElement();
				// The script element is added inside the same container as the select.
				_divContainer_SecurityQuestion.ChildElements.Add(this._scrShowHideOwnSecurityQuestion);
				// Node InitializeContainer_SecurityQuestion_Mandatory
				InitializeContainer_SecurityQuestion_MandatoryElement();
				// The mandatory marker is added last, after the field and the script.
				_divContainer_SecurityQuestion.ChildElements.Add(this._spnContainer_SecurityQuestion_Mandatory);
			}
			
			
			
			
		}

		/// <summary>
		/// Node InitializeContainer_SecurityQuestion_Label
		/// </summary>
		public virtual void InitializeContainer_SecurityQuestion_LabelElement()
		{
		
			// Node Create Element Label
			if(_lblContainer_SecurityQuestion_Label == null)
			{
				// This gives "Security Question:" ({0} filled with ":"). HelpText and Title share
				// this one instance, and Text gets its own copy with the same content.
				StringFormatValueWrapper stringSecurityQuestionLabel = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("Security Question{0}"),
					Values = 
						new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
							new StringValueWrapper(":")
						})
				};
				// Node Create Element Label
				_lblContainer_SecurityQuestion_Label = new MVCViewLabel("Community.Users.UserSpanishRegister.lblContainer_SecurityQuestion_Label")
				{
					Controller = this,
					Id = "lblContainer_SecurityQuestion_Label",
					CssClass = "Bold Label Width30 AlignRight formLabelField",
					ParentElement = this._divContainer_SecurityQuestion,
					HelpText = stringSecurityQuestionLabel,
					Title = stringSecurityQuestionLabel,
					Text = 
						new StringFormatValueWrapper()
						{
							FormatString = new StringValueWrapper("Security Question{0}"),
							Values = 
								new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
									new StringValueWrapper(":")
								})
						}
				};
				
				
				
				
				// Check for string format phase.
				if(this._lblContainer_SecurityQuestion_Label.Text is StringFormatValueWrapper)
				{
					// This one entry must match the single ":" value in the label's Text; if
					// Values changes, change this list to match.
					List<object> formValuesSecurityQuestionLabel = new List<object>{
						new {
							// Every entry's name is left empty; the format is filled by position.
							name = string.Empty,
							valuesValue = new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : string.Empty
						}
					};
					
					// Same attribute and serializer as the other format-string elements, so all of
					// them expose their values in one shape.
					this._lblContainer_SecurityQuestion_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formValuesSecurityQuestionLabel);
				}
			}
			
			
			
			
		}

		/// <summary>
		/// Node InitializeContainer_SecurityQuestion_Field
		/// </summary>
		public virtual void InitializeContainer_SecurityQuestion_FieldElement()
		{
		
			// Node Create Element Field
			if(_selContainer_SecurityQuestion_Field == null)
			{
				// One empty wrapper is shared by HelpText and Title. Each option's text is the
				// enum name from ToString, and its value is the underlying integer. With
				// AddDefaultOption false and no SelectedSecurityQuestion, no option is marked
				// selected.
				StringValueWrapper helpText = new StringValueWrapper("");
				// Node Create Element Field
				_selContainer_SecurityQuestion_Field = new MVCViewSelect("Community.Users.UserSpanishRegister.selContainer_SecurityQuestion_Field")
				{
		
					Controller = this,
					Id = "selContainer_SecurityQuestion_Field",
					Name = "selContainer_SecurityQuestion_Field",
					ValueNode =() =>
					{
						// The lambda is only run when ValueNode is invoked, so it reads whatever
						// Model holds at that moment, not at construction.
						return this.Model.UserToRegister.Value.SelectedSecurityQuestion;
					},
					CssClass = "Field Width60 AlignLeft formLabelField IWantToJoin_form_select",
					Alt = new StringValueWrapper("This is the question that we'll ask you if you ever need to recover your password"),
					ParentElement = this._divContainer_SecurityQuestion,
					HelpText = helpText,
					Title = helpText,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
					AddDefaultOption = false,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<UserRegisterSecurityQuestionValueNode,UserRegisterSecurityQuestionDataContract?>(this.Model.SecurityQuestionList,itemContainer_SecurityQuestion_Field=> new MVCViewOption("CommonLibrary.Common.UserRegisterSecurityQuestion." + itemContainer_SecurityQuestion_Field.Value.ToString())
					{
						Text = new StringValueWrapper(itemContainer_SecurityQuestion_Field.Value.ToString()),
						Value = new StringValueWrapper(((int)itemContainer_SecurityQuestion_Field.Value.Value).ToString()),
						Selected = this.Model.UserToRegister.Value.SelectedSecurityQuestion.HasValue && this.Model.UserToRegister.Value.SelectedSecurityQuestion.Value.Equals(itemContainer_SecurityQuestion_Field.Value)
					})
				};
				
				
				//Element will be in unattended mode so we add this screen code to be included in the providers.
				this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.UserRegisterSecurityQuestion");
				
				// This element's value is bounded to a nullable node and since it has value it will be set, otherwise we don't need to set it.
				if(this.Model.UserToRegister.HasValue && this.Model.UserToRegister.Value.SelectedSecurityQuestion != null && this.Model.UserToRegister.Value.SelectedSecurityQuestion.IsEnabled)
				{
				
					// Create implicit node id for the purpose of support silverlight saving purpose.
					var nodeId = new MVCViewElementNodeIdentifier(this.Model.UserToRegister.Value.SelectedSecurityQuestion);
					// The id is attached only when UserToRegister has a value and
					// SelectedSecurityQuestion is non-null and enabled; in every other case the
					// node keeps whatever NodeId it already had.
					this.Model.UserToRegister.Value.SelectedSecurityQuestion.NodeId = nodeId;
					// This name is the same string as the select's Id and Name, so change all
					// three together if the element is renamed.
					nodeId.Name = "selContainer_SecurityQuestion_Field";
				}
				
				
				
			}
			
			
			
			
		}

		/// <summary>
		/// Node InitializeShowHideOwnSecurityQuestion
		/// </summary>
		public virtual void InitializeShowHideOwnSecurityQuestionElement()
		{
		
			// Node Create Element Field
			if(_scrShowHideOwnSecurityQuestion == null)
			{
				// Node Create Element Field
				_scrShowHideOwnSecurityQuestion = new MVCViewScript()
				{
					Controller = this,
					Id = "scrShowHideOwnSecurityQuestion",
					ParentElement = this._divContainer_SecurityQuestion
				};
                // The type attribute goes through AddAttributes with wrapped keys and values
                // rather than through Attributes.
                _scrShowHideOwnSecurityQuestion.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
				
				
				
				
				
			}
			
			
			
			
		}

		/// <summary>
		/// Node InitializeContainer_SecurityQuestion_Mandatory
		/// </summary>
		public virtual void InitializeContainer_SecurityQuestion_MandatoryElement()
		{
		
			// Node Create Element Mandatory
			if(_spnContainer_SecurityQuestion_Mandatory == null)
			{
				// Node Create Element Mandatory
				_spnContainer_SecurityQuestion_Mandatory = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnContainer_SecurityQuestion_Mandatory",
					CssClass = "Validation formLabelField",
					ParentElement = this._divContainer_SecurityQuestion
				};
				
				
				
				
				// Check for string format phase.
				if(this._spnContainer_SecurityQuestion_Mandatory.Text is StringFormatValueWrapper)
				{
					// Built only when Text is a format wrapper; a plain or unset Text adds no
					// data-sentencevalues attribute.
					List<object> formValuesSecurityQuestionMandatory = new List<object>();
					
					StringFormatValueWrapper formtextSecurityQuestionMandatory = this._spnContainer_SecurityQuestion_Mandatory.Text as StringFormatValueWrapper;
					
					
					// Entries are added in the same order as the format values, so entry i goes
					// with placeholder {i}.
					foreach(IValueWrapper<string> valuesContainer_SecurityQuestion_MandatoryValue in formtextSecurityQuestionMandatory.Values)
					{
						// A value wrapper with no value is written as an empty string, so the
						// entry count still matches the number of format values.
						formValuesSecurityQuestionMandatory.Add(new  {
							name = string.Empty,
							valuesValue = valuesContainer_SecurityQuestion_MandatoryValue.HasValue ? valuesContainer_SecurityQuestion_MandatoryValue.Value : string.Empty
						});

					}
					// JsonHelper.SerializeToHtmlAttribute is used so the JSON can sit inside an
					// HTML attribute value.
					this._spnContainer_SecurityQuestion_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formValuesSecurityQuestionMandatory);
				}
			}
			
			
			
			
		}

		/// <summary>
		/// Node InitializeContainer_OwnSecurityQuestion
		/// </summary>
		public virtual void InitializeContainer_OwnSecurityQuestionElement()
		{
		
			// Node Create Element divContainer_OwnSecurityQuestion
			if(_divContainer_OwnSecurityQuestion == null)
			{
				// Node Create Element divContainer_OwnSecurityQuestion
				_divContainer_OwnSecurityQuestion = new MVCViewDiv()
				{
					Controller = this,
					Id = "divContainer_OwnSecurityQuestion",
					CssClass = "FullWidth IWantToJoin_ValidBox",
					Display = MVCViewElementDisplay.None,
					ParentElement = this._divContainer_Main_Left
				};
				
				// Initialize natural child elements. Natural child elements is the child elements order specified as the user has defined in the node children.
				_divContainer_OwnSecurityQuestion.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Node InitializeContainer_OwnSecurityQuestion_Label
				InitializeContainer_OwnSecurityQuestion_LabelElement();
				// The container starts with Display None, but its children are still built and
				// added here, so they exist whether or not the block is shown.
				_divContainer_OwnSecurityQuestion.ChildElements.Add(this._lblContainer_OwnSecurityQuestion_Label);
				// Node InitializeContainer_OwnSecurityQuestion_Field
				InitializeContainer_OwnSecurityQuestion_FieldElement();
				// The own-question field comes between its label and the mandatory marker.
				_divContainer_OwnSecurityQuestion.ChildElements.Add(this._txtContainer_OwnSecurityQuestion_Field);
				// Node InitializeContainer_OwnSecurityQuestion_Mandatory
				InitializeContainer_OwnSecurityQuestion_MandatoryElement();
				// The mandatory marker is the last child.
				_divContainer_OwnSecurityQuestion.ChildElements.Add(this._spnContainer_OwnSecurityQuestion_Mandatory);
			}
			
			
			
			
		}

		/// <summary>
		/// Node InitializeContainer_OwnSecurityQuestion_Label
		/// </summary>
		public virtual void InitializeContainer_OwnSecurityQuestion_LabelElement()
		{
		
			// Node Create Element Label
			if(_lblContainer_OwnSecurityQuestion_Label == null)
			{
				// This gives "Own Question:". HelpText and Title share this instance, and Text has
				// a separate copy.
				StringFormatValueWrapper stringOwnSecurityQuestionLabel = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("Own Question{0}"),
					Values = 
						new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
							new StringValueWrapper(":")
						})
				};
				// Node Create Element Label
				_lblContainer_OwnSecurityQuestion_Label = new MVCViewLabel("Community.Users.UserSpanishRegister.lblContainer_OwnSecurityQuestion_Label")
				{
					Controller = this,
					Id = "lblContainer_OwnSecurityQuestion_Label",
					CssClass = "Bold Label Width30 AlignRight formLabelField",
					ParentElement = this._divContainer_OwnSecurityQuestion,
					HelpText = stringOwnSecurityQuestionLabel,
					Title = stringOwnSecurityQuestionLabel,
					Text = 
						new StringFormatValueWrapper()
						{
							FormatString = new StringValueWrapper("Own Question{0}"),
							Values = 
								new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
									new StringValueWrapper(":")
								})
						}
				};
				
				
				
				
				// Check for string format phase.
				if(this._lblContainer_OwnSecurityQuestion_Label.Text is StringFormatValueWrapper)
				{
					// One entry to match the single ":" value in Text; keep them in step.
					List<object> formValuesOwnSecurityQuestionLabel = new List<object>{
						new {
							// The name is empty, as in the other label's entries.
							name = string.Empty,
							valuesValue = new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : string.Empty
						}
					};
					
					// The serialized values go on the label as data-sentencevalues.
					this._lblContainer_OwnSecurityQuestion_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formValuesOwnSecurityQuestionLabel);
				}
			}
			
			
			
			
		}
	}
}
