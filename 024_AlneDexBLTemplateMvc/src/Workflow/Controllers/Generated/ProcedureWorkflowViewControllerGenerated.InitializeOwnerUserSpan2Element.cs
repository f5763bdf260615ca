/*
 * Builds the view elements of a procedure workflow screen as part of an abstract MVC controller
 * class. The row methods each create one span or link for a task row nested inside step and
 * workflow rows, and take their ids from the three row indices. Visibility is wrapped in delegates
 * that read the task, the workflow hook and the controller's Model flags, so it is worked out when
 * the value is read rather than at creation. InitializeElements runs the base setup, builds the
 * team table form and the cached no-team span, and then calls OnAfterInitializeElements.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Filtering.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Plugins;
using Fenlalio.CommonLibrary.MvcLib.Profiling;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation.Messages;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewResult;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    ///<summary>MVCControllerBase that is inherited by the AutoGen on base ProcedureWorkflowView</summary>
    public abstract partial class ProcedureWorkflowViewControllerGenerated : BusinessLineControllerBase<ProcedureWorkflowViewModel>
    {
    #region MVC Model View Element Instantiators
        ///<summary>Instantiator for element: InitializeOwnerUserSpan2Element on Model: StepsView</summary>
        public virtual MVCViewSpan InitializeOwnerUserSpan2Element(MVCViewElement parent, ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            // The id joins the workflow, step and task indices in that order, so every task row
            // gets its own id; for example rowIdxWorkflows 0, rowIdxSteps 2 and rowIdxTasks 1 give
            // spnOwnerUserSpan2_0_2_1. ValueNode reads the task template's OwnerLabel directly,
            // with no HasValue checks.
            MVCViewSpan result =  new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("spnOwnerUserSpan2_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks), // The id of the element
                ValueNode = () => (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)tasksItem).Value).Template.Value.OwnerLabel,
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                                {
                                {
                                    // Worked through: with hook type "ProposalOpenning", the span
                                    // shows if HasAccessToManageTeam or IsEditable is true, and is
                                    // hidden otherwise. With any other hook type only
                                    // HasAccessToManageTeam counts, so IsEditable true alone is
                                    // not enough.
                                    if (object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.ProcedureHookType).Value, "ProposalOpenning") && (object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.HasAccessToManageTeam).Value.Value, true) || object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.IsEditable).Value.Value, true)))
                                        return true;
                                    else
                                        if (!object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.ProcedureHookType).Value, "ProposalOpenning"))
                                            return object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.HasAccessToManageTeam).Value.Value, true);
                                        else
                                            return false;
                                }
                            }),
                ParentElement = parent
            };
            // Text is set only when the task, its template and the OwnerLabel all have values; if
            // any link in that chain is missing, Text is null and the span has no text.
            result.Text = tasksItem.HasValue&&tasksItem.Value.Template.HasValue&&tasksItem.Value.Template.Value.OwnerLabel.HasValue? tasksItem.Value.Template.Value.OwnerLabel : null;
            // When the text is a format wrapper, each of its values becomes an object with an
            // empty k and the value as s. A missing value becomes an empty string, so two values
            // "a" and none give s values "a" and "". The list is serialized by JsonHelper into the
            // data-sentencevalues attribute.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List < object > result_Text_sentences_l = new List < object > ();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper result_Text_sentences_sw = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper < string > result_Text_sentences_o in result_Text_sentences_sw.Values)result_Text_sentences_l.Add(new {
                    k = string.Empty, s = (result_Text_sentences_o.HasValue ? result_Text_sentences_o.Value : string.Empty)
                }
                );
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(result_Text_sentences_l);
            }
            // Ties the OwnerLabel model node to this span by giving it a NodeId named like the
            // span's Id. This test checks OwnerLabel for null and IsEnabled, where the Text line
            // used HasValue, so a label can get a NodeId even when no Text was set.
            if (tasksItem.HasValue && tasksItem.Value.Template.HasValue && tasksItem.Value.Template.Value.OwnerLabel != null && tasksItem.Value.Template.Value.OwnerLabel.IsEnabled)
                tasksItem.Value.Template.Value.OwnerLabel.NodeId = new MVCViewElementNodeIdentifier(tasksItem.Value.Template.Value.OwnerLabel)
                {
                    Name = String.Format("spnOwnerUserSpan2_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks)
                }
    ;
            return result;
        }



        ///<summary>Instantiator for element: InitializeSpace1Element on Model: StepsView</summary>
        public virtual MVCViewSpan InitializeSpace1Element(MVCViewElement parent, ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            // A spacer span with the same three-index id pattern as the owner span; it has no
            // visibility delegate, so its visibility is left to the MVCViewSpan default.
            MVCViewSpan result =  new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("spnSpace1_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks), // The id of the element
                ParentElement = parent
            };
            // The text is the HTML entity for a non-breaking space, held as a plain string
            // wrapper.
            result.Text = new StringValueWrapper("&nbsp;");
            // The same sentence-values step as in the owner span; it adds the attribute only if
            // the wrapper is a StringFormatValueWrapper.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List < object > result_Text_sentences_l = new List < object > ();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper result_Text_sentences_sw = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper < string > result_Text_sentences_o in result_Text_sentences_sw.Values)result_Text_sentences_l.Add(new {
                    k = string.Empty, s = (result_Text_sentences_o.HasValue ? result_Text_sentences_o.Value : string.Empty)
                }
                );
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(result_Text_sentences_l);
            }
            return result;
        }



        ///<summary>Instantiator for element: InitializeSelectLinkP3GenElement on Model: StepsView</summary>
        public virtual MVCViewLink InitializeSelectLinkP3GenElement(MVCViewElement parent, ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "change" string.
            StringValueWrapper change = new StringValueWrapper("change");
            MVCViewLink result = new MVCViewLink("BusinessLine.Workflow.ProcedureWorkflowView.lnkSelectLinkP3Gen@@@")
            {
                Controller = this,
                Id = String.Format("lnkSelectLinkP3Gen_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks), // The id of the element
                CssClass = "FenlalioBlueButton",
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                                {
                                    // The link shows only while TaskExecuted is exactly false; a
                                    // null or true flag hides it. It also needs
                                    // HasAccessToManageTeam or IsEditable to be true on the Model,
                                    // so, for example, an unexecuted task with IsEditable true
                                    // shows the link.
                                    return object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)tasksItem.Value.TaskExecuted).Value, false) && (object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.HasAccessToManageTeam).Value.Value, true) || object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.IsEditable).Value.Value, true) || object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.HasAccessToManageTeam).Value.Value, true));
                                }),
                ParentElement = parent,
                HelpText = change,
    // The name of the variable containing the static text
                Title = change,
    // The name of the variable containing the static text
                Text =change,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                                {
                                    // The link never opens a new browser window; its click
                                    // behaviour comes from the modal trigger added below.
                                    return false;
                                })
            };
            // The same sentence-values step as in the spans, read from the shared "change"
            // wrapper.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List < object > result_Text_sentences_l = new List < object > ();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper result_Text_sentences_sw = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper < string > result_Text_sentences_o in result_Text_sentences_sw.Values)result_Text_sentences_l.Add(new {
                    k = string.Empty, s = (result_Text_sentences_o.HasValue ? result_Text_sentences_o.Value : string.Empty)
                }
                );
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(result_Text_sentences_l);
            }
            // Clicking opens the modal dialog "TaskOwner" on the Select action of
            // TaskEditSelectOwnerProcedureTeamNewSupport in this controller's area. The dialog
            // shows a title and an iframe scroll bar, does not close on Esc, and has ModalClose
            // set.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger result_onclick_t1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger {
                ModalDialogId = "TaskOwner", ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "TaskEditSelectOwnerProcedureTeamNewSupport", ActionName = "Select", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                // taskId comes from the task model's entity Id, and
                                // workflowHookType from the hook's ProcedureHookType node. Both
                                // are cast to IMVCViewArgumentValue, so a value that does not
                                // implement that interface throws InvalidCastException when the
                                // link is built.
                                Name="taskId", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)((MVCEntityModelBase)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)tasksItem).Value).Id
                            }
    , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name="workflowHookType", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.ProcedureHookType
                            }
    })
        };

        // The trigger is appended to OnClick, so any triggers already on the link stay in place.
        result.OnClick.Add(result_onclick_t1);
            return result;
        }





    #endregion

    #region MVC Model View Element Prefab Instantiator

        ///<summary>Instatiator for element: NoTeamAvaiable</summary>
        public virtual void InitializeNoTeamAvaiableGenElement()
        {
            // Builds the span once per controller instance; later calls find the field set and
            // skip both the build and the ViewData registration.
            if (_spnNoTeamAvaiableGen == null)
            {
                StringValueWrapper spnNoTeamAvaiable_text = new StringValueWrapper("No team avaiable!");
                MVCViewSpan spnNoTeamAvaiableGen = new MVCViewSpan("BusinessLine.Workflow.ProcedureWorkflowView.spnNoTeam")
                {
                    Controller = this,
                    Id = "spnNoTeam", // The id of the element
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                                {
                                    // Shows the message only while the Model's CurrentDossier has
                                    // no Team value; the dossier node's Value is read without a
                                    // HasValue check.
                                    return new System.Nullable<bool>(!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.IDossierModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value.Team).HasValue);
                                }),
                    HelpText = spnNoTeamAvaiable_text,
                    Title = spnNoTeamAvaiable_text,
                    Text = spnNoTeamAvaiable_text
                };
                // The field is assigned first, so the attribute step below and the ViewData entry
                // both work on the cached instance.
                this._spnNoTeamAvaiableGen = spnNoTeamAvaiableGen;
                // The same sentence-values step as in the row elements, applied to the cached
                // span.
                if (_spnNoTeamAvaiableGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List < object > _spnNoTeamAvaiableGen_Text_sentences_l = new List < object > ();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _spnNoTeamAvaiableGen_Text_sentences_sw = _spnNoTeamAvaiableGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (IValueWrapper < string > _spnNoTeamAvaiableGen_Text_sentences_o in _spnNoTeamAvaiableGen_Text_sentences_sw.Values)_spnNoTeamAvaiableGen_Text_sentences_l.Add(new {
                        k = string.Empty, s = (_spnNoTeamAvaiableGen_Text_sentences_o.HasValue ? _spnNoTeamAvaiableGen_Text_sentences_o.Value : string.Empty)
                    }
                    );
                    _spnNoTeamAvaiableGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_spnNoTeamAvaiableGen_Text_sentences_l);
                }
                // Stored in ViewData under "spnNoTeam", the same string as the element Id, so the
                // view can fetch it by that key.
                base.ViewData["spnNoTeam"] = _spnNoTeamAvaiableGen;
            }
        }

    #endregion

    #region Element Instantiator - Root

        ///<summary>This method will initialize all elements in the view</summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, the element builders run next, and
            // OnAfterInitializeElements runs last so it can see all the elements created here.
            base.InitializeElements();
            InitializeTeamConfigurationTableFormElement();
            InitializeNoTeamAvaiableGenElement();
            this.OnAfterInitializeElements();
        }


        /// <summary>
        /// Returns null for every key and element; the method is virtual, so a derived controller
        /// can override it to supply a placeholder value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            // Reads the Model's CurrentPerspective; the value does not change the result returned
            // below.
            ProcedureWorkflowViewPerspectiveEnum perspectiveEnum = base.Model.CurrentPerspective;
            return result;
        }

    #endregion
    }
}
