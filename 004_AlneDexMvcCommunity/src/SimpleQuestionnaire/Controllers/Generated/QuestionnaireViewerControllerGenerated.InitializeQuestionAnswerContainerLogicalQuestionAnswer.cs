/*
 * Builds the view-element tree for one questionnaire question: a disabled yes/no radio group
 * showing a logical question's stored answer, and an acknowledge-question block made of a numbered
 * label, a warning panel and an answer container. Each Initialize method creates one element,
 * points it at this controller and at the given parent, and derives its Id from the group row
 * index followed by the question row index. Container methods give their div a fresh ChildElements
 * collection and fill it with elements built by sibling methods in a fixed order. Where an answer
 * or warning node is present and enabled, the method gives it an MVCViewElementNodeIdentifier
 * whose Name equals the element's Id, tying that model node to the rendered element.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ModelBinder;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Communication;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using AlneDex.Services.Community.Contracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using System.ServiceModel;
using System.Web.Security;
using System.Linq.Expressions;
using System.Security.Cryptography;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.Generated
{
    public abstract partial class QuestionnaireViewerControllerGenerated : CommunityControllerBase<QuestionnaireViewerModel>
    {
        
        /// <summary>
        /// Builds a radio group that displays the question's BinValue answer but cannot be changed,
        /// since IsEnabled is false and value binding is turned off. For group row 2 and question
        /// row 5, Id and Name are both
        /// divLogicalQuestionAnswerContainer_2_5_rdbgLogicalQuestionAnswer.
        /// </summary>
        public virtual MVCViewRadioButtonGroup InitializeLogicalQuestionAnswerContainerLogicalQuestionAnswerElement(MVCViewElement parent, 
            QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, 
            int rowIdxQuestionGroups)
        {
            // One shared empty wrapper serves as both HelpText and Title, so neither shows any
            // text.
            StringValueWrapper emptyText = new StringValueWrapper("");
            // The key passed to the constructor is the same key given below as the text of the
            // false item.
            MVCViewRadioButtonGroup MVCViewRadioButtonGroup = new MVCViewRadioButtonGroup("Community.SimpleQuestionnaire.QuestionnaireViewer.divLogicalQuestionAnswerContainer@@_rdbgLogicalQuestionAnswerFalseText")
            {
                Controller = this,
                Id = $"divLogicalQuestionAnswerContainer_{rowIdxQuestionGroups}_{rowIdxQuestions}_rdbgLogicalQuestionAnswer",
                Name = $"divLogicalQuestionAnswerContainer_{rowIdxQuestionGroups}_{rowIdxQuestions}_rdbgLogicalQuestionAnswer",
                ValueNode = () =>
                {
                    // The lambda is deferred, so it reads BinValue through the question and answer
                    // nodes each time it runs, not once here.
                    return questionsItem.Value.QuestionAnswer.Value.BinValue;
                },
                IsEnabled = false,
				AvoidValueBinding = BooleanValueWrapper.TRUE,
				ParentElement = parent,
				HelpText = emptyText,
				Title = emptyText
            };
            // The creator gets the group, the same BinValue node, the item values "Yes" and "No",
            // and the true-text and false-text keys, in that order.
            MVCViewRadioButtonGroup.ItemCreator = new MVCViewRadioButtonBooleanCreator(MVCViewRadioButtonGroup, questionsItem.Value.QuestionAnswer.Value.BinValue, /*Value*/ new StringValueWrapper("Yes"), /*Value*/ new StringValueWrapper("No"),/*TextValue*/  "Community.SimpleQuestionnaire.QuestionnaireViewer.divLogicalQuestionAnswerContainer@@_rdbgLogicalQuestionAnswerTrueText",/*TextValue*/  "Community.SimpleQuestionnaire.QuestionnaireViewer.divLogicalQuestionAnswerContainer@@_rdbgLogicalQuestionAnswerFalseText");
            // NodeId is set only when the question and its answer have values and BinValue is
            // non-null and enabled; otherwise the group is still returned, just with no identifier
            // attached.
            if ((questionsItem.HasValue && (questionsItem.Value.QuestionAnswer.HasValue && ((questionsItem.Value.QuestionAnswer.Value.BinValue != null) && questionsItem.Value.QuestionAnswer.Value.BinValue.IsEnabled))))
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(questionsItem.Value.QuestionAnswer.Value.BinValue);
                // The Name copies the group's Id and Name, so the node maps back to this exact
                // element.
                nodeId.Name = $"divLogicalQuestionAnswerContainer_{rowIdxQuestionGroups}_{rowIdxQuestions}_rdbgLogicalQuestionAnswer";
                questionsItem.Value.QuestionAnswer.Value.BinValue.NodeId = nodeId;
            }
            // The group is not added to parent.ChildElements here; the caller is expected to add
            // it, as the container methods below do with their children.
            return MVCViewRadioButtonGroup;
            
        }
        
        /// <summary>
        /// Builds the acknowledge-question div with CSS class SQ-Question and three children in
        /// order: the question text, the warning panel and the answer area.
        /// </summary>
        public virtual MVCViewDiv InitializeAcknowledgeQuestionContainerElement(MVCViewElement parent, 
            QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, 
            int rowIdxQuestionGroups)
        {
            MVCViewDiv MVCViewDiv = new MVCViewDiv()
            {
                Controller = this,
                Id = $"divAcknowledgeQuestionContainer_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                CssClass = "SQ-Question",
                
                ParentElement = parent
            };
            // Each child is built with this div as its parent before being added, so ParentElement
            // and ChildElements stay consistent.
            MVCViewDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewDiv divAcknowledgeQuestionStringContainer = this.InitializeAcknowledgeQuestionStringContainerElement(MVCViewDiv, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            MVCViewDiv.ChildElements.Add(divAcknowledgeQuestionStringContainer);
            MVCViewDiv warningPanelElement = this.InitializeAcknowledgeQuestionWarningPanelElement(MVCViewDiv, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            MVCViewDiv.ChildElements.Add(warningPanelElement);
            MVCViewDiv divAcknowledgeQuestionAnswerContainer = this.InitializeAcknowledgeQuestionAnswerContainerElement(MVCViewDiv, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            MVCViewDiv.ChildElements.Add(divAcknowledgeQuestionAnswerContainer);
            return MVCViewDiv;
            
        }
        
        /// <summary>
        /// Wraps the question label in its own div, which holds only that label.
        /// </summary>
        public virtual MVCViewDiv InitializeAcknowledgeQuestionStringContainerElement(MVCViewElement parent, 
            QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, 
            int rowIdxQuestionGroups)
        {
            MVCViewDiv MVCViewDiv = new MVCViewDiv()
            {
                Controller = this,
                Id = $"divAcknowledgeQuestionStringContainer_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                
                ParentElement = parent
            };
            MVCViewDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewLabel lblAcknowledgeQuestionLabel = this.InitializeAcknowledgeQuestionLabelElement(MVCViewDiv, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            MVCViewDiv.ChildElements.Add(lblAcknowledgeQuestionLabel);
            return MVCViewDiv;
            
        }
        
        /// <summary>
        /// Builds a bold label from the format "{0}. {1}" over Position and Text; Position 3 with
        /// Text "Do you agree?" renders "3. Do you agree?".
        /// </summary>
        public virtual MVCViewLabel InitializeAcknowledgeQuestionLabelElement(MVCViewElement parent, 
            QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, 
            int rowIdxQuestionGroups)
        {
            MVCViewLabel MVCViewLabel = new MVCViewLabel()
            {
                Controller = this,
                Id = $"lblAcknowledgeQuestionLabel_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                CssClass = "Bold",
                
                ParentElement = parent
            };
            MVCViewLabel.Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("{0}. {1}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            questionsItem.Value.Position,
                            questionsItem.Value.Text})
            };
            
			// This check is always true here, because Text was just set to a
			// StringFormatValueWrapper.
			if (MVCViewLabel.Text is StringFormatValueWrapper)
			{
				// The two entries match the two format arguments; a missing Position or Text
				// becomes an empty string, and every name is empty.
				List<object> sentenceValues = new List<object>
				{
					new { name = string.Empty, value = questionsItem.Value.Position.HasValue ? questionsItem.Value.Position.Value.ToString() : string.Empty },
					new { name = string.Empty, value = questionsItem.Value.Text.HasValue ? (string)questionsItem.Value.Text.Value : string.Empty }
				};
				// The list is serialized by JsonHelper into a form fit for an HTML attribute
				// value.
				MVCViewLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			
            return MVCViewLabel;
            
        }
        
        /// <summary>
        /// Builds a warning panel whose visibility is a delegate, evaluated whenever IsVisible is
        /// read, not fixed at build time.
        /// </summary>
        public virtual MVCViewDiv InitializeAcknowledgeQuestionWarningPanelElement(MVCViewElement parent, 
            QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, 
            int rowIdxQuestionGroups)
        {
            MVCViewDiv MVCViewDiv = new MVCViewDiv()
            {
                Controller = this,
                Id = $"divAcknowledgeQuestionWarningPanel_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                CssClass = "MessagePanel mpWarning",
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // Visible only when a warning message exists and the answer holds true; with
                    // the answer false or unset the panel is hidden, even if a message is present.
                    return questionsItem.Value.WarningMessage.HasValue && (questionsItem.Value.QuestionAnswer.Value.BinValue.HasValue && questionsItem.Value.QuestionAnswer.Value.BinValue.Value.Value);
                }),
                ParentElement = parent
            };
            MVCViewDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan spnWarningMessage = this.InitializeAcknowledgeQuestionWarningMessageElement(MVCViewDiv, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            MVCViewDiv.ChildElements.Add(spnWarningMessage);
            return MVCViewDiv;
            
        }
        
        /// <summary>
        /// Builds the span that displays the question's warning message, bound to the
        /// WarningMessage node.
        /// </summary>
        public virtual MVCViewSpan InitializeAcknowledgeQuestionWarningMessageElement(MVCViewElement parent, 
            QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, 
            int rowIdxQuestionGroups)
        {
            MVCViewSpan MVCViewSpan = new MVCViewSpan()
            {
                Controller = this,
                Id = $"spnAcknowledgeQuestionWarningMessage_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                ValueNode = () =>
                {
                    return questionsItem.Value.WarningMessage;
                },
                ParentElement = parent
            };
            // Text is the warning node only when the question and the message both have values;
            // otherwise it is null, and the format check below then fails.
            MVCViewSpan.Text = ((questionsItem.HasValue && questionsItem.Value.WarningMessage.HasValue) ? questionsItem.Value.WarningMessage : null);
            
			// Only a formatted message gets the attribute; each of its values becomes one entry,
			// with a missing value written as an empty string.
			if (MVCViewSpan.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var formatString = MVCViewSpan.Text as StringFormatValueWrapper;
				foreach (var value in formatString.Values)
				{
					sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty  });
				}
				MVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			
            // This guard tests that WarningMessage is non-null and enabled, not whether it has a
            // value, so it can attach an identifier even when Text above was left null.
            if ((questionsItem.HasValue && ((questionsItem.Value.WarningMessage != null) && questionsItem.Value.WarningMessage.IsEnabled)))
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(questionsItem.Value.WarningMessage);
                nodeId.Name = $"spnAcknowledgeQuestionWarningMessage_{rowIdxQuestionGroups}_{rowIdxQuestions}";
                questionsItem.Value.WarningMessage.NodeId = nodeId;
            }
            return MVCViewSpan;
            
        }
        
        /// <summary>
        /// Builds the answer div and adds the element from
        /// InitializeAcknowledgeQuestionAnswerContainerAcknowledgeQuestionAnswerElement as its only
        /// child.
        /// </summary>
        public virtual MVCViewDiv InitializeAcknowledgeQuestionAnswerContainerElement(MVCViewElement parent, 
            QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, 
            int rowIdxQuestionGroups)
        {
            MVCViewDiv MVCViewDiv = new MVCViewDiv()
            {
                Controller = this,
                Id = $"divAcknowledgeQuestionAnswerContainer_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                
                ParentElement = parent
            };
            MVCViewDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewRadioButtonGroup acknowledgeQuestionAnswerElement = this.InitializeAcknowledgeQuestionAnswerContainerAcknowledgeQuestionAnswerElement(MVCViewDiv, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            MVCViewDiv.ChildElements.Add(acknowledgeQuestionAnswerElement);
            return MVCViewDiv;
            
        }
    }
}
