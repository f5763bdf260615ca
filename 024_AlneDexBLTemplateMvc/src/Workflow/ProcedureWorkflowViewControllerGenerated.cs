/*
 * Builds two span view elements for one task row, which sits inside a step and a workflow of the
 * procedure workflow view. Each method takes the parent element, the task, step and workflow nodes
 * with their row indices, and returns a configured MVCViewSpan. The span Id joins the three
 * indices in workflow, step, task order, so each nested row gets its own id. The first span labels
 * the task with the common Task sentence and a one-based number. The second shows the task
 * template's owner label, works out its visibility from model flags and writes its span id back
 * onto that label node.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Requests;
using AlneDex.BLTemplate.Services.Contracts.Responses;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.Mvc.Workflow.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow
{
    namespace Controllers.Generated
    {
         public  abstract partial class  ProcedureWorkflowViewControllerGenerated    : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel>
        {
              
        #region Initialize[nbsp][nbsp]0Gen methods
        /// <summary>
        /// Returns a span whose title, help text and text all read as the Task sentence followed by
        /// the task's one-based position and a colon.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan Initializenbspnbsp0GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            // The format "{0} {1}:" is filled with the Task default sentence and rowIdxTasks + 1,
            // so rowIdxTasks 0 gives "<Task> 1:". This one instance is used for both HelpText and
            // Title.
            var viewElement_spnnbspnbsp0_title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("{0} {1}:"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(
                    CommonLibrarySentences.CommonMessages.Task.DefaultValue,                            new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((rowIdxTasks + 1).ToString())                        )
            };
            // For workflow 2, step 0 and task 3, the Id becomes "spnnbspnbsp0Gen_2_0_3". Text gets
            // its own wrapper, built the same way as the title.
            var viewElement_spnnbspnbsp0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Workflow.ProcedureWorkflowView.spnnbspnbsp0Gen@@@")
            {
                Controller = this,
                Id = string.Format("spnnbspnbsp0Gen_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks),
                ParentElement = parent,
                HelpText = viewElement_spnnbspnbsp0_title,
                Title = viewElement_spnnbspnbsp0_title,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("{0} {1}:"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(
                        CommonLibrarySentences.CommonMessages.Task.DefaultValue,                            new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((rowIdxTasks + 1).ToString())                        )
                }
            };
            // Text was just assigned a StringFormatValueWrapper, so this block runs when the span
            // is built this way.
            if (viewElement_spnnbspnbsp0.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Each entry is tagged "split". The first entry resolves the Task sentence through
                // a TranslatorValueWrapper, using its screen code, the ServiceData scope and the
                // default text. The second entry is the task number as a string, or empty if the
                // wrapper has no value.
                var viewElement_spnnbspnbsp0_sentencesValues = new List<object>()
                {
                    new { type = "split", value = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.Task.ScreenCode, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ServiceData, DefaultValue = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.Task.DefaultValue }.Value },
                    new { type = "split", value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((rowIdxTasks + 1).ToString()).HasValue ? new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((rowIdxTasks + 1).ToString()).Value.ToString() : string.Empty }                };

                // The pieces are serialized with JsonHelper into the data-sentencevalues
                // attribute, so the span carries its parts apart from the joined text.
                viewElement_spnnbspnbsp0.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(viewElement_spnnbspnbsp0_sentencesValues);
            }
            return viewElement_spnnbspnbsp0;
        }           
        #endregion
        #region InitializeOwnerUserSpan1 methods
        /// <summary>
        /// Returns a span that shows the task template's owner label.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeOwnerUserSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            // Unlike the first span, no resource key is passed. ValueNode is a delegate, so the
            // owner label is read each time it is evaluated.
            var viewElement_spnOwnerUserSpan1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnOwnerUserSpan1_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks),
                ValueNode = () => tasksItem.Value.Template.Value.OwnerLabel,
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                    () =>
                    {
                        // A null flag is not equal to false, so it counts as not false here. When
                        // the hook type is "ProposalOpenning", the span is visible only if both
                        // HasAccessToManageTeam and IsEditable are false.
                        if (object.Equals(item.Value.ProcedureHookType.Value, "ProposalOpenning") && (object.Equals(this.Model.HasAccessToManageTeam.Value, false) && object.Equals(this.Model.IsEditable.Value, false)))
                        {
                            return true;
                        }                        
                            // For any other hook type, only HasAccessToManageTeam matters, and it
                            // must be false. A "ProposalOpenning" hook that fails the check above
                            // gets false here, because the first operand is false.
                            return !object.Equals(item.Value.ProcedureHookType.Value, "ProposalOpenning") && object.Equals(this.Model.HasAccessToManageTeam.Value, false);
                    }),
                ParentElement = parent,
                Text = (tasksItem.HasValue && tasksItem.Value.Template.HasValue && tasksItem.Value.Template.Value.OwnerLabel.HasValue ? tasksItem.Value.Template.Value.OwnerLabel : null)            };

            // Text is the owner label node itself, or null when the task, template or label has no
            // value. A null never matches, so the attribute is added only when the label node is a
            // format wrapper.
            if (viewElement_spnOwnerUserSpan1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var viewElement_spnOwnerUserSpan1_sentencesValues = new List<object>();
                var viewElementValue_spnOwnerUserSpan1 = viewElement_spnOwnerUserSpan1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each format argument becomes a "split" entry, and an argument with no value
                // becomes an empty string.
                foreach (var sentencesValue in viewElementValue_spnOwnerUserSpan1.Values)
                {
                    viewElement_spnOwnerUserSpan1_sentencesValues.Add(new { type = "split", value = sentencesValue.HasValue ? sentencesValue.Value : string.Empty });
                }
                viewElement_spnOwnerUserSpan1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(viewElement_spnOwnerUserSpan1_sentencesValues);
            }
            // This test uses a null check and IsEnabled on the label, not HasValue, so it can pass
            // even when Text was left null.
            if (tasksItem.HasValue && tasksItem.Value.Template.HasValue && (tasksItem.Value.Template.Value.OwnerLabel != null && tasksItem.Value.Template.Value.OwnerLabel.IsEnabled))
            {
                // The identifier wraps the owner label node and is named with the same id pattern
                // as the span, so the label node points back to this row's span.
                var viewElement_TaskGroup_OwnerLabelName = new MVCViewElementNodeIdentifier(tasksItem.Value.Template.Value.OwnerLabel);
                viewElement_TaskGroup_OwnerLabelName.Name = string.Format("spnOwnerUserSpan1_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
                tasksItem.Value.Template.Value.OwnerLabel.NodeId = viewElement_TaskGroup_OwnerLabelName;            
            }
                // The span is returned whether or not the owner label node was tagged.
                return viewElement_spnOwnerUserSpan1;
        }           
        #endregion
    }
}
}
