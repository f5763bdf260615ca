/*
 * Prepares the evaluation instance view's questionnaire data for display after the generated base
 * controller has filled the model, and closes the view as a modal dialog on cancel. It walks every
 * question group of the current questionnaire and replaces missing question, line and option
 * collections with empty ones. Each question is also linked to its matching answer from the
 * current questionnaire instance, so views can read these values without null checks.
 */
using AlneDex.CommonBusiness.Mvc.Controllers;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common.Query;
using Fenlalio.CommonLibrary.MvcLib.HelperClasses;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using System.Web.Mvc;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.Generated;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers
{
    public class CompanyEvaluationInstanceViewController : CompanyEvaluationInstanceViewControllerGenerated
    {
        
        #region OnAfterFillModel()

        protected override void OnAfterFillModel()
        {
            // The base call runs first because the loop below reads Model.CurrentQuestionnaire,
            // which is only populated once the base fill has finished.
            base.OnAfterFillModel();

            //Create empty questions list and sublists where necessary
            foreach(var group in this.Model.CurrentQuestionnaire.Value.QuestionGroups.Value)
            {
                if (!group.Value.Questions.HasValue)
                {
                    // A group without questions gets an empty collection, and the question loop is
                    // skipped because there is nothing to iterate.
                    group.Value.Questions.Value = new NodeBase<QuestionModelValueNode>();
                }
                else
                {
                    foreach (var question in group.Value.Questions.Value)
                    {
                        if (!question.Value.Lines.HasValue)
                        {
                            question.Value.Lines.Value = new NodeBase<QuestionLineModelValueNode>();
                        }
                        if (!question.Value.Options.HasValue)
                        {
                            question.Value.Options.Value = new NodeBase<QuestionOptionModelValueNode>();
                        }
                        // Answers are matched on their question unique identifier; FirstOrDefault
                        // keeps the first match when duplicates exist and yields null for an
                        // unanswered question.
                        var existingQuestionAnswer = this.Model.CurrentQuestionnaireInstance.Value.QuestionAnswers.Value.Where(a => a.Value.QuestionUniqueIdentifier.Value.Equals(question.Value.UniqueIdentifier)).FirstOrDefault();
                        if (existingQuestionAnswer != null)
                        {
                            // The answer gets an empty selected options list before it is
                            // attached, so code reading the question's answer always finds a
                            // collection.
                            if (!existingQuestionAnswer.Value.SelectedOptions.HasValue)
                            {
                                existingQuestionAnswer.Value.SelectedOptions.Value = new NodeBase<SelectedOptionModelValueNode>();
                            }

                            // The question refers to the same answer object as the instance, so
                            // edits through either path affect one answer.
                            question.Value.QuestionAnswer.Value = existingQuestionAnswer.Value;
                        }
                    }
                }
            }
        }

        #endregion //OnAfterFillModel 

        #region Close()

        /// <summary>
        /// Cancelling closes the modal dialog instead of running the base cancel behaviour.
        /// </summary>
        protected override ActionResult CancelInternal()
        {
            return CloseModalDialog();
        }

        #endregion //Close 

    }
}
