/*
 * Builds the view elements for part of the disabilities section of the user registration form. It
 * covers the radio group for the Multiple flag and the span after it, then the Psychosocial and
 * Deafblindness containers with their label, radio group and span. Each method fills its backing
 * field only while that field is null, so repeat calls change nothing. Container methods create
 * their div before calling the child initializers, because each child copies the container field
 * into its ParentElement when it is built. Radio groups bind to a model node and, when that node
 * exists and is enabled, give it an identifier named after the group.
 */
#pragma warning disable
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using System.Web.Mvc;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserRegisterModel> {

		/// <summary>
		/// Creates the radio group for the Multiple flag; ParentElement copies
		/// _divContainer_Multiple as it is now, so the container should be created first or the
		/// parent link stays null.
		/// </summary>
		public virtual void InitializeMultipleFieldElement() {
			if(_rdbgMultipleField == null) {
				// A single wrapper instance is shared by HelpText and Title, so both refer to the
				// same object.
				StringValueWrapper abstract_MVCViewElementName41Value = new StringValueWrapper("");
				// ValueNode is a lambda, so the model path is walked each time it is evaluated,
				// while the item creator below receives the Multiple node as it is at this moment.
				_rdbgMultipleField = new MVCViewRadioButtonGroup("Community.Users.UserRegister.rdbgMultipleFieldFalseText") {
					Controller = this,
					Id = "rdbgMultipleField",
					Name = "rdbgMultipleField",
					ValueNode = () => Model.UserToRegister.Value.Disabilities.Value.Multiple,
					CssClass = "IWantToJoin_form_radio",
					ParentElement = _divContainer_Multiple,
					HelpText = abstract_MVCViewElementName41Value,
					Title = abstract_MVCViewElementName41Value
				};
				// The creator builds the true and false radio items, pairing the Yes and No
				// display texts with the true-text and false-text resource keys in that order.
				_rdbgMultipleField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgMultipleField, Model.UserToRegister.Value.Disabilities.Value.Multiple, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Users.UserRegister.rdbgMultipleFieldTrueText", "Community.Users.UserRegister.rdbgMultipleFieldFalseText");
				// The identifier is attached only when the user, the disabilities object and the
				// Multiple node all exist and the node is enabled; in every other case the node's
				// NodeId is left untouched.
				if(Model.UserToRegister.HasValue && Model.UserToRegister.Value.Disabilities.HasValue && !object.ReferenceEquals(Model.UserToRegister.Value.Disabilities.Value.Multiple, null) && Model.UserToRegister.Value.Disabilities.Value.Multiple.IsEnabled) {
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)Model.UserToRegister.Value.Disabilities.Value.Multiple);
					// The identifier takes the same Name as the radio group, so the model node and
					// the rendered field carry one name.
					identifier.Name = "rdbgMultipleField";
					Model.UserToRegister.Value.Disabilities.Value.Multiple.NodeId = identifier;
				}
			}
		}

		/// <summary>
		/// Creates the span that follows the Multiple radio group; it gets no resource key and no
		/// Text in its initializer.
		/// </summary>
		public virtual void InitializeContainer_Multiple_MandatoryElement() {
			if(_spnContainer_Multiple_Mandatory == null) {
				_spnContainer_Multiple_Mandatory = new MVCViewSpan(null) {
					Controller = this,
					Id = "spnContainer_Multiple_Mandatory",
					CssClass = "formLabelField",
					ParentElement = _divContainer_Multiple
				};
				// The data-sentencevalues attribute is written only when Text is a
				// StringFormatValueWrapper; for any other Text, including null, the span gets no
				// such attribute.
				if(_spnContainer_Multiple_Mandatory.Text is StringFormatValueWrapper formatted_spnContainer_Multiple_MandatoryText) {
					List<object> attributeValues = new List<object>();
					foreach(IValueWrapper<string> item in formatted_spnContainer_Multiple_MandatoryText.Values) {
						// Each format value becomes an object with an empty Name and its text, and
						// a wrapper without a value contributes an empty string instead of null.
						attributeValues.Add(new {
							Name = string.Empty,
							Value = item.HasValue ? item.Value : string.Empty
						});
					}
					// The list is serialized through JsonHelper into a form meant for an HTML
					// attribute value.
					_spnContainer_Multiple_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
				}
			}
		}

		public virtual void InitializeContainer_PsychosocialElement() {
			// Builds the Psychosocial container inside _divContainer_Disabilities with an empty
			// child collection for the steps below.
			if(_divContainer_Psychosocial == null) {
				_divContainer_Psychosocial = new MVCViewDiv(null) {
					Controller = this,
					Id = "divContainer_Psychosocial",
					CssClass = "FullWidth IWantToJoin_ValidBox",
					ParentElement = _divContainer_Disabilities,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Each child initializer runs before its Add, so the field being added has already
				// been set; the children end up in ChildElements as label, radio group, span.
				InitializePsychosocialElement();
				_divContainer_Psychosocial.ChildElements.Add(_lblPsychosocial);
				InitializePsychosocialFieldElement();
				_divContainer_Psychosocial.ChildElements.Add(_rdbgPsychosocialField);
				InitializeContainer_Psychosocial_MandatoryElement();
				_divContainer_Psychosocial.ChildElements.Add(_spnContainer_Psychosocial_Mandatory);
			}
		}

		public virtual void InitializePsychosocialElement() {
			if(_lblPsychosocial == null) {
				// The label text is a format string plus a list of values rather than a plain
				// string, which lets the block below expose those values as an attribute.
				_lblPsychosocial = new MVCViewLabel("Community.Users.UserRegister.lblPsychosocial") {
					Controller = this,
					Id = "lblPsychosocial",
					CssClass = "Bold Width30 AlignRight formLabelField",
					ParentElement = _divContainer_Psychosocial,
					Text = new StringFormatValueWrapper {
						FormatString = new StringValueWrapper("Psychosocial{0}"),
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") })
					}
				};
				// Worked example: Values holds one wrapper with ":", so the attribute serializes a
				// one-item list whose Name is empty and whose Value is ":", the text for the {0}
				// slot in "Psychosocial{0}".
				if(_lblPsychosocial.Text is StringFormatValueWrapper formatted_lblPsychosocialText) {
					List<object> attributeValues = new List<object>();
					foreach(IValueWrapper<string> item in formatted_lblPsychosocialText.Values) {
						attributeValues.Add(new {
							Name = string.Empty,
							Value = item.HasValue ? item.Value : string.Empty
						});
					}
					_lblPsychosocial.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
				}
			}
		}

		public virtual void InitializePsychosocialFieldElement() {
			if(_rdbgPsychosocialField == null) {
				StringValueWrapper abstract_MVCViewElementName62Value = new StringValueWrapper("");
				// Same pattern as the Multiple group, but bound to the Psychosocial node and
				// parented to _divContainer_Psychosocial.
				_rdbgPsychosocialField = new MVCViewRadioButtonGroup("Community.Users.UserRegister.rdbgPsychosocialFieldFalseText") {
					Controller = this,
					Id = "rdbgPsychosocialField",
					Name = "rdbgPsychosocialField",
					ValueNode = () => Model.UserToRegister.Value.Disabilities.Value.Psychosocial,
					CssClass = "IWantToJoin_form_radio",
					ParentElement = _divContainer_Psychosocial,
					HelpText = abstract_MVCViewElementName62Value,
					Title = abstract_MVCViewElementName62Value
				};
				_rdbgPsychosocialField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgPsychosocialField, Model.UserToRegister.Value.Disabilities.Value.Psychosocial, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Users.UserRegister.rdbgPsychosocialFieldTrueText", "Community.Users.UserRegister.rdbgPsychosocialFieldFalseText");
				// Each link of the model path is checked before the cast and assignment; a missing
				// user or disabilities value, a null node, or a disabled node skips the
				// identifier.
				if(Model.UserToRegister.HasValue && Model.UserToRegister.Value.Disabilities.HasValue && !object.ReferenceEquals(Model.UserToRegister.Value.Disabilities.Value.Psychosocial, null) && Model.UserToRegister.Value.Disabilities.Value.Psychosocial.IsEnabled) {
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)Model.UserToRegister.Value.Disabilities.Value.Psychosocial);
					identifier.Name = "rdbgPsychosocialField";
					Model.UserToRegister.Value.Disabilities.Value.Psychosocial.NodeId = identifier;
				}
			}
		}

		public virtual void InitializeContainer_Psychosocial_MandatoryElement() {
			if(_spnContainer_Psychosocial_Mandatory == null) {
				// Like the Multiple span, this one is created without Text, so the attribute block
				// below depends on what the MVCViewSpan constructor leaves in Text.
				_spnContainer_Psychosocial_Mandatory = new MVCViewSpan(null) {
					Controller = this,
					Id = "spnContainer_Psychosocial_Mandatory",
					CssClass = "formLabelField",
					ParentElement = _divContainer_Psychosocial
				};
				if(_spnContainer_Psychosocial_Mandatory.Text is StringFormatValueWrapper formatted_spnContainer_Psychosocial_MandatoryText) {
					List<object> attributeValues = new List<object>();
					foreach(IValueWrapper<string> item in formatted_spnContainer_Psychosocial_MandatoryText.Values) {
						attributeValues.Add(new {
							Name = string.Empty,
							Value = item.HasValue ? item.Value : string.Empty
						});
					}
					_spnContainer_Psychosocial_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
				}
			}
		}

		public virtual void InitializeContainer_DeafblindnessElement() {
			if(_divContainer_Deafblindness == null) {
				// Deafblindness container, built in the same order as the Psychosocial one: div
				// first, then each child initialized and added.
				_divContainer_Deafblindness = new MVCViewDiv(null) {
					Controller = this,
					Id = "divContainer_Deafblindness",
					CssClass = "FullWidth IWantToJoin_ValidBox",
					ParentElement = _divContainer_Disabilities,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeDeafblindnessElement();
				_divContainer_Deafblindness.ChildElements.Add(_lblDeafblindness);
				InitializeDeafblindnessFieldElement();
				_divContainer_Deafblindness.ChildElements.Add(_rdbgDeafblindnessField);
				InitializeContainer_Deafblindness_MandatoryElement();
				_divContainer_Deafblindness.ChildElements.Add(_spnContainer_Deafblindness_Mandatory);
			}
		}

		public virtual void InitializeDeafblindnessElement() {
			if(_lblDeafblindness == null) {
				// The label follows the Psychosocial layout: the same CSS classes and a format
				// string whose {0} is filled by a single ":" value.
				_lblDeafblindness = new MVCViewLabel("Community.Users.UserRegister.lblDeafblindness") {
					Controller = this,
					Id = "lblDeafblindness",
					CssClass = "Bold Width30 AlignRight formLabelField",
					ParentElement = _divContainer_Deafblindness,
					Text = new StringFormatValueWrapper {
						FormatString = new StringValueWrapper("Deafblindness{0}"),
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") })
					}
				};
				// Here too the attribute ends up as a one-item list with an empty Name and the
				// Value ":".
				if(_lblDeafblindness.Text is StringFormatValueWrapper formatted_lblDeafblindnessText) {
					List<object> attributeValues = new List<object>();
					foreach(IValueWrapper<string> item in formatted_lblDeafblindnessText.Values) {
						attributeValues.Add(new {
							Name = string.Empty,
							Value = item.HasValue ? item.Value : string.Empty
						});
					}
					_lblDeafblindness.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
				}
			}
		}

	}
}
#pragma warning restore
