/*
 * Builds the view elements that display one question of a questionnaire as a read-only row inside
 * its question group. Each method receives the parent element, the question node with its row
 * index and the group node with its row index. It links the new element to that parent and gives
 * it an Id that ends in "_{group}_{question}", so every row gets its own element ids. The question
 * container creates a text container holding a bold label and then an answer container, and each
 * child is added in that order to its parent's ChildElements. The numeric box shows the question's
 * number answer, takes limits from the answer when they are present and, when the answer is
 * enabled, stores a node identifier on the answer that is named after the box.
 */
#pragma warning disable 108
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.Generated
{
    #region Base Type Mvc Controller QuestionnaireViewerController

    /// <summary>
    /// The Community controller generated code for QuestionnaireViewerController
    /// </summary>
    /// <remarks>
    /// /!\ WARNING: DO NOT MODIFY THIS FILE THIS IS GENERATED CODE /!\
    /// All modification on this file should be applied on {@link AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.QuestionnaireViewerController}
    /// </remarks>
    public abstract partial class QuestionnaireViewerControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionnaireViewerModel>
	{
        /// <summary>
        /// Initializes the nbxNumberQuestionAnswer element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox InitializeNumberQuestionAnswerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            // A single empty wrapper instance is assigned to both HelpText and Title below, so the
            // box has neither help text nor a title.
            var emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("Community.SimpleQuestionnaire.QuestionnaireViewer.nbxNumberQuestionAnswer@@")
	        {
    		    Controller = this,
                Id = $"nbxNumberQuestionAnswer_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                Name = $"nbxNumberQuestionAnswer_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                ValueNode = () => questionsItem.Value.QuestionAnswer.Value.NumberValue,
                Width = new System.Web.UI.WebControls.Unit("250px"),
                IsEnabled = false,
                AvoidValueBinding = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                ParentElement = parent,
                HelpText = emptyText,
                Title = emptyText,

    		};
            // The Decimal mask lets the box show fractional numbers, not only integers.
            element.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Decimal;
            element.Value = questionsItem.Value.QuestionAnswer.Value.NumberValue;
            // MinValue is copied only when NumberValue is non-null, MinValue is non-null and
            // MinValue.HasValue is true, because the doubled negation reduces to HasValue.
            // Otherwise the box keeps its own default minimum.
            if (questionsItem.Value.QuestionAnswer.Value.NumberValue != null && questionsItem.Value.QuestionAnswer.Value.NumberValue.MinValue != null && !questionsItem.Value.QuestionAnswer.Value.NumberValue.MinValue.HasValue == false)
            {
                element.MinValue = questionsItem.Value.QuestionAnswer.Value.NumberValue.MinValue;
            }
            // MaxValue follows the same rule as the minimum: it is copied only when the answer
            // carries a maximum that has a value.
            if (questionsItem.Value.QuestionAnswer.Value.NumberValue != null && questionsItem.Value.QuestionAnswer.Value.NumberValue.MaxValue != null && !questionsItem.Value.QuestionAnswer.Value.NumberValue.MaxValue.HasValue == false)
            {
                element.MaxValue = questionsItem.Value.QuestionAnswer.Value.NumberValue.MaxValue;
            }
            // Unlike the lines above, this check also tests questionsItem.HasValue and
            // QuestionAnswer.HasValue, and it requires the answer to be enabled.
            if (questionsItem.HasValue && questionsItem.Value.QuestionAnswer.HasValue && questionsItem.Value.QuestionAnswer.Value.NumberValue != null && questionsItem.Value.QuestionAnswer.Value.NumberValue.IsEnabled)
                        {
                            // The identifier wraps the answer's NumberValue node. Its Name is set
                            // to the same text as the box's Id and Name, so the model node and the
                            // rendered box share one key.
                            var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(questionsItem.Value.QuestionAnswer.Value.NumberValue);
                            nodeIdentifier.Name = $"nbxNumberQuestionAnswer_{rowIdxQuestionGroups}_{rowIdxQuestions}";
                            questionsItem.Value.QuestionAnswer.Value.NumberValue.NodeId = nodeIdentifier;
                        }
    			return element;
        }

        /// <summary>
        /// Initializes the divLogicalQuestionContainer element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeLogicalQuestionContainerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            // Outer wrapper for one question, carrying the SQ-Question CSS class. It passes itself
            // as parent to both child builders, so their ParentElement is this div.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
	        {
    		    Controller = this,
                Id = $"divLogicalQuestionContainer_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                CssClass = "SQ-Question",
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
    		};
            // The label's text container is added first and the answer container second, so in
            // ChildElements the question text comes before the answer.
            var divLogicalQuestionStringContainerElement = InitializeLogicalQuestionStringContainerElement(element, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            element.ChildElements.Add(divLogicalQuestionStringContainerElement);
            var divLogicalQuestionAnswerContainerElement = InitializeLogicalQuestionAnswerContainerElement(element, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            element.ChildElements.Add(divLogicalQuestionAnswerContainerElement);
			return element;
        }

        /// <summary>
        /// Initializes the divLogicalQuestionStringContainer element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeLogicalQuestionStringContainerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            // Contains only the question label, built from the same question and row indices.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
	        {
    		    Controller = this,
                Id = $"divLogicalQuestionStringContainer_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
    		};
            var lblLogicalQuestionLabelElement = InitializeLogicalQuestionLabelElement(element, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            element.ChildElements.Add(lblLogicalQuestionLabelElement);
			return element;
        }

        /// <summary>
        /// Initializes the lblLogicalQuestionLabel element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeLogicalQuestionLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            // The label text is the format "{0}. {1}", filled with the question's Position and
            // then its Text. For example, Position 3 and Text "Age" give "3. Age".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null)
	        {
    		    Controller = this,
                Id = $"lblLogicalQuestionLabel_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                CssClass = "Bold",
                ParentElement = parent,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0}. {1}"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
                    {
                        questionsItem.Value.Position,
                        questionsItem.Value.Text
                    }
                },

    		};
        // Because Text was just assigned a format wrapper, this branch stores the values that fill
        // the format's placeholders in an HTML attribute.
        if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
            // There is one entry per placeholder, in the same order as {0} and {1}. Old is always
            // an empty string. New holds the value's text, or an empty string when Position or
            // Text has no value. With the example above, New is "3" for the first entry and "Age"
            // for the second.
            var sentecneValuesSpan = new System.Collections.Generic.List<object>()
            {
                new { Old = string.Empty, New = questionsItem.Value.Position.HasValue ? questionsItem.Value.Position.Value.ToString() : string.Empty},
                new { Old = string.Empty, New = questionsItem.Value.Text.HasValue ? questionsItem.Value.Text.Value.ToString() : string.Empty }
            };
            // SerializeToHtmlAttribute turns the list into JSON that is stored in the
            // data-sentencevalues attribute on the label element.
            element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentecneValuesSpan);
        }
			return element;
        }

        /// <summary>
        /// Initializes the divLogicalQuestionAnswerContainer element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeLogicalQuestionAnswerContainerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            // Holds the answer part of the question, next to the text container inside the
            // question div.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
	        {
    		    Controller = this,
                Id = $"divLogicalQuestionAnswerContainer_{rowIdxQuestionGroups}_{rowIdxQuestions}",
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
    		};
            // The answer element is created with this div as its parent and the same question and
            // group indices, then added as the div's only child.
            var rbgRadioGroup1 = InitializeLogicalQuestionAnswerContainerLogicalQuestionAnswerElement(element, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            element.ChildElements.Add(rbgRadioGroup1);
			return element;
        }
    }

    #endregion
}
