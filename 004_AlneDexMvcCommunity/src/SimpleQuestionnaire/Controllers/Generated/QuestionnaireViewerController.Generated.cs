/*
 * Builds parts of a questionnaire viewer's element tree for one question inside one question
 * group: a span that shows a text answer, and a nested container for a number question. The number
 * question container holds a string container with a label showing the position and text, and an
 * answer container holding a numeric box. Each Initialize method creates one element with
 * Controller set to this controller and ParentElement set to the caller's element. Container
 * methods call the child builders and add the results, in that order, to a new ChildElements
 * collection. Ids join the group row index and the question row index, so group 2, question 5
 * gives "lblNumberQuestionLabel_2_5", which keeps ids distinct across repeated rows. Every builder
 * is virtual, so a derived controller can override any single element.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.EventArguments;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Collections.Generic;
    
    using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;

    public abstract partial class QuestionnaireViewerControllerGenerated : CommunityControllerBase<QuestionnaireViewerModel>
    {
        /// <summary>
        /// Creates the span for a text question's answer. ValueNode is a lambda, so the answer node
        /// is looked up each time it is invoked rather than captured when the span is built.
        /// </summary>
        public virtual MVCViewSpan InitializeTextQuestionAnswerElement(MVCViewElement parent, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            MVCViewSpan spnTextQuestionAnswer = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"spnTextQuestionAnswer_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                ValueNode = () => questionsItem.Value.QuestionAnswer.Value.TextValue,
                ParentElement = parent
            };

            // Text gets the TextValue node only when the question, its answer and the text value
            // all have values; otherwise it is null and the span has no text.
            spnTextQuestionAnswer.Text =  (questionsItem.HasValue && questionsItem.Value.QuestionAnswer.HasValue && questionsItem.Value.QuestionAnswer.Value.TextValue.HasValue ? questionsItem.Value.QuestionAnswer.Value.TextValue : null);
            // Entered only when the assigned value is itself a StringFormatValueWrapper; when Text
            // is null the is test is false and no attribute is added.
            if (spnTextQuestionAnswer.Text is StringFormatValueWrapper)
            {
                List<object> dataSentenceValues = new List<object>();
                var formatString = spnTextQuestionAnswer.Text as StringFormatValueWrapper;
                // Adds one entry per format argument, with an empty html and the argument's value,
                // or an empty string when the argument has no value. The list therefore keeps the
                // count and order of Values.
                foreach (IValueWrapper<string> format in formatString.Values)
                {
                     dataSentenceValues.Add(new
                     {
                          html = string.Empty,
                          value = format.HasValue ? format.Value : string.Empty
                     });
                }
                // The entries are serialized with the library's HTML attribute helper so they can
                // sit inside the data-sentencevalues attribute.
                spnTextQuestionAnswer.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }
            // Only an enabled, non-null text value node gets an identifier. Its name matches the
            // span's Id, which ties the model node to this element.
            if ((questionsItem.HasValue && questionsItem.Value.QuestionAnswer.HasValue && questionsItem.Value.QuestionAnswer.Value.TextValue != null && questionsItem.Value.QuestionAnswer.Value.TextValue.IsEnabled))
            {
                var identifier = new MVCViewElementNodeIdentifier(questionsItem.Value.QuestionAnswer.Value.TextValue);
                identifier.Name = $"spnTextQuestionAnswer_{rowIdxQuestionGroups}_{rowIdxQuestions}";
                questionsItem.Value.QuestionAnswer.Value.TextValue.NodeId = identifier;
            }
    		return spnTextQuestionAnswer;
        }

        /// <summary>
        /// Builds the number question's outer div, styled SQ-Question. The question string
        /// container is added first and the answer container second, so ChildElements follows that
        /// order.
        /// </summary>
        public virtual MVCViewDiv InitializeNumberQuestionContainerElement(MVCViewElement parent, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            MVCViewDiv divNumberQuestionContainer = new MVCViewDiv(null)
            {
                Controller = this,
                Id = $"divNumberQuestionContainer_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                CssClass = "SQ-Question",
                ParentElement = parent
            };
            divNumberQuestionContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // This div is passed as the parent before the child is added, so the child's
            // ParentElement agrees with the collection it ends up in.
            MVCViewDiv divNumerQuestionStringContainer = InitializeNumerQuestionStringContainerElement(divNumberQuestionContainer, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
    		divNumberQuestionContainer.ChildElements.Add(divNumerQuestionStringContainer);
    		
            MVCViewDiv divNumberQuestionAnswerContainer = InitializeNumberQuestionAnswerContainerElement(divNumberQuestionContainer, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
    		divNumberQuestionContainer.ChildElements.Add(divNumberQuestionAnswerContainer);
    		return divNumberQuestionContainer;
        }

        public virtual MVCViewDiv InitializeNumerQuestionStringContainerElement(MVCViewElement parent, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            MVCViewDiv divNumerQuestionStringContainer = new MVCViewDiv(null)
            {
                Controller = this,
                Id = $"divNumerQuestionStringContainer_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                ParentElement = parent
            };
            divNumerQuestionStringContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewLabel lblNumberQuestionLabel = InitializeNumberQuestionLabelElement(divNumerQuestionStringContainer, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
    		divNumerQuestionStringContainer.ChildElements.Add(lblNumberQuestionLabel);
    		return divNumerQuestionStringContainer;
        }

        /// <summary>
        /// Creates the bold label that heads a number question.
        /// </summary>
        public virtual MVCViewLabel InitializeNumberQuestionLabelElement(MVCViewElement parent, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            MVCViewLabel lblNumberQuestionLabel = new MVCViewLabel(null)
            {
                Controller = this,
                Id = $"lblNumberQuestionLabel_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                CssClass = "Bold",
                ParentElement = parent
            };

            // Formats the position and the question text as "{0}. {1}". For example, position 3
            // and text "Age?" give "3. Age?".
            lblNumberQuestionLabel.Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("{0}. {1}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{
                    questionsItem.Value.Position,
                    questionsItem.Value.Text})};
            // Always true here, because Text was just assigned a StringFormatValueWrapper. The two
            // entries mirror the two format arguments in order and use an empty string for any
            // missing value.
            if (lblNumberQuestionLabel.Text is StringFormatValueWrapper)
            {
                List<object> dataSentenceValues = new List<object>
                {
                     new
                     {
                          html = string.Empty,
                          value = questionsItem.Value.Position.HasValue ? questionsItem.Value.Position.Value.ToString() : string.Empty
                     },
                     new
                     {
                         html = string.Empty,
                          value = questionsItem.Value.Text.HasValue ? questionsItem.Value.Text.Value.ToString() : string.Empty
                     }
                };
                lblNumberQuestionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }
    		return lblNumberQuestionLabel;
        }

        /// <summary>
        /// Wraps the numeric box from InitializeNumberQuestionAnswerElement in a div that shares
        /// the same group and question indexes in its Id.
        /// </summary>
        public virtual MVCViewDiv InitializeNumberQuestionAnswerContainerElement(MVCViewElement parent, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            MVCViewDiv divNumberQuestionAnswerContainer = new MVCViewDiv(null)
            {
                Controller = this,
                Id = $"divNumberQuestionAnswerContainer_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                ParentElement = parent
            };
            divNumberQuestionAnswerContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MvcViewNumericBox txtNumberQuestionAnswer = InitializeNumberQuestionAnswerElement(divNumberQuestionAnswerContainer, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
    		divNumberQuestionAnswerContainer.ChildElements.Add(txtNumberQuestionAnswer);
    		return divNumberQuestionAnswerContainer;
        }
    }
}
