/*
 * Builds the view elements for the security question part of a registration form, each only on its
 * first call. One container holds a label, a select bound to the model's chosen question, a script
 * element and two spans. A second container starts hidden and holds a custom question's label,
 * text field and mandatory span. Each Initialize method checks its backing field for null and then
 * reuses what exists, and each container method assigns its own field before calling the child
 * initializers, so every child's ParentElement points at a live container. Both containers take
 * _divContainer_Main_Left as their parent at call time, so that field should be built first.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using Fenlalio.Receiver.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;

// ReSharper disable once CheckNamespace
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel> 
	{
		/// <summary>
		/// The order of the Add calls below fixes the order in which the children sit inside the
		/// container.
		/// </summary>
		public virtual void InitializeContainer_SecurityQuestionElement()
		{
			// The null guard makes repeated calls harmless, because the div and its children are
			// built and added only once per controller instance.
			if (_divContainer_SecurityQuestion == null)
			{
				_divContainer_SecurityQuestion = new MVCViewDiv(null) {Controller = this, Id = "divContainer_SecurityQuestion", CssClass = @"FullWidth IWantToJoin_ValidBox", ParentElement = _divContainer_Main_Left};
		
				_divContainer_SecurityQuestion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				// Each child initializer is itself guarded, so if the child was already built it
				// is reused and only the Add takes effect.
				InitializeContainer_SecurityQuestion_LabelElement();
				_divContainer_SecurityQuestion.ChildElements.Add(_lblContainer_SecurityQuestion_Label);
		
		
				InitializeContainer_SecurityQuestion_FieldElement();
				_divContainer_SecurityQuestion.ChildElements.Add(_selContainer_SecurityQuestion_Field);
		
		
				InitializeShowHideOwnSecurityQuestionElement();
				_divContainer_SecurityQuestion.ChildElements.Add(_scrShowHideOwnSecurityQuestion);
		
		
		
				InitializeContainer_SecurityQuestion_Mandatory_SpanElement();
				_divContainer_SecurityQuestion.ChildElements.Add(_spnContainer_SecurityQuestion_Mandatory_Span);
		
		
				InitializeContainer_SecurityQuestion_MandatoryElement();
				_divContainer_SecurityQuestion.ChildElements.Add(_spnContainer_SecurityQuestion_Mandatory);
			}
		}
		public virtual void InitializeContainer_SecurityQuestion_LabelElement()
		{
			if (_lblContainer_SecurityQuestion_Label == null)
			{
				_lblContainer_SecurityQuestion_Label = new MVCViewLabel("Community.Users.UserRegister.lblContainer_SecurityQuestion_Label") {Controller = this, Id = "lblContainer_SecurityQuestion_Label", CssClass = @"Bold Label Width30 AlignRight formLabelField", ParentElement = _divContainer_SecurityQuestion};
				// The format string has one slot, {0}, filled by the single value ":", so the
				// label carries both the sentence and the separator as separate parts.
				_lblContainer_SecurityQuestion_Label.Text = new StringFormatValueWrapper{FormatString = new StringValueWrapper("Security question{0}"), Values = new CustomList<IValueWrapper<string>>(new[] { new StringValueWrapper(":") })};
	
				// For format-wrapped text, every value becomes an object with an empty dataType
				// and its value, and the list is serialized into a data-sentencevalues HTML
				// attribute. Here that is one entry whose dataValue is ":".
				if (_lblContainer_SecurityQuestion_Label.Text is StringFormatValueWrapper)
				{
					var attrValues = new List<object>();
					var stringFormatWrapper = _lblContainer_SecurityQuestion_Label.Text as StringFormatValueWrapper;
					foreach (var v in stringFormatWrapper.Values)
					{
						// A value without HasValue still adds an entry with an empty string, so
						// the list keeps one entry per format slot.
						attrValues.Add(new {dataType = string.Empty, dataValue = v.HasValue ? v.Value : string.Empty});
					}
					_lblContainer_SecurityQuestion_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attrValues);
				}
			}
		} 
		public virtual void InitializeContainer_SecurityQuestion_FieldElement()
		{
			if (_selContainer_SecurityQuestion_Field == null)
			{
				// HelpText and Title share this single empty wrapper instance.
				var emptyWrapper = new StringValueWrapper(@"");
				// ValueNode is a lambda, so the model's selected question is read when the select
				// needs it, not when the select is built. Options come from
				// Model.SecurityQuestionList. Each option's resource key is the shared prefix plus
				// the enum value, its text is the enum name, and its value is the underlying
				// integer, so a member whose number is 3 posts "3". An option is marked selected
				// only when the model has a selection equal to that item. AddDefaultOption is
				// false, so no blank choice is added.
				_selContainer_SecurityQuestion_Field = new MVCViewSelect("Community.Users.UserRegister.selContainer_SecurityQuestion_Field") {Controller = this, Id="selContainer_SecurityQuestion_Field", Name = "selContainer_SecurityQuestion_Field",
					ValueNode = () => Model.UserToRegister.Value.SelectedSecurityQuestion,
					CssClass = @"Field Width60 AlignLeft formLabelField IWantToJoin_form_select",
					Alt = new StringValueWrapper("This is the question that we'll ask you if you ever need to recover your password"),
					ParentElement = _divContainer_SecurityQuestion, HelpText = emptyWrapper, Title = emptyWrapper, LoadMSDropdownScript = false,
				
					DropDownOrientation = MVCViewEnumDropDownOrientation.default_,
					AddDefaultOption = false, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<UserRegisterSecurityQuestionValueNode, UserRegisterSecurityQuestionDataContract?>(Model.SecurityQuestionList, itemContainer_SecurityQuestion_Field => new MVCViewOption("CommonLibrary.Common.UserRegisterSecurityQuestion." + itemContainer_SecurityQuestion_Field.Value)
		     			{
		     				Text = new StringValueWrapper(itemContainer_SecurityQuestion_Field.Value.ToString()),
		     				Value = new StringValueWrapper(((int)itemContainer_SecurityQuestion_Field.Value).ToString()),
		     				Selected = (Model.UserToRegister.Value.SelectedSecurityQuestion.HasValue && Model.UserToRegister.Value.SelectedSecurityQuestion.Value.Equals(itemContainer_SecurityQuestion_Field.Value))
		     			})};
					
				// This registers the text set behind the option resource keys, and AddIfNew keeps
				// a repeat call from listing the same code twice.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.UserRegisterSecurityQuestion");
			
				// The checks run left to right, so Value is read only after HasValue and the null
				// test pass. Only an enabled node gets an identifier.
				if(Model.UserToRegister.HasValue && Model.UserToRegister.Value.SelectedSecurityQuestion != null && Model.UserToRegister.Value.SelectedSecurityQuestion.IsEnabled)
				{
					// This names the node after the select's field name, which ties the model node
					// to the posted form field.
					var viewNodeIdentifier = new MVCViewElementNodeIdentifier(Model.UserToRegister.Value.SelectedSecurityQuestion);
					viewNodeIdentifier.Name = @"selContainer_SecurityQuestion_Field";
					Model.UserToRegister.Value.SelectedSecurityQuestion.NodeId = viewNodeIdentifier;
				}
			}
		}
		public virtual void InitializeShowHideOwnSecurityQuestionElement()
		{
			if (_scrShowHideOwnSecurityQuestion == null)
			{
				// No script body is set here, and the element only gets its type attribute.
				_scrShowHideOwnSecurityQuestion = new MVCViewScript(null) {Controller = this, Id = "scrShowHideOwnSecurityQuestion", ParentElement = _divContainer_SecurityQuestion};
				
				// AddAttributes is keyed by a wrapped attribute name, and here it emits
				// type="text/javascript".
				_scrShowHideOwnSecurityQuestion.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper(@"text/javascript");
				
				
				
			}
		} 
		public virtual void InitializeContainer_SecurityQuestion_Mandatory_SpanElement()
		{
			if (_spnContainer_SecurityQuestion_Mandatory_Span == null)
			{
				_spnContainer_SecurityQuestion_Mandatory_Span = new MVCViewSpan(null) { Controller = this, Id = "spnContainer_SecurityQuestion_Mandatory_Span", ParentElement = _divContainer_SecurityQuestion };
				// The asterisk marks the field as required to the user.
				_spnContainer_SecurityQuestion_Mandatory_Span.Text = new StringValueWrapper(@"*");
		
				// The same data-sentencevalues step as for the labels applies here only when Text
				// is a format wrapper.
				if (_spnContainer_SecurityQuestion_Mandatory_Span.Text is StringFormatValueWrapper)
				{
					var attrValues = new List<object>();
					var stringFormatWrapper = _spnContainer_SecurityQuestion_Mandatory_Span.Text as StringFormatValueWrapper;
					foreach (var v in stringFormatWrapper.Values)
					{
						attrValues.Add(new {dataType = string.Empty, dataValue = v.HasValue ? v.Value : string.Empty});
					}
					_spnContainer_SecurityQuestion_Mandatory_Span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attrValues);
				}
				// The inline style colours the asterisk red and pads it 4px from the select.
				_spnContainer_SecurityQuestion_Mandatory_Span.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper(@"color:red;padding-left: 4px;");
				
				
			}
		}
		public virtual void InitializeContainer_SecurityQuestion_MandatoryElement()
		{
			if (_spnContainer_SecurityQuestion_Mandatory == null)
			{
				// This span carries the validation classes, and no Text is assigned to it in this
				// method.
				_spnContainer_SecurityQuestion_Mandatory = new MVCViewSpan(null) {Controller = this, Id = "spnContainer_SecurityQuestion_Mandatory", CssClass = @"Validation formLabelField", ParentElement = _divContainer_SecurityQuestion};
		
				// Text is read as it stands after construction, so the attribute is written only
				// if Text is already a format wrapper.
				if (_spnContainer_SecurityQuestion_Mandatory.Text is StringFormatValueWrapper)
				{
					var attrValues = new List<object>();
					var stringFormatWrapper = _spnContainer_SecurityQuestion_Mandatory.Text as StringFormatValueWrapper;
					foreach (var v in stringFormatWrapper.Values)
					{
						attrValues.Add(new {dataType = string.Empty, dataValue = v.HasValue ? v.Value : string.Empty});
					}
					_spnContainer_SecurityQuestion_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attrValues);
				}
			}
		}
		public virtual void InitializeContainer_OwnSecurityQuestionElement()
		{
			if (_divContainer_OwnSecurityQuestion == null)
			{
				// Display None makes this container render hidden at first, while its children are
				// built just as in the visible container.
				_divContainer_OwnSecurityQuestion = new MVCViewDiv(null) {Controller = this, Id = "divContainer_OwnSecurityQuestion", CssClass = @"FullWidth IWantToJoin_ValidBox", Display = MVCViewElementDisplay.None, ParentElement = _divContainer_Main_Left};
		
				_divContainer_OwnSecurityQuestion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				// Children are added in the order label, text field, mandatory span, which fixes
				// their order in the markup.
				InitializeContainer_OwnSecurityQuestion_LabelElement();
				_divContainer_OwnSecurityQuestion.ChildElements.Add(_lblContainer_OwnSecurityQuestion_Label);
		
		
				InitializeContainer_OwnSecurityQuestion_FieldElement();
				_divContainer_OwnSecurityQuestion.ChildElements.Add(_txtContainer_OwnSecurityQuestion_Field);
		
		
		
				InitializeContainer_OwnSecurityQuestion_MandatoryElement();
				_divContainer_OwnSecurityQuestion.ChildElements.Add(_spnContainer_OwnSecurityQuestion_Mandatory);
			}
		}
		public virtual void InitializeContainer_OwnSecurityQuestion_LabelElement()
		{
			if (_lblContainer_OwnSecurityQuestion_Label == null)
			{
				// AssociatedElementId links this label to the text field's id, which the security
				// question label does not do.
				_lblContainer_OwnSecurityQuestion_Label = new MVCViewLabel("Community.Users.UserRegister.lblContainer_OwnSecurityQuestion_Label") {Controller = this, Id = "lblContainer_OwnSecurityQuestion_Label", CssClass = @"Bold Label Width30 AlignRight formLabelField", ParentElement = _divContainer_OwnSecurityQuestion, AssociatedElementId = "txtContainer_OwnSecurityQuestion_Field"};
				// This follows the same pattern as the security question label, with the phrase
				// "Own question" and the value ":" filling {0}.
				_lblContainer_OwnSecurityQuestion_Label.Text = new StringFormatValueWrapper{FormatString = new StringValueWrapper("Own question{0}"), Values = new CustomList<IValueWrapper<string>>(new[] { new StringValueWrapper(":") })};
	
				// With one value, this writes a single-entry data-sentencevalues array holding
				// ":".
				if (_lblContainer_OwnSecurityQuestion_Label.Text is StringFormatValueWrapper)
				{
					var attrValues = new List<object>();
					var stringFormatWrapper = _lblContainer_OwnSecurityQuestion_Label.Text as StringFormatValueWrapper;
					foreach (var v in stringFormatWrapper.Values)
					{
						attrValues.Add(new {dataType = string.Empty, dataValue = v.HasValue ? v.Value : string.Empty});
					}
					_lblContainer_OwnSecurityQuestion_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attrValues);
				}
			}
		} 
    }
}
