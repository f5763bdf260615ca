/*
 * Builds the view elements for multiple-choice questions in the questionnaire viewer: one label
 * per option, plus an "Other" block per question made of a radio button and a container that holds
 * a text box. Element ids are formed from the group, question and option row indexes, so each
 * repeated element gets its own id. Container builders create their children by calling the child
 * builders with themselves as parent, then add the children in order. The label and radio builders
 * also set a node identifier, named like the element id, on the bound model value when that value
 * is enabled. Visibility is held in delegates that read the model when they are evaluated.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.Generated
{
	using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
	
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewActions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	
	
	/// <summary>
	/// Provides access to the actions of the controller with the same name
	/// </summary>
	public abstract partial class QuestionnaireViewerControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionnaireViewerModel>
	{
		/// <summary>
		/// Builds the label for one option. Group 1, question 2 and option 0 give the id
		/// "lblMultiChoiceCheckLabel_1_2_0".
		/// </summary>
		public virtual MVCViewLabel InitializeMultiChoiceCheckLabelElement(MVCViewElement parent, QuestionOptionModelValueNode multiChoicesOptionsItem, Int32 rowIdxMultiChoicesOptions, QuestionModelValueNode questionsItem, Int32 rowIdxQuestions, QuestionGroupModelValueNode item, Int32 rowIdxQuestionGroups)
		{
			MVCViewLabel multiChoiceCheckLabelElement = new MVCViewLabel()
			{
				Controller = this, 
				Id = String.Format("lblMultiChoiceCheckLabel_{0}_{1}_{2}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMultiChoicesOptions), 
				ValueNode = () => multiChoicesOptionsItem.Value.Value, 
				ParentElement = parent
			};
			// If the option node or its value is missing, Text becomes null instead of reading
			// through an empty node.
			multiChoiceCheckLabelElement.Text = multiChoicesOptionsItem.HasValue && multiChoicesOptionsItem.Value.Value.HasValue ? multiChoicesOptionsItem.Value.Value : null;
			// When the text is a format wrapper, each format argument becomes an object with an
			// empty key. A value with no content is written as an empty string. The list is stored
			// in the data-sentencevalues attribute.
			if(multiChoiceCheckLabelElement.Text is StringFormatValueWrapper)
			{
				List<Object> sentenceValues = new List<Object>();
				StringFormatValueWrapper sentence = multiChoiceCheckLabelElement.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<String> sentenceItem in sentence.Values)
				{
					sentenceValues.Add(new
					{
						key = String.Empty, value = sentenceItem.HasValue ? sentenceItem.Value : String.Empty 
					});
				}
				multiChoiceCheckLabelElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Only a non-null, enabled value gets an identifier. Its Name equals the label's Id,
			// which ties the model value to this element.
			if(multiChoicesOptionsItem.HasValue && multiChoicesOptionsItem.Value.Value != null && multiChoicesOptionsItem.Value.Value.IsEnabled)
			{
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(multiChoicesOptionsItem.Value.Value);
				identifier.Name = String.Format("lblMultiChoiceCheckLabel_{0}_{1}_{2}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMultiChoicesOptions);
				multiChoicesOptionsItem.Value.Value.NodeId = identifier;
			}
			return multiChoiceCheckLabelElement;
		}
		
		/// <summary>
		/// The div is visible only when EnableOtherOption is true and multiple answers are not
		/// accepted. If AcceptMultipleAnswers is true, the negation gives false, so the div is
		/// hidden. If AcceptMultipleAnswers has no value, the question counts as single-answer and
		/// the div is shown. If EnableOtherOption has no value, the div is hidden.
		/// </summary>
		public virtual MVCViewDiv InitializeMultiChoiceOtherRadionOptionDivElement(MVCViewElement parent, QuestionModelValueNode questionsItem, Int32 rowIdxQuestions, QuestionGroupModelValueNode item, Int32 rowIdxQuestionGroups)
		{
			MVCViewDiv multiChoiceOtherRadionOptionDivElement = new MVCViewDiv()
			{
				Controller = this, 
				Id = String.Format("divMultiChoiceOtherRadionOptionDiv_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions), 
				IsVisible = new DelegateValueWrapper<Boolean?>(() => (questionsItem.Value.EnableOtherOption.HasValue && questionsItem.Value.EnableOtherOption.Value.Value && (questionsItem.Value.AcceptMultipleAnswers.HasValue ? (questionsItem.Value.AcceptMultipleAnswers.HasValue ? !questionsItem.Value.AcceptMultipleAnswers.Value.Value : (Boolean?)null) : (Boolean?)true) == true) ? true : false), 
				ParentElement = parent
			};
			// The collection must exist before children are added. The radio is added first and
			// the text container second, which sets their order.
			multiChoiceOtherRadionOptionDivElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewRadioButton multiChoiceOtherRadioElement = InitializeMultiChoiceOtherRadioElement(multiChoiceOtherRadionOptionDivElement, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
			multiChoiceOtherRadionOptionDivElement.ChildElements.Add(multiChoiceOtherRadioElement);
			MVCViewDiv multiChoiceSingleOtherTextContainerElement = InitializeMultiChoiceSingleOtherTextContainerElement(multiChoiceOtherRadionOptionDivElement, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
			multiChoiceOtherRadionOptionDivElement.ChildElements.Add(multiChoiceSingleOtherTextContainerElement);
			return multiChoiceOtherRadionOptionDivElement;
		}
		
		public virtual MVCViewRadioButton InitializeMultiChoiceOtherRadioElement(MVCViewElement parent, QuestionModelValueNode questionsItem, Int32 rowIdxQuestions, QuestionGroupModelValueNode item, Int32 rowIdxQuestionGroups)
		{
			// One wrapper serves as help text, title and text, so all three show the same caption.
			StringValueWrapper multiChoiceOtherRadioElementAndCaption= new StringValueWrapper("Other");
			// The radio's Name is the same as its Id, so each question gets its own radio group.
			// It starts disabled and is bound to the question's SelectedValue with
			// AvoidValueBinding set. Its Value is the model's OtherOptionValue.
			MVCViewRadioButton multiChoiceOtherRadioElement = new MVCViewRadioButton("Community.SimpleQuestionnaire.QuestionnaireViewer.rdbMultiChoiceOtherRadio@@")
			{
				Controller = this, 
				Id = String.Format("rdbMultiChoiceOtherRadio_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions), 
				Name = String.Format("rdbMultiChoiceOtherRadio_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions), 
				ValueNode = () => questionsItem.Value.QuestionAnswer.Value.SelectedValue, 
				IsEnabled = false, 
				AvoidValueBinding = BooleanValueWrapper.TRUE, 
				ParentElement = parent, 
				HelpText = multiChoiceOtherRadioElementAndCaption, 
				Title = multiChoiceOtherRadioElementAndCaption, 
				Text = multiChoiceOtherRadioElementAndCaption, 
				Value = Model.OtherOptionValue
			};
			// The text here is a plain string wrapper. If it were a format wrapper, its arguments
			// would be serialized the same way as in the label builder.
			if(multiChoiceOtherRadioElement.Text is StringFormatValueWrapper)
			{
				List<Object> sentenceValues = new List<Object>();
				StringFormatValueWrapper sentence = multiChoiceOtherRadioElement.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<String> sentenceItem in sentence.Values)
				{
					sentenceValues.Add(new
					{
						key = String.Empty, value = sentenceItem.HasValue ? sentenceItem.Value : String.Empty 
					});
				}
				multiChoiceOtherRadioElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Each step of the chain to SelectedValue is checked before an identifier is attached.
			// The identifier is set only when every part is present and the selected value is
			// enabled.
			if(questionsItem.HasValue && questionsItem.Value.QuestionAnswer.HasValue && questionsItem.Value.QuestionAnswer.Value.SelectedValue != null && questionsItem.Value.QuestionAnswer.Value.SelectedValue.IsEnabled)
			{
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(questionsItem.Value.QuestionAnswer.Value.SelectedValue);
				identifier.Name = String.Format("rdbMultiChoiceOtherRadio_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions);
				questionsItem.Value.QuestionAnswer.Value.SelectedValue.NodeId = identifier;
			}
			return multiChoiceOtherRadioElement;
		}
		
		/// <summary>
		/// Builds the container for the free-text "Other" answer. Its id uses only the group and
		/// question indexes, because there is one container per question.
		/// </summary>
		public virtual MVCViewDiv InitializeMultiChoiceSingleOtherTextContainerElement(MVCViewElement parent, QuestionModelValueNode questionsItem, Int32 rowIdxQuestions, QuestionGroupModelValueNode item, Int32 rowIdxQuestionGroups)
		{
			// The container is visible when the answer's selected value equals the "Other" option
			// value. For example, choosing the "Other" radio shows the text box. Choosing a listed
			// option hides it.
			MVCViewDiv multiChoiceSingleOtherTextContainerElement = new MVCViewDiv()
			{
				Controller = this, 
				Id = String.Format("divMultiChoiceSingleOtherTextContainer_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions), 
				IsVisible = new DelegateValueWrapper<Boolean?>(() => Equals(questionsItem.Value.QuestionAnswer.Value.SelectedValue.Value, Model.OtherOptionValue.Value)), 
				ParentElement = parent
			};
			multiChoiceSingleOtherTextContainerElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The text box is created with this container as its parent and becomes the
			// container's only child.
			MVCViewTextBox multiChoiceSingleOtherTextElement = InitializeMultiChoiceSingleOtherTextElement(multiChoiceSingleOtherTextContainerElement, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
			multiChoiceSingleOtherTextContainerElement.ChildElements.Add(multiChoiceSingleOtherTextElement);
			return multiChoiceSingleOtherTextContainerElement;
		}
		// the end of the partial class
	}
}
