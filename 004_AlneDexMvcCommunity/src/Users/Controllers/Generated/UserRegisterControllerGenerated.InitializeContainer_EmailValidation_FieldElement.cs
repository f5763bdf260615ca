/*
 * Lazily builds parts of a user registration form: the email-confirmation text box, the span
 * beside it, the username container div and the username label. Each method builds its element
 * only while its backing field is null, so repeated calls reuse the existing element. The username
 * container calls the label, username and mandatory initializers in turn and adds their results as
 * children in that order. Parent and label links are read from other fields at build time, so
 * whatever those fields hold then is what gets linked.
 */
using AlneDex.Mvc.Community.Users.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
	{
		public virtual void InitializeContainer_EmailValidation_FieldElement()
		{
			// Only the first call builds the box; later calls return without touching it.
			if (_txtContainer_EmailValidation_Field == null)
			{
				// One empty wrapper instance is shared by HelpText and Title.
				var _local_NullValueString = new StringValueWrapper("");
				var _local_New = new MVCViewTextBox("Community.Users.UserRegister.txtContainer_EmailValidation_Field");
				_local_New.Controller = this;
				_local_New.Id = "txtContainer_EmailValidation_Field";
				_local_New.Name = "txtContainer_EmailValidation_Field";
				// ValueNode is a lambda, so the model path is read each time it is invoked, while
				// Value below takes the node held at this moment.
				_local_New.ValueNode = () => Model.UserToRegister.Value.Contact.Value.EmailAddressValidation;
				_local_New.CssClass = "Field Width60 AlignLeft IWantToJoin_form_input";
				_local_New.Alt = new StringValueWrapper("Your email confirmation.");
				_local_New.ParentElement = _divContainer_EmailValidation;
				_local_New.HelpText = _local_NullValueString;
				_local_New.Title = _local_NullValueString;
				_local_New.Value = Model.UserToRegister.Value.Contact.Value.EmailAddressValidation;
				_local_New.MaxLength = 256;
				_txtContainer_EmailValidation_Field = _local_New;
				// In the browser an onPaste handler returning false blocks pasting, so the
				// confirmation address has to be typed.
				_txtContainer_EmailValidation_Field.AddAttributes[new StringValueWrapper("onPaste")] = new StringValueWrapper("return false");
				_txtContainer_EmailValidation_Field.AssociatedLabel = _lblContainer_EmailValidation_Label;
				// The node identifier is attached only when the user, the contact and the
				// validation node all exist and the node is enabled; otherwise the node's NodeId
				// is left as it was.
				if (Model.UserToRegister.HasValue && Model.UserToRegister.Value.Contact.HasValue && Model.UserToRegister.Value.Contact.Value.EmailAddressValidation != null)
				{
					if (Model.UserToRegister.Value.Contact.Value.EmailAddressValidation.IsEnabled)
					{
						var _local_NodeId = new MVCViewElementNodeIdentifier(Model.UserToRegister.Value.Contact.Value.EmailAddressValidation);
						_local_NodeId.Name = "txtContainer_EmailValidation_Field";
						// With {0} filled by ":" the label reads "E-mail validation:".
						_local_NodeId.Label = new StringFormatValueWrapper()
						{
							FormatString = new StringValueWrapper("E-mail validation{0}"),
							Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
							{new StringValueWrapper(":")})
						};
						_local_NodeId.SentenceCode = new StringValueWrapper("Community.Users.UserRegister.lblContainer_EmailValidation_Label");
						Model.UserToRegister.Value.Contact.Value.EmailAddressValidation.NodeId = _local_NodeId;
					}
				}
			}
		}
		public virtual void InitializeContainer_EmailValidation_MandatoryElement()
		{
			if (_spnContainer_EmailValidation_Mandatory == null)
			{
				_spnContainer_EmailValidation_Mandatory = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnContainer_EmailValidation_Mandatory",
					CssClass = "Validation formLabelField",
					ParentElement = _divContainer_EmailValidation,
				}
				;
				// Text is not set in the initializer above, so this branch runs only if the span
				// already holds a StringFormatValueWrapper after construction.
				if (_spnContainer_EmailValidation_Mandatory.Text is StringFormatValueWrapper)
				{
					var _local_SentenceValues = new List<object>();
					var _local_StringFormat = _spnContainer_EmailValidation_Mandatory.Text as StringFormatValueWrapper;
					// Each format value becomes an entry with an empty TranslationKey and its
					// text, or an empty string when it has no value, as TranslationValue.
					foreach (var _loc_Item in _local_StringFormat.Values)
						_local_SentenceValues.Add(new
						{
							TranslationKey = string.Empty,
							TranslationValue = _loc_Item.HasValue ? _loc_Item.Value : string.Empty,
						}
						);
					// The entry list is serialized into the data-sentencevalues HTML attribute.
					_spnContainer_EmailValidation_Mandatory.Attributes["data-sentencevalues"] = _local_SentenceValues.SerializeToHtmlAttribute();
				}
			}
		}
		public virtual void InitializeContainer_UsernameElement()
		{
			if (_divContainer_Username == null)
			{
				_divContainer_Username = new MVCViewDiv()
				{
					Controller = this,
					Id = "divContainer_Username",
					CssClass = "FullWidth IWantToJoin_ValidBox",
					ParentElement = _divContainer_Main_Left,
				}
				;
				// A fresh collection is assigned before the children are added, so the child order
				// is label, username element, mandatory span.
				_divContainer_Username.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContainer_Username_LabelElement();
				_divContainer_Username.ChildElements.Add(_lblContainer_Username_Label);
				// This must run before the Add below, because _lkpUserName is read right after it.
				InitializeUserNameElement();
				_divContainer_Username.ChildElements.Add(_lkpUserName);
				InitializeContainer_Username_MandatoryElement();
				_divContainer_Username.ChildElements.Add(_spnContainer_Username_Mandatory);
			}
		}
		public virtual void InitializeContainer_Username_LabelElement()
		{
			if (_lblContainer_Username_Label == null)
			{
				var _local_Text = new StringFormatValueWrapper();
				_local_Text.FormatString = new StringValueWrapper("Username{0}");
				_local_Text.Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
				{new StringValueWrapper(":")});
				_lblContainer_Username_Label = new MVCViewLabel("Community.Users.UserRegister.lblContainer_Username_Label")
				{
					Controller = this,
					Id = "lblContainer_Username_Label",
					CssClass = "Bold Label Width30 AlignRight formLabelField",
					ParentElement = _divContainer_Username,
					AssociatedElementId = "txtUserNameText",
				}
				;
				_lblContainer_Username_Label.Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("Username{0}"),
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
					{new StringValueWrapper(":")})
				}
				;
				// Text was just set to a StringFormatValueWrapper, so this branch runs, and its
				// single ":" value gives one entry whose TranslationValue is ":".
				if (_lblContainer_Username_Label.Text is StringFormatValueWrapper)
				{
					var _local_SentenceValues = new List<object>();
					var _local_StringFormat = _lblContainer_Username_Label.Text as StringFormatValueWrapper;
					foreach (var _loc_Item in _local_StringFormat.Values)
						_local_SentenceValues.Add(new
						{
							TranslationKey = string.Empty,
							TranslationValue = _loc_Item.HasValue ? _loc_Item.Value : string.Empty,
						}
						);
					_lblContainer_Username_Label.Attributes["data-sentencevalues"] = _local_SentenceValues.SerializeToHtmlAttribute();
				}
			}
		}
	}
}
