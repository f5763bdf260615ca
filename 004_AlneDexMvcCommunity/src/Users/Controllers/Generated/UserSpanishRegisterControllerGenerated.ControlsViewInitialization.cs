/*
 * Builds the view elements for part of a Spanish-language user registration form: a calling-code
 * dropdown and a phone-number textbox bound to the model's security SMS fields, a mandatory-marker
 * span, a script element, and a time-zone container with its label. Each Initialize method creates
 * its element only while the backing field is still null, so later calls keep the first instance.
 * Elements form a tree through ParentElement and, for containers, ChildElements. ParentElement
 * copies the container field's current value, so if a parent container such as
 * _divContainer_SecurityMobilePhone or _divContainer_Main_Left has not been initialized yet, the
 * child records a null parent.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.Wizard;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.Translator.Mvc.Core.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Enumerations;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{	
	/// <summary>
	/// Generated class for Handling View Building for UserSpanishRegisterController
	/// </summary>      
	public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<UserSpanishRegisterModel>
	{
		#region Controllers Fields
		#endregion
		#region Controls View Initialization
		#region Container_SecurityMobilePhone_CallingCode_Field
		/// <summary>
		/// Initialization for the Container_SecurityMobilePhone_CallingCode_Field element
		/// </summary>
		public virtual void InitializeContainer_SecurityMobilePhone_CallingCode_FieldElement()
		{
			#region Creates View Element
			// Lazy guard: the element is built once, and repeated calls leave the existing
			// instance and its settings untouched.
			if (this._selContainer_SecurityMobilePhone_CallingCode_Field == null)
			{
				// The same wrapper instance is given to both HelpText and Title below, so the two
				// share one object.
				StringValueWrapper helpTextAndTitle = new StringValueWrapper("");
				var element= this;
				// ValueNode is a lambda, so the model node is read whenever the element asks for
				// it, not now. ItemCreator makes one option per entry in Model.LocationsList,
				// using the location's calling code as both text and value. An option is marked
				// selected when the model's calling code has a value equal to that entry's code;
				// for example, a model value of "34" selects every list entry whose CallingCode is
				// "34".
				this._selContainer_SecurityMobilePhone_CallingCode_Field = new MVCViewSelect("Community.Users.UserSpanishRegister.selContainer_SecurityMobilePhone_CallingCode_Field") { 
						Controller = this, 
						Id ="selContainer_SecurityMobilePhone_CallingCode_Field", 
						Name ="selContainer_SecurityMobilePhone_CallingCode_Field", 
						ValueNode =()=> this.Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode, 
						CssClass ="Field Width10 AlignLeft formLabelField IWantToJoin_form_select", 
						Alt =new StringValueWrapper("Security Mobile Phone Calling Code"), 
						ParentElement = _divContainer_SecurityMobilePhone, 
						HelpText =helpTextAndTitle 
						, Title =helpTextAndTitle, LoadMSDropdownScript = false, DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DEFAULT
					,ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(this.Model.LocationsList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel> (item => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(){Text=item.Value.CallingCode, Value=item.Value.CallingCode, Selected=this.Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode.HasValue && this.Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode.Value.Equals(item.Value.CallingCode.Value) } ))
				};
				// NodeId is set only when the user and contact are present and the calling-code
				// node exists and is enabled. It links the model node to this element under the
				// same name used for its Id and Name. In any other case the node keeps whatever
				// NodeId it already had.
				if (this.Model.UserToRegister.HasValue && this.Model.UserToRegister.Value.Contact.HasValue && !(this.Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode == null) && this.Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode.IsEnabled)
					this.Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode.NodeId = new MVCViewElementNodeIdentifier(this.Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode){ Name = "selContainer_SecurityMobilePhone_CallingCode_Field"};


			}
			#endregion
		}
		#endregion
		#region Container_SecurityMobilePhone_Field
		/// <summary>
		/// Initialization for the Container_SecurityMobilePhone_Field element
		/// </summary>
		public virtual void InitializeContainer_SecurityMobilePhone_FieldElement()
		{
			#region Creates View Element
			// Same create-once guard as the calling-code dropdown.
			if (this._txtContainer_SecurityMobilePhone_Field == null)
			{
				StringValueWrapper helpTextAndTitle = new StringValueWrapper("");
				var element= this;
				// Unlike the dropdown, the textbox also receives Value, read from the model node
				// at construction time, besides the ValueNode lambda. MaxLength caps the input at
				// 20 characters.
				this._txtContainer_SecurityMobilePhone_Field = new MVCViewTextBox("Community.Users.UserSpanishRegister.txtContainer_SecurityMobilePhone_Field") { 
						Controller = this, 
						Id ="txtContainer_SecurityMobilePhone_Field", 
						Name ="txtContainer_SecurityMobilePhone_Field", 
						ValueNode =()=> this.Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber, 
						CssClass ="Field Width49 AlignLeft formLabelField IWantToJoin_form_input", 
						Alt =new StringValueWrapper("Mobile phone number will allow us to send you a confirmation code if you ever need to recover your password"), 
						ParentElement = _divContainer_SecurityMobilePhone, 
						HelpText =helpTextAndTitle 
						, Title =helpTextAndTitle 
						, Value = this.Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber 
						, MaxLength = 20
				};
				// An inline style entry is added through AddAttributes, keyed by the attribute
				// name "style".
				this._txtContainer_SecurityMobilePhone_Field.AddAttributes[new StringValueWrapper("style")]=new StringValueWrapper("margin-left:1% !important");
				// Same guard as for the calling code: the node must exist and be enabled before it
				// is tied to the textbox name.
				if (this.Model.UserToRegister.HasValue && this.Model.UserToRegister.Value.Contact.HasValue && !(this.Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber == null) && this.Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber.IsEnabled)
					this.Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber.NodeId = new MVCViewElementNodeIdentifier(this.Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber){ Name = "txtContainer_SecurityMobilePhone_Field"};


			}
			#endregion
		}
		#endregion
		#region Container_SecurityMobilePhone_Mandatory
		/// <summary>
		/// Initialization for the Container_SecurityMobilePhone_Mandatory element
		/// </summary>
		public virtual void InitializeContainer_SecurityMobilePhone_MandatoryElement()
		{
			#region Creates View Element
			if (this._spnContainer_SecurityMobilePhone_Mandatory == null)
			{
				// The span is created without a key and without Text in its initializer. The check
				// below therefore depends on whatever Text holds after construction.
				this._spnContainer_SecurityMobilePhone_Mandatory = new MVCViewSpan(null) { 
						Controller = this, 
						Id ="spnContainer_SecurityMobilePhone_Mandatory", 
						CssClass ="Validation formLabelField", 
						ParentElement = _divContainer_SecurityMobilePhone};			
					// Sentence values are serialized only when Text is a StringFormatValueWrapper;
					// for any other Text type the data-sentencevalues attribute is not written.
					if (this._spnContainer_SecurityMobilePhone_Mandatory.Text is StringFormatValueWrapper)
					{
						var sentenceValues = new List<object>();
						StringFormatValueWrapper sentencedWrapper = this._spnContainer_SecurityMobilePhone_Mandatory.Text as StringFormatValueWrapper;
						foreach(IValueWrapper<string> value in sentencedWrapper.Values)
						{
							// Each format argument becomes an entry with an empty Id, and its
							// value, or an empty string when the wrapper has no value.
							sentenceValues.Add( new { Id=String.Empty, Value=(value.HasValue) ? value.Value : String.Empty });
						}
						// The list is serialized by JsonHelper.SerializeToHtmlAttribute into the
						// element's Attributes under "data-sentencevalues".
						this._spnContainer_SecurityMobilePhone_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
			}
			#endregion
		}
		#endregion
		#region ScriptLimitInputChars
		/// <summary>
		/// Initialization for the ScriptLimitInputChars element
		/// </summary>
		public virtual void InitializeLimitInputCharsElement()
		{
			#region Creates View Element
			if (this._scrLimitInputChars == null)
			{
				// The script element has no key and sits under the security phone container; its
				// type is added as an explicit attribute.
				this._scrLimitInputChars = new MVCViewScript(null) { Controller = this, Id ="scrLimitInputChars", ParentElement = _divContainer_SecurityMobilePhone};
				this._scrLimitInputChars.AddAttributes[new StringValueWrapper("type")]=new StringValueWrapper("text/javascript");
			}
			#endregion
		}
		#endregion
		#region Container_TimeZoneList
		/// <summary>
		/// Initialization for the Container_TimeZoneList element
		/// </summary>
		public virtual void InitializeContainer_TimeZoneListElement()
		{
			#region Creates View Element
			// The container is built once; its children are created and attached only on that
			// first pass.
			if (this._divContainer_TimeZoneList == null)
			{
				this._divContainer_TimeZoneList = new MVCViewDiv(null) { 
						Controller = this, 
						Id ="divContainer_TimeZoneList", 
						CssClass ="FullWidth IWantToJoin_ValidBox", 
						ParentElement = _divContainer_Main_Left};			
				// A fresh collection is assigned before any children are added, so the child order
				// is exactly label, field, mandatory marker.
				this._divContainer_TimeZoneList.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				//Initializes Label Element
				this.InitializeContainer_TimeZoneList_LabelElement();
				// The field is added after its initializer runs. If that initializer had already
				// been called, the existing instance is added.
				_divContainer_TimeZoneList.ChildElements.Add(this._lblContainer_TimeZoneList_Label);
				//Initializes Field Element
				this.InitializeContainer_TimeZoneList_FieldElement();
				// The dropdown field is added second, between the label and the mandatory marker.
				_divContainer_TimeZoneList.ChildElements.Add(this._selContainer_TimeZoneList_Field);
				//Initializes Mandatory Element
				this.InitializeContainer_TimeZoneList_MandatoryElement();
				// The mandatory marker is added last, so it renders after the field within the
				// container.
				_divContainer_TimeZoneList.ChildElements.Add(this._spnContainer_TimeZoneList_Mandatory);
			}
			#endregion
		}
		#endregion
		#region Container_TimeZoneList_Label
		/// <summary>
		/// Initialization for the Container_TimeZoneList_Label element
		/// </summary>
		public virtual void InitializeContainer_TimeZoneList_LabelElement()
		{
			#region Creates View Element
			if (this._lblContainer_TimeZoneList_Label == null)
			{
				// Text is a format wrapper whose string has one placeholder, {0}, and one value,
				// ":". The type check below is therefore always true for this label.
				this._lblContainer_TimeZoneList_Label = new MVCViewLabel("Community.Users.UserSpanishRegister.lblContainer_TimeZoneList_Label") { 
						Controller = this, 
						Id ="lblContainer_TimeZoneList_Label", 
						CssClass ="Bold Label Width30 AlignRight formLabelField", 
						Text = new StringFormatValueWrapper(){FormatString=new StringValueWrapper("Time-Zone{0}"), Values=new CustomList<IValueWrapper<string>>( new StringValueWrapper(":") )}, 
						ParentElement = _divContainer_TimeZoneList};			
					// The label's single value ":" produces one sentence entry, an empty Id with
					// Value ":".
					if (this._lblContainer_TimeZoneList_Label.Text is StringFormatValueWrapper)
					{
						var sentenceValues = new List<object>();
						StringFormatValueWrapper sentencedWrapper = this._lblContainer_TimeZoneList_Label.Text as StringFormatValueWrapper;
						foreach(IValueWrapper<string> value in sentencedWrapper.Values)
						{
							sentenceValues.Add( new { Id=String.Empty, Value=(value.HasValue) ? value.Value : String.Empty });
						}
						// Serialized the same way as the mandatory span, giving the label a
						// data-sentencevalues attribute with that one entry.
						this._lblContainer_TimeZoneList_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
			}
			#endregion
		}
		#endregion
		#endregion
	}
}
