/*
 * Lazily builds part of the registration form's view-element tree: the security question, security
 * answer and security mobile phone rows under the Main_Left container. Each initializer creates
 * its element only while its backing field is null, so repeated calls reuse the first instance. A
 * container initializer creates its div, stores it in its field, then calls the child initializers
 * in a fixed order and adds each result, which fixes both the render order and each child's
 * ParentElement. Text boxes bind to properties of Model.UserToRegister.Value and tag enabled model
 * properties with a node identifier. Labels and spans write their format arguments to a JSON
 * data-sentencevalues attribute.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Caching;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase;
	using AlneDex.Mvc.Community.Users.Models;
	
	/// <summary>
	/// This file contains all strongly typed partial declarations and implementations
	/// </summary>
	public abstract partial class UserPortugueseRegisterControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserPortugueseRegisterModel>
	{
		#region MVCViewElement Initializers

		#region Container Main_Left Initializers
		/// <summary>
		/// Initializes the MVCViewElement element <see cref="txtContainer_OwnSecurityQuestion_Field"/>
		/// </summary>
		public virtual void InitializeContainer_OwnSecurityQuestion_FieldElement()
		{
			// Guard for lazy creation: once the field is set, later calls return at once, so the
			// text box keeps the ParentElement it captured on its first build.
			if(_txtContainer_OwnSecurityQuestion_Field == null)
			{
				// One empty wrapper instance is shared by HelpText and Title below.
				var StringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// ValueNode is a lambda, so it reads the model property each time it is called,
				// while Value takes the property's current value once, at construction. MaxLength
				// caps input at 100 characters.
				var txtContainer_OwnSecurityQuestion_FieldElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserPortugueseRegister.txtContainer_OwnSecurityQuestion_Field")
				{
					Controller = this,

					Id = "txtContainer_OwnSecurityQuestion_Field",
					Name = "txtContainer_OwnSecurityQuestion_Field",
					ValueNode = () => Model.UserToRegister.Value.SecurityQuestion,
					CssClass = "Field Width60 AlignLeft formLabelField IWantToJoin_form_input",
					Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This is the question that we’ll ask you if you ever need to recover your password"),				
					ParentElement = _divContainer_OwnSecurityQuestion,
					HelpText = StringValueWrapper,
					Title = StringValueWrapper
					
					,Value = Model.UserToRegister.Value.SecurityQuestion
					,MaxLength = 100
					
				};
				/*************  NODE OWNER: txtContainer_OwnSecurityQuestion_Field **************/		
				if (Model.UserToRegister.HasValue && Model.UserToRegister.Value.SecurityQuestion != null && Model.UserToRegister.Value.SecurityQuestion.IsEnabled   ) 
				{
					// Runs only when the model has a user, the SecurityQuestion property is
					// non-null and IsEnabled is true. The property gets an identifier named after
					// this text box's Id, which ties the model node to this element.
					var nodeIdentifier2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.UserToRegister.Value.SecurityQuestion);
					nodeIdentifier2.Name = "txtContainer_OwnSecurityQuestion_Field";
					Model.UserToRegister.Value.SecurityQuestion.NodeId = nodeIdentifier2;				
				}
				// The field is assigned only after the node step, so if anything above throws it
				// stays null and the next call rebuilds from scratch.
				_txtContainer_OwnSecurityQuestion_Field = txtContainer_OwnSecurityQuestion_FieldElement;
			}
		}
		
		/// <summary>
		/// Initializes the MVCViewElement element <see cref="_spnContainer_OwnSecurityQuestion_Mandatory"/>
		/// </summary>
		public virtual void InitializeContainer_OwnSecurityQuestion_MandatoryElement()
		{
			// Unlike the text box, the span is stored in its field as soon as it is constructed.
			if(_spnContainer_OwnSecurityQuestion_Mandatory == null)
			{
				_spnContainer_OwnSecurityQuestion_Mandatory = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnContainer_OwnSecurityQuestion_Mandatory",
					CssClass = "Validation formLabelField",
					ParentElement = _divContainer_OwnSecurityQuestion,
				};
				// The span's Text is not set in the initializer, so this branch depends on what
				// the MVCViewSpan constructor leaves in Text.
				if(_spnContainer_OwnSecurityQuestion_Mandatory.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var values = new List<object>();
					var localValue = _spnContainer_OwnSecurityQuestion_Mandatory.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					// Every argument adds one entry, and null or valueless arguments add an empty
					// string, so entry positions stay aligned with the placeholder indexes.
					foreach (var locArg in localValue.Values)
					{
						if(locArg != null && locArg.HasValue)
						    values.Add(new { type = String.Empty, value = locArg.Value});
                        else
                            values.Add(new { type =  String.Empty, value = string.Empty});
					}
					// The list is serialized into the data-sentencevalues HTML attribute, one
					// object per format argument, each with an empty type.
					_spnContainer_OwnSecurityQuestion_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}
		
		/// <summary>
		/// Initializes the MVCViewElement element <see cref="_divContainer_SecurityAnswer"/>
		/// </summary>
		public virtual void InitializeContainer_SecurityAnswerElement()
		{
			// Built once. The div must be stored in its field before the child initializers run,
			// because they read _divContainer_SecurityAnswer as their ParentElement.
			if(_divContainer_SecurityAnswer == null)
			{
				_divContainer_SecurityAnswer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
				{
					Controller = this,
					Id = "divContainer_SecurityAnswer",
					CssClass = "FullWidth IWantToJoin_ValidBox",
					ParentElement = _divContainer_Main_Left,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
				};
				
				// Children are added in the order label, text box, mandatory span, which is their
				// order in ChildElements. If any of these initializers ran earlier, before the div
				// existed, the null guard keeps that instance and its null ParentElement.
				InitializeContainer_SecurityAnswer_LabelElement();
				_divContainer_SecurityAnswer.ChildElements.Add(_lblContainer_SecurityAnswer_Label);

				InitializeContainer_SecurityAnswer_FieldElement();
				_divContainer_SecurityAnswer.ChildElements.Add(_txtContainer_SecurityAnswer_Field);

				InitializeContainer_SecurityAnswer_MandatoryElement();
				_divContainer_SecurityAnswer.ChildElements.Add(_spnContainer_SecurityAnswer_Mandatory);
			}
		}

		/// <summary>
		/// Initializes the MVCViewElement element <see cref="lblContainer_SecurityAnswer_Label"/>
		/// </summary>
		public virtual void InitializeContainer_SecurityAnswer_LabelElement()
		{
			// Builds the "Security answer" label with a one-placeholder format whose single
			// argument is ":".
			if(_lblContainer_SecurityAnswer_Label == null)
			{
				// This wrapper is shared by HelpText and Title. Text gets a separate wrapper with
				// the same format and argument.
				var labelFormatValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
				{
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Security answer{0}"),
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
					{
						new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")
					}),					
				};
				_lblContainer_SecurityAnswer_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_SecurityAnswer_Label")
				{
					Controller = this,
					Id = "lblContainer_SecurityAnswer_Label",
					CssClass = "Bold Label Width30 AlignRight formLabelField",
					ParentElement = _divContainer_SecurityAnswer,
					HelpText = labelFormatValueWrapper,
					Title = labelFormatValueWrapper,
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
						{
							FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Security answer{0}"),
							Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
							{

								new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")
							}),
						},
				};
				// Text was assigned a StringFormatValueWrapper just above, so this test is
				// expected to pass.
				if(_lblContainer_SecurityAnswer_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// The list is not read from Text.Values; it is rebuilt from a fresh ":"
					// wrapper. The entry's value is ":" when that wrapper reports HasValue and an
					// empty string otherwise, giving one entry that matches the single {0}
					// placeholder.
					var values = new List<object>()
					{
						new  { type =   string.Empty, value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":").HasValue? (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":").Value as object).ToString() :  string.Empty} 
					};
					// Same attribute shape as the spans use: one object per format argument, in
					// placeholder order.
					_lblContainer_SecurityAnswer_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}

		/// <summary>
		/// Initializes the MVCViewElement element <see cref="txtContainer_SecurityAnswer_Field"/>
		/// </summary>
		public virtual void InitializeContainer_SecurityAnswer_FieldElement()
		{
			// Same lazy pattern as the security question text box, bound to SecurityAnswer with a
			// 100-character limit.
			if(_txtContainer_SecurityAnswer_Field == null)
			{
				// Empty wrapper shared by HelpText and Title.
				var StringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				var txtContainer_SecurityAnswer_FieldElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserPortugueseRegister.txtContainer_SecurityAnswer_Field")
				{
					Controller = this,

					Id = "txtContainer_SecurityAnswer_Field",
					Name = "txtContainer_SecurityAnswer_Field",
					ValueNode = () => Model.UserToRegister.Value.SecurityAnswer,
					CssClass = "Field Width60 AlignLeft formLabelField IWantToJoin_form_input",
					Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This is the answer that you’ll have to give us if you ever need to recover your password"),				
					ParentElement = _divContainer_SecurityAnswer,
					HelpText = StringValueWrapper,
					Title = StringValueWrapper
					
					,Value = Model.UserToRegister.Value.SecurityAnswer
					,MaxLength = 100
					
				};
				/*************  NODE OWNER: txtContainer_SecurityAnswer_Field **************/		
				if (Model.UserToRegister.HasValue && Model.UserToRegister.Value.SecurityAnswer != null && Model.UserToRegister.Value.SecurityAnswer.IsEnabled   ) 
				{
					// Tags SecurityAnswer with an identifier named after this text box, only when
					// the user exists and the property is non-null and enabled.
					var nodeIdentifier2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.UserToRegister.Value.SecurityAnswer);
					nodeIdentifier2.Name = "txtContainer_SecurityAnswer_Field";
					Model.UserToRegister.Value.SecurityAnswer.NodeId = nodeIdentifier2;				
				}
				// Assigned last, so a failed build leaves the field null for a retry.
				_txtContainer_SecurityAnswer_Field = txtContainer_SecurityAnswer_FieldElement;
			}
		}
		
		/// <summary>
		/// Initializes the MVCViewElement element <see cref="_spnContainer_SecurityAnswer_Mandatory"/>
		/// </summary>
		public virtual void InitializeContainer_SecurityAnswer_MandatoryElement()
		{
			// Span is stored in its field immediately and gets the data-sentencevalues attribute
			// only if its Text is a format wrapper.
			if(_spnContainer_SecurityAnswer_Mandatory == null)
			{
				_spnContainer_SecurityAnswer_Mandatory = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnContainer_SecurityAnswer_Mandatory",
					CssClass = "Validation formLabelField",
					ParentElement = _divContainer_SecurityAnswer,
				};
				if(_spnContainer_SecurityAnswer_Mandatory.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var values = new List<object>();
					var localValue = _spnContainer_SecurityAnswer_Mandatory.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					// One entry per argument, with empty strings for null or valueless ones, so
					// indexes line up with the placeholders.
					foreach (var locArg in localValue.Values)
					{
						if(locArg != null && locArg.HasValue)
						    values.Add(new { type = String.Empty, value = locArg.Value});
                        else
                            values.Add(new { type =  String.Empty, value = string.Empty});
					}
					_spnContainer_SecurityAnswer_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}
		
		/// <summary>
		/// Initializes the MVCViewElement element <see cref="_divContainer_SecurityMobilePhone"/>
		/// </summary>
		public virtual void InitializeContainer_SecurityMobilePhoneElement()
		{
			// The div is stored first so that child initializers reading
			// _divContainer_SecurityMobilePhone, as the label does, get it as their parent.
			if(_divContainer_SecurityMobilePhone == null)
			{
				_divContainer_SecurityMobilePhone = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
				{
					Controller = this,
					Id = "divContainer_SecurityMobilePhone",
					CssClass = "FullWidth IWantToJoin_ValidBox",
					ParentElement = _divContainer_Main_Left,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
				};
				
				// Child order here is label, calling-code select, phone text box, mandatory span,
				// then the _scrLimitInputChars element, and ChildElements keeps that order.
				InitializeContainer_SecurityMobilePhone_LabelElement();
				_divContainer_SecurityMobilePhone.ChildElements.Add(_lblContainer_SecurityMobilePhone_Label);

				InitializeContainer_SecurityMobilePhone_CallingCode_FieldElement();
				_divContainer_SecurityMobilePhone.ChildElements.Add(_selContainer_SecurityMobilePhone_CallingCode_Field);

				InitializeContainer_SecurityMobilePhone_FieldElement();
				_divContainer_SecurityMobilePhone.ChildElements.Add(_txtContainer_SecurityMobilePhone_Field);

				InitializeContainer_SecurityMobilePhone_MandatoryElement();
				_divContainer_SecurityMobilePhone.ChildElements.Add(_spnContainer_SecurityMobilePhone_Mandatory);

				// _scrLimitInputChars is added under this row's div; if it was built earlier, the
				// existing instance is added unchanged.
				InitializeLimitInputCharsElement();
				_divContainer_SecurityMobilePhone.ChildElements.Add(_scrLimitInputChars);
			}
		}

		/// <summary>
		/// Initializes the MVCViewElement element <see cref="lblContainer_SecurityMobilePhone_Label"/>
		/// </summary>
		public virtual void InitializeContainer_SecurityMobilePhone_LabelElement()
		{
			// Same label pattern as the security answer, with the format "Security Mobile
			// Phone{0}" and the argument ":".
			if(_lblContainer_SecurityMobilePhone_Label == null)
			{
				// Shared by HelpText and Title; Text receives its own identical wrapper.
				var labelFormatValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
				{
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Security Mobile Phone{0}"),
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
					{
						new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")
					}),					
				};
				_lblContainer_SecurityMobilePhone_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_SecurityMobilePhone_Label")
				{
					Controller = this,
					Id = "lblContainer_SecurityMobilePhone_Label",
					CssClass = "Bold Label Width30 AlignRight formLabelField",
					ParentElement = _divContainer_SecurityMobilePhone,
					HelpText = labelFormatValueWrapper,
					Title = labelFormatValueWrapper,
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
						{
							FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Security Mobile Phone{0}"),
							Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
							{

								new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":")
							}),
						},
				};
				// Passes because Text was just set to a StringFormatValueWrapper.
				if(_lblContainer_SecurityMobilePhone_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// One entry for the single ":" argument, falling back to an empty string if
					// the wrapper reports no value.
					var values = new List<object>()
					{
						new  { type =   string.Empty, value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":").HasValue? (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":").Value as object).ToString() :  string.Empty} 
					};
					_lblContainer_SecurityMobilePhone_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}
		#endregion
	
		#endregion
	}
}
#pragma warning restore 1591
