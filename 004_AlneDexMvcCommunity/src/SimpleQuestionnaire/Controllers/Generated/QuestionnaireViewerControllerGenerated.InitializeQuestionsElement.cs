/*
 * Builds the view-element tree for the questions of one question group row and, for text
 * questions, the nested divs, label and span shown for each question. InitializeQuestionsElement
 * creates a repeater over the group's Questions node and a per-row delegate that compares each
 * question's Type value with six question-type constants, wrapping whatever matching container it
 * builds in a repeater item. The text path goes from the question container to a string container
 * holding the label, then to an answer container holding a span. Ids join the group row index and
 * the question row index, in that order, so the same element type stays distinct across rows.
 * Every method is virtual, so a subclass can replace any single node of the tree.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Base;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    public abstract partial class QuestionnaireViewerControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionnaireViewerModel>
    {
        
        /// <summary>
        /// Returns the repeater for the questions of the group node item. rowIdxQuestionGroups is
        /// the group's row and is passed into every nested builder so child ids can include it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeQuestionsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater rptQuestions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null);
            rptQuestions.Controller = this;
            // For group row 2 this gives "rptQuestions_2". The NodeId name set further down uses
            // the same string.
            rptQuestions.Id = string.Format("rptQuestions_{0}", rowIdxQuestionGroups);
            // The lambda reads item.Value.Questions each time the repeater invokes it, not once
            // here. A Questions node replaced after this method returns is therefore still seen.
            rptQuestions.ValueNode = (() => 
            {
                return item.Value.Questions;
            }
            );
            rptQuestions.ParentElement = parent;
            // The repeater calls this delegate once per question row with the row index and the
            // question node. The closure captures rptQuestions, item and rowIdxQuestionGroups from
            // this call.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode> element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode>(delegate(int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem) 
            {
                // The row element gets its owning repeater and the question row index. It is given
                // a controller but no Id of its own.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(rptQuestions, rowIdxQuestions, null);
                result.Controller = this;
                // The static object.Equals returns false instead of throwing when one side is
                // null. These are separate ifs, not else-if, so a row gets one item for each
                // constant its Type value equals. A value matching none of the six leaves the row
                // with an empty Items list.
                if (object.Equals(Fenlalio.CommonLibrary.Services.Contracts.Common.SimpleQuestionnaireQuestionTypeDataContract.Text, questionsItem.Value.Type.Value))
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem item1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(result, null);
                    // The item is linked to the row both through its constructor and through
                    // ParentElement, and it is added to Items before its content is built.
                    item1.ParentElement = result;
                    result.Items.Add(item1);
                    // Both row indexes and the group node are passed on so the container and its
                    // descendants can form ids such as "divTextQuestionContainer_1_3".
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divTextQuestionContainer = this.InitializeTextQuestionContainerElement(item1, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
                    item1.Elements.Add(divTextQuestionContainer);
                }
                // Number, Logical, Acknowledge, MultiChoice and Matrix follow the same steps as
                // Text, each with its own container builder.
                if (object.Equals(Fenlalio.CommonLibrary.Services.Contracts.Common.SimpleQuestionnaireQuestionTypeDataContract.Number, questionsItem.Value.Type.Value))
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem item2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(result, null);
                    item2.ParentElement = result;
                    result.Items.Add(item2);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divNumberQuestionContainer = this.InitializeNumberQuestionContainerElement(item2, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
                    item2.Elements.Add(divNumberQuestionContainer);
                }
                if (object.Equals(Fenlalio.CommonLibrary.Services.Contracts.Common.SimpleQuestionnaireQuestionTypeDataContract.Logical, questionsItem.Value.Type.Value))
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem item3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(result, null);
                    item3.ParentElement = result;
                    result.Items.Add(item3);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divLogicalQuestionContainer = this.InitializeLogicalQuestionContainerElement(item3, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
                    item3.Elements.Add(divLogicalQuestionContainer);
                }
                if (object.Equals(Fenlalio.CommonLibrary.Services.Contracts.Common.SimpleQuestionnaireQuestionTypeDataContract.Acknowledge, questionsItem.Value.Type.Value))
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem item4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(result, null);
                    item4.ParentElement = result;
                    result.Items.Add(item4);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divAcknowledgeQuestionContainer = this.InitializeAcknowledgeQuestionContainerElement(item4, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
                    item4.Elements.Add(divAcknowledgeQuestionContainer);
                }
                if (object.Equals(Fenlalio.CommonLibrary.Services.Contracts.Common.SimpleQuestionnaireQuestionTypeDataContract.MultiChoice, questionsItem.Value.Type.Value))
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem item5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(result, null);
                    item5.ParentElement = result;
                    result.Items.Add(item5);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divMultiChoiceQuestionContainer = this.InitializeMultiChoiceQuestionContainerElement(item5, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
                    item5.Elements.Add(divMultiChoiceQuestionContainer);
                }
                if (object.Equals(Fenlalio.CommonLibrary.Services.Contracts.Common.SimpleQuestionnaireQuestionTypeDataContract.Matrix, questionsItem.Value.Type.Value))
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem item6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(result, null);
                    item6.ParentElement = result;
                    result.Items.Add(item6);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divMatrixQuestionContainer = this.InitializeMatrixQuestionContainerElement(item6, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
                    item6.Elements.Add(divMatrixQuestionContainer);
                }
                // The row is returned even when no type matched, so the repeater still gets one
                // element per question.
                return result;
            }
            );
            // Unlike ValueNode, this reads item.Value.Questions once, here. The creator stays
            // bound to the node as it is now, together with the per-row delegate.
            rptQuestions.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<QuestionModelValueNode, QuestionModel>(item.Value.Questions, element);
            // The node id is assigned only when the group has a value, its Questions node exists
            // and that node is enabled. Otherwise NodeId is left as it was. Because &&
            // short-circuits, the null check runs before IsEnabled is read.
            if (((item.HasValue && !object.ReferenceEquals(item.Value.Questions, null)) 
                        && item.Value.Questions.IsEnabled))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Questions);
                // The name matches the repeater's Id, for example "rptQuestions_2". This ties the
                // model node to the view element by one string.
                id.Name = string.Format("rptQuestions_{0}", rowIdxQuestionGroups);
                item.Value.Questions.NodeId = id;
            }
            return rptQuestions;
        }
        
        /// <summary>
        /// Builds the container for a text question with two children. The string container is
        /// added first and the answer container second, and that Add order sets their order in
        /// ChildElements.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeTextQuestionContainerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divTextQuestionContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
            divTextQuestionContainer.Controller = this;
            // Group row 1, question row 3 gives "divTextQuestionContainer_1_3". The group index
            // always comes first.
            divTextQuestionContainer.Id = string.Format("divTextQuestionContainer_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions);
            divTextQuestionContainer.CssClass = "SQ-Question";
            divTextQuestionContainer.ParentElement = parent;
            // The collection has to exist before the children below are added to it.
            divTextQuestionContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The child is built with this div already as its parent, and only then added to
            // ChildElements.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divTextQuestionStringContainer = this.InitializeTextQuestionStringContainerElement(divTextQuestionContainer, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(divTextQuestionContainer.ChildElements)).Add(divTextQuestionStringContainer);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divTextQuestionAnswerContainer = this.InitializeTextQuestionAnswerContainerElement(divTextQuestionContainer, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(divTextQuestionContainer.ChildElements)).Add(divTextQuestionAnswerContainer);
            return divTextQuestionContainer;
        }
        
        /// <summary>
        /// Builds the div that holds only the question label, with an id made from both row indexes
        /// in the same way.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeTextQuestionStringContainerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divTextQuestionStringContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
            divTextQuestionStringContainer.Controller = this;
            divTextQuestionStringContainer.Id = string.Format("divTextQuestionStringContainer_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions);
            divTextQuestionStringContainer.ParentElement = parent;
            divTextQuestionStringContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblQuestionLabel = this.InitializeQuestionLabelElement(divTextQuestionStringContainer, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(divTextQuestionStringContainer.ChildElements)).Add(lblQuestionLabel);
            return divTextQuestionStringContainer;
        }
        
        /// <summary>
        /// Builds the bold label showing the question's position and text, plus a data attribute
        /// that carries the same two values.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeQuestionLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblQuestionLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null);
            lblQuestionLabel.Controller = this;
            lblQuestionLabel.Id = string.Format("lblQuestionLabel_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions);
            lblQuestionLabel.CssClass = "Bold";
            lblQuestionLabel.ParentElement = parent;
            // The format wrapper combines Position and Text in placeholder order. Position 3 with
            // text "Age?" would read "3. Age?".
            lblQuestionLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper("{0}. {1}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { questionsItem.Value.Position, questionsItem.Value.Text })
                };
            // When the label text is a format wrapper, its placeholder values are also emitted
            // separately for use in the markup.
            if (lblQuestionLabel.Text is StringFormatValueWrapper)
            {
                // There is one entry per placeholder, in the same order as FormatString, each with
                // an empty Clientname. A Position or Text without a value becomes an empty string,
                // so the list always has exactly two entries.
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>
                {
                    new { Clientname = string.Empty, Value = questionsItem.Value.Position.HasValue ? questionsItem.Value.Position.Value.ToString() : string.Empty },
                    new { Clientname = string.Empty, Value = questionsItem.Value.Text.HasValue ? questionsItem.Value.Text.Value.ToString() : string.Empty }
                };
                // JsonHelper turns the list into a string for the data-sentencevalues HTML
                // attribute on the label.
                lblQuestionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return lblQuestionLabel;
        }
        
        /// <summary>
        /// Builds the div for a text question's answer, holding the single span returned by
        /// InitializeTextQuestionAnswerElement.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeTextQuestionAnswerContainerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divTextQuestionAnswerContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
            divTextQuestionAnswerContainer.Controller = this;
            divTextQuestionAnswerContainer.Id = string.Format("divTextQuestionAnswerContainer_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions);
            divTextQuestionAnswerContainer.ParentElement = parent;
            divTextQuestionAnswerContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span receives the same question node, group node and both row indexes, so its id
            // can follow the group-then-question pattern.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnTextQuestionAnswer = this.InitializeTextQuestionAnswerElement(divTextQuestionAnswerContainer, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(divTextQuestionAnswerContainer.ChildElements)).Add(spnTextQuestionAnswer);
            return divTextQuestionAnswerContainer;
        }
    }
}
