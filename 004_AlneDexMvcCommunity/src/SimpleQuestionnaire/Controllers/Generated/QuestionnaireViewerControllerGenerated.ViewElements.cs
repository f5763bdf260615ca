/*
 * Builds the view elements for the "other" answer of a multiple-choice question: a disabled text
 * box, and a div holding a checkbox, an "Other" label and a text container. Each builder creates
 * one element, attaches it to the given parent and builds its Id and Name from the question-group
 * and question row indices, so elements repeated per row stay distinct. The check-option div calls
 * the checkbox, label and container builders in that order and adds each result as a child.
 * Visibility of both divs is a delegate, so it reflects the model values at the time it is
 * evaluated, not when the element is built.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using Fenlalio.Receiver.Services.Client;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.Translator.Mvc.Controllers;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Services.Community.Contracts;
using System.Web.Mvc;
using StarterSTSLib;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.Generated
{
    #pragma warning disable

    public abstract partial class QuestionnaireViewerControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionnaireViewerModel>
    {
#region ViewElements
        
/// <summary>
/// InitializeMultiChoiceSingleOtherTextElement
/// </summary>
public virtual MVCViewTextBox InitializeMultiChoiceSingleOtherTextElement(MVCViewElement parent, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
{
// One empty wrapper serves as both HelpText and Title.
var __helpText9 = new StringValueWrapper("");
// The group index comes first in the Id, then the question index; group 2, question 5 gives
// "txtMultiChoiceSingleOtherText_2_5". ValueNode is a lambda that reads TextValue each time it is
// called, while Value takes TextValue once, here.
var __returnValue8 = new MVCViewTextBox("Community.SimpleQuestionnaire.QuestionnaireViewer.txtMultiChoiceSingleOtherText@@"){Controller = this, Id = string.Format("txtMultiChoiceSingleOtherText_{0}_{1}",rowIdxQuestionGroups,rowIdxQuestions), Name = string.Format("txtMultiChoiceSingleOtherText_{0}_{1}",rowIdxQuestionGroups,rowIdxQuestions), ValueNode = () => { return questionsItem.Value.QuestionAnswer.Value.TextValue; }, Width = new System.Web.UI.WebControls.Unit("250px"), IsEnabled = false, AvoidValueBinding = BooleanValueWrapper.TRUE, ParentElement = parent, HelpText = __helpText9, Title = __helpText9, DataFormat = MVCViewDataFormatEnum.ASCII, Value = questionsItem.Value.QuestionAnswer.Value.TextValue, MaxLength = 3000,};
// Each link of the chain is checked before TextValue is tagged; if any link is missing or
// TextValue is disabled, the text box is still returned but the node's NodeId is left unchanged.
if(questionsItem.HasValue && questionsItem.Value.QuestionAnswer.HasValue && questionsItem.Value.QuestionAnswer.Value.TextValue != null && questionsItem.Value.QuestionAnswer.Value.TextValue.IsEnabled)
{
var __viewElementNodeId7 = new MVCViewElementNodeIdentifier( questionsItem.Value.QuestionAnswer.Value.TextValue);
// The identifier gets the same string as the element's Id and Name, which ties the answer node to
// this text box.
__viewElementNodeId7.Name = string.Format("txtMultiChoiceSingleOtherText_{0}_{1}",rowIdxQuestionGroups,rowIdxQuestions);
questionsItem.Value.QuestionAnswer.Value.TextValue.NodeId = __viewElementNodeId7;
}
return __returnValue8;
}

/// <summary>
/// InitializeMultiChoiceOtherCheckOptionDivElement
/// </summary>
public virtual MVCViewDiv InitializeMultiChoiceOtherCheckOptionDivElement(MVCViewElement parent, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
{
// Given the operator precedence, the div is visible only when EnableOtherOption and
// AcceptMultipleAnswers both have values and both are true. For example, other option enabled but
// multiple answers off gives false.
var __returnValue12 = new MVCViewDiv(){Controller = this, Id = string.Format("divMultiChoiceOtherCheckOptionDiv_{0}_{1}",rowIdxQuestionGroups,rowIdxQuestions), IsVisible = new DelegateValueWrapper<bool?>(delegate() { return questionsItem.Value.EnableOtherOption.HasValue && questionsItem.Value.EnableOtherOption.Value.Value && questionsItem.Value.AcceptMultipleAnswers.HasValue ? questionsItem.Value.AcceptMultipleAnswers.Value.Value : false; }), ParentElement = parent};
// The collection must exist before the Add calls below. Each child is built with this div as its
// parent.
__returnValue12.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// The order of the Add calls fixes the child order: checkbox, then label, then text container.
var __element13 = InitializeMultiChoiceOtherCheckElement(__returnValue12, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
__returnValue12.ChildElements.Add(__element13);
var __element14 = InitializeMultiChoiceMultiCheckLabelElement(__returnValue12, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
__returnValue12.ChildElements.Add(__element14);
var __element15 = InitializeMultiChoiceMultiOtherTextContainerElement(__returnValue12, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
__returnValue12.ChildElements.Add(__element15);
return __returnValue12;
}

/// <summary>
/// InitializeMultiChoiceOtherCheckElement
/// </summary>
public virtual MVCViewCheckBox InitializeMultiChoiceOtherCheckElement(MVCViewElement parent, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
{
var __helpText17 = new StringValueWrapper("");
// The checkbox follows the same pattern as the text box but is bound to the answer's BinValue,
// with the same row-index naming.
var __returnValue16 = new MVCViewCheckBox("Community.SimpleQuestionnaire.QuestionnaireViewer.chkMultiChoiceOtherCheck@@"){Controller = this, Id = string.Format("chkMultiChoiceOtherCheck_{0}_{1}",rowIdxQuestionGroups,rowIdxQuestions), Name = string.Format("chkMultiChoiceOtherCheck_{0}_{1}",rowIdxQuestionGroups,rowIdxQuestions), ValueNode = () => { return questionsItem.Value.QuestionAnswer.Value.BinValue; }, IsEnabled = false, AvoidValueBinding = BooleanValueWrapper.TRUE, ParentElement = parent, HelpText = __helpText17, Title = __helpText17};
// As with the text box, BinValue is tagged only when the whole chain exists and BinValue is
// enabled; otherwise the checkbox is returned untagged.
if(questionsItem.HasValue && questionsItem.Value.QuestionAnswer.HasValue && questionsItem.Value.QuestionAnswer.Value.BinValue != null && questionsItem.Value.QuestionAnswer.Value.BinValue.IsEnabled)
{
var __viewElementNodeId18 = new MVCViewElementNodeIdentifier( questionsItem.Value.QuestionAnswer.Value.BinValue);
__viewElementNodeId18.Name = string.Format("chkMultiChoiceOtherCheck_{0}_{1}",rowIdxQuestionGroups,rowIdxQuestions);
questionsItem.Value.QuestionAnswer.Value.BinValue.NodeId = __viewElementNodeId18;
}
return __returnValue16;
}

/// <summary>
/// InitializeMultiChoiceMultiCheckLabelElement
/// </summary>
public virtual MVCViewLabel InitializeMultiChoiceMultiCheckLabelElement(MVCViewElement parent, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
{
// The fixed text "Other" is used for HelpText, Title and the label Text.
var __helpText20 = new StringValueWrapper("Other");
var __returnValue19 = new MVCViewLabel("Community.SimpleQuestionnaire.QuestionnaireViewer.lblMultiChoiceMultiCheckLabel@@"){Controller = this, Id = string.Format("lblMultiChoiceMultiCheckLabel_{0}_{1}",rowIdxQuestionGroups,rowIdxQuestions), ParentElement = parent, HelpText = __helpText20, Title = __helpText20, Text = __helpText20};
// This branch runs only when Text is a StringFormatValueWrapper. It serializes the wrapper's
// values into a data attribute on the label.
if(__returnValue19.Text is StringFormatValueWrapper)
{
var __data21 = new List<object>();
var __val22 =__returnValue19.Text as StringFormatValueWrapper;
foreach(var __item23 in __val22.Values)
{
// Each entry has an empty option, and a value that has none becomes an empty string, so the list
// has one entry per wrapped value.
__data21.Add(new { option=string.Empty, value= __item23.HasValue?__item23.Value:string.Empty});
}
// The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored under the
// "data-sentencevalues" attribute.
__returnValue19.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__data21);
}
return __returnValue19;
}

/// <summary>
/// InitializeMultiChoiceMultiOtherTextContainerElement
/// </summary>
public virtual MVCViewDiv InitializeMultiChoiceMultiOtherTextContainerElement(MVCViewElement parent, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
{
// Visibility depends on BinValue having a value that holds true, so the text container shows only
// when the stored checkbox value is checked.
var __returnValue25 = new MVCViewDiv(){Controller = this, Id = string.Format("divMultiChoiceMultiOtherTextContainer_{0}_{1}",rowIdxQuestionGroups,rowIdxQuestions), IsVisible = new DelegateValueWrapper<bool?>(delegate() { return questionsItem.Value.QuestionAnswer.Value.BinValue.HasValue && questionsItem.Value.QuestionAnswer.Value.BinValue.Value.Value; }), ParentElement = parent};
// This container's only child is the element built by InitializeMultiChoiceMultiOtherTextElement,
// which receives the container as its parent.
__returnValue25.ChildElements = new MVCViewElementCollection<MVCViewElement>();
var __element26 = InitializeMultiChoiceMultiOtherTextElement(__returnValue25, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
__returnValue25.ChildElements.Add(__element26);
return __returnValue25;
}
        #endregion
    }
}
