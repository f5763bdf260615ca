/*
 * Builds one question's piece of the questionnaire viewer's element tree: a disabled text box for
 * a multi-choice "other" answer text, and a nested matrix layout of div, label, table, header row
 * and empty cell. Each Initialize method creates one element, sets its Controller to this
 * controller and its ParentElement to the given parent, and builds its Id from the group row index
 * and then the question row index. Container methods create their child collection, call the next
 * Initialize method with the new element as parent, and add the result in a fixed order. Every
 * method is virtual, so an override replaces that element and everything built beneath it.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.Generated
{
    using System;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.Services.Contracts;
    
    /// <summary>
    /// QuestionnaireViewer controller (Auto-Generated)     
    /// </summary>
    public abstract partial class QuestionnaireViewerControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionnaireViewerModel>
    {
/// <summary>
/// Creates the "other" text box for one question. Its text comes from the answer's TextValue node.
/// It is rendered disabled and AvoidValueBinding is TRUE, but it can still be tied to the node for
/// updates through the NodeId set below.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox InitializeMultiChoiceMultiOtherTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
{
    // One wrapper instance is shared by both HelpText and Title below, so both point to the same
    // empty value.
    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""); //used for empty strings       
    
    // TextBox: txtMultiChoiceMultiOtherText
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox mVCViewTextBox1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.SimpleQuestionnaire.QuestionnaireViewer.txtMultiChoiceMultiOtherText@@");
    mVCViewTextBox1.Controller = this;
    // Example: group row 2 and question row 5 give "txtMultiChoiceMultiOtherText_2_5". Id and Name
    // use the same pattern, so the two always match.
    mVCViewTextBox1.Id = string.Format("txtMultiChoiceMultiOtherText_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions);
    mVCViewTextBox1.Name = string.Format("txtMultiChoiceMultiOtherText_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions);
    // The lambda is evaluated only when something calls ValueNode. It reads the node at that
    // moment, whereas Value below captures the node when the method runs.
    mVCViewTextBox1.ValueNode = () => questionsItem.Value.QuestionAnswer.Value.TextValue;
    mVCViewTextBox1.Width = new System.Web.UI.WebControls.Unit("250px");
    mVCViewTextBox1.IsEnabled = false;
    mVCViewTextBox1.AvoidValueBinding = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
    mVCViewTextBox1.ParentElement = parent;
    mVCViewTextBox1.HelpText = emptyString;
    mVCViewTextBox1.Title = emptyString;
    mVCViewTextBox1.DataFormat = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewDataFormatEnum.String;
    mVCViewTextBox1.Value = questionsItem.Value.QuestionAnswer.Value.TextValue;
    // Limits the text box to 3000 characters.
    mVCViewTextBox1.MaxLength = 3000; // Max Length 
    
    // The checks run left to right and stop at the first false one. Each check guards the member
    // access after it: the question, then the answer, then a non-null and enabled TextValue. If
    // any check fails, no NodeId is assigned.
    if (questionsItem.HasValue && questionsItem.Value.QuestionAnswer.HasValue && questionsItem.Value.QuestionAnswer.Value.TextValue != null && questionsItem.Value.QuestionAnswer.Value.TextValue.IsEnabled)
    {
        // Bind textValue node for update 
        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(questionsItem.Value.QuestionAnswer.Value.TextValue);
        // The identifier is given the same string as the text box's Name, so the node and the
        // field share one name.
        mVCViewElementNodeIdentifier.Name = string.Format("txtMultiChoiceMultiOtherText_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions);
        // This writes the identifier onto the shared model node itself, not onto the text box. A
        // later call for the same node replaces it.
        questionsItem.Value.QuestionAnswer.Value.TextValue.NodeId = mVCViewElementNodeIdentifier;
    }

    return mVCViewTextBox1;
}
/// <summary>
/// Builds the outer div of a matrix question, styled "SQ-Question". It holds the question-string
/// container first and the answer container second, so the label renders above the choice table.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeMatrixQuestionContainerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
{
    // Div: divMatrixQuestionContainer
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv mVCViewDiv1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null); 
    mVCViewDiv1.Controller = this;
    mVCViewDiv1.Id = string.Format("divMatrixQuestionContainer_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions);
    mVCViewDiv1.CssClass = "SQ-Question";
    mVCViewDiv1.ParentElement = parent;

    // The collection must exist before the Add calls below, because the div is created without
    // children.
    mVCViewDiv1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

    // div: divMatrixQuestionStringContainer
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv mVCViewDiv2 = InitializeMatrixQuestionStringContainerElement(mVCViewDiv1, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
    // This is added first, so it comes before the answer container in ChildElements.
    mVCViewDiv1.ChildElements.Add(mVCViewDiv2);
    // div: divMatrixQuestionAnswerContainer
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv mVCViewDiv3 = InitializeMatrixQuestionAnswerContainerElement(mVCViewDiv1, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
    mVCViewDiv1.ChildElements.Add(mVCViewDiv3);

    return mVCViewDiv1;
}
/// <summary>
/// Builds the div that wraps only the question label.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeMatrixQuestionStringContainerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
{
    // Div: divMatrixQuestionStringContainer
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv mVCViewDiv1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null); 
    mVCViewDiv1.Controller = this;
    mVCViewDiv1.Id = string.Format("divMatrixQuestionStringContainer_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions);
    mVCViewDiv1.ParentElement = parent;

    mVCViewDiv1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

    // label: lblMatrixQuestionLabel
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mVCViewLabel1 = InitializeMatrixQuestionLabelElement(mVCViewDiv1, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
    mVCViewDiv1.ChildElements.Add(mVCViewLabel1);

    return mVCViewDiv1;
}
/// <summary>
/// Builds the bold question label. Its text is a format over the question's Position and Text
/// values, and the same values are also exposed to the page as a JSON attribute.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeMatrixQuestionLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
{
    // Label: lblMatrixQuestionLabel
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mVCViewLabel1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null); // Question Label
    mVCViewLabel1.Controller = this;
    mVCViewLabel1.Id = string.Format("lblMatrixQuestionLabel_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions);
    mVCViewLabel1.CssClass = "Bold";
    mVCViewLabel1.ParentElement = parent;

    // The format "{0}. {1}" takes Position and then Text. For example, position 3 with text
    // "Favourite colour?" fills in as "3. Favourite colour?". The wrapper keeps references to the
    // value nodes rather than fixed strings.
    mVCViewLabel1.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper{ FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0}. {1}"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { questionsItem.Value.Position, questionsItem.Value.Text })}; // Question Text
    // Text was set to a StringFormatValueWrapper on the line above, so this type test succeeds
    // here. It only matters if the assignment changes.
    if (mVCViewLabel1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
    {
        // Builds one entry per format value, in the same order as Values. Each entry has an empty
        // isEmpty and a text that falls back to an empty string when the value node has no value.
        // For example, a missing Position gives text "" for the first entry.
        var mVCViewElementStringFormatAttributeValue = new System.Collections.Generic.List<object>
        {
            new
            {
                isEmpty = string.Empty,
                text = questionsItem.Value.Position.HasValue ? questionsItem.Value.Position.Value.ToString() : string.Empty
            },
            new
            {
                isEmpty = string.Empty,
                text = questionsItem.Value.Text.HasValue ? questionsItem.Value.Text.Value.ToString() : string.Empty
            }
        };
        // The list is serialized through the library's HTML-attribute JSON helper and stored as
        // data-sentencevalues on the label.
        mVCViewLabel1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(mVCViewElementStringFormatAttributeValue);
    }
    return mVCViewLabel1;
}
/// <summary>
/// Builds the answer div, whose single child is the matrix choice table.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeMatrixQuestionAnswerContainerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
{
    // Div: divMatrixQuestionAnswerContainer
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv mVCViewDiv1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null); 
    mVCViewDiv1.Controller = this;
    mVCViewDiv1.Id = string.Format("divMatrixQuestionAnswerContainer_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions);
    mVCViewDiv1.ParentElement = parent;

    mVCViewDiv1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

    // table: tblMatrixQuestionContent
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable mVCViewTable1 = InitializeMatrixQuestionContentElement(mVCViewDiv1, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
    mVCViewDiv1.ChildElements.Add(mVCViewTable1);

    return mVCViewDiv1;
}
/// <summary>
/// Builds the "MatrixChoiceTable" table. It adds the header row first and then the repeater for the
/// matrix lines, so the header comes before the line rows in ChildElements.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeMatrixQuestionContentElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
{
    // Table: tblMatrixQuestionContent
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable mVCViewTable1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null); 
    mVCViewTable1.Controller = this;
    mVCViewTable1.Id = string.Format("tblMatrixQuestionContent_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions);
    mVCViewTable1.CssClass = "MatrixChoiceTable";
    mVCViewTable1.ParentElement = parent;

    mVCViewTable1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

    // TableRow: trMatrixQuestionHeader
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow mVCViewTableRow1 = InitializeMatrixQuestionHeaderElement(mVCViewTable1, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
    mVCViewTable1.ChildElements.Add(mVCViewTableRow1);

    // Repeater: rptMatrixQuestionLines
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater mVCViewRepeater1 = InitializeMatrixQuestionLinesElement(mVCViewTable1, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
    mVCViewTable1.ChildElements.Add(mVCViewRepeater1);

    return mVCViewTable1;
}
/// <summary>
/// Builds the header row of the matrix table. It starts with an empty cell and then holds the
/// repeater for the choice headers.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeMatrixQuestionHeaderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
{
    // TableRow: trMatrixQuestionHeader
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow mVCViewTableRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null); 
    mVCViewTableRow1.Controller = this;
    mVCViewTableRow1.Id = string.Format("trMatrixQuestionHeader_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions);
    mVCViewTableRow1.ParentElement = parent;

    // The row is created without cells, so Cells must be created before the empty cell is added.
    mVCViewTableRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

    // cell: tdEmptyCell
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell1 = InitializeEmptyCellElement(mVCViewTableRow1, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
    // The empty cell goes into Cells and is the first cell of the row.
    mVCViewTableRow1.Cells.Add(mVCViewTableCell1);

    // Repeater: rptMatrixQuestionChoicesHeader
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater mVCViewRepeater1 = InitializeMatrixQuestionChoicesHeaderElement(mVCViewTableRow1, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
    // The choices-header repeater is added to ChildElements, not Cells, so the empty cell and the
    // repeater are kept in different collections of the row.
    mVCViewTableRow1.ChildElements.Add(mVCViewRepeater1);

    return mVCViewTableRow1;
}
/// <summary>
/// Builds a table cell with only Controller, Id and parent set and no content. It is used as the
/// first cell of the header row.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEmptyCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, int rowIdxQuestions, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
{
    // TableCell: tdEmptyCell
    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
    mVCViewTableCell1.Controller = this;
    // Example: group row 0 and question row 1 give "tdEmptyCell_0_1". The cell's Id follows the
    // same group-then-question pattern as the rest of the question's elements.
    mVCViewTableCell1.Id = string.Format("tdEmptyCell_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions);
    mVCViewTableCell1.ParentElement = parent;

    return mVCViewTableCell1;
}
}

}
