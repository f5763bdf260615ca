/*
 * Builds the read-only view tree for the answer columns of a matrix question and runs the Detail
 * page that shows it. For each matrix line, InitializeMatrixQuestionAnswersElement creates a
 * repeater over the question's options. Its per-option creator adds one table cell that holds a
 * disabled radio button, or a disabled checkbox when the question accepts multiple answers. Every
 * element id joins the group, question, line and option row indexes, so ids stay unique across the
 * nested repeaters. The Detail action checks credits and the before/after hooks, then builds the
 * model and elements and renders the view.
 */
#region using generated

#pragma warning disable 618
using AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using System.Linq;

#pragma warning restore 618

#endregion
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.Generated
{
    public abstract partial class QuestionnaireViewerControllerGenerated : CommunityControllerBase<QuestionnaireViewerModel>
    {
        public virtual MVCViewRepeater InitializeMatrixQuestionAnswersElement(MVCViewElement parent, QuestionLineModelValueNode matrixQuestionLinesItem, int rowIdxMatrixQuestionLines, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            MVCViewRepeater rptMatrixQuestionAnswers;


            rptMatrixQuestionAnswers = new MVCViewRepeater(null);
            rptMatrixQuestionAnswers.Controller = this;
            rptMatrixQuestionAnswers.Id = string.Format("rptMatrixQuestionAnswers_{0}_{1}_{2}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMatrixQuestionLines);
            // The lambda reads Options each time the node is requested rather than capturing the
            // collection now.
            rptMatrixQuestionAnswers.ValueNode = () => questionsItem.Value.Options;


            rptMatrixQuestionAnswers.ParentElement = parent;
            // Called once per option row with that row's index and option node; it captures the
            // outer line, question and group values and passes them down to the cell builders.
            MVCViewRepeaterElementCreator<QuestionOptionModelValueNode> rptMatrixQuestionAnswersCreator =
                (int rowIdxMatrixQuestionAnswers, QuestionOptionModelValueNode matrixQuestionAnswersItem) =>
                {

                    MVCViewRepeaterElement matrixElement = new MVCViewRepeaterElement(rptMatrixQuestionAnswers, rowIdxMatrixQuestionAnswers);
                    matrixElement.Controller = this;

                    #region initializers

                    // The two conditions are complementary, so each option row gets exactly one
                    // item cell. A missing or false AcceptMultipleAnswers selects the radio cell.
                    if (!questionsItem.Value.AcceptMultipleAnswers.HasValue || !questionsItem.Value.AcceptMultipleAnswers.Value.Value)
                    {

                        // The cell is linked both ways: its ParentElement is set and it is added
                        // to the row's Items, so the view can walk the tree in either direction.
                        MVCViewRepeaterElementItem deviceItemCell = new MVCViewRepeaterElementItem(matrixElement);
                        deviceItemCell.ParentElement = matrixElement;
                        matrixElement.Items.Add(deviceItemCell);
                        MVCViewTableCell matrixQuestionSingleChoiceLabelCellElement = InitializeMatrixQuestionSingleChoiceLabelCellElement(deviceItemCell, matrixQuestionAnswersItem, rowIdxMatrixQuestionAnswers, matrixQuestionLinesItem, rowIdxMatrixQuestionLines, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
                        deviceItemCell.Elements.Add(matrixQuestionSingleChoiceLabelCellElement);
                    }

                    // Only an explicit true flag selects the checkbox cell.
                    if (questionsItem.Value.AcceptMultipleAnswers.HasValue && questionsItem.Value.AcceptMultipleAnswers.Value.Value)
                    {

                        MVCViewRepeaterElementItem deviceItemCell = new MVCViewRepeaterElementItem(matrixElement);
                        deviceItemCell.ParentElement = matrixElement;
                        matrixElement.Items.Add(deviceItemCell);
                        MVCViewTableCell matrixQuestionMultipleChoiceLabelCellElement = InitializeMatrixQuestionMultipleChoiceLabelCellElement(deviceItemCell, matrixQuestionAnswersItem, rowIdxMatrixQuestionAnswers, matrixQuestionLinesItem, rowIdxMatrixQuestionLines, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
                        deviceItemCell.Elements.Add(matrixQuestionMultipleChoiceLabelCellElement);
                    }

                    #endregion


                    return matrixElement;
                };
            // Pairs the options node with the per-row creator so the repeater can produce one
            // element per option.
            rptMatrixQuestionAnswers.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<QuestionOptionModelValueNode, QuestionOptionModel>(questionsItem.Value.Options, rptMatrixQuestionAnswersCreator);
            // The NodeId is attached only when the question has a value and its Options node
            // exists and is enabled. Its name matches the repeater Id, so the model node and the
            // view element share one identifier.
            if (questionsItem.HasValue && questionsItem.Value.Options != null && questionsItem.Value.Options.IsEnabled)
            {

                MVCViewElementNodeIdentifier rptMatrixQuestionAnswersNodeId = new MVCViewElementNodeIdentifier(questionsItem.Value.Options);
                rptMatrixQuestionAnswersNodeId.Name = string.Format("rptMatrixQuestionAnswers_{0}_{1}_{2}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMatrixQuestionLines);
                questionsItem.Value.Options.NodeId = rptMatrixQuestionAnswersNodeId;
            }
            return rptMatrixQuestionAnswers;
        }

        /// <summary>
        /// Wraps the option's radio button in a table cell. The option row index is added to the id
        /// as a fourth part, e.g. 1, 2, 0, 3 gives "tdMatrixQuestionSingleChoiceLabelCell_1_2_0_3".
        /// </summary>
        public virtual MVCViewTableCell InitializeMatrixQuestionSingleChoiceLabelCellElement(MVCViewElement parent, QuestionOptionModelValueNode matrixQuestionAnswersItem, int rowIdxMatrixQuestionAnswers, QuestionLineModelValueNode matrixQuestionLinesItem, int rowIdxMatrixQuestionLines, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            MVCViewTableCell matrixQuestionSingleChoiceLabelCell;


            matrixQuestionSingleChoiceLabelCell = new MVCViewTableCell(null);
            matrixQuestionSingleChoiceLabelCell.Controller = this;
            matrixQuestionSingleChoiceLabelCell.Id = string.Format("tdMatrixQuestionSingleChoiceLabelCell_{0}_{1}_{2}_{3}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMatrixQuestionLines, rowIdxMatrixQuestionAnswers );
            matrixQuestionSingleChoiceLabelCell.CssClass = "TitleRowCells";
            matrixQuestionSingleChoiceLabelCell.ParentElement = parent;
            // ChildElements starts empty here, so the radio added below is the cell's only child.
            matrixQuestionSingleChoiceLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewRadioButton chkMatrixQuestionChoiceRadiocomposer = InitializeMatrixQuestionChoiceRadioElement(matrixQuestionSingleChoiceLabelCell, matrixQuestionAnswersItem, rowIdxMatrixQuestionAnswers, matrixQuestionLinesItem, rowIdxMatrixQuestionLines, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            matrixQuestionSingleChoiceLabelCell.ChildElements.Add(chkMatrixQuestionChoiceRadiocomposer);
            return matrixQuestionSingleChoiceLabelCell;
        }

        /// <summary>
        /// Builds one radio button per option cell. It is disabled and excluded from value binding,
        /// so it only displays the option and posts nothing back into the model.
        /// </summary>
        public virtual MVCViewRadioButton InitializeMatrixQuestionChoiceRadioElement(MVCViewElement parent, QuestionOptionModelValueNode matrixQuestionAnswersItem, int rowIdxMatrixQuestionAnswers, QuestionLineModelValueNode matrixQuestionLinesItem, int rowIdxMatrixQuestionLines, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            MVCViewRadioButton rdbMatrixQuestionChoiceRadio;


            rdbMatrixQuestionChoiceRadio = new MVCViewRadioButton(null);
            rdbMatrixQuestionChoiceRadio.Controller = this;
            rdbMatrixQuestionChoiceRadio.Id = string.Format("rdbMatrixQuestionChoiceRadio_{0}_{1}_{2}_{3}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMatrixQuestionLines, rowIdxMatrixQuestionAnswers);
            // Name is the same string as Id, so it contains all four indexes.
            rdbMatrixQuestionChoiceRadio.Name = string.Format("rdbMatrixQuestionChoiceRadio_{0}_{1}_{2}_{3}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMatrixQuestionLines, rowIdxMatrixQuestionAnswers);
            rdbMatrixQuestionChoiceRadio.IsEnabled = false;
            rdbMatrixQuestionChoiceRadio.AvoidValueBinding = BooleanValueWrapper.TRUE;
            rdbMatrixQuestionChoiceRadio.ParentElement = parent;
            // The radio's value is the option's UniqueIdentifier, not its row index.
            rdbMatrixQuestionChoiceRadio.Value = matrixQuestionAnswersItem.Value.UniqueIdentifier;

            // This block runs only when the Text wrapper is a string-format wrapper.
            if (rdbMatrixQuestionChoiceRadio.Text is StringFormatValueWrapper)
            {
                List<object> dependencies = new List<object>();
                StringFormatValueWrapper sw = rdbMatrixQuestionChoiceRadio.Text as StringFormatValueWrapper;

                // Each format argument becomes an object with an empty key "k" and its value in
                // "v". An argument that has no value is written as an empty string, so the list
                // keeps one entry per argument and in the same order.
                foreach (IValueWrapper<string> wrapper in sw.Values)
                {
                    dependencies.Add(new { k = string.Empty, v = wrapper.HasValue ? wrapper.Value : string.Empty });
                }

                // The list is serialized into an HTML attribute so client-side code can read the
                // sentence values.
                rdbMatrixQuestionChoiceRadio.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(dependencies);
            }

            return rdbMatrixQuestionChoiceRadio;
        }

        /// <summary>
        /// Does the same as the single-choice cell builder but holds a checkbox, and uses the
        /// "tdMatrixQuestionMultipleChoiceLabelCell_" id prefix.
        /// </summary>
        public virtual MVCViewTableCell InitializeMatrixQuestionMultipleChoiceLabelCellElement(MVCViewElement parent, QuestionOptionModelValueNode matrixQuestionAnswersItem, int rowIdxMatrixQuestionAnswers, QuestionLineModelValueNode matrixQuestionLinesItem, int rowIdxMatrixQuestionLines, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            MVCViewTableCell matrixQuestionMultipleChoiceLabelCell;


            matrixQuestionMultipleChoiceLabelCell = new MVCViewTableCell(null);
            matrixQuestionMultipleChoiceLabelCell.Controller = this;
            matrixQuestionMultipleChoiceLabelCell.Id = string.Format("tdMatrixQuestionMultipleChoiceLabelCell_{0}_{1}_{2}_{3}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMatrixQuestionLines, rowIdxMatrixQuestionAnswers);
            matrixQuestionMultipleChoiceLabelCell.CssClass = "TitleRowCells";
            matrixQuestionMultipleChoiceLabelCell.ParentElement = parent;
            matrixQuestionMultipleChoiceLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewCheckBox chkMatrixQuestionChoiceChecklabel = InitializeMatrixQuestionChoiceCheckElement(matrixQuestionMultipleChoiceLabelCell, matrixQuestionAnswersItem, rowIdxMatrixQuestionAnswers, matrixQuestionLinesItem, rowIdxMatrixQuestionLines, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            matrixQuestionMultipleChoiceLabelCell.ChildElements.Add(chkMatrixQuestionChoiceChecklabel);
            return matrixQuestionMultipleChoiceLabelCell;
        }

        /// <summary>
        /// Builds the disabled checkbox for a multiple-answer option. As with the radio, value
        /// binding is turned off, so the checkbox only displays the option.
        /// </summary>
        public virtual MVCViewCheckBox InitializeMatrixQuestionChoiceCheckElement(MVCViewElement parent, QuestionOptionModelValueNode matrixQuestionAnswersItem, int rowIdxMatrixQuestionAnswers, QuestionLineModelValueNode matrixQuestionLinesItem, int rowIdxMatrixQuestionLines, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            MVCViewCheckBox chkMatrixQuestionChoiceCheck;

            #region initializers
            // A single empty wrapper is shared below as both HelpText and Title.
            StringValueWrapper chkMatrixQuestionChoiceCheckHelpText = new StringValueWrapper("");
            #endregion

            // The constructor string is the checkbox's resource key, unlike the other elements
            // here, which pass null.
            chkMatrixQuestionChoiceCheck = new MVCViewCheckBox("Community.SimpleQuestionnaire.QuestionnaireViewer.chkMatrixQuestionChoiceCheck@@@@");
            chkMatrixQuestionChoiceCheck.Controller = this;
            chkMatrixQuestionChoiceCheck.Id = string.Format("chkMatrixQuestionChoiceCheck_{0}_{1}_{2}_{3}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMatrixQuestionLines, rowIdxMatrixQuestionAnswers);
            chkMatrixQuestionChoiceCheck.Name = string.Format("chkMatrixQuestionChoiceCheck_{0}_{1}_{2}_{3}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMatrixQuestionLines, rowIdxMatrixQuestionAnswers);
            chkMatrixQuestionChoiceCheck.IsEnabled = false;
            chkMatrixQuestionChoiceCheck.AvoidValueBinding = BooleanValueWrapper.TRUE;
            chkMatrixQuestionChoiceCheck.ParentElement = parent;
            chkMatrixQuestionChoiceCheck.HelpText = chkMatrixQuestionChoiceCheckHelpText;
            chkMatrixQuestionChoiceCheck.Title = chkMatrixQuestionChoiceCheckHelpText;

            return chkMatrixQuestionChoiceCheck;
        }

        /// <summary>
        /// The base elements are built first and the main form next. OnAfterInitializeElements runs
        /// last, so it sees the complete element tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeQuestManagerMainFormElement();

            OnAfterInitializeElements();
        }

        /// <summary>
        /// Each case only breaks, so for every perspective value the method returns null. The same
        /// holds for the help-text and tooltip methods below.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
                IValueWrapper<string> value = null;
                switch (Model.CurrentPerspective)
                {
                    case QuestionnaireViewerPerspectiveEnum.Default:
                break;
                  case QuestionnaireViewerPerspectiveEnum.Detail:
                break;
            }
            return value;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
                IValueWrapper<string> helpText = null;
                switch (Model.CurrentPerspective)
                {
                    case QuestionnaireViewerPerspectiveEnum.Default:
                break;
                    case QuestionnaireViewerPerspectiveEnum.Detail:
                break;
            }
            return helpText;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
                IValueWrapper<string> tooltip = null;
                switch (Model.CurrentPerspective)
                {
                    case QuestionnaireViewerPerspectiveEnum.Default:
                break;
                    case QuestionnaireViewerPerspectiveEnum.Detail:
                break;
            }
            return tooltip;
        }

        /// <summary>
        /// Clears the three cached element fields so that the next initialization builds them again
        /// instead of reusing earlier instances.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmQuestManagerMainForm = null;

            _divQuestionnaire = null;

            _divManagerPreviewContainer = null;

        }

        protected override void SetModelDefaultValues()
        {

        }

        protected override void InitializeModelAttributes()
        {

        }

        public virtual void FillModelWithQuestManagerMainFormFormData(FormCollection frmData)
        {
        }

        void QuestManagerMainFormUpdateReferenceDataVersionNorm()
        {
        }

        void QuestManagerMainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// The model starts in the Detail init action with the controller's current perspective as
        /// it stands, which may be null.
        /// </summary>
        protected override QuestionnaireViewerModel CreateModel()
        {
        return new QuestionnaireViewerModel(QuestionnaireViewerInitActionEnum.Detail, this._currentPerspective);
        }


        #region public handlers

        #region Detail

        /// <summary>
        /// Only HTTP GET requests reach this action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Detail()
        {
            // When model storage is enabled, a new model replaces any stored one. The perspective
            // defaults to Detail when none is set. The instantiation hooks wrap the constructor
            // call, and attributes are initialized before the default values are applied.
            if (ModelStorageEnabled)
            {
            BeforeModelInstanciation();
            Model = new QuestionnaireViewerModel(QuestionnaireViewerInitActionEnum.Detail, this._currentPerspective.HasValue ? this._currentPerspective.Value : QuestionnaireViewerPerspectiveEnum.Detail);
            AfterModelInstanciation();
            this.InitializeModelAttributes();
            this.SetModelDefaultValues();
        }

            // This EmptyResult stays the result for an Ajax request that fails the credit check or
            // the before-action hook.
            ActionResult result = new EmptyResult();

            // The credit check comes before the hooks, so a request without credits never runs
            // DetailInternal.
            if (HasCreditsToPerformAction("QuestionnaireViewer.Detail"))
            {

                if (ExecuteBeforeActionMetaAction("Detail"))
                {
                    result = DetailInternal();

                    ExecuteAfterActionMetaAction("Detail");

                    // Credits are charged only after the action and its after-hook report success.
                    // A failed action produces its result without being charged.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".QuestionnaireViewer.Detail", "QuestionnaireViewer", "Community");
                    }
                }
                else
                {
                    // On failure the message is queued. A normal request then rebuilds the
                    // elements and renders the view with the current model, so the user sees the
                    // message on the page.
                    AddExecuteBeforeActionFailedMessage("Detail");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// InitModel runs first. If it started a redirect, nothing is built and an EmptyResult is
        /// returned, leaving the redirect to take effect.
        /// </summary>
        protected virtual ActionResult DetailInternal()
        {
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // AvoidInitializingElements lets callers render the view without building elements or
            // view actions.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Builds a relative link carrying the perspective name, e.g.
        /// "SimpleQuestionnaire/QuestionnaireViewer/Detail?Perspective=Detail".
        /// </summary>
        protected virtual string GetDetailHyperLink()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("SimpleQuestionnaire/QuestionnaireViewer/Detail");
                sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }
        #endregion

        /// <summary>
        /// Returns null when there is no model or when the model was not started by the Detail
        /// action.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if(Model != null && Model.InitAction == QuestionnaireViewerInitActionEnum.Detail)
                hyperLink = GetDetailHyperLink();
            return hyperLink;
        }

        #endregion
    }
}
